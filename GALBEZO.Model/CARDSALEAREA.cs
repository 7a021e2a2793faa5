namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class CARDSALEAREA
    {
        private int _id;
        /// <summary>
        /// Both location IDs are nullable, so null means unset and is distinct from 0, and CITYID
        /// may be set while PROVICEID is null.
        /// </summary>
        private int? _proviceid;
        private int? _cityid;
        /// <summary>
        /// The contact strings are stored as given, with no trimming or format checks.
        /// </summary>
        private string _companyname;
        private string _address;
        private string _linkmen;
        /// <summary>
        /// TEL is a string, so leading zeros and separators survive unchanged.
        /// </summary>
        private string _tel;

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

        public int? PROVICEID
        {
            get
            {
                return this._proviceid;
            }
            set
            {
                this._proviceid = value;
            }
        }

        public int? CITYID
        {
            get
            {
                return this._cityid;
            }
            set
            {
                this._cityid = value;
            }
        }

        public string COMPANYNAME
        {
            get
            {
                return this._companyname;
            }
            set
            {
                this._companyname = value;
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

        public string LINKMEN
        {
            get
            {
                return this._linkmen;
            }
            set
            {
                this._linkmen = value;
            }
        }

        public string TEL
        {
            get
            {
                return this._tel;
            }
            set
            {
                this._tel = value;
            }
        }
    }
}
