/*
 * Splits a tab-separated line into fields, lets callers read or replace a field by index, and
 * rejoins the fields; SetRecord must run first, since the other methods use the array it creates.
 */
using System;

namespace DataStructureComPlus{
	internal class DataRecord
	{
		public string[] recordArray;
		public DataRecord()
		{
		}

		public void SetRecord(string record)
		{
			if( !record.StartsWith("\t") )
				recordArray = record.Split('\t');
			else
			{
				record = "n" + record;
				recordArray = record.Split('\t');
				recordArray[0]="";
			}
		}

		/// <summary>
		/// Every field is trimmed and preceded by a tab, so ["a"," b"] gives "\ta\tb".
		/// </summary>
		public string GetRecord()
		{
			string strLine="";
			for(int i=0;i<this.recordArray.GetLength(0);i++)
				strLine = strLine + "\t" + this.recordArray.GetValue(i).ToString().Trim();
			return strLine;
		}
		public void SetCol(int i,string strCol)
		{
			this.recordArray.SetValue(strCol,i);
		}

		/// <summary>
		/// An out-of-range index returns an empty string instead of throwing.
		/// </summary>
		public string GetCol(int i)
		{ 
			try{
				string strRead = this.recordArray.GetValue(i).ToString();
				return strRead;
				
			}
			catch(IndexOutOfRangeException)
			{
				return "";
			}
		}

	}
}
