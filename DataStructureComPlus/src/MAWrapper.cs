/*
 * Wraps the native analyser MAV2 to find a word's roots. IntalizeMAData must run first, once
 * DataPath is set: it turns the path into the null-terminated UTF-16 bytes kept in byDataPath for
 * later GetRoots calls, and it loads the noun list from sw.enc into arQuranNouns. GetRoots
 * encrypts the word in 16-byte blocks, hands it to MAV2, and parses the delimited reply into
 * MAResult objects kept sorted and unique by CompareMAResult. All state is static and shared by
 * every caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Collections;

namespace DataStructureComPlus
{

    public class CompareMAResult : IComparer
    {
        #region IComparer Members

        /// <summary>
        /// Each side's key is its trimmed Root, else its trimmed ExactStopWord, else its trimmed
        /// NounStopWord, else empty; a result with a blank Root and ExactStopWord "x" sorts as "x",
        /// and results sharing a key compare as equal.
        /// </summary>
        public int Compare(object obj1, object obj2)
        {
            string str1 = "";
            if (((MAResult)obj1).Root.Trim() != "")
                str1 = ((MAResult)obj1).Root.Trim();
            else if (((MAResult)obj1).ExactStopWord.Trim() != "")
                str1 = ((MAResult)obj1).ExactStopWord.Trim();
            else if (((MAResult)obj1).NounStopWord.Trim() != "")
                str1 = ((MAResult)obj1).NounStopWord.Trim();
            string str2 = "";
            if (((MAResult)obj2).Root.Trim() != "")
                str2 = ((MAResult)obj2).Root.Trim();
            else if (((MAResult)obj2).ExactStopWord.Trim() != "")
                str2 = ((MAResult)obj2).ExactStopWord.Trim();
            else if (((MAResult)obj2).NounStopWord.Trim() != "")
                str2 = ((MAResult)obj2).NounStopWord.Trim();
            return str1.CompareTo(str2);
        }

        #endregion
    }

    class MAWrapper
    {
        #region MA Results

        public static string DataPath;
        
        public static byte[] byDataPath;
        public static MAResult[] GetRoots(string Word,MA MAClass)
        {
            CompareMAResult Comp = new CompareMAResult();
            ArrayList al = new ArrayList();
            byte[] by = EncryptData(Word);
            IntPtr intPtr = MAV2.GetRoots(by, byDataPath,by.Length);
            string str = Marshal.PtrToStringUni(intPtr);
            // The reply has '$' around and between entries, each a run of '@'-separated fields;
            // fields 0 and 4 must parse as int and at least nine fields must exist, else this
            // throws.
            foreach (string strRoot in str.Trim('$').Split('$'))
                if (strRoot != "")
                {
                    string[] strRootDetail = strRoot.Split('@');
                    MAResult oResult = new MAResult(int.Parse(strRootDetail[0]), int.Parse(strRootDetail[4]), strRootDetail[5], Word, strRootDetail[3], strRootDetail[2], strRootDetail[1], strRootDetail[6], strRootDetail[7], strRootDetail[8]);
                    // A negative BinarySearch result is the complement of the insertion point, so
                    // -1 - index inserts in order; a non-negative index means an equal key is
                    // already stored, and the new result is dropped.
                    int index = al.BinarySearch(oResult, Comp);
                    if (index < 0)
                        al.Insert(-1 - index, oResult);
                }

            try
            {
                System.Data.DataRow[] NohoSearchResult = MAClass.ds.NounsStopWord.Select("StopWord = '" + Word.Replace("'", "''") + "'");
                
                if (NohoSearchResult.GetLength(0) > 0)
                { 
                
                }
            }
            catch
            {
                
            }

            MAResult[] arMAResults = new MAResult[al.Count];
            al.CopyTo(arMAResults,0);
            return arMAResults;
        }
        public static ArrayList arQuranNouns = new ArrayList();
        /// <summary>
        /// Produces UTF-16 little-endian bytes followed by a two-byte zero terminator; for "ab"
        /// that is 6 bytes, the last two being 0.
        /// </summary>
        private static byte[] ConvertToUnicodeByteArray(string strText)
        {
            byte[] contentBytes = new byte[strText.Length * 2 + 2];
            UnicodeEncoding unicoder = new UnicodeEncoding();
            // Encode the string
            unicoder.GetBytes(strText).CopyTo(contentBytes, 0);
            contentBytes[strText.Length * 2] = 0;
            contentBytes[strText.Length * 2 + 1] = 0;
            return contentBytes;
        }

        /// <summary>
        /// Each call appends to arQuranNouns without clearing it, so a second call duplicates the
        /// noun list.
        /// </summary>
        public  static void IntalizeMAData()
        {
            byDataPath = ConvertToUnicodeByteArray(DataPath);
            MAV2.SetInfoIndexes(byDataPath);
            // DataPath must end with a directory separator, since file names are appended to it
            // directly.
            FileStream fs = new FileStream(DataPath + "sw.enc", FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs, System.Text.Encoding.Unicode);
            string strData = sr.ReadToEnd();

            sr.Close();
            // Each line split on '\r' needs a numeric root id, a tab and a noun; int.Parse accepts
            // the line feed left at the start of later lines, but a line with no tab throws.
            foreach (string strNouns in strData.Split('\r'))
            {
                string[] strNomD = strNouns.Split('\t');
                arQuranNouns.Add(new QuranNouStopWords(strNomD[1].Trim(), int.Parse(strNomD[0])));

            }
            
        }

        public static void ClearData()
        {
            MAV2.ClearMemory();
        }

        private static byte[] LoadDataFromFile(string FileName)
        {
            FileStream fs = new FileStream(DataPath + FileName, FileMode.Open, FileAccess.Read);
            byte[] byArr = new byte[fs.Length];
            fs.Read(byArr, 0, byArr.Length);
            fs.Close();
            return byArr;
        }

        /// <summary>
        /// Pads the word with tabs until its length plus one is a multiple of 8, so the terminated
        /// UTF-16 bytes fill whole 16-byte blocks: a 3-letter word becomes 7 letters and 16 bytes.
        /// The blocks are encrypted in ECB mode into an output of the same length.
        /// </summary>
        private static byte[] EncryptData(string Word)
        {
            // set the real 16 key and IV bytes here
            byte[] key = new byte[16];
            byte[] IV = new byte[16];
            while ((Word.Length + 1) % 8 != 0) Word += "\t";
            byte[] NormalData = ConvertToUnicodeByteArray(Word);
            byte[] encrypted = new byte[NormalData.Length];
            MemoryStream msEncrypt = new MemoryStream(NormalData);
            msEncrypt.Position = 0;

            // Create a Rijndael instance for padding zeros.
            Rijndael RijndaelAlg = Rijndael.Create();
            RijndaelAlg.Mode = CipherMode.ECB;
            RijndaelAlg.Padding = PaddingMode.Zeros;
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, RijndaelAlg.CreateEncryptor(key, IV), CryptoStreamMode.Read);
            try
            {
                csEncrypt.Read(encrypted, 0, encrypted.Length);
            }
            catch (Exception)
            {
            }
            finally
            {
                csEncrypt.Close();
                msEncrypt.Close();
            }

            return encrypted;
        }
        #endregion




    }
}
