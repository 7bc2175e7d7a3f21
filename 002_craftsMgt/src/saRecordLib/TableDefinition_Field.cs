/// <summary>
///  標準的な定義からC#などの定義を生成するためのツールセットライブラリ
/// </summary>
namespace saRecordLib
{
    using System;

    /// <summary>
    /// 項目定義
    /// </summary>
    public class TableDefinition_Field
    {
        /// <summary>
        /// 物理名
        /// </summary>
        public string FieldName { get; set;}

        /// <summary>
        /// 標準型
        /// </summary>
        public string FieldType { get; set;}

        /// <summary>
        /// length
        /// </summary>
        public int FieldLen {get; set;}

        /// <summary>
        /// Dec
        /// </summary>
        public int FieldDec {get; set;}

        /// <summary>
        /// 論理名ラベル
        /// </summary>
        public string FieldPrompt { get; set; }

        /// <summary>
        /// SQLでのフィールド型
        /// </summary>
        public string sqlFieldType
        {
            // Maps the one-letter standard type to a SQL column type. "N" becomes float when
            // FieldDec is nonzero and integer otherwise, and "c" becomes varchar of FieldLen.
            // Every other code, including "C" and "u", falls through to char, so a field described
            // as "Code,C,8" yields "char(8)".
            get
            {
                switch (this.FieldType)
                {
                    case "N": return (this.FieldDec != 0) ? "float" : "integer";
                    case "D":               return "datetime";
                    case "L":               return "tinyint";
                    case "c":               return "varchar(" + this.FieldLen.ToString() + ")";
                }
                return "char(" + this.FieldLen.ToString() + ")";
            }
        }

        /// <summary>
        /// C#でのフィールド型
        /// </summary>
        public string csFieldType
        {
            // Only "N" and "L" get non-string C# types, and FieldDec decides between int and
            // double. Dates ("D") are carried as string, just like every unlisted code.
            get
            {
                switch (this.FieldType)
                {
                    case "N": return (this.FieldDec == 0) ? "int" : "double";
                    case "D": return "string";
                    case "L": return "bool";
                    default : return "string";
                }
            }
        }

        /// <summary>
        /// VISUAL FOXPROでのフィールド型
        /// </summary>
        public string foxFieldType
        {
            // Builds a "type;length;decimals;" triple, so an "N" field with length 10 and 2
            // decimals yields "N;10;2;". Dates become 10-character strings ("C;10;0;"), which
            // matches the FieldLen of 10 that the constructor forces on "D".
            get
            {
                switch (this.FieldType)
                {
                    case "N": return "N;" + this.FieldLen.ToString() + ";" + this.FieldDec.ToString() + ";";
                    case "D":               return "C;10;0;";
                    case "L":               return "L;1;0;";
                }
                return "C;" + this.FieldLen.ToString() + ";0;";
            }
        }

        /// <summary>
        /// VISUAL FOXPROでのフィールド型
        /// </summary>
        public string foxFieldTypeIndexed
        {
            // Returns exactly the same strings as foxFieldType for every type code, so a change to
            // one mapping needs the same change here.
            get
            {
                switch (this.FieldType)
                {
                    case "N": return "N;" + this.FieldLen.ToString() + ";" + this.FieldDec.ToString() + ";";
                    case "D":               return "C;10;0;";
                    case "L":               return "L;1;0;";
                }
                return "C;" + this.FieldLen.ToString() + ";0;";
            }
        }

        /// <summary>
        /// Visual FOXFROで文字列キーに変換するのに用いるトークン
        /// </summary>
        public string foxIndexToken
        {
            // Builds an expression that turns the field into a string key fragment. Numbers are
            // padded by STR to FieldLen and FieldDec, and "C", "c" and "u" are used as they are.
            // "D" values are reordered from characters 7-10, 4-5 and 1-2 and joined with hyphens.
            // Any other code, including "L", yields the literal "undefined".
            get
            {
                switch (this.FieldType)
                {
                    case "N": return "STR(" + this.FieldName + "," + this.FieldLen.ToString() + "," + this.FieldDec.ToString() + ")";
                    case "C": case "c": case "u":
                              return this.FieldName;
                    case "D": return "SUBSTR(" + this.FieldName + ",7,4)+\"-\"+SUBSTR(" + this.FieldName + ",4,2)+\"-\"+SUBSTR(" + this.FieldName + ",1,2)";
                    default:  return "undefined";
                }
            }
        }

