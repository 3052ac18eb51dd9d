/*
 * Loads a schema of tables and relations, from a file in the data folder or from a stream, plain
 * or Rijndael-encrypted, and keeps the resulting MyTable and MyRelation objects. Every constructor
 * stores the paths and keys first and then calls ReadXml, which refreshes the list of .DT files,
 * loads the XmlDocument and hands it to ExtractInfo. ExtractInfo walks the nodes in document
 * order, creating each table at its end tag and resolving each relation through GetTable, so
 * tables must be declared before the relations that use them. GetTable looks names up
 * case-insensitively and builds a table whose .DT file is missing from the last folder listing.
 */
using System.Collections.Generic;
using DatastructureUpperLayer.Units;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System;
using System.Linq;
using DatastructureUpperLayer;

namespace DatastructureUpperLayer
{
    public class TablesManager
    {


        #region Fields
        /// <summary>
        /// Folder searched for *.DT files, joined with the schema file name, and passed to each
        /// MyTable.
        /// </summary>
        string dataPath;
        /// <summary>
        /// the data folder includes the schema and the dt files
        /// </summary>
        public string DataPath
        {
            get { return dataPath; }
            set { dataPath = value; }
        }

        /// <summary>
        /// Set only by the constructors that take a morphological data path.
        /// </summary>
        bool ma_operation;
        internal bool MA_Operation
        {
            get { return ma_operation; }
            set { ma_operation = value; }
        }


        /// <summary>
        /// Reads and writes DataStructureComPlus.DTable.MADataPath rather than a field of this
        /// instance, so every manager sees the last value set.
        /// </summary>
        public string MADataPath
        {
            get { return DataStructureComPlus.DTable.MADataPath; }
            set { DataStructureComPlus.DTable.MADataPath = value; }
        }


        /// <summary>
        /// Text key for decrypting the schema; its UTF-16 bytes become the Rijndael key.
        /// </summary>
        string defkey;
        public string Defkey
        {
            get { return defkey; }
            set { defkey = value; }
        }

        /// <summary>
        /// Text IV, converted to bytes the same way as Defkey.
        /// </summary>
        string defiV;
        public string DefiV
        {
            get { return defiV; }
            set { defiV = value; }
        }


        List<MyTable> tables = new List<MyTable>();
        List<MyRelation> relations = new List<MyRelation>();
        /// <summary>
        /// Tables by upper-cased name; Add throws when two names differ only in case, after the
        /// first one is already in tables.
        /// </summary>
        Dictionary<string, MyTable> tables_maper = new Dictionary<string, MyTable>();

        /// <summary>
        /// Represents the tables
        /// </summary>
        public MyTable[] Tables
        {
            // Returns a new array on each call, so changing it does not change the manager's list.
            get { return tables.ToArray(); }
        }

        /// <summary>
        /// Full text of the TS file as read by CollectTables.
        /// </summary>
        string alltablesskema;
        /// <summary>
        /// The *.DT files found by the last Refresh; GetTable checks table names against this list.
        /// </summary>
        FileInfo[] tablesnames;

        #endregion

