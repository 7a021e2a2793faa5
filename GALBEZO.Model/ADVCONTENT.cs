namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class ADVCONTENT
    {
        private int _id;
        /// <summary>
        /// ADVTYPEID is non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        private int _advtypeid;
        private string _advname;
        private string _linkurl;
        private string _imgurl;
        private int _state;
        /// <summary>
        /// ADDDATE is nullable and is not filled in automatically; it stays null until a caller
        /// sets it.
        /// </summary>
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

        public int ADVTYPEID
        {
            get
            {
                return this._advtypeid;
            }
            set
            {
                this._advtypeid = value;
            }
        }

        public string ADVNAME
        {
            get
            {
                return this._advname;
            }
            set
            {
                this._advname = value;
            }
        }

        /// <summary>
        /// LINKURL and IMGURL are plain strings; the setters do not parse or validate them as URIs.
        /// </summary>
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

        public string IMGURL
        {
            get
            {
                return this._imgurl;
            }
            set
            {
                this._imgurl = value;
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
