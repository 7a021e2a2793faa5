namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class APPLY
    {
        private int _id;
        private string _applyno;
        /// <summary>
        /// USERID is a non-nullable int, so an APPLY built without it carries 0; nothing relates it
        /// to any user record.
        /// </summary>
        private int _userid;
        private string _name;
        /// <summary>
        /// IDCARD and CARDPIC are stored as raw strings; the setters apply no format or length
        /// rule.
        /// </summary>
        private string _idcard;
        private string _cardpic;
        private string _email;
        private string _phone;
        /// <summary>
        /// USEDPWD and OPERPWD are held and returned exactly as supplied; this class performs no
        /// hashing or comparison.
        /// </summary>
        private string _usedpwd;
        /// <summary>
        /// REGDATE holds DateTime.MinValue when it is never assigned, and code that stores or
        /// compares it must treat that value as unset, since there is no null.
        /// </summary>
        private DateTime _regdate;
        /// <summary>
        /// REDADDRESS and LOGINADDRESS are free-form strings; nothing here parses them.
        /// </summary>
        private string _redaddress;
        private string _loginaddress;
        private string _happenanswer;
        private string _operpwd;
        /// <summary>
        /// STATE is an int that starts at 0; the class gives no meaning to particular numbers.
        /// </summary>
        private int _state;
        /// <summary>
        /// ADDDATE is not stamped when the object is constructed; it stays DateTime.MinValue until
        /// a caller sets it.
        /// </summary>
        private DateTime _adddate;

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

        public string APPLYNO
        {
            get
            {
                return this._applyno;
            }
            set
            {
                this._applyno = value;
            }
        }

        public int USERID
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

        public string IDCARD
        {
            get
            {
                return this._idcard;
            }
            set
            {
                this._idcard = value;
            }
        }

        public string CARDPIC
        {
            get
            {
                return this._cardpic;
            }
            set
            {
                this._cardpic = value;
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

        public string PHONE
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }

        public string USEDPWD
        {
            get
            {
                return this._usedpwd;
            }
            set
            {
                this._usedpwd = value;
            }
        }

        public DateTime REGDATE
        {
            get
            {
                return this._regdate;
            }
            set
            {
                this._regdate = value;
            }
        }

        public string REDADDRESS
        {
            get
            {
                return this._redaddress;
            }
            set
            {
                this._redaddress = value;
            }
        }

        public string LOGINADDRESS
        {
            get
            {
                return this._loginaddress;
            }
            set
            {
                this._loginaddress = value;
            }
        }

        public string HAPPENANSWER
        {
            get
            {
                return this._happenanswer;
            }
            set
            {
                this._happenanswer = value;
            }
        }

        public string OPERPWD
        {
            get
            {
                return this._operpwd;
            }
            set
            {
                this._operpwd = value;
            }
        }

        public int STATE
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        /// <summary>
        /// Because the type is non-nullable, reading ADDDATE never yields null, even on a fresh
        /// instance.
        /// </summary>
        public DateTime ADDDATE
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
