namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class ADMIN
    {
        private int _id;
        private string _name;
        private string _password;
        private string _truename;
        private string _email;
        /// <summary>
        /// USERTYPE and ISLOCK are plain ints that start at 0 on a new instance; this class gives
        /// no meaning to particular numbers.
        /// </summary>
        private int _usertype;
        /// <summary>
        /// USERLEVEL is typed as a string while USERTYPE is an int, so the two cannot be compared
        /// numerically without a conversion.
        /// </summary>
        private string _userlevel;
        private int _islock;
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

        public string NAME
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// PASSWORD is held and returned unchanged; no hashing or comparison happens in this class.
        /// </summary>
        public string PASSWORD
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        public string TRUENAME
        {
            get
            {
                return this._truename;
            }
            set
            {
                this._truename = value;
            }
        }

        public string EMAIL
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }

        public int USERTYPE
        {
            get
            {
                return this._usertype;
            }
            set
            {
                this._usertype = value;
            }
        }

        public string USERLEVEL
        {
            get
            {
                return this._userlevel;
            }
            set
            {
                this._userlevel = value;
            }
        }

        public int ISLOCK
        {
            get
            {
                return this._islock;
            }
            set
            {
                this._islock = value;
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
