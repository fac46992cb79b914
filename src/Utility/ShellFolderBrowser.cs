/*
 * Wraps the standard FolderBrowserDialog. The flags only decide whether the new-folder button
 * shows, and a confirmed choice is stored in FolderPath.
 */
using System;
using System.Windows.Forms;

namespace Cost.Utility
{
    [Flags]
    public enum BrowseFlags
    {
        BIF_RETURNONLYFSDIRS = 0x0001,
        BIF_VALIDATE = 0x0020,
        BIF_NEWDIALOGSTYLE = 0x0040
    }

    /// <summary>
    /// 选择文件夹
    /// </summary>
    public class ShellFolderBrowser
    {
        public BrowseFlags BrowseFlags { get; set; }
        public string FolderPath { get; private set; }

        public bool ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Only BIF_NEWDIALOGSTYLE is read; the other flags change nothing.
                dialog.ShowNewFolderButton = (BrowseFlags & BrowseFlags.BIF_NEWDIALOGSTYLE) != 0;
                // On cancel FolderPath keeps its previous value, which is null before any
                // confirmed choice.
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                FolderPath = dialog.SelectedPath;
                return true;
            }
        }
    }
}
