/*
 * Thin wrappers over WinForms message boxes and file dialogs that fill in default captions and
 * filters and reduce each dialog's result to a bool or a path. They show modal windows, so they
 * must be called on an STA UI thread.
 */
using System;
using System.Windows.Forms;

namespace ssCrossUsing.nsUI
{
    public static class scuUI
    {
        public static Boolean Confirm (string inText, string inCaption = "")
        {
           // Only an empty caption gets the default; a null one is passed on as it is, while the
           // dialogs below also replace whitespace.
           return DialogResult.Yes == MessageBox.Show(
               inText, inCaption == string.Empty ? "Confirmation" : inCaption,
               MessageBoxButtons.YesNo);
        }

        public static void Error (string inText, string inCaption = "")
        {
            MessageBox.Show(inText, inCaption == string.Empty ? "Error" : inCaption, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
        public static string SelectSaveFile (string inCaption, string inPath, string inMask, string inFileName = "")
        {
            // inMask uses the WinForms filter syntax of description|pattern pairs, for example
            // "Text (*.txt)|*.txt".
            using (var dlg = new SaveFileDialog
            {
                Title = string.IsNullOrWhiteSpace (inCaption) ? "Save file" : inCaption,
                Filter = string.IsNullOrWhiteSpace (inMask) ? "All files (*.*)|*.*" : inMask,
                FileName = inFileName,
                InitialDirectory = inPath
            })
            {
                // Cancelling or closing the dialog gives an empty string, not null.
                return dlg.ShowDialog () == DialogResult.OK ? dlg.FileName : string.Empty;
            }
        }
        public static string SelectOpenFile (string inCaption, string inPath, string inMask)
        {
            using (var dlg = new OpenFileDialog 
            {
                Title = string.IsNullOrWhiteSpace (inCaption) ? "Open file" : inCaption,
                Filter = string.IsNullOrWhiteSpace (inMask) ? "All files (*.*)|*.*" : inMask,
                InitialDirectory = inPath,
                ReadOnlyChecked = true
            })
            {
                // As with saving, an empty string means no file was chosen.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : string.Empty;
            }
        }
    }
}
