/*
 * Wraps a single settable list of file-name strings.
 */
using System.Collections.Generic;

namespace ArchivalPreservation.Core
{
    public class AllFileNamesContract
    {
        /// <summary>
        /// Stays null until assigned; the empty constructor creates no list.
        /// </summary>
        private List<string> allFileNamesList;

        public AllFileNamesContract()
        {
        }

        public List<string> AllFileNamesList
        {
            get { return allFileNamesList; }
            set { allFileNamesList = value; }
        }
    }
}
