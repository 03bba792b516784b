/*
 * Runs a three-page Windows Forms wizard that collects settings for a help file: whether users can
 * search it by topic, a compatibility level and a language. Each page is a panel inside panel1.
 * Back and Next choose which page is visible and docked to fill, and hide a button when there is
 * no page in that direction. The radio handlers store the Text of the checked button. Close copies
 * the combo text into lang and sets closed. Public accessors then hand these values to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard {
	public partial class WizardForm : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton searchyes;
		private System.Windows.Forms.RadioButton searchno;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton onezero;
		private System.Windows.Forms.RadioButton oneone;
		/// <summary>
		/// Only the Close button sets this; closing the window any other way leaves it false.
		/// </summary>
		private bool closed = false;
		private string Search;
		/// <summary>
		/// Neither compatibility button starts checked, so this stays null until the user picks
		/// one.
		/// </summary>
		private string compatibility;
		private string lang;
		private Panel panel4;
		private ComboBox language;
		private Label label3;
		private Label label4;
		private Button btnclose;
		private Button btnnext;
		private Button btnback;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WizardForm()
		{
			InitializeComponent();
			// The designer checks searchyes before its handler is attached, so take the default here.
			Search = searchyes.Text;
		}

		/// <summary>
		/// This is called when we are destroyed, we need to dispose of any components that might be on the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.language = new System.Windows.Forms.ComboBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.oneone = new System.Windows.Forms.RadioButton();
			this.onezero = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.searchno = new System.Windows.Forms.RadioButton();
			this.searchyes = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.btnclose = new System.Windows.Forms.Button();
			this.btnnext = new System.Windows.Forms.Button();
			this.btnback = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.panel4,
																				 this.panel3,
																				 this.panel2});
			this.panel1.Location = new System.Drawing.Point(0, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 240);
			this.panel1.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.label4,
																				 this.label3,
																				 this.language});
			this.panel4.Location = new System.Drawing.Point(144, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(344, 184);
			this.panel4.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(24, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(232, 23);
			this.label4.TabIndex = 3;
			this.label4.Text = "Non-English Help files may need to have their topics imported";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(288, 40);
			this.label3.TabIndex = 2;
			this.label3.Text = "What language will this help file be in?";
			// 
			// language
			// 
			this.language.Items.AddRange(new object[] {
														  "0x436 Afrikaans ",
														  "0x41c Albanian ",
														  "0x82c Azeri (Cyrillic) ",
														  "0x42c Azeri (Latin) ",
														  "0x42d Basque ",
														  "0x423 Belarusian ",
														  "0x141a Bosnian (Latin, Bosnia and Herzegovina) ",
														  "0x402 Bulgarian ",
														  "0x403 Catalan ",
														  "0x41a Croatian ",
														  "0x101a Croatian (Bosnia and Herzegovina) ",
														  "0x405 Czech ",
														  "0x406 Danish ",
														  "0x813 Dutch (Belgium) ",
														  "0x413 Dutch (Netherlands) ",
														  "0xc09 English (Australia) ",
														  "0x2809 English (Belize) ",
														  "0x1009 English (Canada) ",
														  "0x2409 English (Caribbean) ",
														  "0x1809 English (Ireland) ",
														  "0x2009 English (Jamaica) ",
														  "0x1409 English (New Zealand) ",
														  "0x3409 English (Philippines) ",
														  "0x1c09 English (South Africa) ",
														  "0x2c09 English (Trinidad) ",
														  "0x809 English (United Kingdom) ",
														  "0x409 English (United States) ",
														  "0x3009 English (Zimbabwe) ",
														  "0x425 Estonian ",
														  "0x438 Faeroese ",
														  "0x40b Finnish ",
														  "0x80c French (Belgium) ",
														  "0xc0c French (Canada) ",
														  "0x40c French (France) ",
														  "0x140c French (Luxembourg) ",
														  "0x180c French (Monaco) ",
														  "0x100c French (Switzerland) ",
														  "0x42f FYRO Macedonian ",
														  "0x456 Galician ",
														  "0x437 Georgian ",
														  "0xc07 German (Austria) ",
														  "0x407 German (Germany) ",
														  "0x1407 German (Liechtenstein) ",
														  "0x1007 German (Luxembourg) ",
														  "0x807 German (Switzerland) ",
														  "0x408 Greek ",
														  "0x40e Hungarian ",
														  "0x40f Icelandic ",
														  "0x421 Indonesian ",
														  "0x410 Italian (Italy) ",
														  "0x810 Italian (Switzerland) ",
														  "0x43f Kazakh ",
														  "0x440 Kyrgyz (Cyrillic) ",
														  "0x426 Latvian ",
														  "0x427 Lithuanian ",
														  "0x83e Malay (Brunei Darussalam) ",
														  "0x43e Malay (Malaysia) ",
														  "0x43a Maltese ",
														  "0x481 Maori ",
														  "0x450 Mongolian (Cyrillic) ",
														  "0x46c Northern Sotho ",
														  "0x414 Norwegian (Bokmal) ",
														  "0x814 Norwegian (Nynorsk) ",
														  "0x415 Polish ",
														  "0x416 Portuguese (Brazil) ",
														  "0x816 Portuguese (Portugal) ",
														  "0x46b Quechua (Bolivia) ",
														  "0x86b Quechua (Ecuador) ",
														  "0xc6b Quechua (Peru) ",
														  "0x418 Romanian ",
														  "0x419 Russian ",
														  "0x243b Sami, Inari (Finland) ",
														  "0x103b Sami, Lule (Norway) ",
														  "0x143b Sami, Lule (Sweden) ",
														  "0xc3b Sami, Northern (Finland) ",
														  "0x43b Sami, Northern (Norway) ",
														  "0x83b Sami, Northern (Sweden) ",
														  "0x203b Sami, Skolt (Finland) ",
														  "0x183b Sami, Southern (Norway) ",
														  "0x1c3b Sami, Southern (Sweden) ",
														  "0xc1a Serbian (Cyrillic) ",
														  "0x1c1a Serbian (Cyrillic, Bosnia and Herzegovina) ",
														  "0x81a Serbian (Latin) ",
														  "0x181a Serbian (Latin, Bosnia and Herzegovina) ",
														  "0x41b Slovak ",
														  "0x424 Slovenian ",
														  "0x2c0a Spanish (Argentina) ",
														  "0x400a Spanish (Bolivia) ",
														  "0x340a Spanish (Chile) ",
														  "0x240a Spanish (Colombia) ",
														  "0x140a Spanish (Costa Rica) ",
														  "0x1c0a Spanish (Dominican Republic) ",
														  "0x300a Spanish (Ecuador) ",
														  "0x440a Spanish (El Salvador) ",
														  "0x100a Spanish (Guatemala) ",
														  "0x480a Spanish (Honduras) ",
														  "0xc0a Spanish (International Sort) ",
														  "0x80a Spanish (Mexico) ",
														  "0x4c0a Spanish (Nicaragua) ",
														  "0x180a Spanish (Panama) ",
														  "0x3c0a Spanish (Paraguay) ",
														  "0x280a Spanish (Peru) ",
														  "0x500a Spanish (Puerto Rico) ",
														  "0x40a Spanish (Traditional Sort) ",
														  "0x380a Spanish (Uruguay) ",
														  "0x200a Spanish (Venezuela) ",
														  "0x441 Swahili ",
														  "0x41d Swedish ",
														  "0x81d Swedish (Finland) ",
														  "0x444 Tatar ",
														  "0x432 Tswana ",
														  "0x41f Turkish ",
														  "0x422 Ukrainian ",
														  "0x843 Uzbek (Cyrillic) ",
														  "0x443 Uzbek (Latin) ",
														  "0x452 Welsh ",
														  "0x434 Xhosa ",
														  "0x435 Zulu "});
			this.language.Location = new System.Drawing.Point(8, 104);
			this.language.Name = "language";
			this.language.Size = new System.Drawing.Size(320, 28);
			this.language.TabIndex = 1;
			this.language.Text = "0x409 English (United States) ";
			this.language.SelectedValueChanged += new System.EventHandler(this.language_SelectedValueChanged);
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.oneone,
																				 this.onezero,
																				 this.label2});
			this.panel3.Location = new System.Drawing.Point(112, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(24, 176);
			this.panel3.TabIndex = 1;
			// 
			// oneone
			// 
			this.oneone.Location = new System.Drawing.Point(64, 112);
			this.oneone.Name = "oneone";
			this.oneone.TabIndex = 2;
			this.oneone.Text = "1.1 or Higher";
			this.oneone.CheckedChanged += new System.EventHandler(this.oneone_CheckedChanged);
			// 
			// onezero
			// 
			this.onezero.Location = new System.Drawing.Point(64, 88);
			this.onezero.Name = "onezero";
			this.onezero.TabIndex = 1;
			this.onezero.Text = "1.0";
			this.onezero.CheckedChanged += new System.EventHandler(this.onezero_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(350, 100);
			this.label2.TabIndex = 0;
			this.label2.Text = "What level of compatibility do you want this help file to have?";
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.searchno,
																				 this.searchyes,
																				 this.label1});
			this.panel2.Location = new System.Drawing.Point(8, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(80, 176);
			this.panel2.TabIndex = 0;
			// 
			// searchno
			// 
			this.searchno.Location = new System.Drawing.Point(128, 104);
			this.searchno.Name = "searchno";
			this.searchno.TabIndex = 2;
			this.searchno.Text = "No";
			this.searchno.CheckedChanged += new System.EventHandler(this.searchno_CheckedChanged);
			// 
			// searchyes
			// 
			this.searchyes.Checked = true;
			this.searchyes.Location = new System.Drawing.Point(48, 104);
			this.searchyes.Name = "searchyes";
			this.searchyes.Size = new System.Drawing.Size(64, 24);
			this.searchyes.TabIndex = 1;
			this.searchyes.TabStop = true;
			this.searchyes.Text = "Yes";
			this.searchyes.CheckedChanged += new System.EventHandler(this.searchyes_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(350, 100);
			this.label1.TabIndex = 0;
			this.label1.Text = "Would you like your user to be able to search the help file by entering in a topi" +
				"c they are looking for?";
			// 
			// btnclose
			// 
			this.btnclose.Location = new System.Drawing.Point(416, 264);
			this.btnclose.Name = "btnclose";
			this.btnclose.TabIndex = 1;
			this.btnclose.Text = "Close";
			this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// btnnext
			// 
			this.btnnext.Location = new System.Drawing.Point(320, 264);
			this.btnnext.Name = "btnnext";
			this.btnnext.TabIndex = 2;
			this.btnnext.Text = "Next";
			this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
			// 
			// btnback
			// 
			this.btnback.Location = new System.Drawing.Point(232, 264);
			this.btnback.Name = "btnback";
			this.btnback.TabIndex = 3;
			this.btnback.Text = "Back";
			this.btnback.Click += new System.EventHandler(this.btnback_Click);
			// 
			// WizardForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
			this.ClientSize = new System.Drawing.Size(520, 292);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnback,
																		  this.btnnext,
																		  this.btnclose,
																		  this.panel1});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "Wizard";
			this.Text = "Wizard";
			this.Load += new System.EventHandler(this.Wizard_Load);
			this.panel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public string returnsearch()
		{
          // Holds the Text of the checked search button, "Yes" or "No", and starts as "Yes".
          return Search;
		}

		private void Wizard_Load(object sender, System.EventArgs e)
		{
			// Open on the first page: with no page panel visible, Back resets to it.
			panel2.Visible = panel3.Visible = panel4.Visible = false;
			btnback_Click(sender, e);
		}

		private void searchyes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (searchyes.Checked)
			{
				Search = searchyes.Text;
			}
		}

		private void searchno_CheckedChanged(object sender, System.EventArgs e)
		{
			if (searchno.Checked)
			{
				Search = searchno.Text;
			}
		}

		private void onezero_CheckedChanged(object sender, System.EventArgs e)
		{
			if (onezero.Checked)
			{
				compatibility = onezero.Text;
			}
		}

		private void oneone_CheckedChanged(object sender, System.EventArgs e)
		{
			if (oneone.Checked)
			{
				compatibility = oneone.Text;
			}
		}

		public string returncompatibility()
		{
			return compatibility;
		}

		public bool isclosed()
		{
			return closed;
		}

		private void language_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// btnclose_Click overwrites this with language.Text, so after Close the caller gets
			// the whole combo text.
			lang = language.SelectedText;
		}

		public string returnlanguage()
		{
			return lang;
		}

		private void btnclose_Click(object sender, System.EventArgs e)
		{
			lang = language.Text;
			closed = true;
			Close();
		}

		/// <summary>
		/// Traced: from panel3 it returns to panel2 and hides Back; from panel4 it returns to
		/// panel3 and shows Next again. With no page visible, as at load, it resets to panel2.
		/// </summary>
		private void btnback_Click(object sender, System.EventArgs e)
		{
			if (panel3.Visible)
			{
				panel3.Visible = false;
				panel2.Visible = true;
				panel2.Dock = DockStyle.Fill;
				btnback.Visible = false;
			}
			else if (panel4.Visible)
			{
				panel4.Visible = false;
				panel3.Visible = true;
				panel3.Dock = DockStyle.Fill;
				btnnext.Visible = true;
			}
			else
			{
				panel4.Visible = false;
				panel3.Visible = false;
				panel2.Visible = true;
				panel2.Dock = DockStyle.Fill;
				btnback.Visible = false;
				btnnext.Visible = true;
			}
		}

		/// <summary>
		/// Moving from panel2 to panel3 does not hide panel2. That is why panel3 is tested first
		/// here and in btnback_Click; otherwise a second Next would land on panel3 again instead of
		/// panel4, the last page, where Next is hidden.
		/// </summary>
		private void btnnext_Click(object sender, System.EventArgs e)
		{
			if (panel3.Visible)
			{
				panel3.Visible = false;
				panel4.Visible = true;
				panel4.Dock = DockStyle.Fill;
				btnnext.Visible = false;
			}
			else if (panel2.Visible)
			{
				panel4.Visible = false;
				panel3.Visible = true;
				panel3.Dock = DockStyle.Fill;
				btnback.Visible = true;
			}
			else
			{
				panel4.Visible = false;
				panel3.Visible = false;
				panel2.Visible = true;
				panel2.Dock = DockStyle.Fill;
				btnback.Visible = false;
				btnnext.Visible = true;
			}
		}

	}
}
