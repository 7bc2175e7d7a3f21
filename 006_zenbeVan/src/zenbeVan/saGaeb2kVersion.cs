/*
 * Returns constant strings from GetVersion, GetVersMon, GetVersJahr and GetZertifikat, and has two
 * helpers that append a fixed program tag to a given string. GetProgSystem and GetProgName first
 * remove every occurrence of their tag and then append it once, so the tag always ends the result
 * exactly once. An input that already ends in the tag comes back unchanged, and an empty input
 * gives the tag alone.
 */
using System;
using System.Text;

namespace zenbeVan
{
    //**********************************************************
    public class saGaeb2kVersion
    {
        //**********************************************************
        public static string GetVersion() { return "1.2"; }
        //**********************************************************
        public static string GetVersMon() { return "3"; }
        //**********************************************************
        public static string GetVersJahr() { return "2002"; }
        //**********************************************************
        public static string GetProgSystem(string bsOrg = "")
        //**********************************************************
        {
            string csProgSystem = "/BE.Crafts";
            StringBuilder sb = new StringBuilder(bsOrg);
            sb.Replace(csProgSystem, "");
            sb.Append(csProgSystem);
            return sb.ToString();
        }
        //**********************************************************
        public static string GetProgName(string bsOrg = "")
        //**********************************************************
        {
            string csProgName = "/BE.Crafts 3.9";
            StringBuilder sb = new StringBuilder(bsOrg);
            sb.Replace(csProgName, "");
            sb.Append(csProgName);
            return sb.ToString();
        }
        //**********************************************************
        public static string GetZertifikat() { return "N"; }
        //**********************************************************
    }
}
