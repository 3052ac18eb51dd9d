/*
 * Pairs a word with a list of index strings and orders such pairs by Word through
 * culture-sensitive string comparison, so equal words compare as 0 whatever their Indexes hold.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DataStructureComPlus
{
    public class WordIgnoreCaseStruct
    {
        public string Word = "";
        public List<string> Indexes = new List<string>();
    }

    public class CompareWordIgnoreCaseStruct : IComparer<WordIgnoreCaseStruct>
    {
        #region IComparer<WordIgnoreCaseStruct> Members

        public int Compare(WordIgnoreCaseStruct x, WordIgnoreCaseStruct y)
        {
            return x.Word.CompareTo(y.Word);
        }

        #endregion
    }
}
