namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class MESSAGE
    {
        /// <summary>
        /// ID starts at 0 on a new instance, and nothing in this class assigns it.
        /// </summary>
        private int _id;
        private string _title;
        private string _source;
        /// <summary>
        /// CONTENT is stored as raw text; the setter applies no encoding, trimming or length limit.
        /// </summary>
        private string _content;
        /// <summary>
        /// ADDDATE stays null until it is assigned; it is not set when the object is created.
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
