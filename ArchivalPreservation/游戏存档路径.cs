/*
 * Turns a numeric game id string into the folder path where that game's saves are kept. Each path
 * is built from a folder root in GlobalSet or from the GameStore entry of an INI file. Any other
 * id comes back unchanged.
 */
using ESFramework;
using ESFramework.Boost;
using System.Windows.Forms;

namespace ArchivalPreservation
{
	public class 游戏存档路径
	{
		/// <summary>
		/// The checks are separate ifs, not else-ifs. Each replacement is a path that matches no
		/// later id, so at most one rewrite happens. Ids 69, 75, 80, 96 and 97 all yield the same
		/// local AppData root.
		/// </summary>
		public static string ID(string id)
		{
			if (id == "59")
			{
				id = GlobalSet.我的文档 + "\\My Games\\Runic Games\\";
			}
			if (id == "68")
			{
				id = GlobalSet.我的文档 + "\\My Games\\";
			}
			if (id == "69")
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			if (id == "70")
			{
				// The GameStore INI value is joined with no separator, so it must already end in a
				// backslash for the path to be well formed.
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\DyingLightGame\\";
			}
			if (id == "72")
			{
				id = GlobalSet.我的游戏 + "\\TangoGameworks\\";
			}
			if (id == "73")
			{
				id = GlobalSet.我的文档 + "\\CPY_SAVES\\CPY\\";
			}
			if (id == "74")
			{
				id = GlobalSet.我的文档 + "\\Square Enix\\";
			}
			if (id == "75")
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			if (id == "76")
			{
				id = GlobalSet.我的文档 + "\\My Games\\";
			}
			if (id == "77")
			{
				id = GlobalSet.我的文档 + "\\";
			}
			if (id == "79")
			{
				id = GlobalSet.AppDataRoaming目录 + "\\Steam\\CODEX\\";
			}
			if (id == "80")
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			if (id == "81")
			{
				id = GlobalSet.AppDataLocalLow目录 + "\\Team 17 Digital ltd_\\";
			}
			if (id == "82")
			{
				id = GlobalSet.AppDataLocalLow目录 + "\\Two Point Studios\\";
			}
			if (id == "83")
			{
				// A fixed absolute path that does not depend on the configured folder roots.
				id = "C:\\Users\\Public\\Documents\\Steam\\CODEX\\";
			}
			if (id == "85")
			{
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\SoulatStake\\Nw\\Saved\\";
			}
			if (id == "92")
			{
				id = GlobalSet.我的文档 + "\\Larian Studios\\Divinity Original Sin 2 Definitive Edition\\";
			}
			if (id == "95")
			{
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\DeepRockGalactic\\FSD\\Saved\\";
			}
			if (id == "96")
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			if (id == "97")
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			if (id == "100")
			{
				id = GlobalSet.AppDataLocalLow目录 + "\\SKS\\";
			}
			if (id == "105")
			{
				id = GlobalSet.AppDataLocal目录 + "\\Remnant\\Saved\\";
			}
			if (id == "107")
			{
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\DMC5DE\\";
			}
			if (id == "108")
			{
				id = GlobalSet.AppDataRoaming目录 + "\\7DaysToDie\\";
			}
			if (id == "111")
			{
				id = GlobalSet.AppDataLocal目录 + "\\3DClouds\\AllStarFruitRacing\\Saved\\";
			}
			// Unmatched ids such as "60" are returned as given, and a null id throws
			// NullReferenceException here.
			return id.ToString();
		}
	}
}
