/*
 * Lets the user pick a date from three drop-down lists (day, month name, year). In read-only mode
 * it shows the same date as one label instead. Changing the month or the year runs SetProperDays,
 * which rebuilds the day list for that month and year, keeps the chosen day within it and then
 * refreshes the label through SetLabel. Changing the day only refreshes the label. The Day, Month,
 * Year and Date properties work by setting the lists' selections, so their writes go through these
 * same handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kontrolki
{
	/// <summary>
	/// Podsumowanie opisu dla DateCtrl.
	/// </summary>
	public class DateCtrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox cbDay;
		private System.Windows.Forms.ComboBox cbMonth;
		private System.Windows.Forms.ComboBox cbYear;
		private System.Windows.Forms.Label lbDate;
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DateCtrl()
		{
			// Wywołanie wymagane przez projektanta.
			InitializeComponent();

			DateTime datt = DateTime.Now;
			// The day list starts with 31 entries so that today's day index is valid before the
			// month is known; the constructor's final SetProperDays call trims it.
			cbDay.Items.Clear();
			for (int i = 1; i < 32; i++)
				cbDay.Items.Add(Convert.ToString(i));
			// Years run from 16 to 100 years before the current one, newest first: if the current
			// year is Y, index 0 is Y-16 and the last of the 85 items is Y-100.
			for (int i = 16; i < 101; i++)
				cbYear.Items.Add(Convert.ToString(datt.Year - i ));
			// Each of these assignments fires a SelectedIndexChanged handler. The year and month
			// ones reach SetProperDays while the month or day index is still -1, so it returns
			// early. The day one only updates the label.
			cbYear.SelectedIndex = 0;
			cbMonth.SelectedIndex = datt.Month - 1;
			cbDay.SelectedIndex = datt.Day - 1;
			// Fits the day list to the month and fills the read-only label.
			SetProperDays();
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
			this.cbDay = new System.Windows.Forms.ComboBox();
			this.cbMonth = new System.Windows.Forms.ComboBox();
			this.cbYear = new System.Windows.Forms.ComboBox();
			this.lbDate = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cbDay
			// 
			this.cbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDay.Location = new System.Drawing.Point(0, 0);
			this.cbDay.Name = "cbDay";
			this.cbDay.Size = new System.Drawing.Size(48, 21);
			this.cbDay.TabIndex = 0;
			this.cbDay.SelectedIndexChanged += new System.EventHandler(this.cbDay_SelectedIndexChanged);
			// 
			// cbMonth
			// 
			this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMonth.Items.AddRange(new object[] {
														 "styczeń",
														 "luty",
														 "marzec",
														 "kwiecień",
														 "maj",
														 "czerwiec",
														 "lipiec",
														 "sierpień",
														 "wrzesień",
														 "październik",
														 "listopad",
														 "grudzień"});
			this.cbMonth.Location = new System.Drawing.Point(48, 0);
			this.cbMonth.Name = "cbMonth";
			this.cbMonth.Size = new System.Drawing.Size(88, 21);
			this.cbMonth.TabIndex = 1;
			this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.cbMonth_SelectedIndexChanged);
			// 
			// cbYear
			// 
			this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYear.Location = new System.Drawing.Point(136, 0);
			this.cbYear.Name = "cbYear";
			this.cbYear.Size = new System.Drawing.Size(64, 21);
			this.cbYear.TabIndex = 2;
			this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbMonth_SelectedIndexChanged);
			// 
			// lbDate
			// 
			this.lbDate.Location = new System.Drawing.Point(0, 0);
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new System.Drawing.Size(200, 20);
			this.lbDate.TabIndex = 3;
			this.lbDate.Text = "label1";
			this.lbDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lbDate.Visible = false;
			// 
			// DateCtrl
			// 
			this.Controls.Add(this.cbYear);
			this.Controls.Add(this.cbMonth);
			this.Controls.Add(this.cbDay);
			this.Controls.Add(this.lbDate);
			this.Name = "DateCtrl";
			this.Size = new System.Drawing.Size(208, 24);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.Datectrl_Layout);
			this.ResumeLayout(false);

		}
		#endregion

		public void SetProperDays()
		{
			// Upewnia się, że wybrano prawidłową ilość dni, biorąc pod uwagę lata przestępne
			int[] ds={31,28,31,30,31,30,31,31,30,31,30,31};
			int day;
			int month;
			int year;

			year=Convert.ToInt32(cbYear.Text);
			month=cbMonth.SelectedIndex;
			day=cbDay.SelectedIndex;
			
			// Returns without changes while any list has no selection, as happens during
			// construction.
			if(month<0 || day<0 || cbYear.SelectedIndex<0)
				return;

			// Leap rule: divisible by 4, except century years not divisible by 400; so 2000 gives
			// February 29 days and 1900 gives it 28.
			if(year%4==0)
			{
				if(!((year%100==0)&&(year%400!=0))) 
					ds[1]=29;
			}	
			// Rebuilding the list drops the selection, so the day index saved above is reapplied
			// afterwards.
			cbDay.Items.Clear();
			for(int i=1;i<=ds[month];i++)
				cbDay.Items.Add(Convert.ToString(i));
			// Clamps to the month's last day: day 31 (index 30) in a 30-day month becomes index
			// 29, the 30th.
			if(day>=ds[month])
				day=ds[month]-1;
			cbDay.SelectedIndex=day;
			SetLabel();
		}

		private void cbMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetProperDays();
		}

		private void cbDay_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetLabel();
		}
		#region Properties

		/// <summary>
		/// Pobiera lub ustawia dzień.
		/// </summary>
		public int Day
		{
			get
			{
				return (cbDay.SelectedIndex+1);
			}
			set
			{
				// The upper bound is the current length of the day list, so in a month with 30
				// days a value of 31 is ignored.
				if(value<1 || value>cbDay.Items.Count)
					return;
				cbDay.SelectedIndex=value-1;
				SetProperDays();
			}
		}

		/// <summary>
		/// Pobiera lub ustawia miesiąc.
		/// </summary>
		public int Month
		{
			get
			{
				return (cbMonth.SelectedIndex+1);
			}
			set
			{
				if(value<1 || value>12)
					return;
				// When the index changes, cbMonth_SelectedIndexChanged runs SetProperDays to fit
				// the day list to the new month.
				cbMonth.SelectedIndex=value-1;
			}
		}

		/// <summary>
		/// Pobiera lub ustawia rok.
		/// </summary>
		public int Year
		{
			get
			{
				return(Convert.ToInt32(cbYear.Text));
			}
			set
			{
				// Matches an item by its decimal string, so only years present in the list can be
				// selected; a change reaches SetProperDays through the shared month handler.
				cbYear.SelectedItem=Convert.ToString(value);
			}
		}

		/// <summary>
		/// Pokazuje datę jako etykietę zamiast pól wyboru.
		/// </summary>
		public bool ReadOnly 
		{
			get 
			{
				return lbDate.Visible;
			}
			set 
			{
				lbDate.Visible = value;
				cbDay.Visible = !value;
				cbMonth.Visible = !value;
				cbYear.Visible = !value;
			}
		}
		/// <summary>
		/// ustawienie koloru pól w Comboboxach
		/// </summary>
		[Description ("Color of edits inside this control")]
		public Color EditColor 
		{
			get 
			{
				// Reads only the day list's color; the setter gives all three lists the same one.
				return cbDay.BackColor;
			}
			set 
			{
				cbDay.BackColor = value;
				cbMonth.BackColor = value;
				cbYear.BackColor = value;
			}
		}


		#endregion

		/// <summary>
		/// Ustawia zawartość kontrolki lbDate (readOnly)
		/// </summary>
		private void SetLabel()
		{
			// The label names the month, e.g. day index 4, "maj" and year Y give "5-maj-Y", unlike
			// Date, which uses the month number.
			lbDate.Text=Convert.ToString(cbDay.SelectedIndex+1)+"-"+cbMonth.Text+"-"+cbYear.Text;
		}

		/// <summary>
		/// Ustawia pozycję elementów wewnątrz kontrolki.
		/// </summary>
		private void Datectrl_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Trace at the designer width 208: w is 206, day gets 41 (206/5, above the 36
			// minimum), year gets 61 (618 exceeds 500, so 618/10), month gets the remaining 104
			// (above its 56 minimum), and the lists start at 0, 42 and 147 with 1-pixel gaps.
			int w = this.Width - 2;
			
			if((w/5)>36)
				cbDay.Width=w/5;
			else
				cbDay.Width = 36;

			if((w*(3))>500)
				cbYear.Width=(w * (3))/10;
			else
				cbYear.Width=50;

			cbMonth.Width=w- cbDay.Width -cbYear.Width;
			if(cbMonth.Width<56) cbMonth.Width=56;

			cbMonth.Left=cbDay.Left+cbDay.Width+1;
			cbYear.Left=cbMonth.Left+cbMonth.Width+1;
			lbDate.Width = w;
		}
		public string Date
		{
			get 
			{
				// Returns day-month-year with a numeric month and no zero padding, e.g. "5-3-Y".
				return (Convert.ToString(cbDay.SelectedIndex+1)+"-"+Convert.ToString(cbMonth.SelectedIndex+1)+"-" + cbYear.Text);
			}
			set 
			{
				// Expects the day-month-year form that the getter returns; the final SetProperDays
				// call fits the day list to the new month and year and refreshes the label.
				string[] strTable=value.Split(new char[1]{'-'});				
				
				cbYear.SelectedItem=strTable[2];
				cbMonth.SelectedIndex=Convert.ToInt32(strTable[1])-1;
				cbDay.SelectedIndex=Convert.ToInt32(strTable[0])-1;
				SetProperDays();
			}
		}
	}
}
