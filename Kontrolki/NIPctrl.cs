/*
 * Edits a 10-digit NIP split over four digit-only boxes of 3, 3, 2 and 2 characters. A check box
 * clears and disables the boxes, and a label replaces them in read-only mode. Typing moves focus
 * to the next box once a box reaches its MaxLength, and leaving the last box checks the joined
 * digits with the weighted mod-11 test in NIPValidate. GetNIP and SetNIP convert between the boxes
 * and a string with or without dashes. The label holds only the string last passed to SetNIP, not
 * typed digits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kontrolki
{
	/// <summary>
	/// Podsumowanie opisu dla NIPctrl.
	/// </summary>
	public class NIPctrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox tbNip1;
		private System.Windows.Forms.TextBox tbNip2;
		private System.Windows.Forms.TextBox tbNip4;
		private System.Windows.Forms.TextBox tbNip3;
		private System.Windows.Forms.CheckBox cbNip;
		private System.Windows.Forms.Label lbNip;
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NIPctrl()
		{
			// Wywołanie wymagane przez projektanta.
			InitializeComponent();
		}

		/// <summary> 
		/// Wyczyść wszelkie używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.tbNip1 = new System.Windows.Forms.TextBox();
			this.tbNip2 = new System.Windows.Forms.TextBox();
			this.tbNip4 = new System.Windows.Forms.TextBox();
			this.tbNip3 = new System.Windows.Forms.TextBox();
			this.cbNip = new System.Windows.Forms.CheckBox();
			this.lbNip = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tbNip1
			// 
			this.tbNip1.BackColor = System.Drawing.SystemColors.Window;
			this.tbNip1.ForeColor = System.Drawing.Color.Black;
			this.tbNip1.Location = new System.Drawing.Point(0, 0);
			this.tbNip1.MaxLength = 3;
			this.tbNip1.Name = "tbNip1";
			this.tbNip1.Size = new System.Drawing.Size(25, 20);
			this.tbNip1.TabIndex = 0;
			this.tbNip1.Text = "";
			this.tbNip1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			this.tbNip1.TextChanged += new System.EventHandler(this.tbNip1_TextChanged);
			// 
			// tbNip2
			// 
			this.tbNip2.Location = new System.Drawing.Point(32, 0);
			this.tbNip2.MaxLength = 3;
			this.tbNip2.Name = "tbNip2";
			this.tbNip2.Size = new System.Drawing.Size(25, 20);
			this.tbNip2.TabIndex = 1;
			this.tbNip2.Text = "";
			this.tbNip2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			this.tbNip2.TextChanged += new System.EventHandler(this.tbNip2_TextChanged);
			// 
			// tbNip4
			// 
			this.tbNip4.Location = new System.Drawing.Point(84, 0);
			this.tbNip4.MaxLength = 2;
			this.tbNip4.Name = "tbNip4";
			this.tbNip4.Size = new System.Drawing.Size(20, 20);
			this.tbNip4.TabIndex = 3;
			this.tbNip4.Text = "";
			this.tbNip4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			this.tbNip4.TextChanged += new System.EventHandler(this.tbNip4_TextChanged);
			this.tbNip4.Leave += new System.EventHandler(this.tbNip4_Leave);
			// 
			// tbNip3
			// 
			this.tbNip3.Location = new System.Drawing.Point(60, 0);
			this.tbNip3.MaxLength = 2;
			this.tbNip3.Name = "tbNip3";
			this.tbNip3.Size = new System.Drawing.Size(20, 20);
			this.tbNip3.TabIndex = 2;
			this.tbNip3.Text = "";
			this.tbNip3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			this.tbNip3.TextChanged += new System.EventHandler(this.tbNip3_TextChanged);
			// 
			// cbNip
			// 
			this.cbNip.Location = new System.Drawing.Point(4, 24);
			this.cbNip.Name = "cbNip";
			this.cbNip.Size = new System.Drawing.Size(90, 16);
			this.cbNip.TabIndex = 4;
			this.cbNip.Text = "Nie ma  NIP";
			this.cbNip.CheckedChanged += new System.EventHandler(this.cbNip_CheckedChanged);
			// 
			// lbNip
			// 
			this.lbNip.Location = new System.Drawing.Point(0, 0);
			this.lbNip.Name = "lbNip";
			this.lbNip.Size = new System.Drawing.Size(188, 20);
			this.lbNip.TabIndex = 5;
			this.lbNip.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// NIPctrl
			// 
			this.Controls.Add(this.cbNip);
			this.Controls.Add(this.tbNip4);
			this.Controls.Add(this.tbNip3);
			this.Controls.Add(this.tbNip2);
			this.Controls.Add(this.tbNip1);
			this.Controls.Add(this.lbNip);
			this.Name = "NIPctrl";
			this.Size = new System.Drawing.Size(112, 40);
			this.Load += new System.EventHandler(this.NIPctrl_Load);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.NIPctrl_Layout);
			this.ResumeLayout(false);

		}
		#endregion

		public string GetNIP(bool kreski)
		{
			string separator="";
			if(kreski) separator="-";
			
			// With kreski true the parts are joined by dashes, e.g. 123-456-32-18; four empty
			// boxes give "---".
			return(tbNip1.Text + separator + tbNip2.Text + separator + tbNip3.Text + separator + tbNip4.Text);
			
		}

		public void SetNIP(string nip)
		{
			nip=nip.Trim();
			// A 10-character string is cut 3/3/2/2; a 13-character string is read as the dashed
			// form, skipping positions 3, 7 and 10. Any other length leaves the boxes unchanged.
			if(nip.Length==10)
			{
			tbNip1.Text=nip.Substring(0,3);
			tbNip2.Text=nip.Substring(3,3);
			tbNip3.Text=nip.Substring(6,2);
			tbNip4.Text=nip.Substring(8,2);
			}
			else if(nip.Length==13)
			{
				tbNip1.Text=nip.Substring(0,3);
				tbNip2.Text=nip.Substring(4,3);
				tbNip3.Text=nip.Substring(8,2);
				tbNip4.Text=nip.Substring(11,2);
			}
			// The label gets the trimmed input for every length, including ones that did not fill
			// the boxes.
			lbNip.Text=nip;
		}
		private static bool CheckForNumeric(char ch)
		{
			int key_int = ch;
			// Accepts '0' to '9' (codes 48 to 57) and backspace (code 8), so backspace still works
			// in the boxes.
			if ((key_int < 48 || key_int > 57) && key_int!= 8) 
				return false;
			return true;
		}
		private static bool NIPValidate(string nip)
		{
			// Only exactly 10 characters can pass, which is why tbNip4_Leave joins the digits
			// without dashes.
			if(nip.Length.Equals(10))
			{
				int total=0;
				int cyfra=0;
				// Wagi kolejnych cyfr w numerze
				int[] weights={6,5,7,2,3,4,5,6,7};
				// The tenth digit is the check digit. Example: for 1234563218 the weighted sum is
				// 6+10+21+8+15+24+15+12+7 = 118, and 118 mod 11 = 8 matches the last digit, so the
				// number passes.
				int kontrolna=Int32.Parse(nip.Substring(9));

				for(int i=0; i<9; i++)
				{
					cyfra=Int32.Parse(nip.Substring(i,1));
					total+=(cyfra*weights[i]);
				}
				// A remainder of 10 matches no check digit, so such a number is invalid.
				if(kontrolna==total%11)
					return(true);
				return(false);
			}
			else return false;
		}


		private void txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!CheckForNumeric(e.KeyChar))
			{
				// Marking the event handled drops the character, so typed letters and symbols do
				// not reach the box.
				e.Handled = true; // Sygnalizuje, że obsłużono zdarzenie i nie ma potrzeby używania innych obszarów           
			}
		}
		private void NIPctrl_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Six pixels go to the three 2-pixel gaps, and the rest is shared 3:3:2:2. At the
			// designer width 112, w is 106, the widths are 31, 31, 21 and 21, and the left edges
			// are 0, 33, 66 and 89.
			int w = this.Width - 6;
			
			tbNip1.Width= (w * (3))/10 ;
			tbNip2.Width= (w * (3))/10 ;
			tbNip3.Width= (w * (2))/10 ;
			tbNip4.Width= (w * (2))/10 ;

			tbNip2.Left=tbNip1.Left+tbNip1.Width+2;
			tbNip3.Left=tbNip2.Left+tbNip2.Width+2;
			tbNip4.Left=tbNip3.Left+tbNip3.Width+2;
			lbNip.Width = w;
		}

		private void NIPctrl_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs whenever focus leaves the last box, so fewer than 10 digits also bring up the
		/// message.
		/// </summary>
		private void tbNip4_Leave(object sender, System.EventArgs e)
		{
			if(NIPValidate(this.GetNIP(false))==false)
				MessageBox.Show("Nip niepoprawny","Informacja",MessageBoxButtons.OK,MessageBoxIcon.Information );
		}

		private void tbNip1_TextChanged(object sender, System.EventArgs e)
		{
			// Moves focus on as soon as the box is full; an emptied box has length 0 and keeps
			// focus.
			if(tbNip1.Text.Length>=tbNip1.MaxLength)
				tbNip2.Focus();
		}

		private void tbNip2_TextChanged(object sender, System.EventArgs e)
		{
			if(tbNip2.Text.Length>=tbNip2.MaxLength)
				tbNip3.Focus(); 
		}

		private void tbNip3_TextChanged(object sender, System.EventArgs e)
		{
			if(tbNip3.Text.Length>=tbNip3.MaxLength)
				tbNip4.Focus();
		}

		private void tbNip4_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void cbNip_CheckedChanged(object sender, System.EventArgs e)
		{
			if(cbNip.Checked)
			{
				// Clearing fires the boxes' TextChanged handlers, which do nothing for empty text;
				// disabling the boxes then stops any typing while the box is checked.
				this.tbNip1.Text="";
				this.tbNip2.Text="";
				this.tbNip3.Text="";
				this.tbNip4.Text="";
				this.tbNip1.Enabled=false;
				this.tbNip2.Enabled=false;
				this.tbNip3.Enabled=false;
				this.tbNip4.Enabled=false;
				return;
			}
			this.tbNip1.Enabled=true;
			this.tbNip2.Enabled=true;
			this.tbNip3.Enabled=true;
			this.tbNip4.Enabled=true;
		}

		#region Properties

		/// <summary>
		/// Pobiera lub ustawia NIP
		/// </summary>
		public string Value 
		{
			get 
			{
				// Reads back with dashes, so a full value is the 13-character form that SetNIP
				// also accepts.
				return this.GetNIP(true);
			}
			set 
			{
				SetNIP(value);
			}
		}

		/// <summary>
		/// ReadOnly
		/// </summary>
		public bool ReadOnly 
		{
			get 
			{
				return lbNip.Visible;
			}
			set 
			{
				// The check box is hidden as well, so read-only mode shows only the label.
				lbNip.Visible = value;
				tbNip1.Visible = !value;
				tbNip2.Visible = !value;
				tbNip3.Visible = !value;
				tbNip4.Visible = !value;
				cbNip.Visible=!value;
			}
		}
		[Description ("Color of edits inside this control")]
		public Color EditColor 
		{
			get 
			{
				// Returns the first box's color; the setter gives all four boxes the same color.
				return tbNip1.BackColor;
			}
			set 
			{
				tbNip1.BackColor = value;
				tbNip2.BackColor = value;
				tbNip3.BackColor = value;
				tbNip4.BackColor = value;
			}
		}
		
		#endregion
	}
}