        /// <summary>
        /// CSVのデコードに利用するメソッド名
        /// </summary>
        public string csvDecodeProc
        {
            // Returns a method name as text for generated code that reads a CSV column. FieldDec
            // picks integer or double parsing for "N", and every unlisted code uses csvDecode.
            get
            {
                switch (this.FieldType)
                {
                    case "N": return (this.FieldDec==0) ? "craftsMgtTools.StringToInt":"craftsMgtTools.StringToDouble";
                    case "D": return "craftsMgtTools.DateStr_ODBC";
                    case "L": return "craftsMgtTools.StringToBool";
                    default : return "craftsMgtTools.csvDecode";
                }
            }
        }

        /// <summary>
        /// CSVのエンコードに利用するメソッド名
        /// </summary>
        public string csvEncodeProc
        {
            // The default entry ends with an open parenthesis after NormalizeString.
            // csvEncodeExtraParamter supplies the matching ",FieldLen)" text, so the two
            // properties must be changed together.
            get
            {
                switch (this.FieldType)
                {
                    case "N": return (this.FieldDec==0) ? "craftsMgtTools.IntToString":"craftsMgtTools.DoubleToCoreString_EN";
                    case "D": return "craftsMgtTools.DateStr_ODBC";
                    case "L": return "craftsMgtTools.BoolToString";
                    default : return "craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString";
                }
            }
        }

        /// <summary>
        /// CSVのエンコードに利用するメソッドの追加的パラメータ
        /// </summary>
        public string csvEncodeExtraParamter
        {
            // Returns nothing for "N", "D" and "L". For any other code with FieldLen 20 it returns
            // ",20)", which closes the call left open by csvEncodeProc's default.
            get
            {
                switch (this.FieldType)
                {
                    case "N": return "";
                    case "D": return "";
                    case "L": return "";
                    default : return "," + this.FieldLen.ToString() + ")";
                }
            }
        }

        /// <summary>
        /// SQL上の初期値
        /// </summary>
        public string sqlFieldDefault
        {
            // Numeric and logical columns default to 0 and character columns to an empty string.
            // Dates default to a CONVERT of a fixed string using SQL Server style 120 (ODBC
            // canonical).
            get
            {
                switch (this.FieldType)
                {
                    case "N": return "0";
                    case "D": return "CONVERT(datetime,'1900-01-01',120)";
                    case "L": return "0";
                    default : return "''";
                }
            }
        }

        /// <summary>
        /// SQLでのパラメータ定義
        /// </summary>
        public string sqlParamDef
        {
            // Pairs "@Param_" plus FieldName with sqlFieldType; a field "Qty,N,5,2" gives
            // "@Param_Qty float".
            get
            {
                return "@Param_" + this.FieldName + " " + this.sqlFieldType;
            }
        }

        /// <summary>
        /// SQLでのパラメータ定義（日付項目をvarcharで扱うとき）
        /// </summary>
        public string sqlParamDef2
        {
            // Declares the parameter as varchar of FieldLen whatever the type, so a "D" field
            // (FieldLen forced to 10) gives "varchar(10)". This fits pairing with sqlParamValue2,
            // whose "D" branch wraps the parameter in dbo.itcfunc_datetime.
            get
            {
                return "@Param_" + this.FieldName + " varchar(" + this.FieldLen.ToString() + ")";
            }
        }

        /// <summary>
        /// SQLでのパラメータ値
        /// </summary>
        public string sqlParamValue
        {
            get
            {
                // Character parameters lose trailing blanks through RTRIM, and "u" is also
                // upper-cased. Numbers, dates and logicals pass the parameter unchanged.
                switch (this.FieldType)
                {
                    case "C": return "RTRIM(" + "@Param_" + this.FieldName + ")";
                    case "c": return "RTRIM(" + "@Param_" + this.FieldName + ")";
                    case "u": return "UPPER(RTRIM(" + "@Param_" + this.FieldName + "))";
                    default : return "@Param_" + this.FieldName;
                }
            }
        }

