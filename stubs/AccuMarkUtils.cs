// Stand-in for the maker's Talnonex.AccuMarkUtils library. Its dialog belongs to the CAD system
// that keeps storage areas, which is not rebuilt: this one shows a standard open dialog on the
// storage area's folder.
using System;
using System.IO;
using System.Windows.Forms;

namespace Talnonex.AccuMarkUtils
{
    /// <summary>
    /// Answer of the storage area dialog: the names of the chosen objects, none when cancelled.
    /// </summary>
    public class AccumarkDialogResult
    {
        public int count;
        public string[] selectedObjects;
    }

    public static class DataInterface
    {
        /// <summary>
        /// Lets the user choose objects in the storage area sa on device sd. The stand-in ignores
        /// the object types, the initial name and filter, and the two options.
        /// </summary>
        public static AccumarkDialogResult AMFileOpenDialog(string title, uint objectTypes, string sd, string sa,
            string objectName, string filter, bool option1, bool option2, IntPtr owner)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = title, InitialDirectory = Path.Combine(sd, sa) })
            {
                string[] names = dialog.ShowDialog(Control.FromHandle(owner)) == DialogResult.OK
                    ? Array.ConvertAll(dialog.FileNames, Path.GetFileNameWithoutExtension)
                    : new string[0];
                return new AccumarkDialogResult { count = names.Length, selectedObjects = names };
            }
        }
    }
}
