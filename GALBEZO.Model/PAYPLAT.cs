namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class PAYPLAT
    {
        private int _id;
        private string _name;
        /// <summary>
        /// BUSSIONESNO and PLATLOGINNAME are kept as given, with no trimming.
        /// </summary>
        private string _bussionesno;
        private string _platloginname;
        /// <summary>
        /// MD5 is an ordinary string; this class computes no hash with it and does not check its
        /// length or format.
        /// </summary>
        private string _md5;
        /// <summary>
        /// SENDURL, RESURL and RETURL are unvalidated strings that may be null, empty or relative.
        /// </summary>
        private string _sendurl;
        private string _resurl;
        private string _returl;

        /// <summary>
        /// ID starts at 0 and is the only member that is not a string.
        /// </summary>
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

        public string BUSSIONESNO
        {
            get
            {
                return this._bussionesno;
            }
            set
            {
                this._bussionesno = value;
            }
        }

        public string PLATLOGINNAME
        {
            get
            {
                return this._platloginname;
            }
            set
            {
                this._platloginname = value;
            }
        }

        public string MD5
        {
            get
            {
                return this._md5;
            }
            set
            {
                this._md5 = value;
            }
        }

        public string SENDURL
        {
            get
            {
                return this._sendurl;
            }
            set
            {
                this._sendurl = value;
            }
        }

        public string RESURL
        {
            get
            {
                return this._resurl;
            }
            set
            {
                this._resurl = value;
            }
        }

        public string RETURL
        {
            get
            {
                return this._returl;
            }
            set
            {
                this._returl = value;
            }
        }
    }
}
