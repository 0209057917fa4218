/*
 * Holds one user's record as five settable properties, each a plain get/set over its own private
 * field with no checks, so whatever the caller assigns is returned unchanged.
 */
namespace Model
{
    public class Insert_User
    {
        /// <summary>
        /// Defaults to 0 until set, and nothing here enforces uniqueness or a positive value.
        /// </summary>
        private int _UserID;
        public int userID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        /// <summary>
        /// String fields start as null, not empty, so readers of an unset instance must handle
        /// null.
        /// </summary>
        private string _UserName;
        public string userName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _UserAddress;
        public string userAddress
        {
            get { return _UserAddress; }
            set { _UserAddress = value; }
        }
        private string _UserPhone;
        public string userPhone
        {
            get { return _UserPhone; }
            set { _UserPhone = value; }
        }
        private string _UserEmail;
        public string userEmail
        {
            get { return _UserEmail; }
            set { _UserEmail = value; }
        }
    }
}
