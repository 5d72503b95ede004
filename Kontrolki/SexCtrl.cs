/*
 * A two-option picker that shows a pair of radio buttons for editing and, in read-only mode, hides
 * them and shows the chosen value as a label instead. The label text is set only through IsMale
 * (or sex), so clicking a button changes the buttons alone, and until one of those properties is
 * assigned the label keeps its designer text. Layout stretches all three children to the control's
 * height.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kontrolki
{
	/// <summary>
	/// Summary description for SexCtrl.
	/// </summary>
	public class SexCtrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.RadioButton rbMale;
		private System.Windows.Forms.RadioButton rbFemale;
		private System.Windows.Forms.Label lbSex;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SexCtrl()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.rbMale = new System.Windows.Forms.RadioButton();
			this.rbFemale = new System.Windows.Forms.RadioButton();
			this.lbSex = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// rbMale
			// 
			this.rbMale.Checked = true;
			this.rbMale.Name = "rbMale";
			this.rbMale.Size = new System.Drawing.Size(80, 20);
			this.rbMale.TabIndex = 0;
			this.rbMale.TabStop = true;
			this.rbMale.Text = "mężczyzna";
			// 
			// rbFemale
			// 
			this.rbFemale.Location = new System.Drawing.Point(88, 0);
			this.rbFemale.Name = "rbFemale";
			this.rbFemale.Size = new System.Drawing.Size(72, 20);
			this.rbFemale.TabIndex = 1;
			this.rbFemale.Text = "kobieta";
			// 
			// lbSex
			// 
			this.lbSex.Name = "lbSex";
			this.lbSex.Size = new System.Drawing.Size(184, 20);
			this.lbSex.TabIndex = 2;
			this.lbSex.Text = "label1";
			this.lbSex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSex.Visible = false;
			// 
			// SexCtrl
			// 
			this.Controls.Add(this.rbMale);
			this.Controls.Add(this.rbFemale);
			this.Controls.Add(this.lbSex);
			this.Name = "SexCtrl";
			this.Size = new System.Drawing.Size(184, 24);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.SexCtrl_Layout);
			this.ResumeLayout(false);

		}
		#endregion

		private void SexCtrl_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Only heights follow the control; widths and positions stay as the designer set them.
			rbMale.Height = this.Height;
			rbFemale.Height = this.Height;
			lbSex.Height = this.Height;
		}

		public bool ReadOnly
		{
			get	{ return lbSex.Visible; }
			// The label and the buttons are always shown opposite each other.
			set	{ lbSex.Visible = value; rbMale.Visible = !value; rbFemale.Visible = !value;}
		}

		public bool IsMale
		{
			get { return rbMale.Checked; }
			set	{ 
				if(value) 
				{
					lbSex.Text = "mężczyzna";
					rbMale.Checked = true;
				}
				else
				{
					lbSex.Text = "kobieta"; 
					rbFemale.Checked = true;
				}
			}
		}

		public char sex
		{
			get { return rbMale.Checked ? 'm' : 'k' ; }
			// Only 'm' selects the first button; 'k' or any other character, such as 'x', selects
			// the second.
			set { IsMale = (value == 'm'); }
		}
	}
}
