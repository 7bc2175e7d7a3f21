/*
 * Declares the dual COM interface for the Omd client, with sixteen members numbered 101 to 116.
 * Setup values go in as strings through SetClientType and SetUserProperties, and Open reports
 * success as a bool. Results come back as strings from the Get and List methods.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA000D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtOmdClient
    {
        [DispId(101)]
        void SetClientType(string ClientType);

        [DispId(102)]
        void SetUserProperties(string Knr, string Uid, string Pwd);

        [DispId(103)]
        bool Open();

        [DispId(104)]
        void Close();

        [DispId(105)]
        bool ReceivePackages(string Pid, string PackageNames);

        [DispId(106)]
        string GetAuthResponse();

        [DispId(107)]
        string GetResponse();

        [DispId(108)]
        string GetResponseEx(bool bCreateSummary, bool bCreatePackageList);

        /// <summary>
        /// SetResponse takes text named as JSON and reports through a bool, making it the input
        /// counterpart to the string-returning GetResponse.
        /// </summary>
        [DispId(109)]
        bool SetResponse(string bsJsonText);

        [DispId(110)]
        string GetElement(string ElementName);

        [DispId(111)]
        string GetSummary();

        [DispId(112)]
        string GetProfileValue(string bsSection, string bsName);

        [DispId(113)]
        string GetConfigValue(string bsName);

        [DispId(114)]
        string GetDataFieldName();

        [DispId(115)]
        string ListPackages();

        [DispId(116)]
        bool ReplacePackage(string bsName, string bsContent);
    }
}
