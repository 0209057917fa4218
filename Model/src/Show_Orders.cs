/*
 * Describes one order row as eleven independent properties, each a direct get/set over a private
 * field. The integers length, width, radio, colu and num are stored side by side without any check
 * of which apply to a given shap. Nothing here derives totl from price, fee and num.
 */
namespace Model
{
    public class Show_Orders
    {
        private int _OrderID;

        public int orderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }

        private string _shap;

        public string shap
        {
            get { return _shap; }
            set { _shap = value; }
        }

        private string _mati;

        public string mati
        {
            get { return _mati; }
            set { _mati = value; }
        }

        /// <summary>
        /// Defaults to 0, so a zero here cannot be told apart from a value that was never assigned.
        /// </summary>
        private int _length;

        public int length
        {
            get { return _length; }
            set { _length = value; }
        }

        private int _width;

        public int width
        {
            get { return _width; }
            set { _width = value; }
        }

        private int _radio;

        public int radio
        {
            get { return _radio; }
            set { _radio = value; }
        }

        private int _colu;

        public int colu
        {
            get { return _colu; }
            set { _colu = value; }
        }

        /// <summary>
        /// price, fee and totl are held as text, so any format the caller supplies passes through
        /// unchanged and must be parsed before use in sums.
        /// </summary>
        private string _price;

        public string price
        {
            get { return _price; }
            set { _price = value; }
        }

        private string _fee;

        public string fee
        {
            get { return _fee; }
            set { _fee = value; }
        }

        private int _num;

        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private string _totl;

        public string totl
        {
            get { return _totl; }
            set { _totl = value; }
        }
    }


}
