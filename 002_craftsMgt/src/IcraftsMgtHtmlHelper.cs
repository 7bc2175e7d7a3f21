/*
 * Declares the dual COM interface that scripts use for single HTTP requests and for encoding and
 * decoding URI parameters. The status getters and the two setters take no request arguments, so
 * any state they read or set must be held by the implementing object between calls.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// Simple HTTP calls for scripts; keep the DispIds stable.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0001"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtHtmlHelper
    {
        [DispId(101)]
        bool getSuccess();

        [DispId(102)]
        string getErrorMessage();

        [DispId(103)]
        string getContentType();

        /// <summary>
        /// All four arguments and the result are plain strings, so posted data and the returned
        /// content pass as text.
        /// </summary>
        [DispId(104)]
        string callSimpleRequest(string bsURI, string bsMethod, string bsPostedContentType, string bsDataToPost);

        [DispId(105)]
        string encodeUriParameter(string bsValue);

        [DispId(106)]
        string decodeUriParameter(string bsValue);

        /// <summary>
        /// Like setAuthValue, this returns nothing and only changes state held by the
        /// implementation.
        /// </summary>
        [DispId(107)]
        void setSslProtocol(string bsName);

        [DispId(108)]
        void setAuthValue(string bsAuth);
    }
}
