using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kontrolki
{
	/// <summary>
	/// Zawiera kontrolkę combobox, która w trybie ReadOnly pokazuje swoją wartość jako etykietę
	/// </summary>
	public class ComboCtrl : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.ComboBox cb;
		private System.Windows.Forms.Label lb;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ComboCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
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
			this.cb = new System.Windows.Forms.ComboBox();
			this.lb = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cb
			// 
			this.cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb.Location = new System.Drawing.Point(0, 0);
			this.cb.Name = "cb";
			this.cb.Size = new System.Drawing.Size(144, 21);
			this.cb.TabIndex = 0;
			// 
			// lb
			// 
			this.lb.BackColor = System.Drawing.SystemColors.Control;
			this.lb.Location = new System.Drawing.Point(0, 0);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(96, 20);
			this.lb.TabIndex = 1;
			this.lb.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ComboCtrl
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.lb);
			this.Controls.Add(this.cb);
			this.Name = "ComboCtrl";
			this.Size = new System.Drawing.Size(144, 20);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ComboCtrl_Layout);
			this.ResumeLayout(false);

		}
		#endregion

		private void ComboCtrl_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Both children sit at the origin and share the full width so swapping ReadOnly does
			// not shift the layout.
			lb.Width = this.Width;
			cb.Width = this.Width;
		}

		#region Properties
		/// <summary>
		/// wartość ReadOnly
		/// </summary>
		public bool ReadOnly 
		{
			get 
			{
				// ReadOnly is read back from the label's visibility, so setting the label's
				// Visible elsewhere changes this value too.
				return lb.Visible;
			}
			set 
			{
				lb.Visible = value;
				cb.Visible = !value;
			}
		}
		/// <summary>
		/// wartość tekstowa na konrolce
		/// </summary>
		[Description("Text in combo box")]
		public string Value 
		{
			get 
			{
				// Text comes only from the combo box; in DropDownList style setting Text selects a
				// matching item, so a value not in the list may not stay there even though the
				// label shows it.
				return cb.Text;
			}
			set 
			{
				lb.Text = value;
				cb.Text = value;
			}
		}
		/// <summary>
		/// Kolor pola edycji w kontrolce
		/// </summary>
		[Description ("Color of edits inside this control")]
		public Color EditColor 
		{
			get 
			{
				return cb.BackColor;
			}
			set 
			{
				cb.BackColor = value;
			}
		}


		#endregion
	}
}
