/*
 * Translates numeric code strings into the class strings that GetTheWordBing.GameWordBing1 hands
 * to FindWindow. Codes without an entry come back unchanged, so a caller can also pass a class
 * string directly. The mapping lives entirely in code, and the method keeps no state between
 * calls.
 */
using IronPython.Hosting;//导入IronPython.Hosting的模块
using Microsoft.Scripting.Hosting;

namespace VelviDex.Core
{
    public class Readclassname
    {
        //读取类名
        public static ScriptEngine pyEngine = Python.CreateEngine();

        /// <summary>
        /// Compares the code against each entry in turn using independent if statements rather than
        /// else-if. This works because no mapped value equals any code, so once one entry matches,
        /// no later one can match the new value. For example, "84" becomes "QWidget", while "2"
        /// matches nothing and comes back as "2". Several codes share one value, such as "81", "82"
        /// and "90", and both "1" and "61" give "r3dWin". Adding a code means adding another block
        /// before the return, and its value must not itself be a listed code.
        /// </summary>
        public static string Readname(string lm)
        {
            try
            {


                if (lm == "1")
                {
                    lm = "r3dWin";
                }
                if (lm == "58")
                {
                    lm = "Arma 3";
                }
                if (lm == "59")
                {
                    lm = "OgreD3D9Wnd";
                }
                if (lm == "60")
                {
                    lm = "BlackDesertWindowClass";
                }
                if (lm == "61")
                {
                    lm = "r3dWin";
                }
                if (lm == "68")
                {
                    lm = "LaunchUnrealUWindowsClient";
                }
                if (lm == "69")
                {
                    lm = "UnrealWindow";
                }

                if (lm == "70")
                {
                    lm = "techland_game_class";
                }
                if (lm == "72")
                {
                    // Some mapped values contain spaces or punctuation. They are passed to
                    // FindWindow as class names exactly as written, so they must match the target
                    // window's registered class character for character.
                    lm = "The Evil Within 2";
                }
                if (lm == "73")
                {
                    lm = "via";
                }
                if (lm == "74")
                {
                    lm = "JC3";
                }
                if (lm == "75")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "76")
                {
                    lm = "WindowsForms10.Window.8.app.0.3ce0bb8_r6_ad1";
                }
                if (lm == "77")
                {
                    lm = "TR11NxApp";
                }
                if (lm == "78")
                {
                    lm = "CDeviceUtilityWinClass";
                }
                if (lm == "79")
                {
                    lm = "Grim Dawn";
                }
                if (lm == "80")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "81")
                {
                    lm = "UnityWndClass";
                }
                if (lm == "82")
                {
                    lm = "UnityWndClass";
                }
                if (lm == "83")
                {
                    lm = "via";
                }
                if (lm == "84")
                {
                    lm = "QWidget";
                }
                if (lm == "85")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "88")
                {
                    lm = "Valve001";
                }
                if (lm == "90")
                {
                    lm = "UnityWndClass";
                }
                if (lm == "91")
                {
                    lm = "MT FRAMEWORK";
                }
                if (lm == "92")
                {
                    lm = "SDL_app";
                }
                if (lm == "95")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "96")
                {
                    lm = "Strange Brigade";
                }
                if (lm == "97")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "98")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "99")
                {
                    lm = "Battlefield: Bad Company 2";
                }
                if (lm == "100")
                {
                    lm = "UnityWndClass";
                }
                if (lm == "101")
                {
                    lm = "GrimloreClass";
                }
                if (lm == "102")
                {
                    lm = "F9D96469-6208-4609-AA55-1192042585C3";
                }
                if (lm == "103")
                {
                    lm = "King of Fighters '98 Ultimate Match Final Edition";
                }
                if (lm == "104")
                {
                    lm = "SSFIVAE";
                }
                if (lm == "105")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "106")
                {
                    lm = "UnrealWindow";
                }
                if (lm == "107")
                {
                    lm = "via";
                }
                if (lm == "108")
                {
                    lm = "UnityWndClass";
                }
                if (lm == "109")
                {
                    lm = "UnrealWindow";
                }

                // ToString on a string returns the same string, so the result is either the mapped
                // class or the unchanged input.
                return lm.ToString();
            }
            catch
            {
                return lm.ToString();
            }
        }
    }
}
