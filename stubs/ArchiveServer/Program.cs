// Stand-in for the archive server, which is not part of the project: a console program that
// serves the files of one folder to users who log on with one password, on 127.0.0.1.
//   ArchiveServer.exe <folder> <password> [port]
// The port defaults to ServerPort in the program's settings.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ArchivalPreservation.Core;
using ESFramework.Boost.BinarySerialization;
using ESPlus.Serialization;

namespace ArchiveServer
{
    /// <summary>
    /// Accepts connections on loopback and serves each on its own background thread: it reads a
    /// logon, sends the verdict, and, if accepted, loops over messages. A file-name query is
    /// answered with the folder's file names, and any other query with an empty answer. A download
    /// request for a file that exists becomes an offer under a fresh id, and an accepted offer is
    /// streamed in 64 KB parts ended by an empty part. The table of offered files belongs to one
    /// connection.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = args[0], password = args[1];
            int port = int.Parse(args.Length > 2 ? args[2] : ConfigurationManager.AppSettings["ServerPort"]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Serving {0} on {1}", Path.GetFullPath(folder), listener.LocalEndpoint);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, folder, password)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, string folder, string password)
        {
            using (client)
            {
                MessageChannel channel = new MessageChannel(client.GetStream());
                Dictionary<string, string> offeredFiles = new Dictionary<string, string>();
                try
                {
                    channel.ReadByte();
                    string userID = channel.ReadString();
                    bool accepted = channel.ReadString() == password;
                    channel.Send(MessageChannel.LogonResult, accepted, accepted ? "" : "密码错误");
                    Console.WriteLine("{0} {1}", userID, accepted ? "logged on" : "refused");
                    while (accepted)
                    {
                        switch (channel.ReadByte())
                        {
                            case MessageChannel.Query:
                                int callID = channel.ReadInt32(), informationType = channel.ReadInt32();
                                channel.ReadBlock();
                                byte[] answer = new byte[0];
                                if (informationType == FtpInformationTypes.GetAllFileNames)
                                {
                                    AllFileNamesContract names = new AllFileNamesContract();
                                    names.AllFileNamesList = Directory.GetFiles(folder).Select(Path.GetFileName).ToList();
                                    answer = ContractSerializer.Serialize(names);
                                }
                                channel.Send(MessageChannel.Answer, callID, answer);
                                break;
                            case MessageChannel.Information:
                                int type = channel.ReadInt32();
                                byte[] info = channel.ReadBlock();
                                if (type == FtpInformationTypes.DownloadFile)
                                    Offer(channel, folder, ContractSerializer.Deserialize<DownloadContract>(info), info, offeredFiles);
                                break;
                            case MessageChannel.FileAccept:
                                string fileID = channel.ReadString();
                                SendFile(channel, fileID, offeredFiles[fileID]);
                                offeredFiles.Remove(fileID);
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                    // The user has gone.
                }
            }
        }

        /// <summary>
        /// Offers the named file; a name the folder does not hold is sent back as it came.
        /// </summary>
        static void Offer(MessageChannel channel, string folder, DownloadContract contract, byte[] info, Dictionary<string, string> offeredFiles)
        {
            string path = Path.Combine(folder, contract.FileName);
            if (!File.Exists(path))
            {
                channel.Send(MessageChannel.Information, FtpInformationTypes.DownloadFile, info);
                return;
            }
            string fileID = Guid.NewGuid().ToString("N");
            offeredFiles[fileID] = path;
            channel.Send(MessageChannel.FileOffer, fileID, "ArchiveServer", contract.FileName, (ulong)new FileInfo(path).Length, "");
        }

        static void SendFile(MessageChannel channel, string fileID, string path)
        {
            using (FileStream file = File.OpenRead(path))
            {
                byte[] part = new byte[64 * 1024];
                int read;
                while ((read = file.Read(part, 0, part.Length)) > 0)
                    channel.Send(MessageChannel.FileData, fileID, part.Take(read).ToArray());
            }
            channel.Send(MessageChannel.FileData, fileID, new byte[0]);
        }
    }
}