        #region Contructors
        /// <summary>
        /// Plain schema file with morphological data: both paths must be non-empty, or it throws
        /// before anything is stored.
        /// </summary>
        public TablesManager(string SchemaFileName, string dataPath, string maDataPath)
        {

            if (!string.IsNullOrEmpty(dataPath) && !string.IsNullOrEmpty(maDataPath))
            {
                this.dataPath = dataPath;
                try
                {
                    MA_Operation = true;
                    // Appends a backslash so the stored path ends in a separator, e.g. "ma"
                    // becomes "ma\".
                    MADataPath = maDataPath + "\\";
                }
                catch (Exception ee)
                {
                    // Any failure while storing the morphological path is reported with this fixed
                    // message, and the caught exception is not attached.
                    throw new Exception("Failed To initialized Ma Data");
                }
                ReadXml(Path.Combine(dataPath, SchemaFileName), tables, relations, false);
            }
            else
            {
                throw new Exception("DataPath Can not Be empty", null);
            }
        }
        /// <summary>
        /// Encrypted schema file with morphological data; this check throws only when both paths
        /// are empty, and a schema name, key and IV are all required. defkey and defiV are set
        /// before ReadXml, which decrypts with them.
        /// </summary>
        public TablesManager(string SchemaFileName, string dataPath, string maDataPath, string key, string iV)
        {
            if (string.IsNullOrEmpty(dataPath) && string.IsNullOrEmpty(maDataPath)) throw new NullReferenceException("DataPath can not be empty", null);
            if (string.IsNullOrEmpty(SchemaFileName)) throw new NullReferenceException("SkemaStream can not be empty", null);
            if (string.IsNullOrEmpty(iV)) throw new NullReferenceException("iV can not be empty", null);
            if (string.IsNullOrEmpty(key)) throw new NullReferenceException("key can not be empty", null);

            this.dataPath = dataPath;
            try
            {
                MA_Operation = true;
                MADataPath = maDataPath + "\\";
            }
            catch (Exception ee)
            {
                throw new Exception("Failed To initialized Ma Data");
            }
            defkey = key;
            defiV = iV;
            ReadXml(Path.Combine(dataPath, SchemaFileName), tables, relations, true);
        }
        /// <summary>
        /// Plain schema stream with morphological data; it throws if either path is empty or the
        /// stream is null.
        /// </summary>
        public TablesManager(Stream SkemaStream, string dataPath, string maDataPath)
        {
            if (!(string.IsNullOrEmpty(dataPath) || string.IsNullOrEmpty(maDataPath)))
            {
                if (SkemaStream == null)
                {
                    throw new NullReferenceException("SkemaStream Can not be NULL");
                }
                this.dataPath = dataPath;
                try
                {
                    MA_Operation = true;
                    MADataPath = maDataPath + "\\";
                }
                catch (Exception ee)
                {
                    throw new Exception("Failed To initialized Ma Data");
                }
                ReadXml(SkemaStream, tables, relations, false);
            }
            else
            {
                throw new NullReferenceException("DataPath Can not Be empty", null);
            }
        }
        /// <summary>
        /// Encrypted schema stream with morphological data; the same checks as the encrypted file
        /// form, with a null stream refused.
        /// </summary>
        public TablesManager(Stream SkemaStream, string dataPath, string maDataPath, string key, string iV)
        {
            if (string.IsNullOrEmpty(dataPath) && string.IsNullOrEmpty(maDataPath)) throw new NullReferenceException("DataPath can not be empty", null);
            if (SkemaStream == null) throw new NullReferenceException("SkemaStream can not be NUll", null);
            if (string.IsNullOrEmpty(iV)) throw new NullReferenceException("iV can not be empty", null);
            if (string.IsNullOrEmpty(key)) throw new NullReferenceException("key can not be empty", null);

            this.dataPath = dataPath;
            try
            {
                MA_Operation = true;
                MADataPath = maDataPath + "\\";
            }
            catch (Exception ee)
            {
                throw new Exception("Failed To initialized Ma Data");
            }
            defkey = key;
            defiV = iV;
            ReadXml(SkemaStream, tables, relations, true);
        }


