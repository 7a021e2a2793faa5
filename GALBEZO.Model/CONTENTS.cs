namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class CONTENTS
    {
        private int _id;
        /// <summary>
        /// PARTID is non-nullable, so an unset value reads as 0; nothing here checks it against any
        /// PART.ID.
        /// </summary>
        private int _partid;
        private string _title;
        private string _source;
        /// <summary>
        /// PUBDATE is nullable; null means no value was set, and it is not filled in on
        /// construction.
        /// </summary>
        private DateTime? _pubdate;
        private string _author;
        private string _meta_keyword;
        private string _meta_description;
        private string _content;
        /// <summary>
        /// ISSHOW is an int here while PART.ISSHOW is a bool, so code that moves a flag between the
        /// two must convert it explicitly.
        /// </summary>
        private int _isshow;
        /// <summary>
        /// HITS starts at 0 and accepts any int, including negative values.
        /// </summary>
        private int _hits;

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

        public int PARTID
        {
            get
            {
                return this._partid;
            }
            set
            {
                this._partid = value;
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

        public DateTime? PUBDATE
        {
            get
            {
                return this._pubdate;
            }
            set
            {
                this._pubdate = value;
            }
        }

        public string AUTHOR
        {
            get
            {
                return this._author;
            }
            set
            {
                this._author = value;
            }
        }

        public string META_KEYWORD
        {
            get
            {
                return this._meta_keyword;
            }
            set
            {
                this._meta_keyword = value;
            }
        }

        public string META_DESCRIPTION
        {
            get
            {
                return this._meta_description;
            }
            set
            {
                this._meta_description = value;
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

        public int ISSHOW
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

        /// <summary>
        /// Incrementing HITS means reading the property, adding one and assigning the result back;
        /// the setter stores whatever it is given.
        /// </summary>
        public int HITS
        {
            get
            {
                return this._hits;
            }
            set
            {
                this._hits = value;
            }
        }
    }
}
