/*
 * Maps a semicolon-separated row with seven columns, RecId through RefMenge, onto typed
 * properties, reaching each column by its position in the header passed to Attach. Most text
 * columns have two accessors: an m_ property that decodes on read and normalizes then encodes on
 * write, and a core_ property that reads and writes the stored text unchanged. RecId and RefMenge
 * convert between text and numbers instead.
 */
namespace craftsMgt.Database
{
    public class CKleinteile_Csv: craftsMgt.CsvObjects.SqlCsvResult
    {
        #region ctor
        public CKleinteile_Csv()
           : base ()
        {
            // The order of these names fixes the indexes used below: RecId is 0, Lkz 1, Artnr 2,
            // LfdNr 3, RefLkz 4, RefArtnr 5 and RefMenge 6, so reordering this list without
            // changing the indexes would bind properties to the wrong columns.
            Attach( "RecId;Lkz;Artnr;LfdNr;RefLkz;RefArtnr;RefMenge" );
        }
        #endregion

        public int      RecId   
        {
            get { return craftsMgtTools.StringToInt( getFieldValue(0) );    } 
            set { setFieldValue( 0, value.ToString() );                     }   
        }

        public string   m_Lkz
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(1),false );                     }   
            // The setter runs NormalizeString with width 2 and then csvEncode, but the getter
            // undoes only the encoding, so anything NormalizeString changed is not restored on
            // read.
            set { setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
        }

        public string core_Lkz
        { 
            // Bypasses NormalizeString, csvEncode and csvDecode, so text set here reaches column 1
            // as given, and m_Lkz will still run csvDecode over it.
            get { return getFieldValue( 1 );        } 
            set { setFieldValue( 1, value );        }
        }

        public string m_Artnr
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(2),false );                     }   
            set { setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 18 ) ) ); }
        }

        public string core_Artnr
        { 
            get { return getFieldValue( 2 );        } 
            set { setFieldValue( 2, value );        }
        }

        public string m_LfdNr
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(3),false );                     }   
            set { setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
        }

        public string core_LfdNr
        { 
            get { return getFieldValue( 3 );        } 
            set { setFieldValue( 3, value );        }
        }

        public string m_RefLkz
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(4),false );                     }   
            set { setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
        }

        public string core_RefLkz
        { 
            get { return getFieldValue( 4 );        } 
            set { setFieldValue( 4, value );        }
        }

        public string m_RefArtnr
        {
            get { return craftsMgtTools.csvDecode( getFieldValue(5),false );                     }   
            set { setFieldValue( 5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 18 ) ) ); }
        }

        public string core_RefArtnr
        { 
            get { return getFieldValue( 5 );        } 
            set { setFieldValue( 5, value );        }
        }

        public double   m_RefMenge  
        {
            get { return craftsMgtTools.StringToDouble( getFieldValue(6) );       }   
            // Written with DoubleToCoreString_EN and read back with StringToDouble, so both
            // conversions must agree on the text format of the number.
            set { setFieldValue( 6, craftsMgtTools.DoubleToCoreString_EN( value ) );  }
        }

        public string core_RefMenge
        { 
            get { return getFieldValue( 6 );        } 
            set { setFieldValue( 6, value );        }
        }
    }
}
