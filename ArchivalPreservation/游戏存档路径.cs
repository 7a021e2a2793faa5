using ESFramework;
using ESFramework.Boost;
using System.Windows.Forms;

namespace ArchivalPreservation
{
	public class 游戏存档路径
	{
		/// <summary>
		/// Maps a numeric game id to the folder holding that game's saves. Unknown ids come back
		/// unchanged, so callers cannot tell an unknown id from a path by type. A null id passes
		/// every comparison and then throws at the final ToString call.
		/// </summary>
		public static string ID(string id)
		{
			// These are separate ifs, not else-ifs. Every mapped result contains a backslash and
			// so never equals a later key, which means each id is rewritten at most once.
			bool flag = id == "59";
			if (flag)
			{
				id = (GlobalSet.我的文档 + "\\My Games\\Runic Games\\");
			}
			bool flag2 = id == "68";
			if (flag2)
			{
				id = GlobalSet.我的文档 + "\\My Games\\";
			}
			bool flag3 = id == "69";
			if (flag3)
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			bool flag4 = id == "70";
			if (flag4)
			{
				// Nothing is inserted between the INI value and the relative part, so the stored
				// GameStore path must end with a backslash.
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\DyingLightGame\\";
			}
			bool flag5 = id == "72";
			if (flag5)
			{
				id = GlobalSet.我的游戏 + "\\TangoGameworks\\";
			}
			bool flag6 = id == "73";
			if (flag6)
			{
				id = GlobalSet.我的文档 + "\\CPY_SAVES\\CPY\\";
			}
			bool flag7 = id == "74";
			if (flag7)
			{
				id = GlobalSet.我的文档 + "\\Square Enix\\";
			}
			bool flag8 = id == "75";
			if (flag8)
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			bool flag9 = id == "76";
			if (flag9)
			{
				id = GlobalSet.我的文档 + "\\My Games\\";
			}
			bool flag10 = id == "77";
			if (flag10)
			{
				id = GlobalSet.我的文档 + "\\";
			}
			bool flag11 = id == "79";
			if (flag11)
			{
				// Ids 69, 75, 80, 96 and 97 all map to the bare local app-data folder, as 68 and
				// 76 share My Games.
				id = GlobalSet.AppDataRoaming目录 + "\\Steam\\CODEX\\";
			}
			bool flag12 = id == "80";
			if (flag12)
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			bool flag13 = id == "81";
			if (flag13)
			{
				id = GlobalSet.AppDataLocalLow目录 + "\\Team 17 Digital ltd_\\";
			}
			bool flag14 = id == "82";
			if (flag14)
			{
				id = GlobalSet.AppDataLocalLow目录 + "\\Two Point Studios\\";
			}
			bool flag15 = id == "83";
			if (flag15)
			{
				// This path is fixed to drive C.
				id = "C:\\Users\\Public\\Documents\\Steam\\CODEX\\";
			}
			bool flag16 = id == "85";
			if (flag16)
			{
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\SoulatStake\\Nw\\Saved\\";
			}
			bool flag17 = id == "92";
			if (flag17)
			{
				id = GlobalSet.我的文档 + "\\Larian Studios\\Divinity Original Sin 2 Definitive Edition\\";
			}
			bool flag18 = id == "95";
			if (flag18)
			{
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\DeepRockGalactic\\FSD\\Saved\\";
			}
			bool flag19 = id == "96";
			if (flag19)
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			bool flag20 = id == "97";
			if (flag20)
			{
				id = GlobalSet.AppDataLocal目录 + "\\";
			}
			bool flag21 = id == "100";
			if (flag21)
			{
				id = GlobalSet.AppDataLocalLow目录 + "\\SKS\\";
			}
			bool flag22 = id == "105";
			if (flag22)
			{
				id = GlobalSet.AppDataLocal目录 + "\\Remnant\\Saved\\";
			}
			bool flag23 = id == "107";
			if (flag23)
			{
				id = GlobalSet.inilj.IniReadValue("GameStore", "GameStore") + "qnptmapps\\common\\DMC5DE\\";
			}
			bool flag24 = id == "108";
			if (flag24)
			{
				id = GlobalSet.AppDataRoaming目录 + "\\7DaysToDie\\";
			}
			bool flag25 = id == "111";
			if (flag25)
			{
				id = GlobalSet.AppDataLocal目录 + "\\3DClouds\\AllStarFruitRacing\\Saved\\";
			}
			return id.ToString();
		}
	}
}
