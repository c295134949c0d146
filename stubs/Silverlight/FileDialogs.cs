// Stand-in for Silverlight's System.Windows.Controls.OpenFileDialog/SaveFileDialog (SL SDK): the SL shape
// (File, SafeFileName, OpenFile) over the WPF Microsoft.Win32 dialogs.
namespace System.Windows.Controls
{
    using System.IO;

    public sealed class OpenFileDialog
    {
        private readonly Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public FileInfo File
        {
            get { return string.IsNullOrEmpty(dialog.FileName) ? null : new FileInfo(dialog.FileName); }
        }
    }

    public sealed class SaveFileDialog
    {
        private readonly Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public string SafeFileName
        {
            get { return dialog.SafeFileName; }
        }

        public Stream OpenFile()
        {
            return dialog.OpenFile();
        }
    }
}
