/// <summary>
///  標準的な定義からC#などの定義を生成するためのツールセットライブラリ
/// </summary>
namespace saRecordLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// テーブル定義: a table's structure file (sql/x&lt;Alias&gt;.ods), one entry a line:
    /// "alias=Name" (the table dbo.ut_Name), "field=Name,Type,Len,Dec" (TableDefinition_Field),
    /// "key=Name,Field1,Field2;Filter" (TableDefinition_Key; "ukey=" for a unique one).
    /// Lines that start with '#' are comments.
    /// </summary>
    public class TableDefinition
    {
        /// <summary>
        /// 別名
        /// </summary>
        public string Alias { get; set; }

        /// <summary>
        /// 項目 (by name, in any case)
        /// </summary>
        public Dictionary<string, TableDefinition_Field> Fields { get; private set; }

        /// <summary>
        /// キー
        /// </summary>
        public List<TableDefinition_Key> Keys { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bsFileName">構造ファイル</param>
        public TableDefinition(string bsFileName)
        {
            // ohne "alias=": der Name der Datei ohne das führende x (xBelPos.ods gibt BelPos)
            string bsName = Path.GetFileNameWithoutExtension(bsFileName);
            this.Alias = bsName.StartsWith("x") ? bsName.Substring(1) : bsName;
            this.Fields = new Dictionary<string, TableDefinition_Field>(StringComparer.OrdinalIgnoreCase);
            this.Keys = new List<TableDefinition_Key>();
            foreach (string line in File.ReadAllLines(bsFileName))
            {
                int i = line.IndexOf('=');
                if (line.StartsWith("#") || i < 0)
                    continue;
                string bsValue = line.Substring(i + 1).Trim();
                switch (line.Substring(0, i).Trim().ToLowerInvariant())
                {
                    case "alias": this.Alias = bsValue; break;
                    case "field":
                        var f = new TableDefinition_Field(bsValue);
                        this.Fields.Add(f.FieldName, f);
                        break;
                    case "key": this.Keys.Add(new TableDefinition_Key(bsValue, false)); break;
                    case "ukey": this.Keys.Add(new TableDefinition_Key(bsValue, true)); break;
                }
            }
        }
    }
}
