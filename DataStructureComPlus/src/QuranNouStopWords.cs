/*
 * Holds a noun with its root id, as loaded by MAWrapper.IntalizeMAData, and orders such entries by
 * Noun text so lists of them can be sorted and binary-searched.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DataStructureComPlus
{
    public class QuranNouStopWords
    {
        public string Noun;
        public int RootID;
        public QuranNouStopWords(string Noun,int RootID)
        {
            this.Noun = Noun;
            this.RootID = RootID;
        }
    }
    public class CompareQuranNouStopWords : IComparer
    {
        #region IComparer Members

        public int Compare(object noun1, object noun2)
        {
            return ((QuranNouStopWords)noun1).Noun.CompareTo(((QuranNouStopWords)noun2).Noun);
        }

        #endregion
    }
}
