/*
 * Holds a record id with a start and an end index, stored exactly as passed, with no check that
 * start precedes end.
 */
namespace DataStructureComPlus
{
    public class ColorRecordStruct
    {
        public int RecordID;
        public int StartIndex;
        public int EndIndex;

        public ColorRecordStruct(int RecordID, int StartIndex, int EndIndex)
        {
            this.RecordID = RecordID;
            this.StartIndex = StartIndex;
            this.EndIndex = EndIndex;
        }
    }
}
