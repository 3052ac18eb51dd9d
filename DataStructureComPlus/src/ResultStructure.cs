/*
 * Stores the outcome of analysing one word: IDs and strings for a root, stop words and a Wazen,
 * plus a SwabekClass and a LwahekClass that each carry a string and boolean flags. Every field is
 * public and is also exposed through a property, so both paths read and write the same storage.
 * The IComparer classes cast their object arguments to these types and order them by an integer ID
 * or a string key, for non-generic sorting.
 */
using System;
using System.Collections;

namespace DataStructureComPlus{

internal class ResultStructure:IResultStructure
{

			public int myType;
			public int myRootID;
			public string myRoot;
			public int myStopWordID;
			public string myStopWord;
			public int myexactStopWordID;
			public string myexactStopWord;
			public int myWazenID;
			public string myWazen;
			public SwabekClass mysabka;
			public LwahekClass mylahka;
			public string myWazenWord;
			public string originalWord;

			public int Type
			{
				get{return myType;}
				set{myType=value;}
			}

			public int RootID
			{
				get{return myRootID;}
				set{myRootID=value;}
			}

			public string Root
			{
				get{return myRoot;}
				set{myRoot=value;}
			}

			public int StopWordID
			{
				get{return myStopWordID;}
				set{myStopWordID=value;}
			}

			public string StopWord
			{
				get{return myStopWord;}
				set{myStopWord=value;}
			}

			public int exactStopWordID
			{
				get{return myexactStopWordID;}
				set{myexactStopWordID=value;}
			}

			public string exactStopWord
			{
				get{return myexactStopWord;}
				set{myexactStopWord=value;}
			}

			public int WazenID
			{
				get{return myWazenID;}
				set{myWazenID = value;}
			}

			public string Wazen
			{
				get{return myWazen;}
				set{myWazen = value;}
			}
			public SwabekClass sabka
			{
				get{return mysabka;}
				set{mysabka = value;}
			}
			public LwahekClass lahka
			{
				get{return mylahka;}
				set{mylahka = value;}
			}
			public string WazenWord
			{
				get {return myWazenWord;}
				set {myWazenWord = value;}
			}

	/// <summary>
	/// Sets the IDs to zero and the main strings to empty. exactStopWord, sabka, lahka and
	/// originalWord keep their null defaults and Type stays zero, so callers must assign the two
	/// affix objects before reading through them.
	/// </summary>
	public ResultStructure(){
		this.RootID = 0;
		this.Root = "";
		this.StopWordID = 0;
		this.exactStopWordID = 0;
		this.StopWord = "";
		this.WazenID=0;
		this.Wazen="";
		this.WazenWord="";
	}
}

internal class CompareResultStructure:IComparer{
	public CompareResultStructure(){
	}
	/// <summary>
	/// Orders ascending by RootID; an argument that is not a ResultStructure throws
	/// InvalidCastException.
	/// </summary>
	public int Compare(Object obj1,Object obj2){
		return 	((ResultStructure)obj1).RootID.CompareTo(((ResultStructure)obj2).RootID);
	}
}
internal class CompareResultStructureByRoot:IComparer{
	public CompareResultStructureByRoot(){
	}
	/// <summary>
	/// Before comparing, a result with no root but with a stop word has its RootID rewritten to
	/// StopWordID plus 100000000. For example, StopWordID 7 becomes RootID 100000007, which sorts
	/// after any RootID below 100000000. The new value stays on the object after sorting, and since
	/// RootID is then no longer zero the rewrite is not repeated.
	/// </summary>
	public int Compare(Object obj1,Object obj2){
		if(((ResultStructure)obj1).RootID==0 && ((ResultStructure)obj1).StopWordID!=0)((ResultStructure)obj1).RootID=((ResultStructure)obj1).StopWordID+100000000; 
		if(((ResultStructure)obj2).RootID==0 && ((ResultStructure)obj2).StopWordID!=0)((ResultStructure)obj2).RootID=((ResultStructure)obj2).StopWordID+100000000; 
		return 	((ResultStructure)obj1).RootID.CompareTo(((ResultStructure)obj2).RootID);
	}
}
internal class CompareSwabekClass:IComparer{
	public CompareSwabekClass(){
	}
	/// <summary>
	/// Compares the Sabka strings with String.CompareTo, which is culture-sensitive; a null Sabka
	/// on the first argument throws.
	/// </summary>
	public int Compare(Object obj1,Object obj2){
		return 	((SwabekClass)obj1).Sabka.CompareTo(((SwabekClass)obj2).Sabka);
	}
}
internal class SwabekClass:SwabekClassInterface
{
			public string mySabka;
			public bool mybPast;
			public bool mybPresent;
			public bool mybOrder;
			public bool mybFuture;
			public bool mybNoun;

			public string Sabka
			{
				get{return mySabka;}
				set{mySabka = value;}
			}
			public bool bPast
			{
								get{return mybPast;}
				set{mybPast = value ;}
			}
			public bool bPresent
			{
				get{return mybPresent;}
				set{mybPresent=value;}
			}
			public bool bOrder
			{
				get{return mybOrder;}
				set{mybOrder=value;}
			}
			public bool bFuture
			{
				get{return mybFuture;}
				set{mybFuture=value;}
			}

			public bool bNoun
			{
				get{return mybNoun;}
				set{mybNoun=value;}
			}
	/// <summary>
	/// Starts with an empty Sabka and every flag cleared.
	/// </summary>
	public SwabekClass(){
		Sabka="";
		bPast=false;bPresent=false;bOrder=false;bFuture=false;bNoun=false;
	}
}
internal class CompareLwahekClass:IComparer{
	public CompareLwahekClass(){
	}
	/// <summary>
	/// Same culture-sensitive string ordering as CompareSwabekClass, keyed on Lahka.
	/// </summary>
	public int Compare(Object obj1,Object obj2){
		return 	((LwahekClass)obj1).Lahka.CompareTo(((LwahekClass)obj2).Lahka);
	}
}
internal class LwahekClass:LwahekClassInterface
{
			public string myLahka;
			public bool mybNoun;
			public bool mybVerb;
			public bool mybFaeel;
			public bool mybMafool1;
			public bool mybMafool2;


			public string Lahka
			{
				get{return myLahka;}
				set{myLahka = value;}
			}
			public bool bNoun
			{
				get{return mybNoun;}
				set{mybNoun=value;}
			}
			public bool bVerb
			{
				get{return mybVerb;}
				set{mybVerb=value;}
			}
			public bool bFaeel
			{
				get{return mybFaeel;}
				set{mybFaeel=value;}
			}
			public bool bMafool1
			{
				get{return mybMafool1;}
				set{mybMafool1=value;}
			}
			public bool bMafool2
			{
				get{return mybMafool2;}
				set{mybMafool2=value;}
			}
	public LwahekClass(){
		Lahka="";
		bNoun=false;bVerb=false;bFaeel=false;bMafool1=false;bMafool2=false;
	}
}
	
}
