/*
 * Defines an id-and-integer pair whose comparer orders items by IndexInt alone, for sorting and
 * binary-searching non-generic collections, plus an exception whose message names the failing
 * record by id or by text.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DataStructureComPlus
{
    public class IntIndexStruct
    {
        public int ID = 0;
        public int IndexInt = 0;

        public IntIndexStruct(int nID, int nIndexInt)
        {
            this.ID = nID;
            this.IndexInt = nIndexInt;
        }
    }

    public class CompareIntIndexStruct : IComparer
    {
        #region IComparer Members

        /// <summary>
        /// Both arguments must be IntIndexStruct or the cast throws; ID is ignored, so two items
        /// with equal IndexInt compare as equal.
        /// </summary>
        public int Compare(object obj1, object obj2)
        {
            return ((IntIndexStruct)obj1).IndexInt.CompareTo(((IntIndexStruct)obj2).IndexInt);
        }

        #endregion
    }

    public class BuildException : Exception
    {
        public int RecordID;
        string ErrorMessage = "";
        public override string Message
        {
            get
            {
                return ErrorMessage;
            }
        }
        public string RecordText = "";
        public BuildException(int RecordID)
        {
            ErrorMessage = "Error in RecordID :" + RecordID.ToString();
        }

        public BuildException(string RecordText)
        {
            ErrorMessage = "Error in Record :" + RecordText;
        }
    }
}
