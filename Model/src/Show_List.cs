/*
 * Carries four integer counts and seven string amounts between layers; every property reads and
 * writes its own private field directly, with no validation, conversion or links between fields.
 * Counts and amounts are stored apart, so nothing here keeps a count in step with its matching
 * price, and no totals are computed.
 */
namespace Model
{
    public class Show_List
    {
        /// <summary>
        /// Ints default to 0 and accept negatives, since the setter stores any value as given.
        /// </summary>
        private int _GoldNum;
        public int goldNum
        {
            get { return _GoldNum; }
            set { _GoldNum = value; }
        }

        private int _SilverNum;
        public int silverNum
        {
            get { return _SilverNum; }
            set { _SilverNum = value; }
        }

        private int _CopperNum;
        public int copperNum
        {
            get { return _CopperNum; }
            set { _CopperNum = value; }
        }

        private int _PlatiNum;
        public int platiNum
        {
            get { return _PlatiNum; }
            set { _PlatiNum = value; }
        }

        /// <summary>
        /// Prices are strings, not numbers: any text, including null or non-numeric text, is kept
        /// as is, so code doing arithmetic with them must parse first and handle failure.
        /// </summary>
        private string _GoldPrice;
        public string goldPrice
        {
            get { return _GoldPrice; }
            set { _GoldPrice = value; }
        }

        private string _SilverPrice;
        public string silverPrice
        {
            get { return _SilverPrice; }
            set { _SilverPrice = value; }
        }

        private string _CopperPrice;
        public string copperPrice
        {
            get { return _CopperPrice; }
            set { _CopperPrice = value; }
        }

        private string _PlatiPrice;
        public string platiPrice
        {
            get { return _PlatiPrice; }
            set { _PlatiPrice = value; }
        }

        /// <summary>
        /// The three fees follow the same string rule and start as null if never assigned.
        /// </summary>
        private string _RectangleFee;
        public string rectangleFee
        {
            get { return _RectangleFee; }
            set { _RectangleFee = value; }
        }

        private string _CircularFee;
        public string circularFee
        {
            get { return _CircularFee; }
            set { _CircularFee = value; }
        }

        private  string _TriangleFee;
        public string triangleFee
        {
            get { return _TriangleFee; }
            set { _TriangleFee = value; }
        }
    }
}
