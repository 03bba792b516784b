/*
 * Main window that gates the help-file wizard behind the license check. Load creates a LicenseApp,
 * and if StartProgram returns false it shows a notice and disables the wizard button. The wizard
 * button opens WizardForm modally and shows its three answers when the wizard was finished with
 * its own close button. The register button passes the five text boxes to RegisterProduct and
 * turns the wizard back on if isRegistered then holds.
 */
namespace HelpWriter
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LicenseProtection;
    using stampcollector;
    using Wizard;

    public partial class Form1 : Form
    {
        private Button btnwizard;
        private Label answers;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox key;
        private TextBox user;
        private TextBox email;
        private TextBox orderid;
        private TextBox processor;
        private Button btnregister;
        private Container components;
        /// <summary>
        /// Assigned only in Form1_Load, so btnregister_Click needs Load to have run first or this
        /// is still null.
        /// </summary>
        private LicenseApp license;

        public Form1()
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
            this.btnwizard = new Button();
            this.answers = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.key = new TextBox();
            this.user = new TextBox();
            this.email = new TextBox();
            this.orderid = new TextBox();
            this.processor = new TextBox();
            this.btnregister = new Button();
            base.SuspendLayout();
            this.btnwizard.Location = new Point(8, 8);
            this.btnwizard.Name = "btnwizard";
            this.btnwizard.Size = new Size(140, 23);
            this.btnwizard.TabIndex = 0;
            this.btnwizard.Text = "New help file...";
            this.btnwizard.Click += new EventHandler(this.btnwizard_Click);
            this.answers.Location = new Point(8, 40);
            this.answers.Name = "answers";
            this.answers.Size = new Size(384, 56);
            this.answers.TabIndex = 1;
            this.label1.Location = new Point(8, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(120, 20);
            this.label1.Text = "Key";
            this.label2.Location = new Point(8, 135);
            this.label2.Name = "label2";
            this.label2.Size = new Size(120, 20);
            this.label2.Text = "User name";
            this.label3.Location = new Point(8, 163);
            this.label3.Name = "label3";
            this.label3.Size = new Size(120, 20);
            this.label3.Text = "E-mail";
            this.label4.Location = new Point(8, 191);
            this.label4.Name = "label4";
            this.label4.Size = new Size(120, 20);
            this.label4.Text = "Order id";
            this.label5.Location = new Point(8, 219);
            this.label5.Name = "label5";
            this.label5.Size = new Size(120, 20);
            this.label5.Text = "Payment processor";
            this.key.Location = new Point(136, 104);
            this.key.Name = "key";
            this.key.Size = new Size(256, 20);
            this.key.TabIndex = 2;
            this.user.Location = new Point(136, 132);
            this.user.Name = "user";
            this.user.Size = new Size(256, 20);
            this.user.TabIndex = 3;
            this.email.Location = new Point(136, 160);
            this.email.Name = "email";
            this.email.Size = new Size(256, 20);
            this.email.TabIndex = 4;
            this.orderid.Location = new Point(136, 188);
            this.orderid.Name = "orderid";
            this.orderid.Size = new Size(256, 20);
            this.orderid.TabIndex = 5;
            this.processor.Location = new Point(136, 216);
            this.processor.Name = "processor";
            this.processor.Size = new Size(256, 20);
            this.processor.TabIndex = 6;
            this.btnregister.Location = new Point(136, 248);
            this.btnregister.Name = "btnregister";
            this.btnregister.Size = new Size(96, 23);
            this.btnregister.TabIndex = 7;
            this.btnregister.Text = "Register";
            this.btnregister.Click += new EventHandler(this.btnregister_Click);
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(400, 280);
            base.Controls.Add(this.btnwizard);
            base.Controls.Add(this.answers);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.key);
            base.Controls.Add(this.user);
            base.Controls.Add(this.email);
            base.Controls.Add(this.orderid);
            base.Controls.Add(this.processor);
            base.Controls.Add(this.btnregister);
            base.Name = "Form1";
            this.Text = "Help Writer";
            base.Load += new EventHandler(this.Form1_Load);
            base.ResumeLayout(false);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.license = new LicenseApp();
            // When this returns true nothing is done here, so the wizard button keeps its enabled
            // default.
            if (!this.license.StartProgram())
            {
                new message("There is no license and the trial is over. Please register to create help files.", "Evaluation Software").Show();
                this.btnwizard.Enabled = false;
            }
        }

        private void btnwizard_Click(object sender, EventArgs e)
        {
            using (WizardForm wizard = new WizardForm())
            {
                wizard.ShowDialog();
                // False when the dialog was closed any other way than its close button, and then
                // the old answers text is left as it was.
                if (wizard.isclosed())
                {
                    this.answers.Text = "Search: " + wizard.returnsearch() + "\nCompatibility: " + wizard.returncompatibility() + "\nLanguage: " + wizard.returnlanguage();
                }
            }
        }

        private void btnregister_Click(object sender, EventArgs e)
        {
            // The text boxes are passed as typed, empty ones included; the result is judged only
            // through isRegistered afterwards.
            this.license.RegisterProduct(this.key.Text, this.user.Text, this.email.Text, this.orderid.Text, this.processor.Text);
            if (this.license.isRegistered())
            {
                new message("Thank you for registering.", "Registration").Show();
                // Undoes the disabling from Form1_Load, so a user whose trial ended can go on
                // after a successful registration.
                this.btnwizard.Enabled = true;
            }
            else
            {
                new message("The key was not accepted.", "Registration").Show();
            }
        }
    }
}
