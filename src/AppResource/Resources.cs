using System.Drawing;

namespace AppResource.Properties
{
    /// <summary>
    /// Resources embedded in the library. Logo.ico is a blank placeholder.
    /// </summary>
    public class Resources
    {
        public static Icon Logo
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("Logo.ico")); }
        }
    }
}
