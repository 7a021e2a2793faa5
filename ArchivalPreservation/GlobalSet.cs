/*
 * Holds process-wide paths that are computed once, when the class is first used: folders read from
 * the environment, two derived by text replacement, and three IniFile2 objects for files in a
 * config folder under the parent of the application's base directory.
 */
using System;

namespace ArchivalPreservation
{
   public class GlobalSet
    {
        public static string ljstr = Environment.CurrentDirectory;
        public static string 我的文档 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public static string AppDataRoaming目录 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        public static string AppDataLocal目录 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        /// <summary>
        /// Replace swaps every occurrence of "Local", so for example ...\AppData\Local becomes
        /// ...\AppData\LocalLow.
        /// </summary>
        public static string AppDataLocalLow目录 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).Replace("Local", "LocalLow");

        public static string 我的游戏 = Environment.GetFolderPath(Environment.SpecialFolder.Personal).Replace("Documents", "Saved Games");
        public static IniFile2 ininame = new IniFile2(Gameli.父目录() + "\\config\\RunGameID.vdf");
        public static IniFile2 inilj = new IniFile2(Gameli.父目录() + "\\config\\AltenexGameLj.vdf");
        public static IniFile2 iniVer = new IniFile2(Gameli.父目录() + "\\config\\GameVer.vdf");

        public GlobalSet()
        {

        }
    }
}
