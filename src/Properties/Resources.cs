// The images are blank placeholders shipped with the code (the original art is missing).
using System.Drawing;

namespace Valsara.Properties
{
    internal static class Resources
    {
        // A new image on each access: RX_ISR draws on the image it gets.
        private static Image Load(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"))
            using (var image = new Bitmap(stream))
                return new Bitmap(image);
        }

        internal static Image Lambda { get { return Load("Lambda"); } }
        internal static Image RPM { get { return Load("RPM"); } }
        internal static Image Red_On { get { return Load("Red_On"); } }
        internal static Image Red_Off { get { return Load("Red_Off"); } }
        internal static Image Green_On { get { return Load("Green_On"); } }
        internal static Image Green_Off { get { return Load("Green_Off"); } }
        internal static Image Yellow_On { get { return Load("Yellow_On"); } }
        internal static Image Yellow_Off { get { return Load("Yellow_Off"); } }
    }
}
