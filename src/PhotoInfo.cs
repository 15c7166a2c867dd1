/*
 * Pairs a photo's name with its file path; the parameterless constructor starts both as empty text
 * rather than null.
 */
using System;

namespace DeviceBoxManagement
{
    public class PhotoInfo
    {
        public string PhotoName;
        public string PhotoPath;

        public PhotoInfo()
        {
            PhotoPath = String.Empty;
            PhotoName = String.Empty;
        }

        public PhotoInfo(string photoName, string photoPath)
        {
            PhotoPath = photoPath;
            PhotoName = photoName;
        }
    }
}
