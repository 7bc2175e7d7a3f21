/*
 * Limits the SQL sessions of one configuration name in this process to the SQL licence count read
 * from the registry. A static dictionary keyed by the configuration name is shared by all
 * instances under a lock. Each instance holds at most one slot, tracked by m_Held, so repeated
 * Acquire or Release calls on one instance change the count only once, and each Acquire needs a
 * Release to free its slot.
 */
using System;
using System.Collections.Generic;
using craftsMgt.saConfigManagerLib;

namespace craftsMgt
{
    /// <summary>
    /// Counts the SQL sessions of one configuration in this process against the SQL licences of the
    /// installation. Acquire fails when no licence is left.
    /// </summary>
    public class craftsMgtSQLSessionLicence : IcraftsMgtSQLSessionLicence
    {
        /// <summary>
        /// Shared by all instances in the process; a name not yet in it counts as zero sessions
        /// through TryGetValue.
        /// </summary>
        private static readonly Dictionary<string, int> s_Sessions = new Dictionary<string, int>();
        private readonly IcraftsMgtConfigData m_Config;
        private bool m_Held;

        public craftsMgtSQLSessionLicence(IcraftsMgtConfigData cfg)
        {
            m_Config = cfg;
            Message = "";
        }

        public string Message { get; private set; }

        public int LicenceCount
        {
            get
            {
                IsaLicenseObsolete lic = saConfigManagerLibFactory.CreateInstance().CreateLicenseObsolete();
                lic.LoadFromRegistry();
                return lic.CountSQL;
            }
        }

        public bool Acquire()
        {
            if (m_Held) { return true; }
            // Read fresh from the registry on each Acquire, outside the lock. With 3 licences and
            // 3 sessions already held under the name, nUsed 3 >= 3 refuses the session.
            int nCount = LicenceCount;
            lock (s_Sessions)
            {
                int nUsed;
                s_Sessions.TryGetValue(m_Config.name, out nUsed);
                if (nUsed >= nCount)
                {
                    Message = (nCount <= 0) ? "Es ist keine SQL-Lizenz vorhanden."
                                            : "Alle " + nCount + " SQL-Lizenzen sind belegt.";
                    return false;
                }
                s_Sessions[m_Config.name] = nUsed + 1;
            }
            m_Held = true;
            Message = "";
            return true;
        }

        public void Release()
        {
            if (!m_Held) { return; }
            lock (s_Sessions)
            {
                s_Sessions[m_Config.name]--;
            }
            m_Held = false;
        }
    }
}
