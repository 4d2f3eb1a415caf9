// Stand-in for Office's shared types (Microsoft.Office.Core) that the add-in calls:
// tri-state values, the task pane dock positions, the file dialog and CommandBars.ExecuteMso.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1, msoTriStateMixed = -2, msoTriStateToggle = -3 }

    public enum MsoFileDialogType { msoFileDialogOpen = 1, msoFileDialogSaveAs = 2, msoFileDialogFilePicker = 3, msoFileDialogFolderPicker = 4 }

    public enum MsoCTPDockPosition { msoCTPDockPositionLeft = 0, msoCTPDockPositionTop = 1, msoCTPDockPositionRight = 2, msoCTPDockPositionBottom = 3, msoCTPDockPositionFloating = 4 }

    /// <summary>Office's file dialog, shown as a plain WinForms dialog.</summary>
    public class FileDialog
    {
        /// <summary>Test hook: when a test sets it, Show answers with this path instead of showing a dialog.</summary>
        public static string StandInSelection;

        private readonly MsoFileDialogType type;

        internal FileDialog(MsoFileDialogType type) { this.type = type; }

        public FileDialogSelectedItems SelectedItems { get; } = new FileDialogSelectedItems();

        /// <summary>-1 when the user chose a file, 0 when cancelled.</summary>
        public int Show()
        {
            SelectedItems.Items.Clear();
            var path = StandInSelection;
            if (path == null)
            {
                using (var dialog = type == MsoFileDialogType.msoFileDialogSaveAs ? (System.Windows.Forms.FileDialog)new SaveFileDialog() : new OpenFileDialog())
                {
                    dialog.Filter = "Presentation (*.pptx)|*.pptx|All files (*.*)|*.*";
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return 0;
                    path = dialog.FileName;
                }
            }
            SelectedItems.Items.Add(path);
            return -1;
        }
    }

    public class FileDialogSelectedItems
    {
        internal readonly List<string> Items = new List<string>();

        /// <summary>1-based, as in Office.</summary>
        public string Item(int index) => Items[index - 1];
    }

    public class CommandBars
    {
        private readonly Action<string> execute;

        internal CommandBars(Action<string> execute) { this.execute = execute; }

        public void ExecuteMso(string idMso) => execute(idMso);
    }
}
