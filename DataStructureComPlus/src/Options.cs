/*
 * Declares COM-facing interfaces for analyser results, including their SwabekClass and LwahekClass
 * parts, plus the enums that choose how searches match.
 */
using System;
using System.Runtime.InteropServices;
namespace DataStructureComPlus
{   
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    interface MAInterface
    {
        ResultStructure[] GetRoot(string strWord);
        void LoadData(string strPath);
    }

    interface IResultStructure
    {
        int Type { get; set;}
        int RootID { get; set; }
        string Root { get; set; }
        int StopWordID { get; set; }
        string StopWord { get; set; }
        int exactStopWordID { get; set; }

        int WazenID { get; set; }
        string Wazen { get; set; }
        SwabekClass sabka { get; set; }
        LwahekClass lahka { get; set; }
        string WazenWord { get; set; }
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    interface SwabekClassInterface
    {
        string Sabka{get;set;}
        bool bPast{get;set;}
        bool bPresent{get;set;}
        bool bOrder{get;set;}
        bool bFuture{get;set;}
        bool bNoun{get;set;}
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    interface LwahekClassInterface
    {
        string Lahka{get;set;}
        bool bNoun{get;set;}
        bool bVerb{get;set;}
        bool bFaeel{get;set;}
        bool bMafool1{get;set;}
        bool bMafool2{get;set;}
    }

    internal enum DTypes { typeInt,typeString,typeBool};

    /// <summary>
    /// Each member has an explicit value, so callers that store or pass these as integers keep
    /// working only while the numbers stay as they are.
    /// </summary>
    public enum SearchStatementOption
    {
        ContainsExact =0,
        Sorted =1,
        AllWords =2,
        AnyWord =3,
        Equal =4,
        StartWith =5,
        Like =6,
        StartWithLike =7,
        None = -1,
        Exact = Equal,
        wordsearchOr = AnyWord,
        wordsearchAnd = AllWords
    }


    /// <summary>
    /// The values do not follow declaration order: Moshtakat is 1 and Lawask is 2, so code must use
    /// the names or these exact numbers, never a member's position.
    /// </summary>
    public enum SearchMAOption
    {
        Exact = 0,
        Lawask = 2,
        Moshtakat = 1,
        Like = 3,
        None = Exact,
        Lawasek = Lawask,
        lawasek = Lawask,
        mushtaqat = Moshtakat,
        like = Like
    }

    /// <summary>
    /// Numbered 0 to 4 explicitly, and passed alongside SearchStatementOption and SearchMAOption in
    /// IDTable's Search, SearchStatment and ColorSearchResult calls.
    /// </summary>
    public enum SearchLikeOptions
    {
        Exact = 0,
        StartWith = 1,
        EndWith = 2,
        AnyWhere = 3,
        StatmentStartWith = 4
    }
}
