/*
 * Holds the index entry types and their comparers, used to sort and binary-search words, roots,
 * records and parent-child links; each comparer breaks ties field by field so that distinct
 * entries get a total order. HashingClass turns a word into a base-37 number over its letter table
 * and a root into a base-29 number over a smaller table, with the first character as the lowest
 * digit, and decodes both back. CompareString and ComapreBitMapStruct treat ة as 'a' when ordering
 * words.
 */
using System;
using System.Collections.Generic;
using FileLibrary;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;

namespace DataStructureComPlus
{
    #region Structures
    [Serializable()]
    internal struct IndexStruct
    {
        public int ID;
        public long recordIndex;
        /// <summary>
        /// Reads ID from bytes 0 to 3 and recordIndex from bytes 4 to 7, both as 32-bit integers in
        /// the machine's byte order, so the array needs at least 8 bytes and recordIndex never
        /// exceeds int's range.
        /// </summary>
        public IndexStruct(byte[] by)
        {
            ID = BitConverter.ToInt32(by, 0);
            recordIndex = BitConverter.ToInt32(by, 4);
        }
        /// <summary>
        /// Lets a raw 8-byte entry be cast straight to an IndexStruct.
        /// </summary>
        public static explicit operator IndexStruct(byte[] by)
        {
            IndexStruct ind = new IndexStruct(by);
            return ind;
        }
    }
    #endregion
    #region BitMapClass

    class BitMapStruct
    {
        public string strWord;
        public byte[] bitMap;
        public List<WordRecordStruct> arRecords = new List<WordRecordStruct>();
        public BitMapStruct(string str, byte[] bitArr)
        {
            strWord = str;
            bitMap = bitArr;
        }
    }

    class ComapreBitMapStruct : IComparer<BitMapStruct>
    {
        public ComapreBitMapStruct()
        {
        }
        #region IComparer<BitMapStruct> Members

        /// <summary>
        /// Every ة is replaced by 'a' before comparing, so a word with ة and the same word with 'a'
        /// in its place compare as equal.
        /// </summary>
        public int Compare(BitMapStruct obj1, BitMapStruct obj2)
        {
            return obj1.strWord.Replace('ة', 'a').CompareTo(obj2.strWord.Replace('ة', 'a'));
        }
        #endregion
    }

    #endregion
    #region WordRecordStruct

    public class WordRecordStruct
    {
        public int RecordID;
        public int RecordIndex;
        public ArrayList RootIds = new ArrayList();
        public bool RecordHasNormalWords = false;

        public WordRecordStruct(int RecordID, int RecordIndex)
        {
            this.RecordID = RecordID;
            this.RecordIndex = RecordIndex;
        }
    }

    #endregion

    public class SpecialRoots
    {
        public string Word;
        public string RootIDs;
        public SpecialRoots(string Word, string RootIDs)
        {
            this.Word = Word;
            this.RootIDs = RootIDs;
        }
    }

    public class SpecialWordRoots
    {
        public long Hash;
        public int RootID;
        public int RecordIndex;
        public bool RecordHasNormalWords;
        public SpecialWordRoots(long Hash, int RootID, int RecordIndex, bool RecordHasNormalWords)
        {
            this.Hash = Hash;
            this.RecordIndex = RecordIndex;
            this.RootID = RootID;
            this.RecordHasNormalWords = RecordHasNormalWords;
        }
    }
    public class CompareSpecialWordRootsByHash : IComparer
    {
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Both arguments must be SpecialWordRoots, because the as casts yield null otherwise
            // and the field access throws. Order is Hash, then RootID, then RecordIndex, so
            // entries for one word hash sit together.
            SpecialWordRoots SWR1 = obj1 as SpecialWordRoots;
            SpecialWordRoots SWR2 = obj2 as SpecialWordRoots;
            if (SWR1.Hash != SWR2.Hash)
                return SWR1.Hash.CompareTo(SWR2.Hash);
            else if (SWR1.RootID != SWR2.RootID)
                return SWR1.RootID.CompareTo(SWR2.RootID);
            else
                return SWR1.RecordIndex.CompareTo(SWR2.RecordIndex);

        }

