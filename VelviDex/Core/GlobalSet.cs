namespace VelviDex.Core
{
    public class GlobalSet
    {
        /// <summary>
        /// Process name of the running game. The caller sets it before a scan, and a scan that
        /// finds a cheat tool stops every process of this name.
        /// </summary>
        public static string GaneExe = "";
    }
}
