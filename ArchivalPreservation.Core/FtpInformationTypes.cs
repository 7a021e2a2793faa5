/*
 * Two distinct integer codes, zero and one, as named constants.
 */
namespace ArchivalPreservation.Core
{
    public static class FtpInformationTypes
    {
        public const int GetAllFileNames = 0;
        public const int DownloadFile = 1;
    }
}
