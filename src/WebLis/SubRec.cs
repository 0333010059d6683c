/*
 * Carries one record's values as public fields, with no behaviour or checks.
 */
namespace WebLis
{
    public class SubRec
    {
        public uint Id;
        public string Code;
        public string Name;
        public uint SerialNo;
        public ulong RandNo;
        public byte CardType;
        public uint Photo;
        public string Filename;
    }
}
