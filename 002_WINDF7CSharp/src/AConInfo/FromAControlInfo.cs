/*
 * Shows a window with an image and a single button; clicking the button and closing the window
 * both only hide the form, so the same instance can be shown again. A second public image box
 * starts hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AConInfo
{
    public class FromAControlInfo : Form
    {
        public FromAControlInfo()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting Visible to false hides the form the same way Hide() does, so the instance
            // and its images stay in memory.
            Visible = false;
        }

        /// <summary>
        /// When the user closes it, the form is hidden instead of closed, so the same instance can be shown again.
        /// </summary>
        private void FromAControlInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FromAControlInfo));
            pictureBox1 = new PictureBox();
            button1 = new Button();
            pictureBoxGer = new PictureBox();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (pictureBoxGer)).BeginInit();
            SuspendLayout();
            pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(20, 68);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(645, 246);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            button1.Image = (Image) resources.GetObject("button1.Image");
            button1.Location = new Point(24, 12);
            button1.Name = "button1";
            button1.Size = new Size(55, 37);
            button1.TabIndex = 1;
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            pictureBoxGer.Image = (Image) resources.GetObject("pictureBoxGer.Image");
            pictureBoxGer.Location = new Point(24, 70);
            pictureBoxGer.Name = "pictureBoxGer";
            pictureBoxGer.Size = new Size(640, 243);
            pictureBoxGer.TabIndex = 2;
            pictureBoxGer.TabStop = false;
            pictureBoxGer.Visible = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(677, 344);
            Controls.Add(pictureBoxGer);
            Controls.Add(button1);
            Controls.Add(pictureBox1);
            Name = "FromAControlInfo";
            Text = "Controller Info";
            FormClosing += FromAControlInfo_FormClosing;
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (pictureBoxGer)).EndInit();
            ResumeLayout(false);
        }

        private PictureBox pictureBox1;
        private Button button1;
        /// <summary>
        /// Public and hidden at start, this box lies almost on top of pictureBox1, so code outside
        /// this class can make it visible to show its image in that spot.
        /// </summary>
        public PictureBox pictureBoxGer;
        private System.ComponentModel.IContainer components = null;
    }
}
