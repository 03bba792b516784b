/*
 * Evaluation notice form: topmost, centred, with no control box. Website opens CompanyUrl with the
 * system's default handler and Continue closes it. LicenseApp.isRegisteredNag shows it when a
 * license check fails.
 */
namespace LicenseProtection
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class nag : Form
    {
        private Label label1;
        private Button button1;
        private Button button2;
        private Container components;

        public nag()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(8, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x170, 0x88);
            this.label1.TabIndex = 0;
            this.label1.Text = "Thank you for evaluating this software. This program is running in evaluation mode which means some options are disabled. You can register and start using the full version of this software by going to our website and paying the price listed.";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.button1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(0x58, 0x90);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x58, 0x17);
            this.button1.TabIndex = 2;
            this.button1.Text = "Website";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.Location = new Point(0xc0, 0x90);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x60, 0x17);
            this.button2.TabIndex = 3;
            this.button2.Text = "Continue";
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x180, 0xac);
            base.ControlBox = false;
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "nag";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Evaluation Software";
            base.TopMost = true;
            base.ResumeLayout(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Process.Start hands the URL to the shell's registered handler.
            System.Diagnostics.Process.Start(LicenseApp.CompanyUrl);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
