/*
 * Topmost, fixed form showing an appeal to buy the software, with one Website button that opens
 * CompanyUrl. It has no control box and no button that closes it. LicenseApp.crackmessage shows
 * it.
 */
namespace velrelix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class crackuser : Form
    {
        private Label label1;
        private Button button1;
        private Container components;

        public crackuser()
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
            base.SuspendLayout();
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1a8, 0xb0);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dear Crack User, I would like to point out to you that Quillmark Studio is ONE developer trying to make a living. In June 2006, I made $79.85 in all sales of my products. That's two PayPal Flash Button Creators and one Comic Book Millennium sale for those that would like to know. I do not have another source of income. If you find the program useful, please buy it so that I can continue to develop software. If you don't then why are you using a crack?";
            this.button1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(0xb8, 0xc0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x60, 0x17);
            this.button1.TabIndex = 1;
            this.button1.Text = "Website";
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(440, 0xe4);
            base.ControlBox = false;
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "crackuser";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Crack User";
            base.TopMost = true;
            base.ResumeLayout(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Uses the same shared URL constant as the nag form.
            System.Diagnostics.Process.Start(LicenseProtection.LicenseApp.CompanyUrl);
        }
    }
}