        #endregion
    }

    public class CompareSpecialWordRootsByRootID : IComparer
    {
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Uses the same keys as CompareSpecialWordRootsByHash but with RootID leading, so a
            // list sorted this way groups entries by root instead of by word hash; a list must be
            // searched with the comparer it was sorted by.
            SpecialWordRoots SWR1 = obj1 as SpecialWordRoots;
            SpecialWordRoots SWR2 = obj2 as SpecialWordRoots;
            if (SWR1.RootID != SWR2.RootID)
                return SWR1.RootID.CompareTo(SWR2.RootID);
            else if (SWR1.Hash != SWR2.Hash)
                return SWR1.Hash.CompareTo(SWR2.Hash);
            else
                return SWR1.RecordIndex.CompareTo(SWR2.RecordIndex);

        }

        #endregion
    }


    public class CompareSpecialRoots : IComparer<SpecialRoots>
    {
        #region IComparer<SpecialRoots> Members

        public int Compare(SpecialRoots obj1, SpecialRoots obj2)
        {
            return obj1.Word.CompareTo(obj2.Word);
        }

        #endregion
    }
    #region Relation Structure
    class RelationStruct
    {
        public int parentID;
        public int ChildID;
        public RelationStruct(int parID, int chID)
        {
            this.parentID = parID;
            this.ChildID = chID;
        }
    }



    class CompareRelationStruct : IComparer<RelationStruct>
    {
        #region IComparer<RelationStruct> Members

        public int Compare(RelationStruct x, RelationStruct y)
        {
            // Orders by parentID, then by ChildID, so all children of one parent are adjacent and
            // ascending.
            if (x.parentID == y.parentID)
                return x.ChildID.CompareTo(y.ChildID);
            else
                return x.parentID.CompareTo(y.parentID);
        }

        #endregion
    }
    #endregion

    internal class MAStruct
    {
        public int RootID = 0;
        public long Hash = 0;
        public int index = 0;

        public MAStruct(int ind,int RID, long Hash)
        {
            this.index = ind;
            this.RootID = RID;
            this.Hash = Hash;
        }

        /// <summary>
        /// Returns true only when all three fields match; it is an equality test and gives no
        /// ordering, unlike CompareMAStruct.
        /// </summary>
        public bool CompareTo(MAStruct maStru)
        {
            if (maStru.RootID == RootID && maStru.Hash == Hash && maStru.index == index)
                return true;
            return false;
        }
    }

    internal class CompareMAStruct : IComparer
    {
        public CompareMAStruct()
        {
        }
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Orders by RootID, then Hash, then index; both arguments must be MAStruct or the cast
            // throws.
            int RetVal = ((MAStruct)obj1).RootID.CompareTo(((MAStruct)obj2).RootID);
            if(RetVal!=0)
                return RetVal;
            else
            {
                RetVal = ((MAStruct)obj1).Hash.CompareTo(((MAStruct)obj2).Hash);
                if (RetVal != 0)
                    return RetVal;
                else
                    return ((MAStruct)obj1).index.CompareTo(((MAStruct)obj2).index);
            }
            
        }

        #endregion
    }
    internal class ColorMAStruct
    {
        public int RootID = 0;
        public long Hash = 0;
        public int RecordID = 0;

        public ColorMAStruct(int RecordID, int RootID, long Hash)
        {
            this.RecordID = RecordID;
            this.RootID = RootID;
            this.Hash = Hash;
        }
    }

    internal class CompareColorMAStruct : IComparer
    {
        public CompareColorMAStruct()
        {
        }
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {

            // RecordID leads here, so entries for one record are adjacent, ordered within it by
            // RootID and then Hash.
            int RetVal = ((ColorMAStruct)obj1).RecordID.CompareTo(((ColorMAStruct)obj2).RecordID);
            if (RetVal != 0)
                return RetVal;
            else
            {
                RetVal = ((ColorMAStruct)obj1).RootID.CompareTo(((ColorMAStruct)obj2).RootID);
                if (RetVal != 0)
                    return RetVal;
                else
                    return ((ColorMAStruct)obj1).Hash.CompareTo(((ColorMAStruct)obj2).Hash);
            }
        }

        #endregion
    }

    internal class QuranMAStruct
    {
        public int RootID = 0;
        public long Hash = 0;
        public int RecordID = 0;

        public QuranMAStruct(int RecordID, int RootID, long Hash)
        {
            this.RecordID = RecordID;
            this.RootID = RootID;
            this.Hash = Hash;
        }
    }

    internal class CompareQuranMAStruct : IComparer
    {
        public CompareQuranMAStruct()
        {
        }
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Unlike CompareColorMAStruct, RootID leads and RecordID breaks the last tie, so all
            // records for one root and word hash are adjacent.
            int RetVal = ((QuranMAStruct)obj1).RootID.CompareTo(((QuranMAStruct)obj2).RootID);
            if (RetVal != 0)
                return RetVal;
            else
            {
                RetVal = ((QuranMAStruct)obj1).Hash.CompareTo(((QuranMAStruct)obj2).Hash);
                if (RetVal != 0)
                    return RetVal;
                else
                    return ((QuranMAStruct)obj1).RecordID.CompareTo(((QuranMAStruct)obj2).RecordID);
            }

        }

        #endregion
    }



    class WordHash
    {
        public long wordHash;
        public int RootID;
        public int RootType;
        public WordHash(long hash,int RID,int RType)
        {
            wordHash = hash;
            RootID = RID;
            RootType = RType;
        }
    }

    class CompareWordHash : IComparer
    {
        public CompareWordHash()
        {
        }
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Orders by wordHash, then RootID, then RootType, so all roots of one word hash are
            // adjacent.
            int RetVal = ((WordHash)obj1).wordHash.CompareTo(((WordHash)obj2).wordHash);
            if (RetVal != 0)
                return RetVal;
            else
            {
                RetVal = ((WordHash)obj1).RootID.CompareTo(((WordHash)obj2).RootID);
                if (RetVal != 0)
                    return RetVal;
                else
                    return ((WordHash)obj1).RootType.CompareTo(((WordHash)obj2).RootType);
            }
        }

        #endregion
    }

    public class WordRoots
    {
        public string Word;
        public int RootID;
        public long hash;
        public WordRoots(string Word,int RootID,long hash)
        {
            this.Word = Word;
            this.RootID = RootID;
            this.hash = hash;
        }
    }
    class CompareWordRoots : IComparer
    {
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Orders by Word, then RootID; hash is not compared, so two entries that differ only
            // in hash compare as equal.
            int RetVal = ((WordRoots)obj1).Word.CompareTo(((WordRoots)obj2).Word);
            if (RetVal != 0)
                return RetVal;
            else
            {
                return ((WordRoots)obj1).RootID.CompareTo(((WordRoots)obj2).RootID);
            }
        }

        #endregion
    }
    class HashingClass
    {
        char[] AlphChars;
        char[] RootsChars;

        public HashingClass()
        {
            // Holds 37 letters with space at index 0; a letter's index is its digit in GetHash.
            AlphChars = new char[]
            {' '/*0*/,'ؤ'/*1*/,'ة'/*2*/,'ى'/*3*/,'ا'/*4*/,'آ'/*5*/,'إ'/*6*/,'ئ'/*7*/,'ء'/*8*/,'أ'/*9*/,'ب'/*10*/
            ,'ت'/*11*/,'ث'/*12*/,'ج'/*13*/,'ح'/*14*/,'خ'/*15*/,'د'/*16*/,'ذ'/*17*/,'ر'/*18*/,'ز'/*19*/,'س'/*20*/
            ,'ش'/*21*/,'ص'/*22*/,'ض'/*23*/,'ط'/*24*/,'ظ'/*25*/,'ع'/*26*/,'غ'/*27*/,'ف'/*28*/,'ق'/*29*/,'ك'/*30*/
            ,'ل'/*31*/,'م'/*32*/,'ن'/*33*/,'ه'/*34*/,'و'/*35*/,'ي'/*36*/};

            // Holds 29 letters for roots with space at index 0, so GetRootHash works in base 29.
            RootsChars = new char[]
            {' ','أ','ب'
            ,'ت','ث','ج','ح','خ','د','ذ','ر','ز','س'
            ,'ش','ص','ض','ط','ظ','ع','غ','ف','ق','ك'
            ,'ل','م','ن','ه','و','ي'};


        }
        /// <summary>
        /// Sums each letter's index times 37 to the power of its position, first letter lowest:
        /// "با" gives 10 + 4 × 37 = 158. Trailing spaces add 0, so "با" and "با " hash alike, and a
        /// character outside AlphChars adds -1 times its weight. Words of up to 12 letters fit in a
        /// long; at the 13th letter the weight 37^12 times an index of 2 or more already exceeds
        /// long's range.
        /// </summary>
        public long GetHash(string strWord)
        {
            long RetVal = 0;
            
            for(int i=0;i<strWord.Length;i++)
            {
                
                long l = Array.IndexOf<char>(AlphChars,strWord[i]);
                long Multi = System.Convert.ToInt64( Power(AlphChars.Length,i));

                long Sum = Multi * l;

                RetVal += Sum;
            }
                
            return RetVal;
        }

        /// <summary>
        /// Reverses GetHash by taking base-37 digits from the lowest: 158 gives 158 % 37 = 10, 'ب',
        /// leaving 4, which is below 37 and is appended as 'ا', giving "با". The loop always emits
        /// at least two characters, so a hash below 37 decodes with a trailing space: 10 gives "ب
        /// ". A negative hash gives a negative index and throws.
        /// </summary>
        public string GetWord(long hash)
        {
            string RetVal = "";
            long lv;
            while (true)
            {
                lv = hash % AlphChars.Length;
                hash = hash / AlphChars.Length;

                RetVal += AlphChars[lv].ToString();
                if (hash < AlphChars.Length)
                {
                    RetVal += AlphChars[hash].ToString(); ;
                    break;
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Computes an integer power recursively, one call per unit of y; y must be non-negative or
        /// the recursion never reaches 0.
        /// </summary>
        public long Power(long x, long y)
        {
            if (y == 0)
                return 1;
            return x * Power(x, y - 1);
        }

        /// <summary>
        /// Sums each letter's index times 29 to the power of its position: "كتب" gives 22 + 3 × 29
        /// + 2 × 841 = 1791. "الله" bypasses the table and gets the fixed code 22556, which GetRoot
        /// maps back. Convert.ToInt32 throws OverflowException from the eighth letter on, where
        /// 29^7 exceeds int's range.
        /// </summary>
        public int GetRootHash(string Root)
        {
            if (Root == "الله") return 22556;
            int RetVal = 0;
            for (int i = 0; i < Root.Length; i++)
            {
                int l = Array.IndexOf<char>(RootsChars, Root[i]);
                int Multi = System.Convert.ToInt32(Power(RootsChars.Length, i));
                int Sum = Multi * l;
                RetVal += Sum;
            }
            
            return RetVal;
        }

        /// <summary>
        /// Decodes base-29 digits lowest first, as GetWord does: 1791 leaves 22 ('ك'), then 61
        /// leaves 3 ('ت'), then 2 is below 29 and gives 'ب', returning "كتب".
        /// </summary>
        public string GetRoot(int hash)
        {
            if (hash == 22556) return "الله";
            string RetVal = "";
            int lv;
            while (true)
            {
                lv = hash % RootsChars.Length;
                hash = hash / RootsChars.Length;
                RetVal += RootsChars[lv].ToString();
                if (hash < RootsChars.Length)
                {
                    RetVal += RootsChars[hash].ToString();
                    break;
                }
            }
            return RetVal;
        }
    }
    #region Comparision Classes

    public class CompareString : IComparer<string>
    {

        #region IComparer<string> Members

        public int Compare(string str1, string str2)
        {
            // Both strings have ة replaced by 'a' and are trimmed before comparing, so surrounding
            // spaces never affect the order.
            int RetVal = str1.Replace('ة', 'a').Trim().CompareTo(str2.Replace('ة', 'a').Trim());
            return RetVal;
        }

        #endregion

        /// <summary>
        /// Deletes every occurrence of each mark listed in diacretics, making one Replace pass per
        /// mark.
        /// </summary>
        private string RemoveDiecretics(string strData)
        {
            string diacretics = "ًٌٍَُِّْ";
            string RetVal = strData;
            for (int x = 0; x < diacretics.Length; x++)
                RetVal = RetVal.Replace(diacretics[x].ToString(), "");
            return RetVal;
        }


    }
    #endregion


    /// <summary>
    /// Carries the offending word in Word; Message is left at the base default.
    /// </summary>
    public class HashOverFlowException : System.Exception
    {
        public string Word = "";
        public HashOverFlowException(string Word)
        {
            this.Word = Word;
        }
    }
    public class SpecialWordIndexex
    {
        public string Word = "";
        public int curIndex = -1;
        public string MatchedResults = "";
        public string NotSpecialMatchedResults = "";
        public SpecialWordIndexex(string Word)
        {
            this.Word = Word;
        }
    }

    public class CompareSpecialWordIndexex : IComparer
    {
        #region IComparer Members

        public int Compare(object obj1, object obj2)
        {
            // Orders by Word; an argument of another type becomes null through as, and the access
            // then throws.
            return (obj1 as SpecialWordIndexex).Word.CompareTo((obj2 as SpecialWordIndexex).Word);
        }

        #endregion
    }
}