        /// <summary>
        /// Plain schema file without morphological data; MA_Operation stays false and MADataPath is
        /// not touched.
        /// </summary>
        public TablesManager(string SchemaFileName, string dataPath)
        {
            if (!string.IsNullOrEmpty(dataPath))
            {
                this.dataPath = dataPath;
                ReadXml(Path.Combine(dataPath, SchemaFileName), tables, relations, false);
            }
            else
            {
                throw new Exception("DataPath Can not Be empty", null);
            }
        }
        /// <summary>
        /// Encrypted schema file without morphological data; dataPath, schema name, key and IV must
        /// all be non-empty.
        /// </summary>
        public TablesManager(string SchemaFileName, string dataPath, string key, string iV)
        {
            if (string.IsNullOrEmpty(dataPath)) throw new NullReferenceException("DataPath can not be empty", null);
            if (string.IsNullOrEmpty(SchemaFileName)) throw new NullReferenceException("SkemaStream can not be empty", null);
            if (string.IsNullOrEmpty(iV)) throw new NullReferenceException("iV can not be empty", null);
            if (string.IsNullOrEmpty(key)) throw new NullReferenceException("key can not be empty", null);
            this.dataPath = dataPath;
            defkey = key;
            defiV = iV;
            ReadXml(Path.Combine(dataPath, SchemaFileName), tables, relations, true);
        }
        /// <summary>
        /// Plain schema stream without morphological data; it throws for an empty path or a null
        /// stream.
        /// </summary>
        public TablesManager(Stream SkemaStream, string dataPath)
        {
            if (!string.IsNullOrEmpty(dataPath))
            {
                if (SkemaStream == null)
                {
                    throw new NullReferenceException("SkemaStream Can not be NULL");
                }
                this.dataPath = dataPath;
                ReadXml(SkemaStream, tables, relations, false);
            }
            else
            {
                throw new NullReferenceException("DataPath Can not Be empty", null);
            }

        }
        /// <summary>
        /// Encrypted schema stream without morphological data; the key and IV are stored before
        /// ReadXml decrypts with them.
        /// </summary>
        public TablesManager(Stream SkemaStream, string dataPath, string key, string iV)
        {
            if (string.IsNullOrEmpty(dataPath)) throw new NullReferenceException("DataPath can not be empty", null);
            if (SkemaStream == null) throw new NullReferenceException("SkemaStream can not be NUll", null);
            if (string.IsNullOrEmpty(iV)) throw new NullReferenceException("iV can not be empty", null);
            if (string.IsNullOrEmpty(key)) throw new NullReferenceException("key can not be empty", null);

            this.dataPath = dataPath;
            defkey = key;
            defiV = iV;
            ReadXml(SkemaStream, tables, relations, true);
        }



        #endregion

        #region Methods

        /// <summary>
        /// Get a table by name
        /// </summary>
        public MyTable GetTable(string tablename)
        {

            // Names are trimmed and upper-cased to match the keys of tables_maper, e.g. " orders"
            // becomes "ORDERS"; a null name throws here.
            tablename = tablename.ToUpper().Trim();
            MyTable table;
            tables_maper.TryGetValue(tablename.ToUpper(), out table);
            bool exist = false;
            if (table == null)
            {
                throw new Exception("Table '" + tablename + "' Does not exist in the schema file...please add it.");
            }
            // Looks for a .DT file with the table's name, ignoring case and extension, in the
            // listing from the last Refresh. A table with no such file is built before it is
            // returned, and an existing one is returned as is.
            for (int i = 0; i < tablesnames.Length; i++)
            {
                if (Path.GetFileNameWithoutExtension(tablesnames[i].FullName).ToUpper().Trim() == table.Name.ToUpper().Trim())
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                table.Build();
                return table;
            }

            return table;
        }

