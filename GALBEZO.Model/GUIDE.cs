namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class GUIDE
    {
        private int _id;
        /// <summary>
        /// USERID is non-nullable, so a GUIDE built without it reports 0; no check links it to a
        /// user record.
        /// </summary>
        private int _userid;
        private string _qq;
        /// <summary>
        /// EMAIL is not validated; null and empty strings are accepted.
        /// </summary>
        private string _email;
        /// <summary>
        /// MOBILE and HPONE are separate strings kept as given, so leading zeros, spaces or plus
        /// signs survive.
        /// </summary>
        private string _mobile;
        private string _hpone;
        private string _area;
        private string _address;
        /// <summary>
        /// ZIP is a string rather than a number, which keeps leading zeros intact.
        /// </summary>
        private string _zip;
        /// <summary>
        /// IDCARDFILE holds whatever string the caller supplies; the class does not read or check
        /// any file.
        /// </summary>
        private string _idcardfile;
        /// <summary>
        /// STATE starts at 0 and accepts any int; no particular values are defined here.
        /// </summary>
        private int _state;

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

        public string QQ
        {
            get
            {
                return this._qq;
            }
            set
            {
                this._qq = value;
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

        public string MOBILE
        {
            get
            {
                return this._mobile;
            }
            set
            {
                this._mobile = value;
            }
        }

        public string HPONE
        {
            get
            {
                return this._hpone;
            }
            set
            {
                this._hpone = value;
            }
        }

        public string AREA
        {
            get
            {
                return this._area;
            }
            set
            {
                this._area = value;
            }
        }

        public string ADDRESS
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        public string ZIP
        {
            get
            {
                return this._zip;
            }
            set
            {
                this._zip = value;
            }
        }

        public string IDCARDFILE
        {
            get
            {
                return this._idcardfile;
            }
            set
            {
                this._idcardfile = value;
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
    }
}
