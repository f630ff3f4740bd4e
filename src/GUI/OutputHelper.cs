using System;
using System.Windows.Forms;

namespace core.GUI
{
    ///<summary> Provides methods for output for a UI </summary>
    public sealed class OutputHelper
    {
        /// <summary> RichTextbox that appends output text </summary>

        static public System.Windows.Forms.RichTextBox outputBox;

        /// <summary> Shows the progress of a operation </summary>
        static public System.Windows.Forms.ProgressBar progressBar;

        /// <summary> Text format used by outputhelper </summary>
        static public string timeStampFormt = @"[hh:mm:ss]";

        /// <summary> Shows a label that shows the overall progress </summary>
        static public ToolStripStatusLabel progressLabel;


        ///<param name="Text">Text to appned</param>
        /// <summary> Outputs a text string that will be formatted with the timestamp format </summary>
        static public void OutputText(string Text)
        {
            // Calls made before a box is attached are silently dropped rather than throwing.
            if (outputBox == null)
                return;
            // "hh" is the 12-hour clock, so 14:05:09 prints as "[02:05:09]"; the brackets are
            // literal.
            string Formatted = DateTime.Now.ToString(timeStampFormt) + " " + Text;
            outputBox.AppendText(Formatted + "\r\n");
            outputBox.ScrollToCaret();
            // Pumps the message loop so text appears during long work on the UI thread; this also
            // lets other UI events run re-entrantly here.
            Application.DoEvents();
        }
        
        ///<summary>  Updates the label </summary>
        ///<param name="Text">Text to label</param>
        ///<remarks>This only updates the gui and will not affect the progress besides showing the messages to the user </remarks>
        static public void UpdateLabel(string Text)
        {
            // No-op until a label is assigned.
            if (progressLabel == null)
                return;
            progressLabel.Text = Text;
            Application.DoEvents();
        }
    }
}
