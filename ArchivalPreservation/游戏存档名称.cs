/*
 * Maps an id string to a fixed string through a chain of equality tests, and returns an id with no
 * match unchanged.
 */
namespace ArchivalPreservation
{
    public class 游戏存档名称
    {
        public static string ID(string id)
        {

            // No result equals a later key, so each id is replaced at most once. Several keys
            // share a result: "85", "95", "105" and "111" all give "SaveGames".
            if (id == "59") { id = "Torchlight 2"; }
            if (id == "68") { id = "Brothers - A Tale of Two Sons"; }
            if (id == "69") { id = "CallOfCthulhu"; }

            if (id == "70") { id = "Profile"; }

            if (id == "72") { id = "The Evil Within 2"; }
            if (id == "73") { id = "418370"; }
            if (id == "74") { id = "Just Cause 3"; }
            if (id == "75") { id = "OTWD"; }

            if (id == "76") { id = "They Are Billions"; }

            if (id == "77") { id = "Shadow of the Tomb Raider"; }
            if (id == "79") { id = "219990"; }
            if (id == "80") { id = "Darksiders3"; }
            if (id == "81") { id = "The Escapists 2"; }
            if (id == "82") { id = "Two Point Hospital"; }
            if (id == "83") { id = "883710"; }
            if (id == "85") { id = "SaveGames"; }
            if (id == "92") { id = "PlayerProfiles"; }
            if (id == "95") { id = "SaveGames"; }

            if (id == "96") { id = "Strange Brigade"; }
            if (id == "97") { id = "Strange Brigade"; }

            if (id == "100") { id = "TheForest"; }
            if (id == "105") { id = "SaveGames"; }


            if (id == "107") { id = "win64_save"; }
            if (id == "108") { id = "Saves"; }

            if (id == "111") { id = "SaveGames"; }


            // A null id fails every test and throws here at ToString.
            return id.ToString();
        }
    }
}
