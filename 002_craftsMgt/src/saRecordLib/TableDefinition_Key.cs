/// <summary>
///  標準的な定義からC#などの定義を生成するためのツールセットライブラリ
/// </summary>
namespace saRecordLib
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// キー項目定義
    /// </summary>
    public class TableDefinition_Key
    {
        /// <summary>
        /// キー名
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// キーの対象項目 (KeyNameは含まれていない)
        /// </summary>
        public List<string> KeyFields { get; private set; }

        /// <summary>
        /// キーの項目が設定しているフィルタ
        /// </summary>
        public string KeyFilter { get; private set; }

        /// <summary>
        /// SQLでキーの項目が設定しているフィルタ
        /// </summary>
        public string SqlFilter {
            get
            { 
                // Turns the filter's escape tokens into SQL: "\+" becomes "1 =", "\-" becomes "0
                // =", "\&" becomes AND and "\|" becomes OR. So "\+Active \& \-Deleted" becomes "1
                // =Active AND 0 =Deleted". A null or empty filter yields null, which callers test
                // with IsNullOrEmpty.
                if (String.IsNullOrEmpty(this.KeyFilter))
                    return null;
                else
                    return this.KeyFilter.Replace("\\+", "1 =").Replace("\\-", "0 =").Replace("\\&", "AND").Replace("\\|", "OR");
            }
        }

        /// <summary>
        /// SQLで挿入するキー属性
        /// </summary>
        public string SqlKeyFields { get; set; }

        /// <summary>
        /// SQLで生成するインデックス名
        /// </summary>
        public string SqlKeyName
        {
            get
            {
                // The "Ik_" prefix is also written directly in ToStringWithSqlFilter, so both
                // places must stay in agreement.
                return "Ik_" + this.KeyName;
            }
        }

        /// <summary>
        /// SQLで設定するインデックスのヒント
        /// </summary>
        public string SqlKeyHint { get;set; }

        /// <summary>
        /// ユニークであるか
        /// </summary>
        public bool IsUnique { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bsDescription">記述</param>
        public TableDefinition_Key(string bsDescription, bool bIsUnique)
        {
            // The description format is "name,field1,field2;filter". The part before the first
            // semicolon holds the key name and its fields, and the part after it becomes
            // KeyFilter. Text after a second semicolon is not kept.
            string[] a = bsDescription.Split(new Char[]{';'});
            string[] b = a[0].Split(new Char[]{','});

            this.KeyName = b[0];
            this.KeyFields = new List<string>();
            for (int i = 1; i < b.Length; i++)
            {
                this.KeyFields.Add(b[i]);
            }
            this.KeyFilter = (a.Length>1) ? a[1] : null;

            // Joins the key fields with commas and always appends RecId, so "ByCode,Code,Branch"
            // gives "Code,Branch,RecId".
            this.SqlKeyFields = "";
            string x = "";
            foreach (string f in this.KeyFields)
            {
                this.SqlKeyFields += x + f;
                x = ",";
            }
            this.SqlKeyFields += ",RecId";

            // The hint names the index that sqlCode4Key creates, so every generated query uses
            // that index.
            this.SqlKeyHint = "WITH(INDEX = " + this.SqlKeyName + ")";
            this.IsUnique = bIsUnique;
        }

        /// <summary>
        /// Select文やOrder文を作る
        /// </summary>
        public string getSqlOrder(bool desc)
        {
            // Lists each key field and then RecId, adding " desc" to every column when desc is
            // set, e.g. " ORDER BY Code desc,Branch desc,RecId desc". RecId as the last column
            // orders rows whose key values are equal.
            string y = " ORDER BY ";
            string x = "";
            foreach (string f in this.KeyFields)
            {
                y += x + f + (desc ? " desc" : "");
                x = ",";
            }
            y += x + "RecId" + (desc ? " desc" : "");
            return y;
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        public override string ToString()
        {
            // Rebuilds the description format the constructor parses, so "ByCode,Code;\+Active"
            // prints back unchanged. IsUnique and SqlKeyHint are not included.
            StringBuilder sb = new StringBuilder(this.KeyName);
            foreach (string bs in this.KeyFields)
            {
                sb.Append("," + bs);
            }
            if (!String.IsNullOrEmpty(this.KeyFilter))
            {
                sb.Append(";" + this.KeyFilter);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 文字列化（SQL形式）
        /// </summary>
        public string ToStringWithSqlFilter()
        {
            // Produces a one-line summary: index name, column list, hint, converted filter and
            // ascending order.
            StringBuilder sb = new StringBuilder("Ik_" + this.KeyName);
            if (!String.IsNullOrEmpty(this.SqlKeyFields))
                sb.Append("(" + this.SqlKeyFields + ")");
            if (!String.IsNullOrEmpty(this.SqlKeyHint))
                sb.Append(" " + this.SqlKeyHint);
            if (!String.IsNullOrEmpty(this.KeyFilter))
                sb.Append(" WHERE " + this.SqlFilter);
            sb.Append(this.getSqlOrder(false));
            return sb.ToString();
        }

        /// <summary>
        /// Key定義Script Builder
        /// </summary>
        /// <param name="td">テーブル</param>
        public string sqlCode4Key(TableDefinition td, bool EnableDrop)
        {
            // With EnableDrop the existing index is dropped first. CREATE runs only when
            // sysindexes shows no index of that name on the user table "ut_" plus td.Alias, so the
            // script can be run again without error.
            StringBuilder sb = new StringBuilder("-- logical key " + this.getSqlOrder(false) + "\r\n");

            if (EnableDrop)
            {
                sb.AppendFormat("IF 0 < (select count(*) from sysindexes si inner join sysobjects so on so.[xtype] = 'U' and so.[name] = 'ut_{0}' and so.[id] = si.[id] and si.[name] = '{1}')\r\n  DROP INDEX [{1}] ON [dbo].[ut_{0}]\r\nGO\r\n", td.Alias, this.SqlKeyName);
            }
            if (!String.IsNullOrEmpty(this.SqlKeyFields))
            {
                sb.AppendFormat("IF 0 = (select count(*) from sysindexes si inner join sysobjects so on so.[xtype] = 'U' and so.[name] = 'ut_{0}' and so.[id] = si.[id] and si.[name] = '{1}')\r\n  CREATE INDEX [{1}] ON [dbo].[ut_{0}] ({2})\r\nGO\r\n", td.Alias, this.SqlKeyName, this.SqlKeyFields);
            }

            return sb.ToString();
        }

        /// <summary>
        /// ストアドプロシージャ・Functionのビルダ
        /// </summary>
        /// <param name="td">テーブル</param>
        public string sqlCode4Functions(TableDefinition td)
        {
            StringBuilder sb = new StringBuilder();

            // Emits eight procedures named prefix_Alias_KeyName. First/Last return the top RecId
            // in ascending or descending order, Next/Prior step from a RecId, Next50/Prior50 are
            // handled by NextN, and FindF/FindL search by serialized key. A bOrder of true means
            // descending.
            sb.AppendLine(this.sqlCode4Function_First (td, "First_" + td.Alias + "_" + this.KeyName,  1,false, "RecId"));
            sb.AppendLine(this.sqlCode4Function_First (td, "Last_"  + td.Alias + "_" + this.KeyName,  1, true, "RecId"));

            sb.AppendLine(this.sqlCode4Function_Next  (td, "Next_"  + td.Alias + "_" + this.KeyName, false));
            sb.AppendLine(this.sqlCode4Function_Next  (td, "Prior_" + td.Alias + "_" + this.KeyName,  true));

            sb.AppendLine(this.sqlCode4Function_NextN (td, "Next50_" + td.Alias + "_" + this.KeyName, 50, false, "RecId"));
            sb.AppendLine(this.sqlCode4Function_NextN (td, "Prior50_" + td.Alias + "_" + this.KeyName, 50, true , "RecId"));

            sb.AppendLine(this.sqlCode4Function_Find  (td, "FindF_" + td.Alias + "_" + this.KeyName,  1,false,"RecId"));
            sb.AppendLine(this.sqlCode4Function_Find  (td, "FindL_" + td.Alias + "_" + this.KeyName,  1, true,"RecId"));

            return sb.ToString();
        }

        /// <summary>
        /// 一番最初から読むためのファンクション
        /// </summary>
        private string sqlCode4Function_First(TableDefinition td, string bsProcName, int nTop, bool bOrder, string bsFieldList)
        {
            StringBuilder sb = new StringBuilder();
            string bsWhere = String.IsNullOrEmpty(this.SqlFilter) ? "" : " WHERE " + this.SqlFilter;
            // The up_ procedure is dropped and created again. The qp_ procedure of the same name
            // is only altered to delegate to up_, and only when it already exists; it is never
            // created here.
            sb.AppendFormat ("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'up_{0}')\r\n  DROP PROCEDURE [dbo].[up_{0}]\r\nGO\r\n", bsProcName);
            sb.AppendFormat ("CREATE PROCEDURE [dbo].[up_{0}] AS\r\n  SELECT TOP {5} {6} FROM [dbo].[ut_{1}] {2}{3}{4}\r\nGO\r\n", bsProcName, td.Alias, this.SqlKeyHint, bsWhere, this.getSqlOrder(bOrder), nTop, bsFieldList);
            sb.AppendFormat ("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'qp_{0}')\r\n  EXEC('ALTER PROCEDURE [dbo].[qp_{0}] AS EXECUTE [dbo].[up_{0}]')\r\nGO\r\n", bsProcName);
            return sb.ToString();
        }

        /// <summary>
        /// Nextのファンクション
        /// </summary>
        private string sqlCode4Function_Next(TableDefinition td, string bsProcName, bool bOrder)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat ("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'up_{0}')\r\n  DROP PROCEDURE [dbo].[up_{0}]\r\nGO\r\n", bsProcName);
            sb.AppendFormat ("CREATE PROCEDURE [dbo].[up_{0}] @oldRecId integer AS\r\n", bsProcName);

            // old access のための変数
            string bsSel = "";
            // Declares one @old variable per key field, typed from td.Fields, and loads them from
            // the row with @oldRecId. Every key field must be present in td.Fields.
            foreach (string k in this.KeyFields)
            {
                sb.AppendFormat("  DECLARE @old{0} {1}\r\n", k, td.Fields[k].sqlFieldType);
                if (bsSel != "")
                    bsSel += ", ";
                bsSel += "@old"+k + " = "+k;
            }
            sb.AppendFormat("  SELECT {0} FROM [dbo].[ut_{1}] WHERE RecId = @oldRecId\r\n\r\n  DECLARE @newRecId integer\r\n", bsSel, td.Alias);

            // Tries looser conditions in turn. For a non-unique key A,B, n starts at 2: first
            // (A=@oldA AND B=@oldB AND RecId>@oldRecId), then (A=@oldA AND B>@oldB), then
            // (A>@oldA). A unique key starts at n=1 and skips the RecId step. With bOrder set, "<"
            // and descending order give Prior.
            for (int n = (this.IsUnique) ? (this.KeyFields.Count - 1) : (this.KeyFields.Count); n >= 0; n--)
            {
                string bsWhere = "";
                string bsAND = "";
                int i = 0;
                for (; i < n; i++)
                {
                    bsWhere += bsAND + "(" + this.KeyFields[i] + " = @old" + this.KeyFields[i] + ")";
                    bsAND = " AND ";
                }
                if (i == this.KeyFields.Count)
                {
                    bsWhere += bsAND + "(RecId " + (bOrder ? "<" : ">") + " @oldRecId)";
                }
                else
                {
                    bsWhere += bsAND + "(" + this.KeyFields[i] + " " + (bOrder ? "<" : ">") + " @old" + this.KeyFields[i] + ")";
                }
                if (!String.IsNullOrEmpty(this.SqlFilter))
                    bsWhere = "(" + bsWhere + ") AND (" + this.SqlFilter + ")";

                // The first query that assigns a nonzero @newRecId returns it. When no row
                // matches, the variable is not assigned and the IF is not entered. If every
                // attempt fails, the procedure returns RecId 0.
                sb.AppendFormat("\r\n  SELECT TOP 1 @newRecId = ISNULL(RecId,0) FROM [dbo].[ut_{0}] {1}\r\n    WHERE {2}\r\n   {3}\r\n  IF @newRecId <> 0 BEGIN\r\n    SELECT @newRecId AS RecId\r\n    RETURN\r\n  END\r\n", td.Alias, this.SqlKeyHint, bsWhere, this.getSqlOrder(bOrder));
            }

            sb.AppendFormat("\r\n  SELECT 0 AS RecId\r\nGO\r\n");

            sb.AppendFormat ("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'qp_{0}')\r\n  EXEC('ALTER PROCEDURE [dbo].[qp_{0}] @oldRecId integer AS EXECUTE [dbo].[up_{0}] @oldRecId')\r\nGO\r\n", bsProcName);
            return sb.ToString();
        }

        /// <summary>
        /// NextNのファンクションの空の物
        /// </summary>
        private string sqlCode4Function_NextN(TableDefinition td, string bsProcName, int nTop, bool bOrder, string bsFieldList)
        {
            // Emits only DROP statements for the up_ and qp_ procedures of this name, so running
            // the script leaves neither procedure in place.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat ("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'up_{0}')\r\n  DROP PROCEDURE [dbo].[up_{0}]\r\nGO\r\n", bsProcName);
            sb.AppendFormat ("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'qp_{0}')\r\n  DROP PROCEDURE [dbo].[qp_{0}]\r\nGO\r\n", bsProcName);
            return sb.ToString();
        }

        /// <summary>
        /// 直列化キーからレコードを検索する
        /// </summary>
        private string sqlCode4Function_Find(TableDefinition td, string bsProcName, int nTop, bool bOrder, string bsFieldList)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'up_{0}')\r\n  DROP PROCEDURE [dbo].[up_{0}]\r\nGO\r\n", bsProcName);
            sb.AppendFormat("CREATE PROCEDURE [dbo].[up_{0}] @xKey char(250), @xLen integer AS\r\n", bsProcName);

            // The serialized key is the key fields concatenated in key order, each FieldLen wide,
            // and a is the 1-based start of each field. For Code(8) and Branch(4), Code starts at
            // 1 and Branch at 9, and each @m variable is cut out by the KeyToken function.
            int a = 1;
            foreach (string k in this.KeyFields)
            {
                TableDefinition_Field f = td.Fields[k];
                int bKeyLen = f.FieldLen;
                string bsSourceCode = f.sqlKeyTokenFunctionName(bOrder) + "(@xKey,@xLen," + a.ToString() + "," + bKeyLen.ToString() + ")";

                sb.AppendFormat("  DECLARE @m{0} {1} = {2}\r\n", f.FieldName, f.sqlFieldType, bsSourceCode);
                a += bKeyLen;
            }

            sb.AppendLine("\r\n  -- pass 1 -- Abfrage mit vollständigen Feldern (absteigende Vergleichslänge)");
            // n starts as the full key width, and pass 1 moves from the whole key down to the
            // first field. With widths 8+4, "@xLen = 12" compares both fields exactly, and "@xLen
            // = 8" then compares Code alone.
            int n = 0;
            for (int i = 0; i < this.KeyFields.Count; i++)
            {
                TableDefinition_Field f = td.Fields[this.KeyFields[i]];
                n += f.FieldLen;
            }
            for (int s = this.KeyFields.Count-1; s >= 0; s--)
            {
                sb.AppendLine();

                string bsWhereA = "";
                for (int i = 0; i < s; i++)
                {
                    TableDefinition_Field f = td.Fields[this.KeyFields[i]];
                    bsWhereA += "\r\n      " + f.sqlKeyTokenCompare("@m" + f.FieldName, true, bOrder) + " AND ";
                }

                TableDefinition_Field fs = td.Fields[this.KeyFields[s]];
                string bsWhere = bsWhereA + "\r\n      " + fs.sqlKeyTokenCompare("@m" + fs.FieldName, true, bOrder);
                if (!String.IsNullOrEmpty(this.SqlFilter))
                    bsWhere = bsWhere + "\r\n      AND (" + this.SqlFilter + ")";

                // 与えられたキーの長さが合致しているか？
                sb.AppendFormat("  IF @xLen = {0} BEGIN\r\n    SELECT TOP {1} {2} FROM [dbo].[ut_{3}] {4} WHERE {5}\r\n     {6}\r\n    RETURN\r\n  END\r\n", n, nTop, bsFieldList, td.Alias, this.SqlKeyHint, bsWhere, this.getSqlOrder(bOrder));
                n -= fs.FieldLen;
            }

            sb.AppendLine("\r\n  -- pass 2 -- Abfrage mit teilweise unkompletten Felder (aufsteigende Vergleichslänge)");
            // Pass 2 adds up widths going forward. With widths 8+4, "@xLen < 8" matches a prefix
            // of Code, and "@xLen < 12" matches Code exactly and a prefix of Branch. A
            // non-character field skips its query but still adds its width.
            n = 0;
            for (int s = 0; s < this.KeyFields.Count; s++)
            {
                sb.AppendLine();

                string bsWhereA = "";
                for (int i = 0; i < s; i++)
                {
                    TableDefinition_Field f = td.Fields[this.KeyFields[i]];
                    bsWhereA += "\r\n      " + f.sqlKeyTokenCompare("@m" + f.FieldName, true, bOrder) + " AND ";
                }

                TableDefinition_Field fs = td.Fields[this.KeyFields[s]];
                n += fs.FieldLen;
                // 次にパーシャルデータが与えられたときの比較
                if (!fs.sqlKeyTokenPartialEnabled())
                    continue;

                string bsWhere2 = bsWhereA + "\r\n      " + fs.sqlKeyTokenCompare("@m" + fs.FieldName, false, bOrder);
                if (!String.IsNullOrEmpty(this.SqlFilter))
                    bsWhere2 = bsWhere2 + "\r\n      AND (" + this.SqlFilter + ")";

                // 与えられたキーの長さの分くらい合致しているか？
                sb.AppendFormat("  IF @xLen < {0} BEGIN\r\n    SELECT TOP {1} {2} FROM [dbo].[ut_{3}] {4} WHERE {5}\r\n     {6}\r\n    RETURN\r\n  END\r\n", n, nTop, bsFieldList, td.Alias, this.SqlKeyHint, bsWhere2, this.getSqlOrder(bOrder));
            }

            // FindFに関してはRecIdは常に0を返す（他のキーは常時空のレコードを返す）
            if (bsFieldList == "RecId")
                sb.AppendFormat("\r\n  SELECT 0 AS RecId\r\nGO\r\n");
            else
                sb.AppendFormat("\r\n  SELECT {0} FROM [dbo].[ut_{1}] WHERE 0 = 1\r\nGO\r\n",bsFieldList,td.Alias);

            // As with the other procedures, qp_ is altered to delegate with the same @xKey and
            // @xLen signature, and only when it already exists.
            sb.AppendFormat("IF 0 < (SELECT count(*) from [sysobjects] where [xtype] = 'P'   and [name] = 'qp_{0}')\r\n  EXEC('ALTER PROCEDURE [dbo].[qp_{0}] @xKey char(250), @xLen integer AS EXECUTE [dbo].[up_{0}] @xKey, @xLen')\r\nGO\r\n", bsProcName);
            return sb.ToString();
        }
    }
}
