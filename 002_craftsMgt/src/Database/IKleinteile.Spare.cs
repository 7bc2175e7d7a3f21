namespace craftsMgt.Database
{
    /// <summary>
    /// Kleinteile-Spezifisches Interface
    /// </summary>
    public interface IKleinteile : saRecordLib.IsaRecord
    {
        /// <summary>
        /// Implementations return a wrapper around a fresh record obtained from the current one,
        /// giving an independent cursor over the same table rather than a copy of the current row.
        /// </summary>
        IKleinteile CreateNewInstance();
        /// <summary>
        ///  (char 2)
        /// </summary>
        string m_Lkz { get; set; }
        /// <summary>
        ///  (char 2)
        /// </summary>
        object o_Lkz { set; }
        /// <summary>
        /// The x_ accessor pairs with xGetI and xSetI on the record, which the implementation
        /// documents as the variant that keeps leading and trailing blanks instead of trimming
        /// them.
        /// </summary>
        string x_Lkz { get; set; }
        /// <summary>
        ///  (char 18)
        /// </summary>
        string m_Artnr { get; set; }
        /// <summary>
        ///  (char 18)
        /// </summary>
        object o_Artnr { set; }
        /// <summary>
        /// Untrimmed access to the article number; useful when the full padded 18 characters are
        /// needed, for example to build a fixed-length search key.
        /// </summary>
        string x_Artnr { get; set; }
        /// <summary>
        ///  (char 24)
        /// </summary>
        string m_LfdNr { get; set; }
        /// <summary>
        ///  (char 24)
        /// </summary>
        object o_LfdNr { set; }
        /// <summary>
        /// Untrimmed access to the running number, which is 24 characters wide.
        /// </summary>
        string x_LfdNr { get; set; }
        /// <summary>
        ///  (char 2)
        /// </summary>
        string m_RefLkz { get; set; }
        /// <summary>
        ///  (char 2)
        /// </summary>
        object o_RefLkz { set; }
        /// <summary>
        /// Untrimmed access to the referenced country or group code, 2 characters wide.
        /// </summary>
        string x_RefLkz { get; set; }
        /// <summary>
        ///  (char 18)
        /// </summary>
        string m_RefArtnr { get; set; }
        /// <summary>
        ///  (char 18)
        /// </summary>
        object o_RefArtnr { set; }
        /// <summary>
        /// Untrimmed access to the referenced article number, 18 characters wide.
        /// </summary>
        string x_RefArtnr { get; set; }
        /// <summary>
        ///  (dbl 7)
        /// </summary>
        double m_RefMenge { get; set; }
        /// <summary>
        ///  (dbl 7)
        /// </summary>
        object o_RefMenge { set; }
        /// <summary>
        /// Untrimmed access to the referenced quantity; declared as double like m_RefMenge.
        /// </summary>
        double x_RefMenge { get; set; }
    }
}
