namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class GAMESERVER
    {
        private int _id;
        private string _name;
        private string _remark;
        /// <summary>
        /// AREAID is nullable while GAMEID below is a plain int, so a server can lack an area but
        /// always reports some game number, which is 0 if unset.
        /// </summary>
        private int? _areaid;
        /// <summary>
        /// BILI is kept as a string, so any numeric meaning must be parsed by the reader; the
        /// setter accepts any text, including empty or null.
        /// </summary>
        private string _bili;
        private int? _datatype;
        private string _datasource;
        private string _loginname;
        private string _password;
        private string _source;
        /// <summary>
        /// DESQL is stored and returned as text only; nothing here executes it.
        /// </summary>
        private string _desql;
        /// <summary>
        /// ISSHOW is int? here, int on CONTENTS and bool on PART, so the same name needs different
        /// handling in each class.
        /// </summary>
        private int? _isshow;
        /// <summary>
        /// GAMEID is non-nullable, unlike GAMEAREA.GAMEID, which is int?, so copying from a
        /// GAMEAREA needs a null check or a default.
        /// </summary>
        private int _gameid;

        public int GAMEID
        {
            get
            {
                return this._gameid;
            }
            set
            {
                this._gameid = value;
            }
        }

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

        public string REMARK
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        public int? AREAID
        {
            get
            {
                return this._areaid;
            }
            set
            {
                this._areaid = value;
            }
        }

        public string BILI
        {
            get
            {
                return this._bili;
            }
            set
            {
                this._bili = value;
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

        public int? ISSHOW
        {
            get
            {
                return this._isshow;
            }
            set
            {
                this._isshow = value;
            }
        }
    }
}
