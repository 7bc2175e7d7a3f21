/*
 * Wraps a database environment behind the same IsaDb22Env interface and adds a login check, lazy
 * opening of tables listed in a table list, and typed accessors for each table. Connect builds the
 * inner environment, through the OnCreateEnv factory if one is set. Open then loads the
 * process-wide map from table alias to structure file out of the TableList table and checks the
 * user. CreateRecord is the hub: if the inner environment has no such table, it looks the alias up
 * in that map, opens the table from its .ods structure file in sqlStructFolder and tries again, so
 * every typed accessor opens its table on first use. The static helpers build and parse key
 * strings from record fields, and List_VendorLkz runs a direct SQL query over its own connection
 * using the stored connect string.
 */
namespace craftsMgt.Database
{
	using System.Collections.Generic;
	using saRecordLib;


	/// <summary>
	/// Most interface members pass straight through to m_dbEnv. They dereference it without a
	/// check, so they throw NullReferenceException before Connect or after Close.
	/// </summary>
	public class ClassicDatabase : IsaDb22Env
	{
		/// <summary>
		/// Inner environment that does the real work. It is null until Connect and set back to null
		/// by Close.
		/// </summary>
		private IsaDb22Env m_dbEnv;


		/// <summary>
		/// Factory for the inner environment. With several subscribers, C# multicast rules make the
		/// last handler's return value the one used.
		/// </summary>
		public delegate IsaDb22Env __OnCreateEnv__();
		public event __OnCreateEnv__ OnCreateEnv;


		/// <summary>
		/// Raised at the end of every Close, even when no environment was open, so it also fires
		/// from Connect and from failed logins.
		/// </summary>
		public delegate void __OnAfterClose__();
		public event __OnAfterClose__ OnAfterClose;


		/// <summary>
		/// Maps each lowercased alias to the base name of its structure file. It is static and
		/// built once per process by the first CheckDefaultTableDefs call with an open environment,
		/// so every later instance and connection reuses that first result.
		/// </summary>
		private static Dictionary<string, string> m_DefaultTableDefs = null;
		/// <summary>
		/// Static and shared by all instances. getSqlStructName appends file names directly, so a
		/// value set from outside must end with a directory separator.
		/// </summary>
		public static string sqlStructFolder { get; set; } = null;


		/// <summary>
		/// When true, CheckLogin accepts any user found in the user table without comparing
		/// password checks. It is static, so it applies to every instance.
		/// </summary>
		public static bool enableTrustedLogin { get; set; } = false;
		/// <summary>
		/// Controls only the confirmation dialogs that CheckLogin shows on failure. The outcome of
		/// the login is the same either way.
		/// </summary>
		public bool enableMessages { get; set; }


		/// <summary>
		/// Last string passed to Connect. Close does not clear it, and List_VendorLkz uses it to
		/// open its separate SQL connection.
		/// </summary>
		public string sqlConnectString { get; private set; } = null;


