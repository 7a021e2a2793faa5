namespace GALBEZO.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class PART
    {
        private int _id;
        /// <summary>
        /// PARENTID is a plain int, so a PART with no parent set reads 0, and nothing here stops it
        /// from equalling ID.
        /// </summary>
        private int _parentid;
        private string _partname;
        private string _information;
        /// <summary>
        /// ISSHOW is a bool that defaults to false, whereas CONTENTS.ISSHOW is an int, so mapping
        /// between them needs an explicit conversion.
        /// </summary>
        private bool _isshow;
        /// <summary>
        /// CLASSLIST is a single string that is not parsed here, so any list structure it holds is
        /// opaque to this class.
        /// </summary>
        private string _classlist;
        /// <summary>
        /// CLASSLAYER and CLASSORDER are independent ints that start at 0; neither is recomputed
        /// when PARENTID changes.
        /// </summary>
        private int _classlayer;
        private int _classorder;
        private int _kindid;
        private string _metakeyword;
        private string _metadescription;
        /// <summary>
        /// PARTTYPE and KINDID are separate ints with no values defined in this class.
        /// </summary>
        private int _parttype;
        /// <summary>
        /// PARTCONTENT is stored as given, with no length limit or encoding.
        /// </summary>
        private string _partcontent;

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

        public int PARENTID
        {
            get
            {
                return this._parentid;
            }
            set
            {
                this._parentid = value;
            }
        }

        public string PARTNAME
        {
            get
            {
                return this._partname;
            }
            set
            {
                this._partname = value;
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

        public bool ISSHOW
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

        public string CLASSLIST
        {
            get
            {
                return this._classlist;
            }
            set
            {
                this._classlist = value;
            }
        }

        public int CLASSLAYER
        {
            get
            {
                return this._classlayer;
            }
            set
            {
                this._classlayer = value;
            }
        }

        public int CLASSORDER
        {
            get
            {
                return this._classorder;
            }
            set
            {
                this._classorder = value;
            }
        }

        public int KINDID
        {
            get
            {
                return this._kindid;
            }
            set
            {
                this._kindid = value;
            }
        }

        public string METAKEYWORD
        {
            get
            {
                return this._metakeyword;
            }
            set
            {
                this._metakeyword = value;
            }
        }

        public int PARTTYPE
        {
            get
            {
                return this._parttype;
            }
            set
            {
                this._parttype = value;
            }
        }

        public string PARTCONTENT
        {
            get
            {
                return this._partcontent;
            }
            set
            {
                this._partcontent = value;
            }
        }

        public string METADESCRIPTION
        {
            get
            {
                return this._metadescription;
            }
            set
            {
                this._metadescription = value;
            }
        }
    }
}
