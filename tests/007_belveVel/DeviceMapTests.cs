/*
 * Tests the print device map: an INI file lists printer aliases per section and page, and the
 * aliases resolve to printer names through values under a key of the current user's registry. The
 * test writes both, checks lookups and CheckAll, and removes the registry values and the INI file
 * again.
 */
using System;
using System.IO;
using belveVel.Print;
using Microsoft.Win32;
using Xunit;

namespace suite.tests.belveVel
{
    public class DeviceMapTests
    {
        private const string AliasKey = ".DEFAULT\\TALBETO\\DEFAULT\\OBDEDEX_PRINTERS";

        [Fact]
        public void MatrixAndAliasesResolveToPrinters()
        {
            string ini = Path.Combine(Path.GetTempPath(), "belveVel_matrix_" + Guid.NewGuid().ToString("N") + ".ini");
            // Two sections: section 1 has a separate alias for later pages under Drucker2ff,
            // section 2 has none.
            File.WriteAllText(ini, "[exemplare]\r\nanzahl = 2\r\n\r\n[1]\r\nDrucker=BUERO\r\nDrucker2ff=LAGER\r\n[2]\r\nDrucker=BUERO\r\n");
            RegistryKey key = Registry.CurrentUser.CreateSubKey(AliasKey);
            key.SetValue("BUERO", "Office-Laser");
            key.SetValue("LAGER", "");
            key.Close();
            try
            {
                DeviceMap map = new DeviceMap(ini);
                Assert.True(map.Exists());
                Assert.Equal(2, map.Count);
                // Section 1, page 2 takes the Drucker2ff alias.
                Assert.Equal("LAGER", map.GetPrinterAlias(1, 2));
                // without a Drucker2ff the later pages go to the first page's printer
                Assert.Equal("BUERO", map.GetPrinterAlias(2, 3));
                Assert.Equal("Office-Laser", map.GetPrinterName(2, 2));
                // an alias with no printer counts as unmapped
                Assert.Null(map.GetPrinterName(1, 2));
                // CheckAll fails while any alias has no printer, and also when the INI file is
                // missing.
                Assert.False(map.CheckAll(false));
                Assert.False(new DeviceMap(ini + ".missing").CheckAll(false));
                Assert.NotNull(DeviceMap.GetPrinterNames());
            }
            finally
            {
                // Only the two values are removed; the key created above stays in the registry.
                key = Registry.CurrentUser.OpenSubKey(AliasKey, true);
                key.DeleteValue("BUERO");
                key.DeleteValue("LAGER");
                key.Close();
                File.Delete(ini);
            }
        }
    }
}
