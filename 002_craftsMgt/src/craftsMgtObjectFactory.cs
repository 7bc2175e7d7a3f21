/*
 * Gives scripts their helper objects: each create method builds a new instance on every call and
 * the factory keeps no state, so two calls never share a helper. Only the SQL helper takes an
 * argument, the connect string it is built with.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// Hands out the helpers that scripts use.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class craftsMgtObjectFactory : IcraftsMgtObjectFactory
    {
        public IcraftsMgtTextFile createTextFile() { return new craftsMgtTextFile(); }
        public IcraftsMgtPublicTools createPublicTools() { return new craftsMgtPublicTools(); }
        public IcraftsMgtHtmlHelper createHtmlHelper() { return new craftsMgtHtmlHelper(); }
        public IcraftsMgtIDSRequest createIDSRequest() { return new craftsMgtIDSRequest(); }
        public IcraftsMgtSQL createSQLRequest(string bsConnectString) { return new craftsMgtSQL(bsConnectString); }
        /// <summary>
        /// Returns the same class as createTextFile, but typed as the belsaRia text file interface.
        /// </summary>
        public belsaRia.IsaTextFile createTextFile2() { return new craftsMgtTextFile(); }
        public IcraftsMgtFileFind createFileFind() { return new craftsMgtFileFind(); }
        public IcraftsMgtOmdClient createOmdClient() { return new craftsMgtOmdClient(); }
        public IcraftsMgtMailClient createMailClient() { return new craftsMgtMailClient(); }
        /// <summary>
        /// The calculator and the QR coder come from the tortaVia namespace but are returned
        /// through this library's interfaces.
        /// </summary>
        public IcraftsMgtOzCalculator createOzCalculator() { return new tortaVia.tortaViaOzCalculator(); }
        public IcraftsMgtQrCoder createQrCoder() { return new tortaVia.tortaViaQrCoder(); }
    }
}
