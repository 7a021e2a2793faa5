/*
 * A plain property bag describing one stored file: its ID, name, byte length as an unsigned 64-bit
 * count, sender and receiver IDs, and relay path.
 */
using System;

namespace VelviDex
{
    public class OfflineFileItem
    {
        public string AutoID { get; set; }          //  文件ID
        public string FileName { get; set; }        //  文件名
        public UInt64 FileLength { get; set; }      //  文件长度

        public string SenderID { get; set; }            //  发送方ID
        public string AccepterID { get; set; }          //  接收方ID

        public string RelayFilePath { get; set; }   //  中转服务器存放此文件中继文件的本地路径
    }
}
