/*
 * A fixed-size dialog showing the program's assembly name and version, with one button that closes
 * it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace CheckReg_Windows
{
    /// <summary>
    /// formAbout is the about box: the program's name and version, closed with OK.
    /// </summary>
    public class formAbout : Form
    {
        private Label labelName;
        private Label labelVersion;
        private Button buttonOK;

        public formAbout()
        {
            // The name and version come from the assembly holding formAbout, so they change with
            // that assembly's build settings, not with any text here.
            AssemblyName anProgram = typeof(formAbout).Assembly.GetName();
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.buttonOK = new Button();
            this.labelName.Location = new Point(12, 15);
            this.labelName.Size = new Size(270, 20);
            this.labelName.Text = "Check Register (" + anProgram.Name + ")";
            this.labelVersion.Location = new Point(12, 40);
            this.labelVersion.Size = new Size(270, 20);
            this.labelVersion.Text = "Version " + anProgram.Version.ToString();
            // Clicking OK closes a form opened with ShowDialog and returns DialogResult.OK.
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(207, 70);
            this.buttonOK.Text = "OK";
            this.AcceptButton = this.buttonOK;
            // OK is both accept and cancel button, so Enter and Esc each close the dialog with the
            // same result.
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(294, 105);
            this.Controls.AddRange(new Control[] { this.labelName, this.labelVersion, this.buttonOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About Check Register";
        }
    }
}
