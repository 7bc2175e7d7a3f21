/*
 * Binds a five-column semicolon-separated row (RecId, Art, Lkz, Nr and Suchen) to typed
 * properties. The m_ accessors normalize and csvEncode on write and csvDecode on read, while the
 * core_ accessors pass the stored text through unchanged.
 */
namespace craftsMgt.Database
{
    public class CLangtexte_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        #region ctor

        public CLangtexte_Csv()
           : base ()
        {
            // Column positions come from this list, so RecId is index 0 and Suchen is index 4, and
            // the accessors below hard-code those indexes.
            Attach( "RecId;Art;Lkz;Nr;Suchen" );
        }
        #endregion

        public int      RecId   
        {
            get { return craftsMgtTools.StringToInt( getFieldValue(0) );    } 
            set { setFieldValue( 0, value.ToString() );                     }   
        }

        public string   m_Art
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(1),false );                     }   
            set { setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
        }

        public string core_Art
        { 
            get { return getFieldValue( 1 );        } 
            set { setFieldValue( 1, value );        }
        }

        public string m_Lkz
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(2),false );                     }   
            set { setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
        }

        public string core_Lkz
        { 
            get { return getFieldValue( 2 );        } 
            set { setFieldValue( 2, value );        }
        }

        public string m_Nr
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(3),false );                     }   
            set { setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 18 ) ) ); }
        }

        public string core_Nr
        { 
            get { return getFieldValue( 3 );        } 
            set { setFieldValue( 3, value );        }
        }

        public string m_Suchen
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(4),false );                     }   
            // Suchen is normalized with width 20, wider than the 2 used for Art and Lkz and the 18
            // used for Nr.
            set { setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20 ) ) ); }
        }

        public string core_Suchen
        { 
            get { return getFieldValue( 4 );        } 
            set { setFieldValue( 4, value );        }
        }
    }
}
