namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class ADVTYPE
    {
        private int _id;
        private string _name;
        /// <summary>
        /// ADVWIDTH and ADVHEIGHT are strings rather than numbers, so any text is accepted,
        /// including an empty string or a value with units, and whoever uses them as sizes must
        /// convert them.
        /// </summary>
        private string _advwidth;
        private string _advheight;
        /// <summary>
        /// LINKURL is stored as given, without URI validation.
        /// </summary>
        private string _linkurl;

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

        public string ADVWIDTH
        {
            get
            {
                return this._advwidth;
            }
            set
            {
                this._advwidth = value;
            }
        }

        public string ADVHEIGHT
        {
            get
            {
                return this._advheight;
            }
            set
            {
                this._advheight = value;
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
    }
}
