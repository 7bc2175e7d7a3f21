/*
 * Finds the shared folders where services keep their files, and creates each folder on first use.
 * The root is a fixed vendor folder under the common application data folder, computed once and
 * cached. Service and instance subfolders are added under that root.
 */
using System;

using System.IO;

using System.Drawing.Imaging;
using craftsMgt;

namespace tortaVia
{
    public static class tortaViaServiceConfig
    {
        private static String m_CommonFolderName = null;

        public static String CommonFolderName
        {
            get
            {
                if (m_CommonFolderName == null)
                {
                    m_CommonFolderName = Path.Combine(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)).FullName, "ExampleVendor");
                    craftsMgtTools.CreateDirEx(m_CommonFolderName, true);
                }

                return m_CommonFolderName;
            }
        }


        /// <summary>
        /// The instance name is used only when a service name is given; with no service name, the
        /// root folder is returned.
        /// </summary>
        public static String GetServiceFolder(String ServiceName = null, String InstanceName = null)
        {

            // Create Folder if not exists
            String folderName = CommonFolderName;

            if (!String.IsNullOrEmpty(ServiceName))
            {
                folderName = Path.Combine(folderName, ServiceName);
                craftsMgtTools.CreateDirEx(folderName, true);

                if (!String.IsNullOrEmpty(InstanceName))
                {
                    folderName = Path.Combine(folderName, InstanceName);
                    craftsMgtTools.CreateDirEx(folderName, true);
                }
            }

            return folderName;
        }

        public static String GetConfigFileName(String ServiceName)
        {
            return Path.Combine(GetServiceFolder(ServiceName), "config.ini");
        }

    }
}
