/*
 * Abstract base for word searches over one text column. It stores the table, column name, search
 * bytes, matching option, case flag and a regex, and each subclass turns them into a BitArray of
 * matching rows in DoWork. Values come from the full constructor, or from the properties after the
 * default constructor. Nothing is checked here, so fields left unset stay null or false until
 * DoWork uses them.
 */
#region usings
using System.Collections;
using System.Text.RegularExpressions;
using DatastructureUpperLayer.Units;
#endregion

namespace DatastructureUpperLayer
{    
    public abstract class WordQuery: IQuery
    {
        #region Fields
        private string field;
        #region Proporities
        public string FieldName
        {
            get { return field; }
            set { field = value; }
        }

        /// <summary>
        /// Search value as raw bytes; the subclasses pass it unchanged to the table's search
        /// methods.
        /// </summary>
        private byte[] data;
        public byte[] DataToSearch
        {
            get { return data; }
            set { data = value; }
        }

       

        /// <summary>
        /// Matching option for the plain word search; both subclasses pass it to
        /// SearchWordBitArray.
        /// </summary>
        private SearchLikeOption sl;
        public SearchLikeOption SearchLikeOption
        {
            get { return sl; }
            set { sl = value; }
        }

        private MyTable table;

        public MyTable Table
        {
            get { return table; }
            set { table = value; }
        }
        

        /// <summary>
        /// Case flag passed to the table search by both subclasses.
        /// </summary>
        bool ignoreCase;
        public bool IgnoreCase
        {
            get { return ignoreCase; }
            set { ignoreCase = value; }
        }

        Regex regex;
        public Regex ClearReg
        {
            get { return regex; }
            set { regex = value; }
        }


        #endregion

        #endregion
        #region IQuery Members

        /// <summary>
        /// implements IQuery
        /// </summary>
        abstract public BitArray DoWork();
        #endregion


        /// <summary>
        /// the deafult ctor
        /// </summary>
        public WordQuery()
        {
        }

        /// <summary>
        /// Creates a new instance a Words quering using the specified arguments
        /// </summary>
        /// <param name="Table">is the table to search in</param>
        /// <param name="FieldName">is the field name in which the value is found</param>
        /// <param name="DataToSearch">is the value</param>
        /// <param name="SearchLikeOption">determine how to search</param>
        /// <param name="IgnoreCase">determine if to ignore case or not</param>
        /// <param name="ClearReg">determione what ti clear</param>
        public WordQuery(MyTable Table, string FieldName,byte[] DataToSearch, SearchLikeOption SearchLikeOption ,bool IgnoreCase, Regex ClearReg)
        {
            this.Table = Table;
            this.FieldName = FieldName;
            this.DataToSearch = DataToSearch;
            this.SearchLikeOption = SearchLikeOption;
            this.IgnoreCase = IgnoreCase;
            this.ClearReg = ClearReg;
        }
       
    }
}
