// An example of the VelviDex library:
//   VelviDexExample.exe <game code> <platform window name> <user id> <ip> <game process name>
// It prints the game's window class, this machine's hardware facts and whether the platform's
// window for the game is open, logs one line, then scans for cheat tools. A scan that finds one
// starts the checker and ends the game and this program.
using System;
using VelviDex.Core;

namespace VelviDexExample
{
    static class Program
    {
        static void Main(string[] args)
        {
            string code = args[0], name = args[1], id = args[2], ip = args[3];
            GlobalSet.GaneExe = args[4];

            Console.WriteLine("Readname({0}): {1}", code, Readclassname.Readname(code));
            Console.WriteLine("GetUserName: " + Hardwareinformation.GetUserName());
            Console.WriteLine("getMacAddr_Local: " + Hardwareinformation.getMacAddr_Local());
            Console.WriteLine("getMacAddr_Local_1: " + Hardwareinformation.getMacAddr_Local_1());
            Console.WriteLine("GetClientLocalIPv6Address: " + Hardwareinformation.GetClientLocalIPv6Address());
            Console.WriteLine("GetClientLocalIPv4Address: " + Hardwareinformation.GetClientLocalIPv4Address());
            Console.WriteLine("GetDiskID: " + Hardwareinformation.GetDiskID());
            Console.WriteLine("GetCpuID: " + Hardwareinformation.GetCpuID());
            Console.WriteLine("GetSystemType: " + Hardwareinformation.GetSystemType());
            Console.WriteLine("GetSystemName: " + Hardwareinformation.GetSystemName());
            Console.WriteLine("GetTotalPhysicalMemory: " + Hardwareinformation.GetTotalPhysicalMemory());
            Console.WriteLine("GetMotherBoardID: " + Hardwareinformation.GetMotherBoardID());
            Console.WriteLine("GameWordBing1({0}, {1}): {2}", code, name, GetTheWordBing.GameWordBing1(code, name));

            Logger.WriteAppLog("VelviDexExample run by " + id, "VelviDexExample");
            Console.WriteLine("Scanning for cheat tools");
            GetTheWordBing.GameWgjc(id, ip);
            Console.WriteLine("No cheat tool found");
        }
    }
}
