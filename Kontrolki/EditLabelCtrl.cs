using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kontrolki
{
	/// <summary>
	/// Podsumowanie opisu dla EditLabelCtrl.
	/// </summary>
	public class EditLabelCtrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox tb;
		private System.Windows.Forms.Label lb;
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// służy jako EditTextboxem lub Labelem zależnie od stanu właściwości ReadOnly
		/// </summary>
		public EditLabelCtrl()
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

		#region Kod generowany przez Projektanta składników
		/// <summary> 
		/// Wymagana metoda obsługi projektanta - nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.tb = new System.Windows.Forms.TextBox();
			this.lb = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tb
			// 
			this.tb.Location = new System.Drawing.Point(0, 0);
			this.tb.Name = "tb";
			this.tb.TabIndex = 0;
			this.tb.Text = "";
			// 
			// lb
			// 
			this.lb.Location = new System.Drawing.Point(0, 0);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(100, 20);
			this.lb.TabIndex = 1;
			this.lb.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lb.Visible = false;
			// 
			// EditLabelCtrl
			// 
			this.Controls.Add(this.tb);
			this.Controls.Add(this.lb);
			this.Name = "EditLabelCtrl";
			this.Size = new System.Drawing.Size(100, 20);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.EditLabelctrl_Layout);
			this.ResumeLayout(false);

		}
		#endregion

		private void EditLabelctrl_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// The text box and the label are both stretched to fill the control so either one
			// covers the same area when ReadOnly changes.
			tb.Height=this.Height;
			tb.Width=this.Width;
			lb.Height=this.Height;
			lb.Width=this.Width;
		}


		#region Properties

		/// <summary>
		/// Pobiera lub ustawia wartość tekstową TextBoxa ( Labela )
		/// </summary>
		public string Value 
		{
			get 
			{
				return tb.Text;
			}
			set 
			{
				// The label is kept in step on every set, so switching to ReadOnly shows the
				// latest value; edits typed by the user reach only the text box.
				tb.Text = value;
				lb.Text = value;
			}
		}
		/// <summary>
		/// ustawia Readonly, przełączając widoczność Textboxa i Labela
		/// </summary>
		public bool ReadOnly 
		{
			get 
			{
				// ReadOnly reflects the label's visibility, which starts as false, so the control
				// starts editable.
				return lb.Visible;
			}
			set 
			{
				lb.Visible = value;
				tb.Visible = !value;
			}
		}
		/// <summary>
		/// kolor textboxa
		/// </summary>
		[Description ("Color of edits inside this control")]
		public Color EditColor 
		{
			get 
			{
				return tb.BackColor;
			}
			set 
			{
				// Only the text box is coloured; the label keeps its own background.
				tb.BackColor = value;
			}
		}
		#endregion
	}
}