        /// <summary>
        /// SQLでのパラメータ値（日付処理など処理がかかるとき）
        /// </summary>
        public string sqlParamValue2
        {
            get
            {
                // Matches sqlParamValue for "C", "c" and "u". "L", "N" and "D" go through
                // dbo.itcfunc_* conversions, with FieldDec choosing integer or float for "N".
                switch (this.FieldType)
                {
                    case "L": return "dbo.itcfunc_integer("+ "@Param_" + this.FieldName + ")";
                    case "N": return (this.FieldDec==0) ? "dbo.itcfunc_integer("+ "@Param_" + this.FieldName + ")":("dbo.itcfunc_float("+ "@Param_" + this.FieldName + ")");
                    case "D": return "dbo.itcfunc_datetime(" + "@Param_" + this.FieldName + ")";
                    case "C": return "RTRIM(" + "@Param_" + this.FieldName + ")";
                    case "c": return "RTRIM(" + "@Param_" + this.FieldName + ")";
                    case "u": return "UPPER(RTRIM(" + "@Param_" + this.FieldName + "))";
                    default : return "@Param_" + this.FieldName;
                }
            }
        }

        /// <summary>
        /// Picks the SQL function that sqlCode4Function_Find calls to cut this field's token out of
        /// a serialized key. "L" shares the integer variant with decimal-free "N" fields, and all
        /// other codes use the varchar variant.
        /// </summary>
        public string sqlKeyTokenFunctionName(bool bOrder)
        {
            switch (this.FieldType)
            {
                case "L": return "dbo.itcfunc_KeyToken_integer";
                case "N": return (this.FieldDec==0) ? "dbo.itcfunc_KeyToken_integer":"dbo.itcfunc_KeyToken_float";
                case "D": return "dbo.itcfunc_KeyToken_datetime";
                default : return "dbo.itcfunc_KeyToken_varchar";
            }
        }

        public string sqlKeyTokenCompare(string bsVarName, bool fComplete, bool bOrder)
        {
            if (fComplete)
                return this.FieldName + " = " + bsVarName;
            else
                if (bOrder)
                    return "SUBSTRING(" + this.FieldName + ",1,LEN(" + bsVarName + ")) = " + bsVarName;
                else
                    return this.FieldName + (bOrder ? " <= " : " >= ") + bsVarName + " AND SUBSTRING(" + this.FieldName + ",1,LEN(" + bsVarName + ")) = " + bsVarName;
        }

        /// <summary>
        /// Only the character codes allow prefix matching, and sqlCode4Function_Find skips its
        /// partial-key query for any other field.
        /// </summary>
        public bool sqlKeyTokenPartialEnabled()
        {
            return (this.FieldType == "C") || (this.FieldType == "u") || (this.FieldType == "c");
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bsDescription">記述</param>
        public TableDefinition_Field(string bsDescription)
        {
            // The description format is "name,type,length,decimals", and only the name is
            // required. "Price,N,8,2" gives type N, length 8 and decimals 2, while "Memo" alone
            // gives type "C" with length 20. Split does not trim, so spaces around commas stay in
            // the values.
            string[] a = bsDescription.Split(new Char[]{','});
            this.FieldName = a[0];
            this.FieldType = "C";
            this.FieldLen = 20;
            this.FieldDec = 0;
            this.FieldPrompt = "";
            if (a.Length > 1)
                this.FieldType = a[1];
            // "D" and "L" get fixed lengths of 10 and 1 and return early, so any length or
            // decimals in the description are ignored for them.
            switch (this.FieldType)
            {
                case "D":
                    this.FieldLen = 10;
                    return;
                case "L":
                    this.FieldLen = 1;
                    return;
            }
            // An empty length entry keeps the default 20, while a non-numeric entry makes
            // int.Parse throw.
            if ((a.Length>2)&&(a[2] != ""))
                this.FieldLen = int.Parse(a[2]);
            // Decimals are read only for "N"; other types keep 0 even when a fourth value is
            // given.
            if ((a.Length>3) && (this.FieldType == "N") && (a[3] != ""))
                this.FieldDec = int.Parse(a[3]);
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        public override string ToString()
        {
            // FieldPrompt is not written out. "D" and "L" show their forced length, so "When,D"
            // comes back as "When,D,10,0".
            return this.FieldName + "," + this.FieldType + "," + this.FieldLen.ToString() + "," + this.FieldDec.ToString();
        }
    }
}