		/// <summary>
		/// Sets the shared structure folder only when nobody has set it yet, so an earlier
		/// assignment always wins.
		/// </summary>
		public ClassicDatabase()
		{
			if(string.IsNullOrEmpty(sqlStructFolder))
			{
				// Prefers an "sql" subfolder next to this assembly, with a trailing separator
				// appended to match getSqlStructName.
				sqlStructFolder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ClassicDatabase).Assembly.Location), "sql") + System.IO.Path.DirectorySeparatorChar;
				// The subfolder is accepted only if it holds the table-list structure file.
				// Without that file, the lazy opening in CheckDefaultTableDefs could not start.
				if(!(System.IO.File.Exists(sqlStructFolder + "xTableList.ods")))
				{
					sqlStructFolder = "C:\\telvoVia\\telvoVia_net\\client\\it-crafts\\sql\\";
				}
			}
		}


		/// <summary>
		/// Finalizer closes the inner environment and raises OnAfterClose for objects that were
		/// never closed explicitly.
		/// </summary>
		~ClassicDatabase()
		{
			Close();
		}


		/// <summary>
		/// The order matters. Connect creates m_dbEnv, CheckDefaultTableDefs needs it, and
		/// CheckLogin reaches the user table through CreateRecord, which relies on the alias map. A
		/// false result leaves the object closed.
		/// </summary>
		public bool Open(IcraftsMgtConfigData config)
		{
			Connect(config.sqlConnectString);
			CheckDefaultTableDefs();
			return CheckLogin(config);
		}


		/// <summary>
		/// Same sequence without credentials. It succeeds whenever the user table can be created,
		/// and no user is looked up.
		/// </summary>
		public bool Open(string sqlConnectString)
		{
			Connect(sqlConnectString);
			CheckDefaultTableDefs();
			return CheckLogin(null);
		}


		/// <summary>
		/// Returns false, after closing the connection, if the user table can't be created, the
		/// user isn't found or the password checks differ. With a null config only the first test
		/// applies.
		/// </summary>
		private bool CheckLogin(IcraftsMgtConfigData config)
		{
			// Talbeto_Benutzer maps its alias to "Benutzer", which CreateRecord may open lazily
			// from the alias map.
			var table = Talbeto_Benutzer();
			if(table == null)
			{
				if(enableMessages == true)
				{
					craftsMgtTools.Confirm("", "Der Benutzertabelle ist nicht offen.");
				}
				Close();
				return false;
			}
			if(config != null)
			{
				// Searches on key 0 with the user name padded to 20 characters and uppercased. For
				// example, "abc" becomes "ABC" followed by 17 spaces and is matched over all 20
				// characters.
				table.CurrentKey = 0;
				if(table.FindFirst(config.userName.PadRight(20).ToUpperInvariant(), 20) == false)
				{
					if(enableMessages == true)
					{
						craftsMgtTools.Confirm("", "Der Benutzer " + config.userName + " ist nicht vorhanden.");
					}
					Close();
					return false;
				}
				// A trusted login still requires the user record to exist; only the password
				// comparison is skipped.
				if(enableTrustedLogin == true)
				{
					return true;
				}
				// Both stored values must match: the password length and the hex string from
				// makeLogCheck2. The same password always yields the same pair.
				if((table.m_LogCheck1 != makeLogCheck1(config.password))
				  || (table.m_LogCheck2 != makeLogCheck2(config.password)))
				{
					if(enableMessages == true)
					{
						craftsMgtTools.Confirm("", "Ihre Benutzeranmeldung ist nicht korrekt.");
					}
					Close();
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// Runs its body only while the static map is null. If TableList can't be opened, the map
		/// stays empty but non-null, so it is never rebuilt in this process.
		/// </summary>
		private void CheckDefaultTableDefs()
		{
			if (m_DefaultTableDefs == null)
			{
				m_DefaultTableDefs = new Dictionary<string, string>();
				// The table list is itself opened from "xTableList.ods" in the structure folder
				// when the environment doesn't have it yet.
				if (m_dbEnv.TestTable("TableList") == false)
				{
					string sqlStructName = getSqlStructName("xTableList");
					m_dbEnv.OpenTable("TableList", sqlStructName);
				}
				if (m_dbEnv.TestTable("TableList") == true)
				{
					// Walks every record of TableList; GoNext ends the loop by leaving Recno at 0.
					var tableList = new CTableList(m_dbEnv.CreateRecord("TableList"));
					tableList.GoTop();
					while (tableList.Recno != 0)
					{
						// Suspended entries are skipped, so their aliases are neither reported by
						// TestTable nor opened lazily.
						if (tableList.m_Suspend == false)
						{
							// An explicit TabDef names the structure file. Otherwise the alias is
							// prefixed with "x": alias "BelPos" with an empty TabDef gives
							// "xBelPos", stored under key "belpos".
							string szSqlTableName = (tableList.m_TabDef != "") ? tableList.m_TabDef : ("x" + tableList.m_TabAlias);
							// Keys are lowercased, so aliases differing only in case collide, and
							// the first entry in table order wins.
							if (m_DefaultTableDefs.ContainsKey(tableList.m_TabAlias.ToLowerInvariant()) == false)
							{
								m_DefaultTableDefs.Add(tableList.m_TabAlias.ToLowerInvariant(), szSqlTableName);
							}
						}
						tableList.GoNext();
					}
				}
			}
		}

		/// <summary>
		/// Translates a few aliases to the table names they are stored under, ignoring case. Any
		/// other alias comes back unchanged in its original case. "Waehrungen" spelled without the
		/// umlaut doesn't match "währungen" and passes through as is.
		/// </summary>
		public static string MapAlias(string szAlias)
		{
			switch(szAlias.ToLowerInvariant())
			{
				case "adressen":
					return "Adressstamm";
				case "talbeto_benutzer":
					return "Benutzer";
				case "belege":
					return "Belegverzeichnis";
				case "nichteisen":
					return "Nichteisendaten";
				case "rabwagruppen":
					return "Lieferantenwarengruppen";
				case "währungen":
					return "Waehrungen";
				case "zahlungsüberwachung":
					return "ZahlBelege";
				default:
					return szAlias;
			}
		}

		/// <summary>
		/// Builds the structure file path, e.g. folder + "xBelPos" + ".ods". No separator is added
		/// here.
		/// </summary>
		private static string getSqlStructName(string bsName)
		{
			return sqlStructFolder + bsName + ".ods";
		}


		/// <summary>
		/// First stored login check: just the character count of the password.
		/// </summary>
		public static int makeLogCheck1(string bsPassword)
		{
			return bsPassword.Length;
		}


		/// <summary>
		/// Second stored login check: a 32-bit sum that starts at a fixed seed and adds the low
		/// byte of each character weighted by a factor. The factor cycles 1, 256, 65536, 16777216
		/// and then back to 1, because after the fourth shift the 32-bit mask turns it to 0 and the
		/// next character resets it. For "AB" the sum is seed + 0x41 + 0x42*256, kept to 32 bits
		/// and returned as uppercase hex without leading zeros.
		/// </summary>
		public static string makeLogCheck2(string bsPassword)
		{
			System.UInt64 hash = 3288159610;
			System.UInt64 faktor = 0;
			foreach(char z in bsPassword)
			{
				if(faktor == 0)
				{
					faktor = 1;
				}
				// Only the low 8 bits of each char count, so characters sharing a low byte add the
				// same amount.
				hash = 0xFFFFFFFF & (hash + (faktor * (0xff & ((System.UInt64)z))));
				faktor = 0xFFFFFFFF & (faktor << 8);
			}
			return string.Format("{0:X}", hash);
		}


		/// <summary>
		/// Closing first releases any previous environment and raises OnAfterClose before the new
		/// one is created. The connect string is recorded only after the inner Connect returns, so
		/// an exception there leaves the old string in place.
		/// </summary>
		public void Connect(string bsConnect)
		{
			Close();
			{
				m_dbEnv = (OnCreateEnv == null) ? new saDb22EnvHybridClass() : OnCreateEnv();
			}
			m_dbEnv.Connect(bsConnect);
			this.sqlConnectString = bsConnect;
		}


		/// <summary>
		/// Safe to call repeatedly. Only the first call closes the environment, but every call
		/// raises OnAfterClose.
		/// </summary>
		public void Close()
		{
			if(m_dbEnv != null)
			{
				m_dbEnv.Close();
				m_dbEnv = null;
			}
			if(OnAfterClose != null)
			{
				OnAfterClose();
			}
		}


		public void SetAppSite(IsaDb22AppSite pAppSite)
		{
			m_dbEnv.SetAppSite(pAppSite);
		}


		public IsaDb22AppSite GetAppSite()
		{
			return m_dbEnv.GetAppSite();
		}


		public bool OpenVTable(string bsAlias, object pVtObject)
		{
			return m_dbEnv.OpenVTable(bsAlias, pVtObject);
		}


		public bool OpenTable(string bsAlias, string bsFileName)
		{
			return m_dbEnv.OpenTable(bsAlias, bsFileName);
		}


		public void CloseTable(string bsAlias)
		{
			m_dbEnv.CloseTable(bsAlias);
		}


		/// <summary>
		/// Also true for aliases known only from the table list and not yet opened, because
		/// CreateRecord opens those on demand.
		/// </summary>
		public bool TestTable(string bsAlias)
		{
			// Ensures the alias map exists; if it is still null, this needs an open environment.
			CheckDefaultTableDefs();
			return (m_DefaultTableDefs.ContainsKey(bsAlias.ToLowerInvariant()) || m_dbEnv.TestTable(bsAlias));
		}


		/// <summary>
		/// Returns null when the table is unknown or can't be opened. Every null result is logged
		/// with forced logging and the requested name.
		/// </summary>
		public IsaRecord CreateRecord(string bsTable)
		{
			var rec = m_dbEnv.CreateRecord(bsTable);
			// Only a failed first attempt triggers the lazy path, so tables that are already open
			// pay no map lookup.
			if (rec == null)
			{
				CheckDefaultTableDefs();
				if (m_DefaultTableDefs.ContainsKey(bsTable.ToLowerInvariant()))
				{
					// A table the environment already has but can't create a record for is not
					// reopened, and the result stays null.
					if (m_dbEnv.TestTable(bsTable) == false)
					{
						// For example, "BelPos" with no TabDef resolves to sqlStructFolder +
						// "xBelPos.ods" and is opened under the alias "BelPos".
						string sqlStructName = getSqlStructName(m_DefaultTableDefs[bsTable.ToLowerInvariant()]);
						if (m_dbEnv.OpenTable(bsTable, sqlStructName))
						{
							rec = m_dbEnv.CreateRecord(bsTable);
						}
					}
				}
			}
			if (rec == null)
			{
				var pp = new craftsMgtPublicTools();
				pp.LogEvent(bCheckForce: true, "CreateRecord(\"" + bsTable + "\") == null", GetType().ToString());
			}
			return rec;
		}


		public string OpenTempTable(string bsStrukture)
		{
			return m_dbEnv.OpenTempTable(bsStrukture);
		}


		public void ChangeTableAlias(string bsOld, string bsNew)
		{
			m_dbEnv.ChangeTableAlias(bsOld, bsNew);
		}


		public bool CreateTable(string bsAlias, string bsFileName)
		{
			return m_dbEnv.CreateTable(bsAlias, bsFileName);
		}


		public int Blob_InsertFromFile(string bsFileName)
		{
			return m_dbEnv.Blob_InsertFromFile(bsFileName);
		}


		public bool Blob_UpdateFromFile(string bsFileName, int lRecId)
		{
			return m_dbEnv.Blob_UpdateFromFile(bsFileName, lRecId);
		}


		public bool Blob_SelectToFile(string bsFileName, int lRecId)
		{
			return m_dbEnv.Blob_SelectToFile(bsFileName, lRecId);
		}


		public bool Blob_Delete(int lRecId)
		{
			return m_dbEnv.Blob_Delete(lRecId);
		}

		/// <summary>
		/// Builds a map from import country code to address record id. It returns null when the SQL
		/// connection fails or no rows come back, never an empty map. The parameter hides the
		/// property of the same name and is passed on to Execute.
		/// </summary>
		public Dictionary<string, int> List_VendorLkz(bool enableMessages)
		{
			// DESTTYP is compared with the exact text ' 3', leading space included, and empty
			// codes are excluded in SQL as well as below.
			var strSQLCommand =
				"SELECT RTRIM(LkzImport) AS Lkz, RecId"
				+ " FROM dbo.ut_Adressen"
				+ " WHERE DESTTYP = ' 3' AND LkzImport <> ''"
				+ " ORDER BY LkzImport";
			Dictionary<string, int> ret = null;
			// Uses its own connection built from the connect string stored by Connect, independent
			// of m_dbEnv.
			var sql = new craftsMgtSQL(sqlConnectString);
			if (sql.Connect(null))
			{
				var sqlResult = sql.Execute(strSQLCommand, enableMessages);
				int cnt = sqlResult == null ? 0 : sqlResult.getRecordCount();
				if (cnt > 0)
				{
					ret = new Dictionary<string, int>();
					for (int i=0; i<cnt; i++)
					{
						var rec = sqlResult.getRecord(i);
						string lkzImport = rec.Get("Lkz");
						// int.Parse throws if a RecId value isn't numeric, and the rest of the
						// rows are then not read.
						int recId = int.Parse(rec.Get("RecId"));
						// Duplicate codes keep the first row returned. RTRIM has already removed
						// trailing blanks, so codes differing only by them collapse into one
						// entry.
						if (lkzImport.Length > 0 && ret.ContainsKey(lkzImport) == false)
						{
							ret.Add(lkzImport, recId);
						}
					}
				}
				// Disconnect runs only on the successful-connect path, and it is skipped if the
				// loop above throws.
				sql.Disconnect();
			}
			return ret;
		}

		/// <summary>
		/// Builds a comparable key string by concatenating the given fields of the current record,
		/// each formatted by its type. A null field list gives null, an empty one gives "".
		/// </summary>
		public static string EvalFields(IsaRecord rec, int[] KeyFields)
		{
			if (KeyFields == null)
			{
				return null;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (var nIndex in KeyFields)
			{
				var v = rec.GetI(nIndex).ToString();
				// The field type code is read as a character; 'D' and 'N' get special formatting,
				// and every other type is padded text.
				char c = (char)rec.FieldType(nIndex);
				int l = rec.FieldLen(nIndex);
				switch (c)
				{
					case 'D':
						{
							// Dates are padded to 10 characters and reordered from positions 7-10,
							// 4-5 and 1-2, joined by hyphens, so the result sorts by year first.
							// An empty value becomes four spaces, a hyphen, two spaces, a hyphen
							// and two spaces.
							v = v.PadRight(10);
							v = v.Substring(6, 4) + "-" + v.Substring(3, 2) + "-" + v.Substring(0, 2);
							sb.Append(v);
							break;
						}
					case 'N':
						{
							// Numbers are parsed and rewritten with the field's length and decimal
							// count, so equal values give equal text of fixed width.
							int iDec = rec.FieldDec(nIndex);
							var d = craftsMgtTools.StringToDouble(v);
							sb.Append(craftsMgtTools.DoubleToString(d, l, iDec, false));
							break;
						}
					default:
						{
							// Text is padded to the field length so that consecutive fields line
							// up. Longer values are not cut.
							sb.Append(v.PadRight(l));
							break;
						}
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Turns a record's key expression into a map from field index to field name. It returns
		/// null for a key number outside 0 to KeyCount-1 or when any name isn't a field.
		/// </summary>
		public static Dictionary<int, string> ParseKeyFields(IsaRecord rec, int nKey, string bsKeyExpressionParam = null)
		{
			if (nKey < 0 || nKey >= rec.KeyCount)
			{
				return null;
			}
			// A caller-supplied expression replaces the record's own expression, and it also marks
			// the recursive pass.
			var sb = (bsKeyExpressionParam != null) ? bsKeyExpressionParam : rec.GetKeyExpression(nKey);
			var vKeyFields = sb.Split(',');
			Dictionary<int, string> ret = new Dictionary<int, string>();
			foreach(var bsKeyField in vKeyFields)
			{
				var nIndex = rec.FieldIndex(bsKeyField);
				// An index below 1 is treated as "no such field".
				if (nIndex < 1)
				{
					// Only the first pass, on the record's own expression, tries a translation.
					// The recursive call passes a non-null expression, so there is at most one
					// retry.
					if (bsKeyExpressionParam == null)
					{
						sb = TranslateKeyExpression(sb);
						if (sb != null)
						{
							// For example, "UPPER(KDNR+NR)" fails as one name, translates to
							// "KDNR,NR" and is parsed again field by field.
							return ParseKeyFields(rec, nKey, sb);
						}
					}
					return null;
				}
				// Add throws if the same field appears twice in one expression.
				ret.Add(nIndex, bsKeyField);
			}
			return ret;
		}

		/// <summary>
		/// Reduces an index expression to a comma-separated field list. A simple UPPER(...) wrapper
		/// is stripped generically, three compound expressions are known by their exact text, and
		/// anything else is logged and gives "".
		/// </summary>
		public static string TranslateKeyExpression(string bsKeyExpression)
		{
			int cc = bsKeyExpression.Length;
			// Needs more than 7 characters so that something remains between "UPPER(" and the
			// final character, which is dropped unchecked as the closing parenthesis.
			if (cc > 7 && bsKeyExpression.Substring(0, 6) == "UPPER(")
			{
				var sb = bsKeyExpression.Substring(6, cc - 7);
				// Only wrappers with no nested call are handled generically: "UPPER(A + B)"
				// becomes "A,B". Nested functions fall through to the fixed cases.
				if (sb.IndexOf('(') < 0)
				{
					return sb.Replace(" ", "").Replace('+', ',');
				}
			}
			// Spaces are removed before matching, so the fixed cases match no matter how the
			// expression is spaced.
			switch(bsKeyExpression.Replace(" ", ""))
			{
				// STR and SUBSTR wrappers and the literal hyphens are dropped, leaving only the
				// underlying field names in key order.
				case "UPPER(PRJNR+BELART+BELNR+STR(TEXTART,1,0)+REFKEY+STR(LFDNR,4,0))":
					return "PRJNR,BELART,BELNR,TEXTART,REFKEY,LFDNR";
				case "UPPER(RECHNAN+KDNR+NR+SUBSTR(VONDATUM,7,4)+\"-\"+SUBSTR(VONDATUM,4,2)+\"-\"+SUBSTR(VONDATUM,1,2)+SUBSTR(BISDATUM,7,4)+\"-\"+SUBSTR(BISDATUM,4,2)+\"-\"+SUBSTR(BISDATUM,1,2)+STR(PERIODEN,5,0)+STR(RABATTVH,6,2)+VERTRART+ARTNR)":
					return "RECHNAN,KDNR,NR,VONDATUM,BISDATUM,PERIODEN,RABATTVH,VERTRART,ARTNR";
				case "UPPER(KDNR+OBJNR+ANLNR+STR(ANLIDENT,8,0))":
					return "KDNR,OBJNR,ANLNR,ANLIDENT";
				default:
					var bsMsg = "TranslateKeyExpression == \"\"\r\n" + bsKeyExpression;
					var pp = new craftsMgtPublicTools();
					pp.LogEvent(bCheckForce: true, bsMsg: bsMsg, bsModuleId: nameof(ClassicDatabase));
					// An empty string, not null, means "unknown". ParseKeyFields still retries
					// with it.
					return "";
			}
		}

		/// <summary>
		/// Like every typed accessor below, it maps the name through MapAlias, creates a record
		/// through the lazy-opening CreateRecord, and wraps it, or returns null if the table isn't
		/// available.
		/// </summary>
		public CAdressBemerkungen AdressBemerkungen()
		{
			var rec = CreateRecord(MapAlias("AdressBemerkungen"));
			return (rec != null) ? new CAdressBemerkungen(rec) : null;
		}

		public CBelPos BelPos()
		{
			var rec = CreateRecord(MapAlias("BelPos"));
			return (rec != null) ? new CBelPos(rec) : null;
		}

		public CBelAdresse BelAdresse()
		{
			var rec = CreateRecord(MapAlias("BelAdresse"));
			return (rec != null) ? new CBelAdresse(rec) : null;
		}

		public CBelText BelText()
		{
			var rec = CreateRecord(MapAlias("BelText"));
			return (rec != null) ? new CBelText(rec) : null;
		}

		public CBelAufmasse BelAufmasse()
		{
			var rec = CreateRecord(MapAlias("BelAufmasse"));
			return (rec != null) ? new CBelAufmasse(rec) : null;
		}

		public CBelBauabschnitte BelBauabschnitte()
		{
			var rec = CreateRecord(MapAlias("BelBauabschnitte"));
			return (rec != null) ? new CBelBauabschnitte(rec) : null;
		}

		public CBelMassRef BelMassRef()
		{
			var rec = CreateRecord(MapAlias("BelMassRef"));
			return (rec != null) ? new CBelMassRef(rec) : null;
		}

		public CBelMassPosRef BelMassPosRef()
		{
			var rec = CreateRecord(MapAlias("BelMassPosRef"));
			return (rec != null) ? new CBelMassPosRef(rec) : null;
		}

		public CBelRaum BelRaum()
		{
			var rec = CreateRecord(MapAlias("BelRaum"));
			return (rec != null) ? new CBelRaum(rec) : null;
		}

		public CBelSummenSpeicher BelSummenSpeicher()
		{
			var rec = CreateRecord(MapAlias("BelSummenSpeicher"));
			return (rec != null) ? new CBelSummenSpeicher(rec) : null;
		}

		public CBelSummenSpeicherRefs BelSummenSpeicherRefs()
		{
			var rec = CreateRecord(MapAlias("BelSummenSpeicherRefs"));
			return (rec != null) ? new CBelSummenSpeicherRefs(rec) : null;
		}

		public CBelKopfExt BelKopfExt()
		{
			var rec = CreateRecord(MapAlias("BelKopfExt"));
			return (rec != null) ? new CBelKopfExt(rec) : null;
		}

		public CBelNe BelNe()
		{
			var rec = CreateRecord(MapAlias("BelNe"));
			return (rec != null) ? new CBelNe(rec) : null;
		}

		public CBelTransaction BelTransaction()
		{
			var rec = CreateRecord(MapAlias("BelTransaction"));
			return (rec != null) ? new CBelTransaction(rec) : null;
		}

		/// <summary>
		/// MapAlias turns "Belege" into "Belegverzeichnis", so the record comes from that table and
		/// its alias-map entry.
		/// </summary>
		public CBelege Belege()
		{
			var rec = CreateRecord(MapAlias("Belege"));
			return (rec != null) ? new CBelege(rec) : null;
		}

		public CBankenzuordnung Bankenzuordnung()
		{
			var rec = CreateRecord(MapAlias("Bankenzuordnung"));
			return (rec != null) ? new CBankenzuordnung(rec) : null;
		}

		public CBelPosDisplay BelPosDisplay()
		{
			var rec = CreateRecord(MapAlias("BelPosDisplay"));
			return (rec != null) ? new CBelPosDisplay(rec) : null;
		}

		public CBerichtsVariablen BerichtsVariablen()
		{
			var rec = CreateRecord(MapAlias("BerichtsVariablen"));
			return (rec != null) ? new CBerichtsVariablen(rec) : null;
		}

		public CBerichte Berichte()
		{
			var rec = CreateRecord(MapAlias("Berichte"));
			return (rec != null) ? new CBerichte(rec) : null;
		}

		public CBelFormLineData BelFormLineData()
		{
			var rec = CreateRecord(MapAlias("BelFormLineData"));
			return (rec != null) ? new CBelFormLineData(rec) : null;
		}

		public CBelFormHeader BelFormHeader()
		{
			var rec = CreateRecord(MapAlias("BelFormHeader"));
			return (rec != null) ? new CBelFormHeader(rec) : null;
		}

		public CBelFormLineTypes BelFormLineTypes()
		{
			var rec = CreateRecord(MapAlias("BelFormLineTypes"));
			return (rec != null) ? new CBelFormLineTypes(rec) : null;
		}

		public CBankleitzahlen Bankleitzahlen()
		{
			var rec = CreateRecord(MapAlias("Bankleitzahlen"));
			return (rec != null) ? new CBankleitzahlen(rec) : null;
		}

		public CCodeUnits CodeUnits()
		{
			var rec = CreateRecord(MapAlias("CodeUnits"));
			return (rec != null) ? new CCodeUnits(rec) : null;
		}

		/// <summary>
		/// Served by the table "Adressstamm" through MapAlias, not by an alias named "Adressen".
		/// </summary>
		public CAdressen Adressen()
		{
			var rec = CreateRecord(MapAlias("Adressen"));
			return (rec != null) ? new CAdressen(rec) : null;
		}

		public COLE_Dokumente OLE_Dokumente()
		{
			var rec = CreateRecord(MapAlias("OLE_Dokumente"));
			return (rec != null) ? new COLE_Dokumente(rec) : null;
		}

		public CFormeln Formeln()
		{
			var rec = CreateRecord(MapAlias("Formeln"));
			return (rec != null) ? new CFormeln(rec) : null;
		}

		public COptionen Optionen()
		{
			var rec = CreateRecord(MapAlias("Optionen"));
			return (rec != null) ? new COptionen(rec) : null;
		}

		public CAnschriften Anschriften()
		{
			var rec = CreateRecord(MapAlias("Anschriften"));
			return (rec != null) ? new CAnschriften(rec) : null;
		}

		public CBelegarten Belegarten()
		{
			var rec = CreateRecord(MapAlias("Belegarten"));
			return (rec != null) ? new CBelegarten(rec) : null;
		}

		public CKalkulationsgruppen Kalkulationsgruppen()
		{
			var rec = CreateRecord(MapAlias("Kalkulationsgruppen"));
			return (rec != null) ? new CKalkulationsgruppen(rec) : null;
		}

		public CMengeneinheiten Mengeneinheiten()
		{
			var rec = CreateRecord(MapAlias("Mengeneinheiten"));
			return (rec != null) ? new CMengeneinheiten(rec) : null;
		}

		/// <summary>
		/// MapAlias redirects this accessor to "Nichteisendaten".
		/// </summary>
		public CNichteisen Nichteisen()
		{
			var rec = CreateRecord(MapAlias("Nichteisen"));
			return (rec != null) ? new CNichteisen(rec) : null;
		}

		public CNummernkreise Nummernkreise()
		{
			var rec = CreateRecord(MapAlias("Nummernkreise"));
			return (rec != null) ? new CNummernkreise(rec) : null;
		}

		public CPreiseinheiten Preiseinheiten()
		{
			var rec = CreateRecord(MapAlias("Preiseinheiten"));
			return (rec != null) ? new CPreiseinheiten(rec) : null;
		}

		public CBestellAbruf BestellAbruf()
		{
			var rec = CreateRecord(MapAlias("BestellAbruf"));
			return (rec != null) ? new CBestellAbruf(rec) : null;
		}

		public CBestellAbrufMengen BestellAbrufMengen()
		{
			var rec = CreateRecord(MapAlias("BestellAbrufMengen"));
			return (rec != null) ? new CBestellAbrufMengen(rec) : null;
		}

		public CBestellungen Bestellungen()
		{
			var rec = CreateRecord(MapAlias("Bestellungen"));
			return (rec != null) ? new CBestellungen(rec) : null;
		}

		public CBestellpositionen Bestellpositionen()
		{
			var rec = CreateRecord(MapAlias("Bestellpositionen"));
			return (rec != null) ? new CBestellpositionen(rec) : null;
		}

		public CBestelltexte Bestelltexte()
		{
			var rec = CreateRecord(MapAlias("Bestelltexte"));
			return (rec != null) ? new CBestelltexte(rec) : null;
		}

		/// <summary>
		/// The name passes through MapAlias unchanged, because the map's entry is spelled with an
		/// umlaut.
		/// </summary>
		public CWaehrungen Waehrungen()
		{
			var rec = CreateRecord(MapAlias("Waehrungen"));
			return (rec != null) ? new CWaehrungen(rec) : null;
		}

		public CBilanzzeilen Bilanzzeilen()
		{
			var rec = CreateRecord(MapAlias("Bilanzzeilen"));
			return (rec != null) ? new CBilanzzeilen(rec) : null;
		}

		public CKontenplan Kontenplan()
		{
			var rec = CreateRecord(MapAlias("Kontenplan"));
			return (rec != null) ? new CKontenplan(rec) : null;
		}

		public CAusgleichszeilen Ausgleichszeilen()
		{
			var rec = CreateRecord(MapAlias("Ausgleichszeilen"));
			return (rec != null) ? new CAusgleichszeilen(rec) : null;
		}

		public CBuchungszeilen Buchungszeilen()
		{
			var rec = CreateRecord(MapAlias("Buchungszeilen"));
			return (rec != null) ? new CBuchungszeilen(rec) : null;
		}

		public CStammPakete StammPakete()
		{
			var rec = CreateRecord(MapAlias("StammPakete"));
			return (rec != null) ? new CStammPakete(rec) : null;
		}

		public CLagerbewegungen Lagerbewegungen()
		{
			var rec = CreateRecord(MapAlias("Lagerbewegungen"));
			return (rec != null) ? new CLagerbewegungen(rec) : null;
		}

		public CMitarbeitergruppen Mitarbeitergruppen()
		{
			var rec = CreateRecord(MapAlias("Mitarbeitergruppen"));
			return (rec != null) ? new CMitarbeitergruppen(rec) : null;
		}

		public CLagerEinKopf LagerEinKopf()
		{
			var rec = CreateRecord(MapAlias("LagerEinKopf"));
			return (rec != null) ? new CLagerEinKopf(rec) : null;
		}

		public CLagerEinPos LagerEinPos()
		{
			var rec = CreateRecord(MapAlias("LagerEinPos"));
			return (rec != null) ? new CLagerEinPos(rec) : null;
		}

		/// <summary>
		/// Resolved through MapAlias to "Lieferantenwarengruppen".
		/// </summary>
		public CRabWaGruppen RabWaGruppen()
		{
			var rec = CreateRecord(MapAlias("RabWaGruppen"));
			return (rec != null) ? new CRabWaGruppen(rec) : null;
		}

		public CKostenstellen Kostenstellen()
		{
			var rec = CreateRecord(MapAlias("Kostenstellen"));
			return (rec != null) ? new CKostenstellen(rec) : null;
		}

		public CLohnarten Lohnarten()
		{
			var rec = CreateRecord(MapAlias("Lohnarten"));
			return (rec != null) ? new CLohnarten(rec) : null;
		}

		public CDlgPagesNames DlgPagesNames()
		{
			var rec = CreateRecord(MapAlias("DlgPagesNames"));
			return (rec != null) ? new CDlgPagesNames(rec) : null;
		}

		public CPostleitzahlen Postleitzahlen()
		{
			var rec = CreateRecord(MapAlias("Postleitzahlen"));
			return (rec != null) ? new CPostleitzahlen(rec) : null;
		}

		public CProjektueberwachung Projektueberwachung()
		{
			var rec = CreateRecord(MapAlias("Projektueberwachung"));
			return (rec != null) ? new CProjektueberwachung(rec) : null;
		}

		public CResPlandaten ResPlandaten()
		{
			var rec = CreateRecord(MapAlias("ResPlandaten"));
			return (rec != null) ? new CResPlandaten(rec) : null;
		}

		public CRundungsTabelle RundungsTabelle()
		{
			var rec = CreateRecord(MapAlias("RundungsTabelle"));
			return (rec != null) ? new CRundungsTabelle(rec) : null;
		}

		public CStatusfelder Statusfelder()
		{
			var rec = CreateRecord(MapAlias("Statusfelder"));
			return (rec != null) ? new CStatusfelder(rec) : null;
		}

		public CStammpositionen Stammpositionen()
		{
			var rec = CreateRecord(MapAlias("Stammpositionen"));
			return (rec != null) ? new CStammpositionen(rec) : null;
		}

		public CKleinteile Kleinteile()
		{
			var rec = CreateRecord(MapAlias("Kleinteile"));
			return (rec != null) ? new CKleinteile(rec) : null;
		}

		public CDimensionstexte Dimensionstexte()
		{
			var rec = CreateRecord(MapAlias("Dimensionstexte"));
			return (rec != null) ? new CDimensionstexte(rec) : null;
		}

		public CLangtexte Langtexte()
		{
			var rec = CreateRecord(MapAlias("Langtexte"));
			return (rec != null) ? new CLangtexte(rec) : null;
		}

		public CLangtextzeilen Langtextzeilen()
		{
			var rec = CreateRecord(MapAlias("Langtextzeilen"));
			return (rec != null) ? new CLangtextzeilen(rec) : null;
		}

		/// <summary>
		/// CheckLogin depends on this accessor, which MapAlias redirects to "Benutzer". If that
		/// table can't be opened, every Open call fails.
		/// </summary>
		public CTalbeto_Benutzer Talbeto_Benutzer()
		{
			var rec = CreateRecord(MapAlias("Talbeto_Benutzer"));
			return (rec != null) ? new CTalbeto_Benutzer(rec) : null;
		}

		public CMahnplan Mahnplan()
		{
			var rec = CreateRecord(MapAlias("Mahnplan"));
			return (rec != null) ? new CMahnplan(rec) : null;
		}

		public CNeZuschlaege NeZuschlaege()
		{
			var rec = CreateRecord(MapAlias("NeZuschlaege"));
			return (rec != null) ? new CNeZuschlaege(rec) : null;
		}

		public CZusatztexte Zusatztexte()
		{
			var rec = CreateRecord(MapAlias("Zusatztexte"));
			return (rec != null) ? new CZusatztexte(rec) : null;
		}

		/// <summary>
		/// Both this and the "zahlungsüberwachung" alias end up at the table "ZahlBelege".
		/// </summary>
		public CZahlBelege ZahlBelege()
		{
			var rec = CreateRecord(MapAlias("ZahlBelege"));
			return (rec != null) ? new CZahlBelege(rec) : null;
		}

		public CZahlOp ZahlOp()
		{
			var rec = CreateRecord(MapAlias("ZahlOp"));
			return (rec != null) ? new CZahlOp(rec) : null;
		}

		/// <summary>
		/// Temporary tables go through the same path and are opened lazily only if TableList lists
		/// their alias without suspending it.
		/// </summary>
		public CTempInput TempInput()
		{
			var rec = CreateRecord(MapAlias("TempInput"));
			return (rec != null) ? new CTempInput(rec) : null;
		}

		public CtempRebLines tempRebLines()
		{
			var rec = CreateRecord(MapAlias("tempRebLines"));
			return (rec != null) ? new CtempRebLines(rec) : null;
		}

		public CtempValueList tempValueList()
		{
			var rec = CreateRecord(MapAlias("tempValueList"));
			return (rec != null) ? new CtempValueList(rec) : null;
		}

		public CtempWartungsAbrechnung tempWartungsAbrechnung()
		{
			var rec = CreateRecord(MapAlias("tempWartungsAbrechnung"));
			return (rec != null) ? new CtempWartungsAbrechnung(rec) : null;
		}

		public CtmpBasket tmpBasket()
		{
			var rec = CreateRecord(MapAlias("tmpBasket"));
			return (rec != null) ? new CtmpBasket(rec) : null;
		}

		public CtmpBelDisplay tmpBelDisplay()
		{
			var rec = CreateRecord(MapAlias("tmpBelDisplay"));
			return (rec != null) ? new CtmpBelDisplay(rec) : null;
		}

		public CtmpBelTxtLns tmpBelTxtLns()
		{
			var rec = CreateRecord(MapAlias("tmpBelTxtLns"));
			return (rec != null) ? new CtmpBelTxtLns(rec) : null;
		}

		public CtmpKGSummen tmpKGSummen()
		{
			var rec = CreateRecord(MapAlias("tmpKGSummen"));
			return (rec != null) ? new CtmpKGSummen(rec) : null;
		}

		public CtmpFilt tmpFilt()
		{
			var rec = CreateRecord(MapAlias("tmpFilt"));
			return (rec != null) ? new CtmpFilt(rec) : null;
		}

		public CtmpGAEBImport tmpGAEBImport()
		{
			var rec = CreateRecord(MapAlias("tmpGAEBImport"));
			return (rec != null) ? new CtmpGAEBImport(rec) : null;
		}

		public CtmpHist tmpHist()
		{
			var rec = CreateRecord(MapAlias("tmpHist"));
			return (rec != null) ? new CtmpHist(rec) : null;
		}

		public CtmpKdar tmpKdar()
		{
			var rec = CreateRecord(MapAlias("tmpKdar"));
			return (rec != null) ? new CtmpKdar(rec) : null;
		}

		public CtmpKdum tmpKdum()
		{
			var rec = CreateRecord(MapAlias("tmpKdum"));
			return (rec != null) ? new CtmpKdum(rec) : null;
		}

		public CtmpKalkList tmpKalkList()
		{
			var rec = CreateRecord(MapAlias("tmpKalkList"));
			return (rec != null) ? new CtmpKalkList(rec) : null;
		}

		public CtmpLagPos tmpLagPos()
		{
			var rec = CreateRecord(MapAlias("tmpLagPos"));
			return (rec != null) ? new CtmpLagPos(rec) : null;
		}

		public CtmpMahn tmpMahn()
		{
			var rec = CreateRecord(MapAlias("tmpMahn"));
			return (rec != null) ? new CtmpMahn(rec) : null;
		}

		public CtmpMassText tmpMassText()
		{
			var rec = CreateRecord(MapAlias("tmpMassText"));
			return (rec != null) ? new CtmpMassText(rec) : null;
		}

		public CtmpObAn tmpObAn()
		{
			var rec = CreateRecord(MapAlias("tmpObAn"));
			return (rec != null) ? new CtmpObAn(rec) : null;
		}

		public Ctmpozgcps tmpozgcps()
		{
			var rec = CreateRecord(MapAlias("tmpozgcps"));
			return (rec != null) ? new Ctmpozgcps(rec) : null;
		}

		public CtmpOZmap tmpOZmap()
		{
			var rec = CreateRecord(MapAlias("tmpOZmap"));
			return (rec != null) ? new CtmpOZmap(rec) : null;
		}

		public CtmpREB tmpREB()
		{
			var rec = CreateRecord(MapAlias("tmpREB"));
			return (rec != null) ? new CtmpREB(rec) : null;
		}

		public CtmpVert tmpVert()
		{
			var rec = CreateRecord(MapAlias("tmpVert"));
			return (rec != null) ? new CtmpVert(rec) : null;
		}

		public CtmpWart tmpWart()
		{
			var rec = CreateRecord(MapAlias("tmpWart"));
			return (rec != null) ? new CtmpWart(rec) : null;
		}

		public CArtikelDimensionen ArtikelDimensionen()
		{
			var rec = CreateRecord(MapAlias("ArtikelDimensionen"));
			return (rec != null) ? new CArtikelDimensionen(rec) : null;
		}

		public CArtikelDimensionsTypen ArtikelDimensionsTypen()
		{
			var rec = CreateRecord(MapAlias("ArtikelDimensionsTypen"));
			return (rec != null) ? new CArtikelDimensionsTypen(rec) : null;
		}

		public CArtikelKladdenKopf ArtikelKladdenKopf()
		{
			var rec = CreateRecord(MapAlias("ArtikelKladdenKopf"));
			return (rec != null) ? new CArtikelKladdenKopf(rec) : null;
		}

		public CBelegAnhang BelegAnhang()
		{
			var rec = CreateRecord(MapAlias("BelegAnhang"));
			return (rec != null) ? new CBelegAnhang(rec) : null;
		}

		public CBelegArchiv BelegArchiv()
		{
			var rec = CreateRecord(MapAlias("BelegArchiv"));
			return (rec != null) ? new CBelegArchiv(rec) : null;
		}

		public CBelegDocumentType BelegDocumentType()
		{
			var rec = CreateRecord(MapAlias("BelegDocumentType"));
			return (rec != null) ? new CBelegDocumentType(rec) : null;
		}

		public CBelegMwstKennzeichen BelegMwstKennzeichen()
		{
			var rec = CreateRecord(MapAlias("BelegMwstKennzeichen"));
			return (rec != null) ? new CBelegMwstKennzeichen(rec) : null;
		}

		public CBelegMwstSummen BelegMwstSummen()
		{
			var rec = CreateRecord(MapAlias("BelegMwstSummen"));
			return (rec != null) ? new CBelegMwstSummen(rec) : null;
		}

		public CBelKalkGruppen BelKalkGruppen()
		{
			var rec = CreateRecord(MapAlias("BelKalkGruppen"));
			return (rec != null) ? new CBelKalkGruppen(rec) : null;
		}

		public CBelPosDimension BelPosDimension()
		{
			var rec = CreateRecord(MapAlias("BelPosDimension"));
			return (rec != null) ? new CBelPosDimension(rec) : null;
		}

		public CBelPosMwstSplit BelPosMwstSplit()
		{
			var rec = CreateRecord(MapAlias("BelPosMwstSplit"));
			return (rec != null) ? new CBelPosMwstSplit(rec) : null;
		}

		public CBuchungsGruppe BuchungsGruppe()
		{
			var rec = CreateRecord(MapAlias("BuchungsGruppe"));
			return (rec != null) ? new CBuchungsGruppe(rec) : null;
		}

		public CFileRef FileRef()
		{
			var rec = CreateRecord(MapAlias("FileRef"));
			return (rec != null) ? new CFileRef(rec) : null;
		}

		public CGridColumn GridColumn()
		{
			var rec = CreateRecord(MapAlias("GridColumn"));
			return (rec != null) ? new CGridColumn(rec) : null;
		}

		public CKGrpSummenDetails KGrpSummenDetails()
		{
			var rec = CreateRecord(MapAlias("KGrpSummenDetails"));
			return (rec != null) ? new CKGrpSummenDetails(rec) : null;
		}

		public CKGrpSummenTypen KGrpSummenTypen()
		{
			var rec = CreateRecord(MapAlias("KGrpSummenTypen"));
			return (rec != null) ? new CKGrpSummenTypen(rec) : null;
		}

		public CKGrpSummenWerte KGrpSummenWerte()
		{
			var rec = CreateRecord(MapAlias("KGrpSummenWerte"));
			return (rec != null) ? new CKGrpSummenWerte(rec) : null;
		}

		public CKladdenKopf KladdenKopf()
		{
			var rec = CreateRecord(MapAlias("KladdenKopf"));
			return (rec != null) ? new CKladdenKopf(rec) : null;
		}

		public CKladdenZeile KladdenZeile()
		{
			var rec = CreateRecord(MapAlias("KladdenZeile"));
			return (rec != null) ? new CKladdenZeile(rec) : null;
		}

		public CKundenLizenzen KundenLizenzen()
		{
			var rec = CreateRecord(MapAlias("KundenLizenzen"));
			return (rec != null) ? new CKundenLizenzen(rec) : null;
		}

		public CKundenProjektPreise KundenProjektPreise()
		{
			var rec = CreateRecord(MapAlias("KundenProjektPreise"));
			return (rec != null) ? new CKundenProjektPreise(rec) : null;
		}

		public CMailSetup MailSetup()
		{
			var rec = CreateRecord(MapAlias("MailSetup"));
			return (rec != null) ? new CMailSetup(rec) : null;
		}

		public CMenu Menu()
		{
			var rec = CreateRecord(MapAlias("Menu"));
			return (rec != null) ? new CMenu(rec) : null;
		}

		public CMwstKennzeichen MwstKennzeichen()
		{
			var rec = CreateRecord(MapAlias("MwstKennzeichen"));
			return (rec != null) ? new CMwstKennzeichen(rec) : null;
		}

		public COCVendor OCVendor()
		{
			var rec = CreateRecord(MapAlias("OCVendor"));
			return (rec != null) ? new COCVendor(rec) : null;
		}

		public COptionValue OptionValue()
		{
			var rec = CreateRecord(MapAlias("OptionValue"));
			return (rec != null) ? new COptionValue(rec) : null;
		}

		public CRecentFiles RecentFiles()
		{
			var rec = CreateRecord(MapAlias("RecentFiles"));
			return (rec != null) ? new CRecentFiles(rec) : null;
		}

		public CRechnungsEingangsSchema RechnungsEingangsSchema()
		{
			var rec = CreateRecord(MapAlias("RechnungsEingangsSchema"));
			return (rec != null) ? new CRechnungsEingangsSchema(rec) : null;
		}

		public CRecordZoom RecordZoom()
		{
			var rec = CreateRecord(MapAlias("RecordZoom"));
			return (rec != null) ? new CRecordZoom(rec) : null;
		}

		public CSearchHint SearchHint()
		{
			var rec = CreateRecord(MapAlias("SearchHint"));
			return (rec != null) ? new CSearchHint(rec) : null;
		}

		public CSkrMap SkrMap()
		{
			var rec = CreateRecord(MapAlias("SkrMap"));
			return (rec != null) ? new CSkrMap(rec) : null;
		}

		public CStammPosDimensionen StammPosDimensionen()
		{
			var rec = CreateRecord(MapAlias("StammPosDimensionen"));
			return (rec != null) ? new CStammPosDimensionen(rec) : null;
		}

		/// <summary>
		/// This is the same table that CheckDefaultTableDefs opens directly by alias to build the
		/// alias map.
		/// </summary>
		public CTableList TableList()
		{
			var rec = CreateRecord(MapAlias("TableList"));
			return (rec != null) ? new CTableList(rec) : null;
		}

		public CTableSnipped TableSnipped()
		{
			var rec = CreateRecord(MapAlias("TableSnipped"));
			return (rec != null) ? new CTableSnipped(rec) : null;
		}

		public CTender Tender()
		{
			var rec = CreateRecord(MapAlias("Tender"));
			return (rec != null) ? new CTender(rec) : null;
		}

		public CTenderer Tenderer()
		{
			var rec = CreateRecord(MapAlias("Tenderer"));
			return (rec != null) ? new CTenderer(rec) : null;
		}

		public CTenderPrice TenderPrice()
		{
			var rec = CreateRecord(MapAlias("TenderPrice"));
			return (rec != null) ? new CTenderPrice(rec) : null;
		}

		public CTenderPriceDetail TenderPriceDetail()
		{
			var rec = CreateRecord(MapAlias("TenderPriceDetail"));
			return (rec != null) ? new CTenderPriceDetail(rec) : null;
		}

		public CUsageStatistic UsageStatistic()
		{
			var rec = CreateRecord(MapAlias("UsageStatistic"));
			return (rec != null) ? new CUsageStatistic(rec) : null;
		}

		public CWartungsAnhang WartungsAnhang()
		{
			var rec = CreateRecord(MapAlias("WartungsAnhang"));
			return (rec != null) ? new CWartungsAnhang(rec) : null;
		}

		public CWartungsAnlagen WartungsAnlagen()
		{
			var rec = CreateRecord(MapAlias("WartungsAnlagen"));
			return (rec != null) ? new CWartungsAnlagen(rec) : null;
		}

		public CWartungsAuftraege WartungsAuftraege()
		{
			var rec = CreateRecord(MapAlias("WartungsAuftraege"));
			return (rec != null) ? new CWartungsAuftraege(rec) : null;
		}

		public CWartungsAuftraege_Lookup WartungsAuftraege_Lookup()
		{
			var rec = CreateRecord(MapAlias("WartungsAuftraege_Lookup"));
			return (rec != null) ? new CWartungsAuftraege_Lookup(rec) : null;
		}

		public CWartungsDimensionen WartungsDimensionen()
		{
			var rec = CreateRecord(MapAlias("WartungsDimensionen"));
			return (rec != null) ? new CWartungsDimensionen(rec) : null;
		}

		public CWartungsMeldungen WartungsMeldungen()
		{
			var rec = CreateRecord(MapAlias("WartungsMeldungen"));
			return (rec != null) ? new CWartungsMeldungen(rec) : null;
		}

		public CWartungsMeldungsZeilen WartungsMeldungsZeilen()
		{
			var rec = CreateRecord(MapAlias("WartungsMeldungsZeilen"));
			return (rec != null) ? new CWartungsMeldungsZeilen(rec) : null;
		}

		public CWartungsMessDaten WartungsMessDaten()
		{
			var rec = CreateRecord(MapAlias("WartungsMessDaten"));
			return (rec != null) ? new CWartungsMessDaten(rec) : null;
		}

		public CWartungsObjekte WartungsObjekte()
		{
			var rec = CreateRecord(MapAlias("WartungsObjekte"));
			return (rec != null) ? new CWartungsObjekte(rec) : null;
		}

		public CWartungsPositionen WartungsPositionen()
		{
			var rec = CreateRecord(MapAlias("WartungsPositionen"));
			return (rec != null) ? new CWartungsPositionen(rec) : null;
		}

		public CWartungsPosten WartungsPosten()
		{
			var rec = CreateRecord(MapAlias("WartungsPosten"));
			return (rec != null) ? new CWartungsPosten(rec) : null;
		}

		public CWartungsTermine WartungsTermine()
		{
			var rec = CreateRecord(MapAlias("WartungsTermine"));
			return (rec != null) ? new CWartungsTermine(rec) : null;
		}

		public CWartungsTodo WartungsTodo()
		{
			var rec = CreateRecord(MapAlias("WartungsTodo"));
			return (rec != null) ? new CWartungsTodo(rec) : null;
		}

		public CWartungsTurnus WartungsTurnus()
		{
			var rec = CreateRecord(MapAlias("WartungsTurnus"));
			return (rec != null) ? new CWartungsTurnus(rec) : null;
		}

		public CWartungsTypen WartungsTypen()
		{
			var rec = CreateRecord(MapAlias("WartungsTypen"));
			return (rec != null) ? new CWartungsTypen(rec) : null;
		}

		public CWartungsTypenDaten WartungsTypenDaten()
		{
			var rec = CreateRecord(MapAlias("WartungsTypenDaten"));
			return (rec != null) ? new CWartungsTypenDaten(rec) : null;
		}

		public CWartungsVertraege WartungsVertraege()
		{
			var rec = CreateRecord(MapAlias("WartungsVertraege"));
			return (rec != null) ? new CWartungsVertraege(rec) : null;
		}

		public CZeitKladdenKopf ZeitKladdenKopf()
		{
			var rec = CreateRecord(MapAlias("ZeitKladdenKopf"));
			return (rec != null) ? new CZeitKladdenKopf(rec) : null;
		}

		/// <summary>
		/// The name passes through MapAlias unchanged. If the table isn't open yet, its structure
		/// file comes from its TableList entry, and a failure leaves a log entry from CreateRecord
		/// and a null result.
		/// </summary>
		public CZeitKladdenZeile ZeitKladdenZeile()
		{
			var rec = CreateRecord(MapAlias("ZeitKladdenZeile"));
			return (rec != null) ? new CZeitKladdenZeile(rec) : null;
		}
	}
}
