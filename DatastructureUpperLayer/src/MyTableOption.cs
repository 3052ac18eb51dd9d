/*
 * Search option enums. MyDataRow maps MASearchOption to SearchMAOption, and there Exact and Like
 * both become None.
 */
using DataStructureComPlus;

namespace DatastructureUpperLayer
{
    public enum SearchLikeOption
    {
        Exact,StartWith,EndWith,AnyWhere,StatmentStartWith
    }
    public enum StringSearchOption
    {
        ContainsExact, Sorted, AllWords,AnyWord,Exact,StartWith,Like,StartWithLike
    }
    public enum MASearchOption
    {
        Exact,Lawasek,Like,Moshtakat,None
    }
}
