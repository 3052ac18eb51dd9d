/*
 * Declares the contract that a searchable text table exposes to COM as a dual interface with a
 * fixed GUID. Through it the table is named and located by Name and Path, reads a record by id,
 * searches one field or a whole statement under the option enums, looks up roots, and builds a
 * result string for a record from its text and search settings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.IO;
using FileLibrary;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DataStructureComPlus
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [Guid("0BCBAE59-7933-44bd-8FFD-0A4BC6C1823D")]
    public interface IDTable
    {
        
        /// <summary>
        /// Key and IV have setters only, so callers can supply them but never read them back
        /// through this interface.
        /// </summary>
        string Key
        {
            set;
        }

        string IV
        {
            set;
        }
        
        string Name
        {
            get;
            set;
        }
        string Path
        {
            get;
            set;
        }
      
        string ReadRecord(int id);
      
        int[] Search(byte[] bySerObject, int fieldIndex, SearchMAOption option, SearchLikeOptions LikeOption, bool SearchOR, bool SearchIgnoreCase, char fieldDelimiter);
      
        string GetRootByID(int ID);

        void SetSelectedRoots(int[] RootsIDs);

        List<MAResult> GetRoots(byte[] byArr,bool SearchAllRootsFile);
        string ColorSearchResult(int RecordID, string strText, string strSearchStatment, SearchMAOption MAOption, SearchStatementOption searchOption, SearchLikeOptions LikeOption, int FieldIndex, bool SearchIgnoreCase,Regex RegClear,List<int> arSelectedRoots);
       
        int[] SearchStatment(byte[] byStatment, int fieldIndex, SearchStatementOption option, SearchLikeOptions LikeOption, char fieldDelimiter, bool SearchIgnoreCase, Regex RegClear);
    }
}
