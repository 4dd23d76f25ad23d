using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Solredex.CC.MainModel;

namespace Solredex.CC.AppStaticHelper
{
    /// <summary>
    /// State that the host program shares with this library.
    /// </summary>
    public static class AppStaticData
    {
        /// <summary>
        /// The signed-in user, with its AccountID and Token, set by the host program.
        /// </summary>
        public static AccountInfoModel CurrentUserInfo;

        /// <summary>
        /// The friend groups; new friends go into the group at index 0.
        /// </summary>
        public static List<CarteGroup> GroupFriendList = new List<CarteGroup>();

        public static byte[] DefaultAvatorImage = ReadBlankImage();

        public static byte[] DefaultLogoImage = DefaultAvatorImage;

        public static byte[] DefaultCardImage = DefaultAvatorImage;

        /// <summary>
        /// The file server's base URL, from the host program's appSettings key "commonfile".
        /// </summary>
        public static string commonfile
        {
            get { return ConfigurationManager.AppSettings["commonfile"]; }
        }

        private static byte[] ReadBlankImage()
        {
            using (Stream resource = typeof(AppStaticData).Assembly.GetManifestResourceStream("Blank.png"))
            using (MemoryStream image = new MemoryStream())
            {
                resource.CopyTo(image);
                return image.ToArray();
            }
        }
    }
}
