/*
 * Cyan, centred message form with two modes chosen by constructor. Text mode sets the label and
 * hides the picture panel. Picture mode docks the panel to fill the form and loads the image file
 * if it exists. Dispose frees the loaded image along with the components.
 */
namespace stampcollector
{
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class message : Form
    {
        private Label label1;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Container components;

        /// <summary>
        /// The panel was added to Controls before the label, so it sits on top and, docked to fill,
        /// covers the label.
        /// </summary>
        public message(int w, string win, string pic)
        {
            this.InitializeComponent();
            base.Text = win;
            this.panel1.Visible = true;
            this.panel1.Dock = DockStyle.Fill;
            // A missing file leaves the picture empty instead of letting Image.FromFile throw.
            if (File.Exists(pic))
            {
                this.pictureBox1.Image = Image.FromFile(pic);
            }
            else
            {
                this.pictureBox1.Image = null;
            }
        }

        public message(string msg, string win)
        {
            this.InitializeComponent();
            base.Text = win;
            this.label1.Text = msg;
            this.panel1.Visible = false;
        }

        public message(string msg)
        {
            this.InitializeComponent();
            this.label1.Text = msg;
            this.panel1.Visible = false;
        }

        /// <summary>
        /// Leaves the designer text "label1" and a hidden panel.
        /// </summary>
        public message()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The constructor-loaded image is not held by components, so it is disposed here,
            // which also releases the file that Image.FromFile keeps open.
            if (disposing && (this.pictureBox1.Image != null))
            {
                this.pictureBox1.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x18, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x14c, 0x70);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(200, 100);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            base.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.Cyan;
            base.ClientSize = new Size(0x178, 0x94);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label1);
            base.Name = "message";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "message";
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
