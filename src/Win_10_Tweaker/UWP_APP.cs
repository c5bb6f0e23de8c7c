using System.Drawing;
using System.Resources;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The program's pictures. The art is not part of the sources: every picture is a blank grey
    /// placeholder of the same size.
    /// </summary>
    public static class UWP_APP
    {
        public static readonly ResourceManager ResourceManager = new BlankResources();

        public static Bitmap AboutIcon => UWP_APP.Blank();

        public static Bitmap CloseIcon => UWP_APP.Blank();

        public static Bitmap MinimizeIcon => UWP_APP.Blank();

        public static Bitmap PlayIcon => UWP_APP.Blank();

        public static Bitmap RestoreDisabledIcon => UWP_APP.Blank();

        public static Bitmap RestoreIcon => UWP_APP.Blank();

        public static Bitmap SettingsIcon => UWP_APP.Blank();

        public static Bitmap Uploader => UWP_APP.Blank();

        public static Bitmap TrashIcon => UWP_APP.Blank();

        public static Bitmap UploaderDone => UWP_APP.Blank();

        private static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(64, 64);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.FromArgb(71, 85, 109));
            }
            return bitmap;
        }

        private sealed class BlankResources : ResourceManager
        {
            public override object GetObject(string name)
            {
                return UWP_APP.Blank();
            }
        }

        /// <summary>Hidden texts: they stay as they are written.</summary>
        public static class Obf
        {
            public static object Ob_81(string text)
            {
                return text;
            }

            public static object Ob_83(string text)
            {
                return text;
            }
        }
    }
}
