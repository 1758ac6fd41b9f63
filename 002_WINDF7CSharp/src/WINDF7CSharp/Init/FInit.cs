/*
 * Copies six fixed source files from one folder to another and overwrites existing copies, then
 * reports whether every copy succeeded. The two folders come from text boxes. Their starting
 * values are the designer defaults, or the first two lines of initpath.txt if that file exists.
 * Each copy is tried on its own, and a shared counter decides the final status text. Closing the
 * window only hides it, and deutsch() switches the visible texts to German.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WINDF7CSharp.Init
{
    public class FInit : Form
    {
        /// <summary>
        /// Counts the copies that succeeded during the current click. It is reset at the start of
        /// each click, so only that run's results decide the status.
        /// </summary>
        private int cnt = 0;

        /// <summary>
        /// initpath.txt is resolved against the working directory. Its first line becomes the
        /// source path, and its second line becomes the destination.
        /// </summary>
        public FInit()
        {
            InitializeComponent();
            // If the file is missing, both boxes keep the default paths set in
            // InitializeComponent.
            if (System.IO.File.Exists("initpath.txt"))
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader("initpath.txt"))
                {
                    tBSource.Text = sr.ReadLine();
                    tBDest.Text = sr.ReadLine();
                }
            }
        }

        private void butCopy_Click(Object sender, EventArgs e)
        {
            cnt = 0;
            try
            {
                // Each path is built by plain concatenation, so the folder text must end with a
                // separator. For example, "C:\a\" gives "C:\a\FormStudControl.cs", but "C:\a"
                // gives "C:\aFormStudControl.cs". The last argument true lets the copy replace an
                // existing destination file.
                System.IO.File.Copy(tBSource.Text + "FormStudControl.cs", tBDest.Text + "FormStudControl.cs", true);
                cnt++;
            }
            catch (System.IO.IOException iox)
            {
                MessageBox.Show("Cant Copy: " + iox.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            try
            {
                System.IO.File.Copy(tBSource.Text + "FormStudControl.designer.cs",
                    tBDest.Text + "FormStudControl.designer.cs", true);
                cnt++;
            }
            catch (System.IO.IOException iox)
            {
                MessageBox.Show("Cant Copy: " + iox.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            try
            {
                System.IO.File.Copy(tBSource.Text + "FormStudControl.resx", tBDest.Text + "FormStudControl.resx", true);
                cnt++;
            }
            catch (System.IO.IOException iox)
            {
                MessageBox.Show("Cant Copy: " + iox.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            try
            {
                System.IO.File.Copy(tBSource.Text + "FormDRTKranregler.cs", tBDest.Text + "FormDRTKranregler.cs", true);
                cnt++;
            }
            catch (System.IO.IOException iox)
            {
                MessageBox.Show("Cant Copy: " + iox.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            try
            {
                System.IO.File.Copy(tBSource.Text + "FormDRTKranregler.designer.cs",
                    tBDest.Text + "FormDRTKranregler.designer.cs", true);
                cnt++;
            }
            catch (System.IO.IOException iox)
            {
                MessageBox.Show("Cant Copy: " + iox.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            try
            {
                System.IO.File.Copy(tBSource.Text + "FormDRTKranregler.resx", tBDest.Text + "FormDRTKranregler.resx",
                    true);
                cnt++;
            }
            catch (System.IO.IOException iox)
            {
                MessageBox.Show("Cant Copy: " + iox.Message, Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            // Six is the number of copy attempts above. A single failed file leaves cnt at 5, and
            // the label then reads NOT OK!!!.
            if (cnt == 6)
                labelOK.Text = "OK";
            else
                labelOK.Text = "NOT OK!!!";
        }

        private void FInit_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into a hide. Other close reasons go
            // ahead normally.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Changes only the two path labels and the button. labelOK keeps whatever the last copy
        /// run wrote.
        /// </summary>
        public void deutsch()
        {
            label1.Text = "Pfad des Original- Moduls FormStudControl ohne Stud- Regler";
            label2.Text = "Ziel - Pfad im Projekt";
            butCopy.Text = "Kopiere Dateien und vernichte alle alten Änderungen";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tBSource = new TextBox();
            tBDest = new TextBox();
            label1 = new Label();
            label2 = new Label();
            butCopy = new Button();
            labelOK = new Label();
            SuspendLayout();
            tBSource.Location = new Point(12, 74);
            tBSource.Name = "tBSource";
            tBSource.Size = new Size(472, 20);
            tBSource.TabIndex = 0;
            tBSource.Text = "X:\\Project WindfC#\\solWindf\\projwindf\\Init\\";
            tBDest.Location = new Point(12, 131);
            tBDest.Name = "tBDest";
            tBDest.Size = new Size(472, 20);
            tBDest.TabIndex = 1;
            tBDest.Text = "X:\\Project WindfC#\\solWindf\\projwindf\\RealTimeController\\";
            label1.AutoSize = true;
            label1.Location = new Point(12, 58);
            label1.Name = "label1";
            label1.Size = new Size(199, 13);
            label1.TabIndex = 2;
            label1.Text = "Path of empty files of student control Box";
            label2.AutoSize = true;
            label2.Location = new Point(12, 115);
            label2.Name = "label2";
            label2.Size = new Size(155, 13);
            label2.TabIndex = 3;
            label2.Text = "Path of these files in the project";
            butCopy.Location = new Point(12, 169);
            butCopy.Name = "butCopy";
            butCopy.Size = new Size(275, 23);
            butCopy.TabIndex = 4;
            butCopy.Text = "Copy files (destoyes all changes in FormStudcontrol)";
            butCopy.UseVisualStyleBackColor = true;
            butCopy.Click += butCopy_Click;
            labelOK.AutoSize = true;
            labelOK.Location = new Point(12, 208);
            labelOK.Name = "labelOK";
            labelOK.Size = new Size(0, 13);
            labelOK.TabIndex = 5;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(496, 256);
            Controls.Add(labelOK);
            Controls.Add(butCopy);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(tBDest);
            Controls.Add(tBSource);
            Name = "FInit";
            Text = "Init FormStudControl";
            FormClosing += FInit_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private TextBox tBSource;
        private TextBox tBDest;
        private Label label1;
        private Label label2;
        private Button butCopy;
        private Label labelOK;
    }
}
