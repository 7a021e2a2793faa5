namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class URLRECORD
    {
        private int _id;
        /// <summary>
        /// USERID is int?, so an entry may carry no user, and null and 0 stay distinct.
        /// </summary>
        private int? _userid;
        /// <summary>
        /// CONTENT is stored as given, with no URI parsing or length limit.
        /// </summary>
        private string _content;
        private DateTime? _adddate;

        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public int? USERID
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        public string CONTENT
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }

        public DateTime? ADDDATE
        {
            get
            {
                return this._adddate;
            }
            set
            {
                this._adddate = value;
            }
        }
    }
}
