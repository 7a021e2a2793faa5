namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class GAME
    {
        /// <summary>
        /// ID is the only non-nullable number in the class, so it reads 0 until it is assigned.
        /// </summary>
        private int _id;
        private string _name;
        /// <summary>
        /// ISACTIVE, DATATYPE and STATE are int?, so a fresh GAME reports null for each rather than
        /// 0, and a lifted test such as ISACTIVE == 1 gives false for null.
        /// </summary>
        private int? _isactive;
        private int? _datatype;
        /// <summary>
        /// DATASOURCE, LOGINNAME, PASSWORD and SOURCE share their names with members of GAMESERVER,
        /// but the two classes keep separate fields and nothing here copies one into the other.
        /// </summary>
        private string _datasource;
        private string _loginname;
        private string _password;
        private string _source;
        /// <summary>
        /// DESQL is an ordinary string; this class neither runs nor escapes it.
        /// </summary>
        private string _desql;
        private string _information;
        /// <summary>
        /// PIC and HOMEPIC are two separate strings; setting one does not affect the other.
        /// </summary>
        private string _pic;
        /// <summary>
        /// The four URL fields are unvalidated strings and may be null, empty or relative.
        /// </summary>
        private string _linkurl;
        private string _downloadurl;
        private string _bbsurl;
        private string _otherurl;
        private int? _state;
        /// <summary>
        /// ADDDATE is nullable and is not set automatically.
        /// </summary>
        private DateTime? _adddate;
        private string _homepic;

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
        /// Setting ISACTIVE to null and setting it to 0 are distinct states, which a caller can
        /// tell apart through HasValue.
        /// </summary>
        public int? ISACTIVE
        {
            get
            {
                return this._isactive;
            }
            set
            {
                this._isactive = value;
            }
        }

        public int? DATATYPE
        {
            get
            {
                return this._datatype;
            }
            set
            {
                this._datatype = value;
            }
        }

        public string DATASOURCE
        {
            get
            {
                return this._datasource;
            }
            set
            {
                this._datasource = value;
            }
        }

        public string LOGINNAME
        {
            get
            {
                return this._loginname;
            }
            set
            {
                this._loginname = value;
            }
        }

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

        public string SOURCE
        {
            get
            {
                return this._source;
            }
            set
            {
                this._source = value;
            }
        }

        public string DESQL
        {
            get
            {
                return this._desql;
            }
            set
            {
                this._desql = value;
            }
        }

        public string INFORMATION
        {
            get
            {
                return this._information;
            }
            set
            {
                this._information = value;
            }
        }

        public string PIC
        {
            get
            {
                return this._pic;
            }
            set
            {
                this._pic = value;
            }
        }

        public string LINKURL
        {
            get
            {
                return this._linkurl;
            }
            set
            {
                this._linkurl = value;
            }
        }

        public string DOWNLOADURL
        {
            get
            {
                return this._downloadurl;
            }
            set
            {
                this._downloadurl = value;
            }
        }

        public string BBSURL
        {
            get
            {
                return this._bbsurl;
            }
            set
            {
                this._bbsurl = value;
            }
        }

        public string OTHERURL
        {
            get
            {
                return this._otherurl;
            }
            set
            {
                this._otherurl = value;
            }
        }

        /// <summary>
        /// STATE is int? here but a plain int on classes such as ACTIVCODE and ADVCONTENT, so
        /// shared helpers must handle both types.
        /// </summary>
        public int? STATE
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

        public string HOMEPIC
        {
            get
            {
                return this._homepic;
            }
            set
            {
                this._homepic = value;
            }
        }
    }
}
