using System.Drawing;

namespace SolvoRio.Library.Standard.Properties
{
    /// <summary>
    /// The button images. The art is missing, so each one is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank() { return new Bitmap(24, 24); }

        internal static Bitmap document_new { get { return Blank(); } }
        internal static Bitmap document_edit { get { return Blank(); } }
        internal static Bitmap document_delete { get { return Blank(); } }
        internal static Bitmap document_lock { get { return Blank(); } }
        internal static Bitmap document_stop { get { return Blank(); } }
        internal static Bitmap exit24x24x { get { return Blank(); } }
    }
}
