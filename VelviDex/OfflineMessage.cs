/*
 * A serializable message record carrying source and destination user IDs, an integer type, a
 * byte-array body and a creation time. It has no behaviour beyond property access.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace VelviDex
{
    /// <summary>
    /// 离线消息类，每个离线消息都包含源地址、目的地址、消息类型、消息正文、创建时间等属性
    /// </summary>
    [Serializable]
    public class OfflineMessage
    {
        /// <summary>
        /// With this constructor, both user IDs start as empty strings, the type as 0 and the body
        /// as null.
        /// </summary>
        public OfflineMessage()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_sourceUserID"></param>
        /// <param name="_destUserID"></param>
        /// <param name="_informationType"></param>
        /// <param name="info"></param>
        public OfflineMessage(string _sourceUserID, string _destUserID, int _informationType, byte[] info)
        {

            this.sourceUserID = _sourceUserID;
            this.destUserID = _destUserID;
            this.informationType = _informationType;
            // The array is stored by reference, so later changes the caller makes to info also
            // show up in Information.
            this.information = info;

        }

        private string sourceUserID = "";
        /// <summary>
        /// 消息源地址
        /// </summary>
        public string SourceUserID
        {
            get { return sourceUserID; }
            set { sourceUserID = value; }
        }

        private string destUserID = "";
        /// <summary>
        /// 消息目的地
        /// </summary>
        public string DestUserID
        {
            get { return destUserID; }
            set { destUserID = value; }
        }

        private int informationType;
        /// <summary>
        /// 消息类型
        /// </summary>
        public int InformationType
        {
            get { return informationType; }
            set { informationType = value; }
        }

        private byte[] information;
        /// <summary>
        /// 消息正文
        /// </summary>
        public byte[] Information
        {
            get { return information; }
            set { information = value; }
        }

        /// <summary>
        /// Time is taken when the object is built by either constructor. The setter lets a caller
        /// replace it with another moment.
        /// </summary>
        private DateTime time = DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