        /// <summary>
        /// Not Implemented
        /// </summary>
        private void BuildTable(string p)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// To Collect Tables should call it before any creation
        /// </summary>
        private void CollectTables()
        {
            // Reads the TS file in the data folder as text and parses it line by line. Begin
            // Tables and Begin Relations switch the section, a Table line gives the name, field
            // delimiter, row delimiter and optionally a key and IV, and a Relation line names two
            // tables and a column of each.
            Refresh();
            if (File.Exists(Path.Combine(dataPath, "TS")))
            {
                // read schema file
                string[] lines;
                alltablesskema = Decrypt(Path.Combine(dataPath, "TS"));
                lines = alltablesskema.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string tablename = "";
                string fieldDeleimiter = "";
                string RowDelimiter = "";
                string key = "";
                string IV = "";
                List<MyColumn> pendingColumns = new List<MyColumn>();
                string section = "";
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = lines[i].Trim();
                    if (lines[i].StartsWith("Begin Tables"))
                    {
                        section = "T";
                    }
                    else if (lines[i].StartsWith("Begin Relations"))
                    {
                        section = "R";
                    }
                    else if (lines[i].StartsWith("Table") || lines[i].StartsWith("End Tables"))
                    {

                        if (pendingColumns.Count > 0)
                        {
                            MyColumn[] columns = pendingColumns.ToArray();
                            MyTable t = null;
                            tables.Add(t);
                            tables_maper.Add(t.Name.ToUpper(), t);
                            pendingColumns.Clear();
                            if (lines[i].StartsWith("End Tables"))
                            {
                                section = "";
                                continue;
                            }

                        }
                        string[] args = lines[i].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        tablename = args[1];
                        fieldDeleimiter = args[2];
                        RowDelimiter = args[3];
                        // The per-table key and IV come from the fifth and sixth tokens when
                        // present, otherwise from defkey and defiV.
                        if (args.Length > 4)
                        {
                            key = args[4];
                            IV = args[5];
                        }
                        else
                        {
                            key = defkey;
                            IV = defiV;
                        }
                    }
                    else if (lines[i].StartsWith("Relation"))
                    {
                        string[] tokens = lines[i].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // Both tables are resolved through GetTable, so they must already be
                        // registered by name.
                        MyTable table0 = GetTable(tokens[1]);
                        string column0 = tokens[2];

                        MyTable table1 = GetTable(tokens[3]);
                        string column1 = tokens[4];

                        MyRelation myr = new MyRelation(this, table0, column0, table1, column1);
                        relations.Add(myr);

                    }
                    else
                    {
                        if (section == "T")
                        {
                            string[] tokens = lines[i].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Reads the schema file and create the tables and the relations
        /// </summary>
        private void ReadXml(string path, List<MyTable> tables, List<MyRelation> relations, bool ENC)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            doc.XmlResolver = null;
            if (!ENC)
            {
                try
                {
                    // Refresh runs before loading, so tablesnames is current when ExtractInfo
                    // resolves relations through GetTable.
                    Refresh();
                    doc.Load(path);
                }
                catch
                {
                    // Every load failure, whether a missing file or bad XML, surfaces as a
                    // CryptographicException with this message; ExtractInfo runs outside the try,
                    // so its own errors propagate unchanged.
                    throw new System.Security.Cryptography.CryptographicException("Unknown Schema file");
                }
                ExtractInfo(tables, relations, doc);


            }
            else
            {
                Refresh();
                FileStream fsDecrypt = null;
                try
                {
                    fsDecrypt = new FileStream(path, FileMode.Open);

                    UnicodeEncoding ue = new UnicodeEncoding();
                    // UnicodeEncoding gives two bytes per character, so the strings fix the sizes:
                    // the key needs 8, 12 or 16 characters for 128, 192 or 256 bits, and the IV
                    // needs 8 characters for the 16-byte block. Other lengths make CreateDecryptor
                    // throw, which is reported as the message below.
                    byte[] key = ue.GetBytes(defkey);
                    byte[] iV = ue.GetBytes(defiV);

                    RijndaelManaged RMCrypto = new RijndaelManaged();
                    RMCrypto.Padding = PaddingMode.Zeros;

                    CryptoStream cs = new CryptoStream(fsDecrypt, RMCrypto.CreateDecryptor(key, iV), CryptoStreamMode.Read);
                    XmlNodeReader xmlr = new XmlNodeReader(doc);
                    doc.Load(cs);
                    fsDecrypt.Close();
                }
                catch
                {
                    throw new System.Security.Cryptography.CryptographicException("Unknown Encrypted Schema file");
                }
                finally
                {
                    if (fsDecrypt != null) fsDecrypt.Close();
                }
                ExtractInfo(tables, relations, doc);
            }

        }

        /// <summary>
        /// Reads the schema stream and create the tables and the relations
        /// </summary>
        private void ReadXml(Stream SkemaStream, List<MyTable> tables, List<MyRelation> relations, bool ENC)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if (!ENC)
            {
                try
                {
                    Refresh();
                    // The caller's stream is read from its current position and is not closed
                    // here.
                    doc.Load(SkemaStream);
                }
                catch
                {
                    throw new System.Security.Cryptography.CryptographicException("Unknown Schema file");
                }
                ExtractInfo(tables, relations, doc);
            }
            else
            {
                try
                {
                    Refresh();
                    UnicodeEncoding ue = new UnicodeEncoding();
                    byte[] key = ue.GetBytes(defkey);
                    byte[] iV = ue.GetBytes(defiV);

                    RijndaelManaged RMCrypto = new RijndaelManaged();
                    RMCrypto.Padding = PaddingMode.Zeros;

                    // The caller's stream is read through the CryptoStream, and neither is closed
                    // here.
                    CryptoStream cs = new CryptoStream(SkemaStream, RMCrypto.CreateDecryptor(key, iV), CryptoStreamMode.Read);
                    doc.Load(cs);
                }
                catch
                {
                    throw new System.Security.Cryptography.CryptographicException("Unknown Encrypted Schema file");
                }
                ExtractInfo(tables, relations, doc);
            }
        }

        /// <summary>
        /// Extract table data from the file
        /// </summary>
        private void ExtractInfo(List<MyTable> tables, List<MyRelation> relations, XmlDocument doc)
        {
            // Reads node by node in document order; the variables below hold the attributes of the
            // open Table element until its end tag creates the MyTable.
            XmlNodeReader xmlr = new XmlNodeReader(doc);
            string tablename = "";
            string fieldDeleimiter = "";
            string RowDelimiter = "";
            string key = "";
            string IV = "";
            bool ExportID = false;
            string table0 = "";
            string column0 = "";
            string table1 = "";
            string column1 = "";
            List<MyColumn> pendingColumns = new List<MyColumn>();
            while (xmlr.Read())
            {
                // A Table start tag only records its attributes. KEY and IV stay null when absent,
                // and EXID goes through bool.Parse, so any text other than true or false, in any
                // case, throws.
                if (xmlr.Name.ToUpper() == "Table".ToUpper() && xmlr.NodeType == XmlNodeType.Element)
                {
                    tablename = xmlr.GetAttribute("name");
                    fieldDeleimiter = xmlr.GetAttribute("FD");
                    RowDelimiter = xmlr.GetAttribute("RD");
                    key = xmlr.GetAttribute("KEY");
                    IV = xmlr.GetAttribute("IV");
                    ExportID = (xmlr.GetAttribute("EXID") != null) ? bool.Parse(xmlr.GetAttribute("EXID")) : false;
                }
                // The table is created at its end tag with the columns gathered since its start,
                // and pendingColumns is cleared for the next table; a self-closing Table element yields
                // no EndElement node, so it never creates a table.
                if (xmlr.Name.ToUpper() == "Table".ToUpper() && xmlr.NodeType == XmlNodeType.EndElement)
                {
                    MyTable t = new MyTable(this, tablename, pendingColumns.ToArray(), fieldDeleimiter, RowDelimiter, dataPath, key, IV, ExportID);
                    tables.Add(t);
                    tables_maper.Add(t.Name.ToUpper(), t);
                    pendingColumns.Clear();
                }
                else if (xmlr.Name.ToUpper() == "Column".ToUpper() && xmlr.NodeType == XmlNodeType.Element)
                {

                    // Each flag is on only for the exact text True; true or TRUE count as off.
                    bool ma = (xmlr.GetAttribute("ma") != null) && xmlr.GetAttribute("ma") == "True";
                    bool arabic = (xmlr.GetAttribute("arabic") != null) && xmlr.GetAttribute("arabic") == "True";
                    bool preBuild = (xmlr.GetAttribute("PB") != null) && xmlr.GetAttribute("PB") == "True";

                    // A missing active attribute counts as active.
                    if (xmlr.GetAttribute("active") == null || xmlr.GetAttribute("active") == "True") // non active columns are ignored
                    {

                        string columnName = xmlr.GetAttribute("name");
                        string columnType = xmlr.GetAttribute("type");

                        // Type.GetType needs a name it can resolve, such as System.String; for an
                        // unknown name it returns null, and that null is stored in the column.
                        pendingColumns.Add(new MyColumn(columnName, System.Type.GetType(columnType), ma, arabic, preBuild));

                    }
                }
                else if (xmlr.Name.ToUpper() == "Relation".ToUpper() && xmlr.NodeType == XmlNodeType.Element)
                {
                    // Both ends are resolved at once through GetTable, which throws for a table
                    // not yet declared and builds a table that has no .DT file.
                    table0 = xmlr.GetAttribute("table0");
                    MyTable table0_t = GetTable(table0);
                    column0 = xmlr.GetAttribute("table0_column");

                    table1 = xmlr.GetAttribute("table1");
                    MyTable table1_t = GetTable(table1);
                    column1 = xmlr.GetAttribute("table1_column");

                    MyRelation myr = new MyRelation(this, table0_t, column0, table1_t, column1);
                    relations.Add(myr);
                }
            }
            xmlr.Close();
        }

        /// <summary>
        /// Refreshes the list of table files in the data folder
        /// </summary>
        internal void Refresh()
        {
            // Lists the *.DT files in dataPath into tablesnames; GetFiles throws if the folder
            // does not exist.
            DirectoryInfo dinfo = new DirectoryInfo(dataPath);
            tablesnames = dinfo.GetFiles("*.DT");
        }

        /// <summary>
        /// Reads the schema file
        /// </summary>
        private string Decrypt(string path)
        {
            // Returns the file's text as StreamReader reads it, with no decryption step.
            FileStream fs = new FileStream(path, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            string xml = sr.ReadToEnd();
            sr.Close();
            fs.Close();
            return xml;
        }

        /// <summary>
        /// Returns the text to be written to the schema file
        /// </summary>
        private string Encrypt(string text)
        {
            // Returns the text unchanged, so WriteSkema writes plain text.
            return text;
        }

        /// <summary>
        /// Used by the table to access tables according to the relations
        /// </summary>
        internal string GetRelationName(MyTable t0, MyTable t1)
        {
            // Returns the first relation whose ends are exactly t0 then t1, compared by reference;
            // the reversed pair does not match and falls through to the throw below.
            for (int i = 0; i < relations.Count; i++)
            {
                MyRelation r = relations[i];
                if (r.Table0 == t0 && r.Table1 == t1)
                {
                    return r.Name;
                }
            }
            throw new Exception("relation between '" + t0.Name + "' and '" + t1.Name + "' doesnt exist in the schema");
        }

        /// <summary>
        /// Write the schema file
        /// </summary>
        private void WriteSkema()
        {
            // Builds the line-based text, tables first and then relations; FileMode.Create below
            // overwrites any existing TS file.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Begin Tables");
            for (int i = 0; i < tables.Count; i++)
            {
                MyTable t = tables[i];
                sb.AppendLine("Table" + t.Name + " " + t.FieldDelimiter + " " + t.RowDelimiter);
                for (int j = 0; j < t.Columns.Length; j++)
                {
                    sb.AppendLine(t.Columns[j].Name + " " + t.Columns[j].Type.ToString());
                }
            }
            sb.AppendLine("End Tables");

            sb.AppendLine("Begin Relations");
            for (int i = 0; i < relations.Count; i++)
            {
                MyRelation r = relations[i];
                sb.AppendLine("Relation" + r.Name + " " + r.Table0 + " " + r.Table0Culomn + " " + r.Table0Culomn + "  " + r.Table1 + " " + r.Table1_Culomn);
            }
            sb.AppendLine("End Relations");

            FileStream fs = new FileStream(Path.Combine(dataPath, "TS"), FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(Encrypt(sb.ToString()));
            sw.Close();
            fs.Close();
        }
        #endregion

        
    }
}
