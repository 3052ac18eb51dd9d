/*
 * The contract shared by NumberQuery and StatmentQuery: a table, a field, a byte key and options,
 * with DoWork returning the search result as a BitArray.
 */
using System.Text.RegularExpressions;
using System.Collections;
using DatastructureUpperLayer.Units;

namespace DatastructureUpperLayer
{
    public interface IQuery
    {
        MyTable Table { get; set; }
        string FieldName { get; set; }
        byte[] DataToSearch { get; set; }
        SearchLikeOption SearchLikeOption { get; set; }
        bool IgnoreCase { get; set; }
        Regex ClearReg { get; set; }
        BitArray DoWork();
    }
}
