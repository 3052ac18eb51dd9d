/*
 * Finds candidate Arabic roots and stop words for one word, using dictionary tables that are
 * decrypted into memory. LoadData must run before any lookup, because it fills drProArr, swabek,
 * lwahek and the dataset ds that every other method reads. GetRoot handles a fixed list of forms
 * and exact stop words, then calls ParseWord. ParseWord tries a direct dictionary lookup, restores
 * dropped or changed weak letters (OneLetterModule, CheckHazef, CheckAqlab), and matches patterns
 * through CheckAwzan, Match and CheckLamRepeation. At the top level it also calls RemovePronous,
 * which strips each known prefix or suffix and calls ParseWord again on what remains.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using FileLibrary;

namespace DataStructureComPlus
{
	internal class MA: MAInterface 
	{
		/// <summary>
		/// Rows from p.enc: row 0 holds a suffix in each column from 3 on, and row 2 holds that
		/// suffix's rule string. Each row from 3 on holds a prefix in column 0 and its rule string
		/// in column 2. In that row, an '@' in column i marks that the prefix may combine with the
		/// suffix of column i.
		/// </summary>
		private DataRecord[] drProArr;
		/// <summary>
		/// Kept sorted with CompareSwabekClass so RemovePronous can find an entry by its Sabka text
		/// using Array.BinarySearch.
		/// </summary>
		private SwabekClass[] swabek;
		private LwahekClass[] lwahek;
		public MADataSet ds=new MADataSet();
		/// <summary>
		/// When true, root lookups use the MARoots table limited to RootType = 1, and stop-word
		/// lookups add InQuran=1.
		/// </summary>
		public bool SearchQuraan = false;

		public MA()
		{
		}

		///	<summary>
		///	Load all flat files into table in memory
		///	</summary>
		public void LoadData(string strPath)
		{
			// The three affix files are read as raw records; s.enc and l.enc are turned into
			// sorted class arrays after the dataset is loaded.
			drProArr=LoadDataRecordArray(strPath+"p.enc");
			DataRecord[] drSwabk=LoadDataRecordArray(strPath+"s.enc");
			DataRecord[] drLwhak=LoadDataRecordArray(strPath+"l.enc");

			byte[] key=new byte[16];
			byte[] IV=new byte[16];

			System.Text.UnicodeEncoding  UE = new System.Text.UnicodeEncoding ();
			// The same key and IV derivation is repeated in LoadDataRecordArray; both must match
			// how the .enc files were written, or decryption fails.
			key = UE.GetBytes("KEY_HERE");
			IV = UE.GetBytes("IV__HERE");				;

			FileStream f=new FileStream(strPath+"Data.enc", FileMode.Open, FileAccess.Read);
			RijndaelManaged rm=new RijndaelManaged();

			CryptoStream cs=new CryptoStream(f, rm.CreateDecryptor(key, IV), CryptoStreamMode.Read);
			// ReadSchema takes the table definitions from the stream itself; later code queries
			// RootsTable, MARoots, NounsStopWord, ExactStopWords and AWZAN by name.
			ds.ReadXml(cs,XmlReadMode.ReadSchema);
			cs.Close();

			this.LoadSwabk(drSwabk);
			this.LoadLwhak(drLwhak);
		}

		///	<summary>
		///	Load information about Swabek
		///	</summary>
		private void LoadSwabk(DataRecord[] drSwabk)
		{
			// Column 0 is the prefix text; each of columns 1 to 5 sets its flag only when its
			// trimmed text is exactly "1", and any other value gives false.
			swabek=new SwabekClass[drSwabk.Length];
			for(int i=0;i<swabek.Length;i++)
			{
				swabek[i]=new SwabekClass();
				swabek[i].Sabka=drSwabk[i].GetCol(0).Trim();
				if(drSwabk[i].GetCol(1).Trim()=="1") swabek[i].bPast=true; else swabek[i].bPast=false;
				if(drSwabk[i].GetCol(2).Trim()=="1") swabek[i].bPresent=true; else swabek[i].bPresent=false;
				if(drSwabk[i].GetCol(3).Trim()=="1") swabek[i].bOrder=true; else swabek[i].bOrder=false;
				if(drSwabk[i].GetCol(4).Trim()=="1") swabek[i].bFuture=true; else swabek[i].bFuture=false;
				if(drSwabk[i].GetCol(5).Trim()=="1") swabek[i].bNoun=true; else swabek[i].bNoun=false;
			}
			// This sort is what makes the binary searches in RemovePronous valid, so both must use
			// the same comparer.
			Array.Sort(swabek,new CompareSwabekClass());
		}

		///	<summary>
		///	Load information about Alwaheq
		///	</summary>
		private void LoadLwhak(DataRecord[] drLwhak)
		{
			// Same layout as the prefix file: column 0 is the suffix text, and columns 1 to 5 are
			// flags that are true only for a trimmed "1".
			lwahek=new LwahekClass[drLwhak.Length];
			for(int i=0;i<lwahek.Length;i++)
			{
				lwahek[i]=new LwahekClass();
				lwahek[i].Lahka=drLwhak[i].GetCol(0).Trim();
				if(drLwhak[i].GetCol(1).Trim()=="1") lwahek[i].bNoun=true; else lwahek[i].bNoun=false;
				if(drLwhak[i].GetCol(2).Trim()=="1") lwahek[i].bVerb=true; else lwahek[i].bVerb=false;
				if(drLwhak[i].GetCol(3).Trim()=="1") lwahek[i].bFaeel=true; else lwahek[i].bFaeel=false;
				if(drLwhak[i].GetCol(4).Trim()=="1") lwahek[i].bMafool1=true; else lwahek[i].bMafool1=false;
				if(drLwhak[i].GetCol(5).Trim()=="1") lwahek[i].bMafool2=true; else lwahek[i].bMafool2=false;
			}
			// Must stay sorted with CompareLwahekClass for the binary searches on suffixes in
			// RemovePronous.
			Array.Sort(lwahek,new CompareLwahekClass());
		}

		///	<summary>
		///	Looks for a root that matches a word
		///	</summary>
		private ResultStructure CheckExistRoot(string strWord,SwabekClass sabka,LwahekClass lahka)
		{
			// Callers test RootID != 0, so an unchanged ResultStructure means no root was found.
			ResultStructure rs=new ResultStructure();
			// A word containing teh marbuta is never looked up as a root; the empty result is
			// returned at once.
			if(strWord.IndexOf('ة')==-1)
			{
				// The hamza forms are folded to one alef-with-hamza so the lookup compares against
				// a single spelling.
				strWord=strWord.Replace("ؤ","أ");
				strWord=strWord.Replace("ء","أ");
				strWord=strWord.Replace("ئ","أ");
				strWord=strWord.Replace("إ","أ");
				DataRow[] res;
				if(!SearchQuraan)
				{
					// Single quotes are doubled so the word stays inside the DataTable filter's
					// string literal.
					res=ds.Tables["RootsTable"].Select("Root = '"+strWord.Trim().Replace("'","''")+"'");
				}
				else
				{
					res=ds.Tables["MARoots"].Select("Root = '"+strWord.Trim().Replace("'","''")+"' and RootType = 1");
				}

				if(res.GetLength(0)>0)
				{
					// Only the first matching row is used. Type 1 marks a root, and the prefix and
					// suffix objects that led here are attached; both are null when nothing was
					// stripped.
					rs.RootID=int.Parse(res[0]["ID"].ToString());
					rs.Root=res[0]["Root"].ToString();
					rs.Type=1;
					rs.sabka=sabka;
					rs.lahka=lahka;
				}
			}
			return rs;
		}

		///	<summary>
		///	Looks for a stop word that matches a word
		///	</summary>
		private ResultStructure CheckExistStopWord(string strWord)
		{
			// Type 2 marks a stop-word result; as with roots, StopWordID stays 0 when nothing
			// matches.
			string filter="StopWord = '"+strWord.Trim().Replace("'","''")+"'";
			if(this.SearchQuraan){
				filter+=" and InQuran=1";
			}
			DataRow[] res = ds.Tables["NounsStopWord"].Select(filter);
			ResultStructure rs = new ResultStructure();
			if(res.GetLength(0)>0)
			{
				rs.StopWordID=int.Parse(res[0]["StopWordID"].ToString());
				rs.StopWord=res[0]["StopWord"].ToString();
				rs.Type=2;
			}
			return rs;
		}

		/// <summary>
		/// rules comes from the affix tables and selects which weak-letter restorations apply.
		/// GetRoot passes "0", and RemovePronous runs only when rules is exactly "0". Nested calls
		/// pass the table's own rule string, so further stripping happens only where that entry is
		/// "0".
		/// </summary>
		private ArrayList ParseWord(string strWord, SwabekClass sabka, LwahekClass lahka, string rules)
		{
			string strW=strWord.Trim();
			ArrayList result=new ArrayList();
			ResultStructure rs=new ResultStructure();

			rs=CheckExistRoot(strW,sabka,lahka);
			if(rs.RootID!=0) result.Add(rs);
			// Stop words are checked only when neither stripped affix rules out a noun.
			if((sabka==null || sabka.bNoun) && (lahka==null || lahka.bNoun)){
				rs=CheckExistStopWord(strW);
				if(rs.StopWordID!=0) result.Add(rs);
			}

			// one letter module
			if(strW.Length==1 && (sabka==null || sabka.bPast || sabka.bPresent || sabka.bOrder || sabka.bFuture) && (lahka==null || lahka.bVerb))
				result.AddRange(OneLetterModule(strW,sabka,lahka,rules));

			// Two-letter stems may have lost a radical, so CheckHazef rebuilds it; three-letter
			// stems may hold a weak letter in place of another, which CheckAqlab tries.
			if(strW.Length==2) result.AddRange(CheckHazef(strW,sabka,lahka,rules));
			else if(strW.Length==3) result.AddRange(CheckAqlab(strW,sabka,lahka));

			if(rules=="0") result.AddRange(RemovePronous(strW));  // if No pronous

			// awzan
			if(strW.Length>=3 && strW.Length<=8)
			{
				// Pattern matching runs only for stems of 3 to 8 letters.
				result.AddRange(CheckAwzan(strW,sabka,lahka));
				// With no suffix stripped, a final "ات" is retried as teh marbuta: a 5-letter word
				// becomes 4 letters. strW itself is changed, so the check below sees the new form.
				if(lahka==null && strW.EndsWith("ات"))
				{
					strW=strW.Substring(0,strW.Length-2) + "ة";
					result.AddRange(CheckAwzan(strW,null,null));
				}

				// A three-letter stem that is one letter followed by "ية" is retried as that
				// letter plus "وية", which gives four letters, against the pattern tables.
				if(lahka==null && strW.Length==3 && strW.EndsWith("ية"))
				{
					result.AddRange(CheckAwzan(strW[0] + "وية",null,null));
				}
			}
			return result;
		}

		///	<summary>
		///	Return the roots and information about a word
		///	</summary>
		public ResultStructure[] GetRoot(string strWord)
		{
			// Result objects are shared with the caller; each carries originalWord, which is set
			// to the untrimmed input.
			ArrayList result=new ArrayList();
			ResultStructure rs=new ResultStructure();

			// replace ' آ ' character
			string strW = strWord.Trim().Replace("آ", "أا");
			
			// These forms skip all dictionary work and return one result with RootID 20000; Type
			// stays unset and no stop-word or pattern checks run.
			if(strW=="الله" || strW=="اللهم" ||strW=="تالله" ||strW=="بالله" ||strW=="والله" ||strW=="لله"||strW=="فوالله")
			{
				rs=new ResultStructure();
				rs.Root="الله";
				rs.RootID=20000;
				rs.originalWord=strWord;
				result.Add(rs);
				ResultStructure[] res=new ResultStructure[result.Count];
				result.CopyTo(res,0);
				return res;
			}

			// To check the exact stop words
			DataRow[] results=ds.Tables["ExactStopWords"].Select("StopWord = '"+strW.Replace("'","''")+"'");
			// An exact stop-word match gives a Type 3 result but does not stop parsing; the roots
			// found below are added too.
			if(results.GetLength(0)>0)
			{
				rs=new ResultStructure();
				rs.exactStopWordID=int.Parse(results[0]["StopWordID"].ToString());
				rs.exactStopWord=results[0]["StopWord"].ToString();
				rs.Type=3;
				result.Add(rs);
			}

			// Top-level parse with no prefix or suffix attached; "0" enables every restoration and
			// the affix stripping.
			result.AddRange(ParseWord(strW,null,null,"0"));
			// Sorting puts equal results side by side and makes the later BinarySearch over each
			// tail valid.
			result.Sort(new CompareResultStructure());

			// remove same items
			for(int i=0;i<result.Count;i++)
			{
				((ResultStructure)result[i]).originalWord=strWord;
				while(true)
				{
					// The search covers only items after i, so any hit is at index i+1 or more,
					// and "duplicateIndex > 0" means a duplicate was found. A negative value means none was
					// found. Removing an item keeps the list sorted, so the loop repeats until no
					// copy of item i is left.
					int duplicateIndex=result.BinarySearch(i+1,result.Count-i-1,result[i],new CompareResultStructure());
					if(duplicateIndex>0) result.RemoveAt(duplicateIndex);
					else break;
				}
			}
			// Copies the deduplicated list into the array returned to callers; an input with no
			// matches gives an empty array.
			result.TrimToSize();
			ResultStructure[] resu=new ResultStructure[result.Count];
			result.CopyTo(resu,0);
			return resu;
		}


		/// <summary>
		/// A single letter left after stripping is tried as the middle of a three-letter root
		/// framed by و and ي: letter x becomes "وxي".
		/// </summary>
		private ArrayList OneLetterModule(string strWord,SwabekClass sabka,LwahekClass lahqa,string rules)
		{
			ArrayList result=new ArrayList();

			// Skipped for the letter و and for imperative prefixes. It runs only when rules is
			// "0", or when rules contains both "1" and "6".
			if(strWord.Trim().Length==1 && strWord.Trim()!="و" && (sabka==null || !sabka.bOrder) && (rules.Trim()=="0" || (rules.IndexOf("1")!=-1 && rules.IndexOf("6")!=-1)) )
			{
				ResultStructure rs=CheckExistRoot("و" + strWord.Trim() + "ي",sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			return result;
		}

		///	<summary>
		///	Checks for the roots that have def root
		///	</summary>
		private ArrayList CheckHazef(string strWord,SwabekClass sabka,LwahekClass lahqa,string Rules)
		{
			// Rebuilds a three-letter root from a two-letter stem "ab". With rules "0" it tries
			// "وab", "aوb", "aيb" and "abb".
			string strW=strWord.Trim();
			ArrayList result=new ArrayList();
			ResultStructure rs=new ResultStructure();

			// "0" contains none of the digits 1 to 7, so the single-rule blocks below never repeat
			// these four lookups.
			if(Rules.Trim()=="0")
			{
				rs=CheckExistRoot("و" + strW,sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
				rs=CheckExistRoot(strW[0].ToString() +"و" + strW[1].ToString(),sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
				rs=CheckExistRoot(strW[0].ToString() +"ي" + strW[1].ToString(),sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
				rs=CheckExistRoot(strW + strW[1].ToString(),sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			// Each digit present in the rule string turns on one restoration. For example, "15"
			// tries "وab" and "abو".
			if(Rules.IndexOf("1")!=-1)
			{
				rs=CheckExistRoot("و" + strW,sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			if(Rules.IndexOf("2")!=-1)
			{
				rs=CheckExistRoot("ي" + strW,sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			if(Rules.IndexOf("3")!=-1)
			{
				rs=CheckExistRoot(strW[0].ToString() + "و" + strW[1].ToString(),sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			if(Rules.IndexOf("4")!=-1)
			{
				rs=CheckExistRoot(strW[0].ToString() + "ي" + strW[1].ToString(),sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			if(Rules.IndexOf("5")!=-1)
			{
				rs=CheckExistRoot(strW + "و",sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			if(Rules.IndexOf("6")!=-1)
			{
				rs=CheckExistRoot(strW + "ي",sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			if(Rules.IndexOf("7")!=-1)
			{
				rs=CheckExistRoot(strW + strW[1].ToString(),sabka,lahqa);
				if(rs.RootID!=0) result.Add(rs);
			}
			return result;
		}


		///	<summary>
		///	Checks for the roots that have aqlab
		///	</summary>
		private ArrayList CheckAqlab(string strWord,SwabekClass sabka,LwahekClass lahka)
		{
			// Runs only when the stripped affixes allow a verb; it swaps a weak letter at each
			// radical position for و and for ي.
			ArrayList result=new ArrayList();
			string strW=strWord.Trim();
			ResultStructure rs=new ResultStructure();
			if((sabka==null || sabka.bPast || sabka.bPresent || sabka.bOrder || sabka.bFuture) && (lahka==null || lahka.bVerb))
			{
				// First radical: a leading و or ي is tried as both; this is skipped when a
				// present-tense prefix was removed.
				if(sabka==null || !sabka.bPresent)
					if(strW[0]=='و' || strW[0]=='ي')
					{
						rs=CheckExistRoot("و" + strW.Substring(1,2),sabka,lahka);
						if(rs.RootID!=0) result.Add(rs);
						rs=CheckExistRoot("ي" + strW.Substring(1,2),sabka,lahka);
						if(rs.RootID!=0) result.Add(rs);
					}
				// Middle radical: ا, و or ي is tried as و and as ي. After a present-tense prefix,
				// only a middle ا is tried.
				if(sabka==null || !sabka.bPresent || strW[1]=='ا')
					if(strW[1]=='ا' || strW[1]=='و' || strW[1]=='ي')
					{
						rs=CheckExistRoot(strW[0].ToString() + "و" + strW[2].ToString(),sabka,lahka);
						if(rs.RootID!=0) result.Add(rs);
						rs=CheckExistRoot(strW[0].ToString() + "ي" + strW[2].ToString(),sabka,lahka);
						if(rs.RootID!=0) result.Add(rs);
					}
				// Last radical is not tried after a present-tense or imperative prefix.
				if(sabka==null || (!sabka.bPresent && !sabka.bOrder))
					if(strW[2]=='ا' || strW[2]=='و' || strW[2]=='ي' || strW[2]=='ى')
					{
						// With no suffix stripped, a final ى is not tried as و.
						if(!(lahka==null && strW[2]=='ى'))
						{
							rs=CheckExistRoot(strW.Substring(0,2) + "و",sabka,lahka);
							if(rs.RootID!=0) result.Add(rs);
						}
						// ي is not tried for a final و, nor for a final ا when no suffix was
						// stripped.
						if(!(lahka==null && strW[2]=='ا') && !(strW[2]=='و'))
						{
							rs=CheckExistRoot(strW.Substring(0,2) + "ي",sabka,lahka);
							if(rs.RootID!=0) result.Add(rs);
						}
					}
			}
			return result;
		}

		///	<summary>
		///	load the prefixes, suffixes, or prefix-suffixes
		///	into memory
		///	</summary>
		private DataRecord[] LoadDataRecordArray(string fileName)
		{
			// Decrypts the whole file and splits it on '\n' into one DataRecord per line. A
			// trailing newline gives a last empty line that still becomes a record.
			FileStream f=new FileStream(fileName, FileMode.Open, FileAccess.Read);
			RijndaelManaged rm=new RijndaelManaged();

			byte[] key=new byte[16];
			byte[] IV=new byte[16];

			System.Text.UnicodeEncoding  UE = new System.Text.UnicodeEncoding ();
			key = UE.GetBytes("KEY_HERE");
			IV = UE.GetBytes("IV__HERE");				;

			CryptoStream cs=new CryptoStream(f, rm.CreateDecryptor(key, IV), CryptoStreamMode.Read);
			StreamReader sr=new StreamReader(cs);
			string str=sr.ReadToEnd();
			sr.Close();
			// Any '\r' left by the split stays in the text, which is one reason callers Trim every
			// column they read.
			string[] strArr=str.Split('\n');
			DataRecord[] drArr=new DataRecord[strArr.GetLength(0)];
			for(int i=0;i<strArr.GetLength(0);i++)
			{
				// The record is created before SetRecord runs, so the slot is never null even when
				// SetRecord throws the caught exception.
				try{
					drArr[i]=new DataRecord();
					drArr[i].SetRecord(strArr[i]);
				}
				catch(NullReferenceException){}
			}
			return drArr;
		}

		///	<summary>
		///	Remove the prefixes and the suffixes of a word
		///	and checks for roots
		///	</summary>
		private ArrayList RemovePronous(string strWord)
		{
			// Collects results from three strippings: each matching prefix, each matching suffix,
			// and each permitted prefix-and-suffix pair. Every remainder is parsed with the affix
			// attached.
			string strW=strWord.Trim();
			ArrayList result=new ArrayList();
			ResultStructure rs=new ResultStructure();

			// Prefix rows start at index 3, after the suffix and rule rows.
			for(int i=3;i<drProArr.GetLength(0);i++)
			{
				string sabka=drProArr[i].GetCol(0).Trim();
				if(strW.StartsWith(sabka))
				{
					SwabekClass s=new SwabekClass();
					s.Sabka=sabka;
					// The search result is used directly as an index, so every prefix listed in
					// p.enc has to be present in swabek.
					int sabId=Array.BinarySearch(swabek,s,new CompareSwabekClass());
					string rles=drProArr[i].GetCol(2).Trim();
					string wor=strW.Substring(drProArr[i].GetCol(0).Trim().Length);
					// A word that is only the prefix leaves an empty remainder and is skipped.
					if(wor.Trim()!="") result.AddRange(ParseWord(wor,swabek[sabId],null,rles));
				}
			}

			// Suffix columns start at 3 in row 0; row 2 gives each suffix's rules.
			for(int i=3;i<drProArr[0].recordArray.GetLength(0);i++)
			{
				string lahka=drProArr[0].GetCol(i).Trim();
				int lahkaInd=strW.LastIndexOf(drProArr[0].GetCol(i).Trim());
				// The suffix must end the word and be shorter than it. A word ending in teh
				// marbuta cannot take a suffix ending in ت. A word ending in ت can only take a
				// suffix that ends in ت.
				if(strW.LastIndexOf(drProArr[0].GetCol(i).Trim())==strW.Length-drProArr[0].GetCol(i).Trim().Length &&
					strW.Length>drProArr[0].GetCol(i).Trim().Length &&
					!(strW[strW.Length-1]=='ة' && lahka[lahka.Length-1]=='ت') &&
					!(strW[strW.Length-1]=='ت' && lahka[lahka.Length-1]!='ت')	
					)
				{
					LwahekClass l=new LwahekClass();
					l.Lahka=lahka;
					// As with prefixes, the index is used unchecked, so every suffix in p.enc must
					// also be in lwahek.
					int lahId=Array.BinarySearch(lwahek,l,new CompareLwahekClass());
					string wor=strW.Substring(0,strW.Length-drProArr[0].GetCol(i).Trim().Length);
					string rles=drProArr[2].GetCol(i).Trim();
					if(wor.Trim()!="") result.AddRange(ParseWord(wor,null,lwahek[lahId],rles));
					// For word = prefix + stem + suffix, an '@' in prefix row j at this suffix
					// column allows the pair. That cell also supplies the rule string for the
					// nested parse.
					for(int j=3;j<drProArr.GetLength(0);j++)
					{
						if(drProArr[j].GetCol(i).IndexOf("@")!=-1 && wor.StartsWith(drProArr[j].GetCol(0).Trim()))
						{						
							string sabka=drProArr[j].GetCol(0).Trim();
							SwabekClass s=new SwabekClass();
							s.Sabka=sabka;
							int sabId=Array.BinarySearch(swabek,s,new CompareSwabekClass());
							string w=wor.Substring(drProArr[j].GetCol(0).Trim().Length);
							rles=drProArr[j].GetCol(i).Trim();
							if(w.Trim()!="")
								result.AddRange(ParseWord(w.Trim(),swabek[sabId],lwahek[lahId],rles));
						}
					}
				}
			}
			return result;
		}

		///	<summary>
		///	Checks for the roots that have any awzan
		///	</summary>
		private ArrayList CheckAwzan(string strWord,SwabekClass sabka,LwahekClass lahka)
		{
			// With no suffix stripped, a word ending in alef gets no pattern matches.
			if(strWord.Trim().EndsWith("ا") && lahka==null) return new ArrayList();
	
			ArrayList pattern=new ArrayList();
			ResultStructure rs=new ResultStructure();
			ArrayList result=new ArrayList();

			DataRow[] res;

			// Noun patterns may have one more letter than the word, so a pattern with one dropped
			// radical can still be matched below.
			if((sabka==null || sabka.bNoun) && (lahka==null || lahka.bNoun))
			{
				// Number of Letters equal strWord
				//		OR
				// Number of Letters equal strWord +1
				res=ds.Tables["AWZAN"].Select("(NumOfLetter = " + strWord.Trim().Length + " AND VerbOrNoun = 1) OR " +
								  "(NumOfLetter = " + (strWord.Trim().Length+1) + " AND VerbOrNoun = 1)");
				pattern.AddRange(res);
			}

			// Verb patterns may have up to two more letters: the present-tense fix-up below can
			// add one letter, bringing the word within one letter of the pattern.
			if((sabka==null || sabka.bPast || sabka.bPresent || sabka.bOrder || sabka.bFuture) && (lahka==null || lahka.bVerb))
			{
				// Number of Letters equal strWord
				//		OR
				// Number of Letters equal strWord +1
				//		OR
				// Number of Letters equal strWord +2
				res=ds.Tables["AWZAN"].Select("(NumOfLetter = " + strWord.Trim().Length + " AND VerbOrNoun = 0) OR " +
					"(NumOfLetter = " + (strWord.Trim().Length+1) + " AND VerbOrNoun = 0) OR " +
					"(NumOfLetter = " + (strWord.Trim().Length+2) + " AND VerbOrNoun = 0)");
				pattern.AddRange(res);
			}

			DataRow[] retArr = new DataRow[pattern.Count];
			pattern.CopyTo(retArr);

			for(int i=0;i<retArr.GetLength(0);i++)
			{
				string word=strWord.Trim();
				string copyWord=strWord.Trim();
				// Weight is the pattern written with ف, ع and ل as radical slots. Number is the
				// expected root length, and VerbOrNoun is 0 for verb patterns.
				string weight=retArr[i]["Weight"].ToString().Trim();

				// Addition the attir (  ا ) into past form ...
				if(weight[0]=='ا' && int.Parse(retArr[i]["VerbOrNoun"].ToString())==0 && (sabka!=null && sabka.bPresent==true))
				{
					// After a present-tense prefix, a verb pattern that starts with alef gets that
					// alef put back on the word so positions line up.
					word="ا" + word;
					copyWord=word;
				}
				if(weight[0]=='أ' && int.Parse(retArr[i]["VerbOrNoun"].ToString())==0 && (sabka!=null && sabka.bPresent==true))
				{
					word="أ" + word;
					copyWord=word;
				}

				// For verb patterns, a final ى, or a final ا when a suffix was stripped, becomes ي
				// before matching.
				if((word[word.Length-1] == 'ى' || ( lahka!=null && word[word.Length-1] == 'ا')) && (retArr[i]["VerbOrNoun"].ToString().Trim()=="0"))
				{
					word=word.Substring(0,word.Length-1) + "ي";
					copyWord=word;
				}

				// Knowing The attir (  ت ) into past and present forms ...
				if(weight.IndexOf("ت") ==2 && (word[1]=='ز' || word[1]=='ذ') && word[2]=='د')
				{
					// copyWord keeps the surface form for WazenWord. The د after ز or ذ is changed
					// back to the ت of the pattern, with the length unchanged.
					copyWord=word;
					word=word.Substring(0,2) + "ت" + word.Substring(3);
				}
				else if(weight.IndexOf("ت") ==2 && (word[1]=='ص' || word[1]=='ض' || word[1]=='ظ') && word[2]=='ط')
				{
					// Same restoration when ط follows ص, ض or ظ in a pattern with ت at index 2.
					copyWord=word;
					word=word.Substring(0,2) + "ت" + word.Substring(3);
				}
				else if(weight.IndexOf("ن") ==1 && word[1]=='م')
				{
					// This inserts ن rather than replacing a letter, so the word grows by one; a
					// 4-letter word becomes 5 letters before the length test below.
					copyWord=word;
					word=word[0] + "ن" + word.Substring(1);
				}

				// For an equal length the word is matched directly; a word one letter short is
				// handled in the else branch with restored letters.
				if(word.Length == weight.Length)
				{
					string result2 = Match(weight,word);
					if(result2 != "")
					{
						// When the extracted radicals match the pattern's Number, the root is
						// looked up. Each hit records the pattern's ID, its weight and copyWord.
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}

							// check aqlab
							if(result2.Length==3)
							{
								// The six Aqlab columns list letters that may stand in for an
								// original و or ي at the first, middle or last radical. Each
								// listed letter found in the radicals triggers one extra lookup
								// with that replacement.
								if(retArr[i]["FAWAqlab"].ToString().Trim().IndexOf(result2[0])!=-1)
								{
									rs=CheckExistRoot("و" + result2.Substring(1),sabka,lahka);
									if(rs.RootID!=0) 
									{
										rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
										rs.Wazen=weight;
										rs.WazenWord=copyWord;
										result.Add(rs);
									}
								}
								if(retArr[i]["MAWAqlab"].ToString().Trim().IndexOf(result2[1])!=-1)
								{
									rs=CheckExistRoot(result2[0] + "و" + result2[2],sabka,lahka);
									if(rs.RootID!=0) 
									{
										rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
										rs.Wazen=weight;
										rs.WazenWord=copyWord;
										result.Add(rs);
									}
								}
								if(retArr[i]["LAWAqlab"].ToString().Trim().IndexOf(result2[2])!=-1)
								{
									rs=CheckExistRoot(result2.Substring(0,2) + "و",sabka,lahka);
									if(rs.RootID!=0) 
									{
										rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
										rs.Wazen=weight;
										rs.WazenWord=copyWord;
										result.Add(rs);
									}
								}
								if(retArr[i]["FAYAqlab"].ToString().Trim().IndexOf(result2[0])!=-1)
								{
									rs=CheckExistRoot("ي" + result2.Substring(1),sabka,lahka);
									if(rs.RootID!=0) 
									{
										rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
										rs.Wazen=weight;
										rs.WazenWord=copyWord;
										result.Add(rs);
									}
								}
								if(retArr[i]["MAYAqlab"].ToString().Trim().IndexOf(result2[1])!=-1)
								{
									rs=CheckExistRoot(result2[0] + "ي" + result2[2],sabka,lahka);
									if(rs.RootID!=0) 
									{
										rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
										rs.Wazen=weight;
										rs.WazenWord=copyWord;
										result.Add(rs);
									}
								}
								if(retArr[i]["LAYAqlab"].ToString().Trim().IndexOf(result2[2])!=-1)
								{
									rs=CheckExistRoot(result2.Substring(0,2) + "ي",sabka,lahka);
									if(rs.RootID!=0) 
									{
										rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
										rs.Wazen=weight;
										rs.WazenWord=copyWord;
										result.Add(rs);
									}
								}
							}
						}
						else if(result2.Length == int.Parse(retArr[i]["Number"].ToString()) +1)
						{
							// One radical too many happens when the pattern repeats ل;
							// CheckLamRepeation drops the repeated final letter.
							string resu=CheckLamRepeation(weight,result2);
							if(resu != "")
							{
								rs=CheckExistRoot(resu,sabka,lahka);
								if(rs.RootID!=0) 
								{
									rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
									rs.Wazen=weight;
									rs.WazenWord=copyWord;
									result.Add(rs);
								}
							}
						}
					}
				}
				else if(word.Length==weight.Length-1)
				{
					// A word one letter short may have lost a weak radical. Each Hazef flag
					// inserts و or ي at the index of that slot in the pattern. Example: a 3-letter
					// word with a 4-letter pattern whose ف is at index 0 gets و inserted at 0 and
					// is matched at full length.
					if(bool.Parse(retArr[i]["FAWHazef"].ToString()))
					{
						int insertAt=weight.IndexOf('ف');
						string result2=Match(weight,word.Insert(insertAt,"و"));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
					if(bool.Parse(retArr[i]["MAWHazef"].ToString()))
					{
						int insertAt=weight.IndexOf('ع');
						string result2=Match(weight,word.Insert(insertAt,"و"));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
					if(bool.Parse(retArr[i]["LAWHazef"].ToString()))
					{
						int insertAt=weight.IndexOf('ل');
						string result2=Match(weight,word.Insert(insertAt,"و"));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
					if(bool.Parse(retArr[i]["FAYHazef"].ToString()))
					{
						int insertAt=weight.IndexOf('ف');
						string result2=Match(weight,word.Insert(insertAt,"ي"));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
					if(bool.Parse(retArr[i]["MAYHazef"].ToString()))
					{
						int insertAt=weight.IndexOf('ع');
						string result2=Match(weight,word.Insert(insertAt,"ي"));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
					if(bool.Parse(retArr[i]["LAYHazef"].ToString()))
					{
						int insertAt=weight.IndexOf('ل');
						string result2=Match(weight,word.Insert(insertAt,"ي"));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
					// Restores a doubled radical by copying the letter at the ع index into the ل
					// index.
					if(bool.Parse(retArr[i]["MADHazef"].ToString()))
					{
						int ma=weight.IndexOf('ع');
						int la=weight.IndexOf('ل');
						string result2=Match(weight,word.Insert(la,word[ma].ToString()));
						if(result2.Length == int.Parse(retArr[i]["Number"].ToString()))
						{
							rs=CheckExistRoot(result2,sabka,lahka);
							if(rs.RootID!=0) 
							{
								rs.WazenID=int.Parse(retArr[i]["ID"].ToString());
								rs.Wazen=weight;
								rs.WazenWord=copyWord;
								result.Add(rs);
							}
						}
					}
				}
			}
			return result;
		}

		///	<summary>
		///	Matches the word with a weight and determine
		///	which chars should be added,and which chars
		///	should be removed
		///	</summary>
		private string Match(string strWeight,string strWord)
		{
			// ف, ع and ل in the pattern collect radicals, and every other pattern letter must
			// equal the word letter at the same index. For example, pattern "فاعل" with word
			// "كاتب" gives "كتب". The result is "" when the lengths differ, when a fixed letter
			// differs, or when the pattern has no fixed letter at all.
			strWeight=strWeight.Trim();
			strWord=strWord.Trim();

			bool isMatched=false;
			string result="";
			if(strWord.Length==strWeight.Length)
			{
				int inserted=-1;
				for(int i=0;i<strWeight.Length;i++)
				{
					if(strWeight[i]!='ف' && strWeight[i]!='ع' && strWeight[i]!='ل')
					{
						if(strWord[i]==strWeight[i]) isMatched=true;
						else
						{
							isMatched=false;
							break;
						}
					}
					else
					{
						if(strWeight[i]=='ف' || strWeight[i]=='ل')
						{
							result+=strWord[i];
						}
						if(strWeight[i]=='ع')
						{
							// Only the first ع slot adds a letter. Any later ع must hold the same
							// letter, so a doubled middle radical collapses to one. Each ف and ل
							// slot always adds a letter.
							if(inserted==-1)
							{
								result+=strWord[i];
								inserted=i;
							}
							else if(strWord[i]!=strWord[inserted])
							{
								isMatched=false;
								break;
							}
						}
					}
				}
			}
			if(isMatched)
				return result.Trim();
			else
				return "";

		}

		///	<summary>
		///	determine which words are resulted from "lam" repeating
		///	</summary>
		private string CheckLamRepeation(string strWeight,string strWord)
		{
			// Match keeps every ل slot, so a pattern with two ل slots yields Number + 1 letters.
			// When the word's last two letters are equal, one is dropped: "abcc" becomes "abc".
			strWeight=strWeight.Trim();
			strWord=strWord.Trim();

			int l=strWeight.LastIndexOf("ل");
			int l2=strWeight.Substring(0,strWeight.Length-1).LastIndexOf("ل");

			// Needs a ل before the pattern's final character and equal final letters in the word;
			// otherwise "" tells CheckAwzan to skip the lookup.
			if(l>=0 && l2>=0 && strWord[strWord.Length-1]==strWord[strWord.Length-2])
				return strWord.Substring(0,strWord.Length-1);
			else
				return "";
		}
	}
}
