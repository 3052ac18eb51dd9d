/*
 * The dataset the analyser MA fills from Data.enc: its tables (RootsTable, MARoots, NounsStopWord,
 * ExactStopWords, AWZAN) come from the inline schema of that file, and NounsStopWord is the typed
 * access that MAWrapper uses.
 */
using System.Data;

namespace FileLibrary
{
    public class MADataSet : DataSet
    {
        public DataTable NounsStopWord
        {
            get { return Tables["NounsStopWord"]; }
        }
    }
}
