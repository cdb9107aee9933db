/*
 * Holds one measurement table read from a protocol: its numeric type, its name and two test
 * counts, where -1 means no count has been read yet. ProtocolStatistic creates it from a header
 * row and fills in the counts later through the internal setters.
 */
namespace PE5ProtocolStatistic
{
    public class MeasurementsInformation
    {
        private int type;
        private string text = null;
        private int faza1TestCount = -1;
        private int faza3TestCount = -1;

        public MeasurementsInformation(int Type, string Text, int F1, int F3)
        {
            type = Type;
            text = Text;
            faza1TestCount = F1;
            faza3TestCount = F3;
        }

        /// <summary>
        /// Called for a count row whose table type equals the header type, or that type plus ".1".
        /// </summary>
        internal void Set1Faza(int count)
        {
            faza1TestCount = count;
        }
        internal void Set3Fazy(int count)
        {
            faza3TestCount = count;
        }

        public int Type
        {
            get
            {
                return type;
            }
        }
        public string Text
        {
            get
            {
                return text;
            }
        }
        public int Faza1TestCount
        {
            get
            {
                return faza1TestCount;
            }
        }
        public int Faza3TestCount
        {
            get
            {
                return faza3TestCount;
            }
        }
    }
}
