/*
 * Two text boxes separated by a fixed text, with a full-width label that replaces all three when
 * ReadOnly is set. SetLayout runs on every Layout event and splits the control's width: tb1 takes
 * Text1Width percent when that is between 1 and 99, otherwise half of what remains after
 * staticTxtWidth, then staticTxt follows tb1 and tb2 takes the rest. The Text1 and Text2 setters
 * rebuild the label from both boxes and the separator, so the read-only view matches values
 * assigned through them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Kontrolki
{
	/// <summary>
	/// Summary description for TwoEditsCtrl.
	/// </summary>
	public class TwoEditsCtrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox tb1;
		private System.Windows.Forms.TextBox tb2;
		private System.Windows.Forms.Label staticTxt;
		private System.Windows.Forms.Label lb;

		/// <summary>
		/// Matches the designer width of staticTxt and feeds the equal split in SetLayout.
		/// </summary>
		private int staticTxtWidth = 20;
		/// <summary>
		/// The value -1 means no percentage is set, which gives the equal split.
		/// </summary>
		private int text1Width = -1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TwoEditsCtrl()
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
			this.tb1 = new System.Windows.Forms.TextBox();
			this.tb2 = new System.Windows.Forms.TextBox();
			this.staticTxt = new System.Windows.Forms.Label();
			this.lb = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tb1
			// 
			this.tb1.Location = new System.Drawing.Point(0, 0);
			this.tb1.Name = "tb1";
			this.tb1.Size = new System.Drawing.Size(56, 20);
			this.tb1.TabIndex = 0;
			this.tb1.Text = "";
			// 
			// tb2
			// 
			this.tb2.Location = new System.Drawing.Point(76, 0);
			this.tb2.Name = "tb2";
			this.tb2.Size = new System.Drawing.Size(64, 20);
			this.tb2.TabIndex = 1;
			this.tb2.Text = "";
			// 
			// staticTxt
			// 
			this.staticTxt.Location = new System.Drawing.Point(56, 0);
			this.staticTxt.Name = "staticTxt";
			this.staticTxt.Size = new System.Drawing.Size(20, 20);
			this.staticTxt.TabIndex = 2;
			this.staticTxt.Text = "/";
			this.staticTxt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lb
			// 
			this.lb.Location = new System.Drawing.Point(0, 0);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(160, 20);
			this.lb.TabIndex = 3;
			this.lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb.Visible = false;
			// 
			// TwoEditsCtrl
			// 
			this.Controls.Add(this.staticTxt);
			this.Controls.Add(this.tb2);
			this.Controls.Add(this.tb1);
			this.Controls.Add(this.lb);
			this.Name = "TwoEditsCtrl";
			this.Size = new System.Drawing.Size(172, 32);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.TwoEditsCtrl_Layout);
			this.ResumeLayout(false);

		}
		#endregion

		private void TwoEditsCtrl_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			SetLayout();
		}

		private void SetLayout()
		{
			lb.Width = this.Width;
			// Example for width 172 with the separator at 20: with text1Width -1, tb1 = (172 - 20)
			// / 2 = 76 and tb2 = 172 - 76 - 20 = 76; with text1Width 30, tb1 = 51 and tb2 = 101.
			if(text1Width > 0 && text1Width <= 99)
				tb1.Width = (this.Width * text1Width) / 100;
			else
				tb1.Width = (this.Width - staticTxtWidth) / 2;
			staticTxt.Left = tb1.Width;
			// Uses the label's actual width, which agrees with staticTxtWidth when it is set
			// through StaticTextWidth.
			tb2.Width = this.Width - tb1.Width - staticTxt.Width;
			tb2.Left = staticTxt.Left + staticTxt.Width;
		}

		[System.ComponentModel.Description(@"First text")]
		public string Text1
		{
			get { return tb1.Text; }
			set	
			{  
				tb1.Text = value; 
				// The separator is added only when the second text is non-empty, so "12" with ""
				// gives "12".
				if(tb2.Text.Length > 0)
					lb.Text = tb1.Text + staticTxt.Text + tb2.Text;
				else
					lb.Text = tb1.Text; 
			}
		}

		[System.ComponentModel.Description(@"Second text")]
		public string Text2
		{
			get { return tb2.Text; }
			set	{ 
				tb2.Text = value; 
				if(tb2.Text.Length > 0)
					lb.Text = tb1.Text + staticTxt.Text + tb2.Text;
				else
					lb.Text = tb1.Text; 
			}
		}

		[System.ComponentModel.Description(@"Text between two text - default: '/'")]
		public string StaticText
		{
			get { return staticTxt.Text; }
			// The label is not rebuilt here, so it shows the old separator until Text1 or Text2 is
			// set again.
			set { staticTxt.Text = value; }
		}

		public bool ReadOnly
		{
			get { return lb.Visible; }
			set	{ 
				lb.Visible = value; 
				tb1.Visible = !value; 
				tb2.Visible = !value;
				staticTxt.Visible = !value;
			}
		}

		[System.ComponentModel.Description(@"width of first textbox in %. When <=0, both texts are equal.")]
		public int Text1Width
		{
			get	{ return text1Width; }
			// Shrinking tb1 by one pixel changes a child's bounds, which lays out the control
			// again so SetLayout applies the new percentage.
			set	{ text1Width = value; tb1.Width -=1;}
		}

		[System.ComponentModel.Description(@"width of static text between two texts in px")]
		public int StaticTextWidth
		{
			get { return staticTxtWidth; }
			set { staticTxtWidth = value; staticTxt.Width = value; }
		}
		
		[System.ComponentModel.Description(@"Color of edits inside this control")]
		public Color EditColor
		{
			get { return tb1.BackColor; }
			// Only tb1's color is reported, even though both boxes are set.
			set { tb1.BackColor = value; tb2.BackColor = value; }
		}
	}
}
