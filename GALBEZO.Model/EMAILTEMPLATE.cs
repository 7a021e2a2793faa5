namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class EMAILTEMPLATE
    {
        private int _id;
        private string _title;
        /// <summary>
        /// REMARK is an independent string with no link to TITLE or CONTENT.
        /// </summary>
        private string _remark;
        /// <summary>
        /// CONTENT is kept as given; this class does no placeholder substitution or encoding, so
        /// any formatting it carries is left to the code that uses it.
        /// </summary>
        private string _content;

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

        public string TITLE
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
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
    }
}
