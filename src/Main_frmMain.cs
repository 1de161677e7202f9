/*
 * Shows a small borderless, always-on-top month calendar that fades in at the bottom-right of the
 * primary screen's working area and can slide off to a 10-pixel strip at the right edge. The month
 * list, the year box and the year scroll bar each feed buildCalendar, which places the day numbers
 * into a 7-by-6 grid of labels and highlights today. The year box and the scroll bar share one
 * index scheme: index 0 is 2200 and index 600 is 1600, so year = 2200 - index. A context menu
 * jumps to today, opens the Windows Date and Time applet, and adds or removes a startup entry
 * under the machine-wide Run registry key.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;

namespace justaCal
{
	/// <summary>
	/// The form is started with Opacity 0, no border, no taskbar button and TopMost, so it appears
	/// only once the fade-in timer runs and floats above other windows.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the three timers and the tooltip created in InitializeComponent; Dispose releases
		/// them through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblAboutOptions;
		private System.Windows.Forms.Label lblClose;
		private System.Windows.Forms.Label lblSlider;
		private System.Windows.Forms.Label lblSlideDirection;
		private System.Windows.Forms.Timer timerFadeIn;
		private System.Windows.Forms.Timer timerSlideIn;
		private System.Windows.Forms.Timer timerSlideOut;
		private System.Windows.Forms.ComboBox cmbMonth;
		private System.Windows.Forms.ComboBox cmbYear;
		private System.Windows.Forms.VScrollBar vScrollBarYear;
		private System.Windows.Forms.PictureBox pictureBoxCal;
		private System.Windows.Forms.Label lblWeekCaption;
		/// <summary>
		/// The 42 day cells form six rows of seven: lblDatesN sits in column N % 7 (Sunday first,
		/// matching lblWeekCaption) and row N / 7, so lblDates9 is row 1, column 2.
		/// </summary>
		private System.Windows.Forms.Label lblDates0;
		private System.Windows.Forms.Label lblDates1;
		private System.Windows.Forms.Label lblDates2;
		private System.Windows.Forms.Label lblDates3;
		private System.Windows.Forms.Label lblDates4;
		private System.Windows.Forms.Label lblDates5;
		private System.Windows.Forms.Label lblDates6;
		private System.Windows.Forms.Label lblDates7;
		private System.Windows.Forms.Label lblDates8;
		private System.Windows.Forms.Label lblDates9;
		private System.Windows.Forms.Label lblDates10;
		private System.Windows.Forms.Label lblDates11;
		private System.Windows.Forms.Label lblDates12;
		private System.Windows.Forms.Label lblDates13;
		private System.Windows.Forms.Label lblDates14;
		private System.Windows.Forms.Label lblDates15;
		private System.Windows.Forms.Label lblDates16;
		private System.Windows.Forms.Label lblDates17;
		private System.Windows.Forms.Label lblDates18;
		private System.Windows.Forms.Label lblDates19;
		private System.Windows.Forms.Label lblDates20;
		private System.Windows.Forms.Label lblDates21;
		private System.Windows.Forms.Label lblDates22;
		private System.Windows.Forms.Label lblDates23;
		private System.Windows.Forms.Label lblDates24;
		private System.Windows.Forms.Label lblDates25;
		private System.Windows.Forms.Label lblDates26;
		private System.Windows.Forms.Label lblDates27;
		private System.Windows.Forms.Label lblDates28;
		private System.Windows.Forms.Label lblDates29;
		private System.Windows.Forms.Label lblDates30;
		private System.Windows.Forms.Label lblDates31;
		private System.Windows.Forms.Label lblDates32;
		private System.Windows.Forms.Label lblDates33;
		private System.Windows.Forms.Label lblDates34;
		private System.Windows.Forms.Label lblDates35;
		private System.Windows.Forms.Label lblDates36;
		private System.Windows.Forms.Label lblDates37;
		private System.Windows.Forms.Label lblDates38;
		private System.Windows.Forms.Label lblDates39;
		private System.Windows.Forms.Label lblDates40;
		private System.Windows.Forms.Label lblDates41;
		private System.Windows.Forms.ToolTip toolTips;
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem menuToday;
		private System.Windows.Forms.MenuItem menuSep1;
		private System.Windows.Forms.MenuItem menuStartup;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.MenuItem menuSep2;
		private System.Windows.Forms.MenuItem menuExit;
		/// <summary>
		/// Holds the About dialog only while it is shown modally; it is null at every other time,
		/// which lets the click handler test it.
		/// </summary>
		private About aboutScreen;
		/// <summary>
		/// Loads the bitmap embedded as a manifest resource in frmMain's namespace; the constructor
		/// passes it to BitmapRegion.CreateControlRegion with the form.
		/// </summary>
		private System.Drawing.Bitmap bmpFormShape = new System.Drawing.Bitmap(typeof(frmMain),"justaCal.bmp");
		private System.Windows.Forms.MenuItem menuApplet;

		/// <summary>
		/// Values 0 to 11 equal the cmbMonth item indices, and Enum.Format with "g" returns the
		/// member name, which matches the item text exactly, so Month - 1 from a DateTime selects
		/// the right list entry.
		/// </summary>
		private enum Months
		{
			January=0,
			February=1,
			March=2,
			April=3,
			May=4,
			June=5,
			July=6,
			August=7,
			September=8,
			October=9,
			November=10,
			December=11
		}

		public frmMain()
		{
			InitializeComponent();
			// Runs after InitializeComponent, because the form's controls and size must exist
			// before the form is passed to CreateControlRegion.
			BitmapRegion.CreateControlRegion(this,bmpFormShape);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposing the container stops and frees the timers and the tooltip together with the
			// form.
			if(disposing && components!=null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, positions the 42 date labels in a grid whose columns sit at x =
		/// 26, 49, 73, 97, 121, 144 and 168 and whose rows sit at y = 88 through 173 in steps of
		/// 17, and wires each event handler. The year scroll bar gets Maximum 600 with LargeChange
		/// 1, so its reachable values are 0 to 600, one per year item.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.lblAboutOptions = new System.Windows.Forms.Label();
			this.lblClose = new System.Windows.Forms.Label();
			this.lblSlider = new System.Windows.Forms.Label();
			this.lblSlideDirection = new System.Windows.Forms.Label();
			this.timerSlideIn = new System.Windows.Forms.Timer(this.components);
			this.timerSlideOut = new System.Windows.Forms.Timer(this.components);
			this.cmbMonth = new System.Windows.Forms.ComboBox();
			this.cmbYear = new System.Windows.Forms.ComboBox();
			this.vScrollBarYear = new System.Windows.Forms.VScrollBar();
			this.pictureBoxCal = new System.Windows.Forms.PictureBox();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuToday = new System.Windows.Forms.MenuItem();
			this.menuSep1 = new System.Windows.Forms.MenuItem();
			this.menuStartup = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.menuSep2 = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.lblWeekCaption = new System.Windows.Forms.Label();
			this.lblDates0 = new System.Windows.Forms.Label();
			this.lblDates1 = new System.Windows.Forms.Label();
			this.lblDates2 = new System.Windows.Forms.Label();
			this.lblDates3 = new System.Windows.Forms.Label();
			this.lblDates4 = new System.Windows.Forms.Label();
			this.lblDates5 = new System.Windows.Forms.Label();
			this.lblDates6 = new System.Windows.Forms.Label();
			this.lblDates7 = new System.Windows.Forms.Label();
			this.lblDates8 = new System.Windows.Forms.Label();
			this.lblDates9 = new System.Windows.Forms.Label();
			this.lblDates10 = new System.Windows.Forms.Label();
			this.lblDates11 = new System.Windows.Forms.Label();
			this.lblDates12 = new System.Windows.Forms.Label();
			this.lblDates13 = new System.Windows.Forms.Label();
			this.lblDates14 = new System.Windows.Forms.Label();
			this.lblDates15 = new System.Windows.Forms.Label();
			this.lblDates16 = new System.Windows.Forms.Label();
			this.lblDates17 = new System.Windows.Forms.Label();
			this.lblDates18 = new System.Windows.Forms.Label();
			this.lblDates19 = new System.Windows.Forms.Label();
			this.lblDates20 = new System.Windows.Forms.Label();
			this.lblDates21 = new System.Windows.Forms.Label();
			this.lblDates22 = new System.Windows.Forms.Label();
			this.lblDates23 = new System.Windows.Forms.Label();
			this.lblDates24 = new System.Windows.Forms.Label();
			this.lblDates25 = new System.Windows.Forms.Label();
			this.lblDates26 = new System.Windows.Forms.Label();
			this.lblDates27 = new System.Windows.Forms.Label();
			this.lblDates28 = new System.Windows.Forms.Label();
			this.lblDates29 = new System.Windows.Forms.Label();
			this.lblDates30 = new System.Windows.Forms.Label();
			this.lblDates31 = new System.Windows.Forms.Label();
			this.lblDates32 = new System.Windows.Forms.Label();
			this.lblDates33 = new System.Windows.Forms.Label();
			this.lblDates34 = new System.Windows.Forms.Label();
			this.lblDates35 = new System.Windows.Forms.Label();
			this.lblDates36 = new System.Windows.Forms.Label();
			this.lblDates37 = new System.Windows.Forms.Label();
			this.lblDates38 = new System.Windows.Forms.Label();
			this.lblDates39 = new System.Windows.Forms.Label();
			this.lblDates40 = new System.Windows.Forms.Label();
			this.lblDates41 = new System.Windows.Forms.Label();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.timerFadeIn = new System.Windows.Forms.Timer(this.components);
			this.menuApplet = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			this.lblAboutOptions.BackColor = System.Drawing.Color.Transparent;
			this.lblAboutOptions.Location = new System.Drawing.Point(171, 6);
			this.lblAboutOptions.Name = "lblAboutOptions";
			this.lblAboutOptions.Size = new System.Drawing.Size(12, 12);
			this.lblAboutOptions.TabIndex = 9;
			this.toolTips.SetToolTip(this.lblAboutOptions, " About ");
			this.lblAboutOptions.Click += new System.EventHandler(this.lblAboutOptions_Click);
			this.lblClose.BackColor = System.Drawing.Color.Transparent;
			this.lblClose.Location = new System.Drawing.Point(187, 6);
			this.lblClose.Name = "lblClose";
			this.lblClose.Size = new System.Drawing.Size(12, 12);
			this.lblClose.TabIndex = 7;
			this.toolTips.SetToolTip(this.lblClose, " Close ");
			this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
			this.lblSlider.BackColor = System.Drawing.Color.Transparent;
			this.lblSlider.Location = new System.Drawing.Point(1, 129);
			this.lblSlider.Name = "lblSlider";
			this.lblSlider.Size = new System.Drawing.Size(10, 65);
			this.lblSlider.TabIndex = 6;
			this.toolTips.SetToolTip(this.lblSlider, " Slide Calendar ");
			this.lblSlider.Click += new System.EventHandler(this.lblSlider_Click);
			this.lblSlideDirection.BackColor = System.Drawing.Color.Transparent;
			this.lblSlideDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSlideDirection.ForeColor = System.Drawing.Color.White;
			this.lblSlideDirection.Location = new System.Drawing.Point(1, 156);
			this.lblSlideDirection.Name = "lblSlideDirection";
			this.lblSlideDirection.Size = new System.Drawing.Size(8, 8);
			this.lblSlideDirection.TabIndex = 8;
			this.lblSlideDirection.Text = ">";
			this.lblSlideDirection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTips.SetToolTip(this.lblSlideDirection, " Slide Calendar ");
			this.lblSlideDirection.Click += new System.EventHandler(this.lblSlideDirection_Click);
			this.timerSlideIn.Interval = 5;
			this.timerSlideIn.Tick += new System.EventHandler(this.timerSlideIn_Tick);
			this.timerSlideOut.Interval = 5;
			this.timerSlideOut.Tick += new System.EventHandler(this.timerSlideOut_Tick);
			this.cmbMonth.BackColor = System.Drawing.Color.White;
			this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMonth.Items.AddRange(new object[] {
														  "January",
														  "February",
														  "March",
														  "April",
														  "May",
														  "June",
														  "July",
														  "August",
														  "September",
														  "October",
														  "November",
														  "December"});
			this.cmbMonth.Location = new System.Drawing.Point(24, 32);
			this.cmbMonth.MaxDropDownItems = 12;
			this.cmbMonth.Name = "cmbMonth";
			this.cmbMonth.Size = new System.Drawing.Size(77, 21);
			this.cmbMonth.TabIndex = 11;
			this.cmbMonth.SelectedValueChanged += new System.EventHandler(this.cmbMonth_SelectedValueChanged);
			this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cmbYear.Location = new System.Drawing.Point(112, 32);
			this.cmbYear.MaxDropDownItems = 1;
			this.cmbYear.Name = "cmbYear";
			this.cmbYear.Size = new System.Drawing.Size(64, 21);
			this.cmbYear.TabIndex = 12;
			this.cmbYear.TextChanged += new System.EventHandler(this.cmbYear_TextChanged);
			this.vScrollBarYear.LargeChange = 1;
			this.vScrollBarYear.Location = new System.Drawing.Point(176, 29);
			this.vScrollBarYear.Maximum = 600;
			this.vScrollBarYear.Name = "vScrollBarYear";
			this.vScrollBarYear.Size = new System.Drawing.Size(19, 26);
			this.vScrollBarYear.TabIndex = 13;
			this.vScrollBarYear.ValueChanged += new System.EventHandler(this.vScrollBarYear_ValueChanged);
			this.pictureBoxCal.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBoxCal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBoxCal.ContextMenu = this.contextMenu;
			this.pictureBoxCal.Location = new System.Drawing.Point(22, 64);
			this.pictureBoxCal.Name = "pictureBoxCal";
			this.pictureBoxCal.Size = new System.Drawing.Size(169, 128);
			this.pictureBoxCal.TabIndex = 14;
			this.pictureBoxCal.TabStop = false;
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuToday,
																						this.menuApplet,
																						this.menuSep1,
																						this.menuStartup,
																						this.menuAbout,
																						this.menuSep2,
																						this.menuExit});
			this.menuToday.DefaultItem = true;
			this.menuToday.Index = 0;
			this.menuToday.Text = "Today";
			this.menuToday.Click += new System.EventHandler(this.menuToday_Click);
			this.menuSep1.Index = 2;
			this.menuSep1.Text = "-";
			this.menuStartup.Checked = true;
			this.menuStartup.Index = 3;
			this.menuStartup.Text = "Load justaCal on startup";
			this.menuStartup.Click += new System.EventHandler(this.menuStartup_Click);
			this.menuAbout.Index = 4;
			this.menuAbout.Text = "About justaCal 1.2.2";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			this.menuSep2.Index = 5;
			this.menuSep2.Text = "-";
			this.menuExit.Index = 6;
			this.menuExit.Text = "Exit justaCal 1.2.2";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			this.lblWeekCaption.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblWeekCaption.ContextMenu = this.contextMenu;
			this.lblWeekCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWeekCaption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblWeekCaption.Location = new System.Drawing.Point(24, 65);
			this.lblWeekCaption.Name = "lblWeekCaption";
			this.lblWeekCaption.Size = new System.Drawing.Size(166, 20);
			this.lblWeekCaption.TabIndex = 15;
			this.lblWeekCaption.Text = " S     M     T     W     T     F     S";
			this.lblWeekCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblWeekCaption.UseMnemonic = false;
			this.lblDates0.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates0.ContextMenu = this.contextMenu;
			this.lblDates0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates0.Location = new System.Drawing.Point(26, 88);
			this.lblDates0.Name = "lblDates0";
			this.lblDates0.Size = new System.Drawing.Size(17, 15);
			this.lblDates0.TabIndex = 16;
			this.lblDates0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates1.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates1.ContextMenu = this.contextMenu;
			this.lblDates1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates1.Location = new System.Drawing.Point(49, 88);
			this.lblDates1.Name = "lblDates1";
			this.lblDates1.Size = new System.Drawing.Size(17, 15);
			this.lblDates1.TabIndex = 17;
			this.lblDates1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates2.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates2.ContextMenu = this.contextMenu;
			this.lblDates2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates2.Location = new System.Drawing.Point(73, 88);
			this.lblDates2.Name = "lblDates2";
			this.lblDates2.Size = new System.Drawing.Size(17, 15);
			this.lblDates2.TabIndex = 18;
			this.lblDates2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates3.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates3.ContextMenu = this.contextMenu;
			this.lblDates3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates3.Location = new System.Drawing.Point(97, 88);
			this.lblDates3.Name = "lblDates3";
			this.lblDates3.Size = new System.Drawing.Size(17, 15);
			this.lblDates3.TabIndex = 19;
			this.lblDates3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates4.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates4.ContextMenu = this.contextMenu;
			this.lblDates4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates4.Location = new System.Drawing.Point(121, 88);
			this.lblDates4.Name = "lblDates4";
			this.lblDates4.Size = new System.Drawing.Size(17, 15);
			this.lblDates4.TabIndex = 20;
			this.lblDates4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates5.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates5.ContextMenu = this.contextMenu;
			this.lblDates5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates5.Location = new System.Drawing.Point(144, 88);
			this.lblDates5.Name = "lblDates5";
			this.lblDates5.Size = new System.Drawing.Size(17, 15);
			this.lblDates5.TabIndex = 21;
			this.lblDates5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates6.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates6.ContextMenu = this.contextMenu;
			this.lblDates6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates6.Location = new System.Drawing.Point(168, 88);
			this.lblDates6.Name = "lblDates6";
			this.lblDates6.Size = new System.Drawing.Size(17, 15);
			this.lblDates6.TabIndex = 22;
			this.lblDates6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates7.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates7.ContextMenu = this.contextMenu;
			this.lblDates7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates7.Location = new System.Drawing.Point(26, 105);
			this.lblDates7.Name = "lblDates7";
			this.lblDates7.Size = new System.Drawing.Size(17, 15);
			this.lblDates7.TabIndex = 23;
			this.lblDates7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates8.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates8.ContextMenu = this.contextMenu;
			this.lblDates8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates8.Location = new System.Drawing.Point(49, 105);
			this.lblDates8.Name = "lblDates8";
			this.lblDates8.Size = new System.Drawing.Size(17, 15);
			this.lblDates8.TabIndex = 28;
			this.lblDates8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates9.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates9.ContextMenu = this.contextMenu;
			this.lblDates9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates9.Location = new System.Drawing.Point(73, 105);
			this.lblDates9.Name = "lblDates9";
			this.lblDates9.Size = new System.Drawing.Size(17, 15);
			this.lblDates9.TabIndex = 33;
			this.lblDates9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates10.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates10.ContextMenu = this.contextMenu;
			this.lblDates10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates10.Location = new System.Drawing.Point(97, 105);
			this.lblDates10.Name = "lblDates10";
			this.lblDates10.Size = new System.Drawing.Size(17, 15);
			this.lblDates10.TabIndex = 38;
			this.lblDates10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates11.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates11.ContextMenu = this.contextMenu;
			this.lblDates11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates11.Location = new System.Drawing.Point(121, 105);
			this.lblDates11.Name = "lblDates11";
			this.lblDates11.Size = new System.Drawing.Size(17, 15);
			this.lblDates11.TabIndex = 43;
			this.lblDates11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates12.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates12.ContextMenu = this.contextMenu;
			this.lblDates12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates12.Location = new System.Drawing.Point(144, 105);
			this.lblDates12.Name = "lblDates12";
			this.lblDates12.Size = new System.Drawing.Size(17, 15);
			this.lblDates12.TabIndex = 48;
			this.lblDates12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates13.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates13.ContextMenu = this.contextMenu;
			this.lblDates13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates13.Location = new System.Drawing.Point(168, 105);
			this.lblDates13.Name = "lblDates13";
			this.lblDates13.Size = new System.Drawing.Size(17, 15);
			this.lblDates13.TabIndex = 53;
			this.lblDates13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates14.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates14.ContextMenu = this.contextMenu;
			this.lblDates14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates14.Location = new System.Drawing.Point(26, 122);
			this.lblDates14.Name = "lblDates14";
			this.lblDates14.Size = new System.Drawing.Size(17, 15);
			this.lblDates14.TabIndex = 24;
			this.lblDates14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates15.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates15.ContextMenu = this.contextMenu;
			this.lblDates15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates15.Location = new System.Drawing.Point(49, 122);
			this.lblDates15.Name = "lblDates15";
			this.lblDates15.Size = new System.Drawing.Size(17, 15);
			this.lblDates15.TabIndex = 29;
			this.lblDates15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates16.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates16.ContextMenu = this.contextMenu;
			this.lblDates16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates16.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates16.Location = new System.Drawing.Point(73, 122);
			this.lblDates16.Name = "lblDates16";
			this.lblDates16.Size = new System.Drawing.Size(17, 15);
			this.lblDates16.TabIndex = 34;
			this.lblDates16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates17.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates17.ContextMenu = this.contextMenu;
			this.lblDates17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates17.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates17.Location = new System.Drawing.Point(97, 122);
			this.lblDates17.Name = "lblDates17";
			this.lblDates17.Size = new System.Drawing.Size(17, 15);
			this.lblDates17.TabIndex = 39;
			this.lblDates17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates18.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates18.ContextMenu = this.contextMenu;
			this.lblDates18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates18.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates18.Location = new System.Drawing.Point(121, 122);
			this.lblDates18.Name = "lblDates18";
			this.lblDates18.Size = new System.Drawing.Size(17, 15);
			this.lblDates18.TabIndex = 44;
			this.lblDates18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates19.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates19.ContextMenu = this.contextMenu;
			this.lblDates19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates19.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates19.Location = new System.Drawing.Point(144, 122);
			this.lblDates19.Name = "lblDates19";
			this.lblDates19.Size = new System.Drawing.Size(17, 15);
			this.lblDates19.TabIndex = 49;
			this.lblDates19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates20.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates20.ContextMenu = this.contextMenu;
			this.lblDates20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates20.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates20.Location = new System.Drawing.Point(168, 122);
			this.lblDates20.Name = "lblDates20";
			this.lblDates20.Size = new System.Drawing.Size(17, 15);
			this.lblDates20.TabIndex = 54;
			this.lblDates20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates21.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates21.ContextMenu = this.contextMenu;
			this.lblDates21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates21.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates21.Location = new System.Drawing.Point(26, 139);
			this.lblDates21.Name = "lblDates21";
			this.lblDates21.Size = new System.Drawing.Size(17, 15);
			this.lblDates21.TabIndex = 25;
			this.lblDates21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates22.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates22.ContextMenu = this.contextMenu;
			this.lblDates22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates22.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates22.Location = new System.Drawing.Point(49, 139);
			this.lblDates22.Name = "lblDates22";
			this.lblDates22.Size = new System.Drawing.Size(17, 15);
			this.lblDates22.TabIndex = 30;
			this.lblDates22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates23.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates23.ContextMenu = this.contextMenu;
			this.lblDates23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates23.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates23.Location = new System.Drawing.Point(73, 139);
			this.lblDates23.Name = "lblDates23";
			this.lblDates23.Size = new System.Drawing.Size(17, 15);
			this.lblDates23.TabIndex = 35;
			this.lblDates23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates24.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates24.ContextMenu = this.contextMenu;
			this.lblDates24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates24.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates24.Location = new System.Drawing.Point(97, 139);
			this.lblDates24.Name = "lblDates24";
			this.lblDates24.Size = new System.Drawing.Size(17, 15);
			this.lblDates24.TabIndex = 40;
			this.lblDates24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates25.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates25.ContextMenu = this.contextMenu;
			this.lblDates25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates25.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates25.Location = new System.Drawing.Point(121, 139);
			this.lblDates25.Name = "lblDates25";
			this.lblDates25.Size = new System.Drawing.Size(17, 15);
			this.lblDates25.TabIndex = 45;
			this.lblDates25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates26.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates26.ContextMenu = this.contextMenu;
			this.lblDates26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates26.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates26.Location = new System.Drawing.Point(144, 139);
			this.lblDates26.Name = "lblDates26";
			this.lblDates26.Size = new System.Drawing.Size(17, 15);
			this.lblDates26.TabIndex = 50;
			this.lblDates26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates27.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates27.ContextMenu = this.contextMenu;
			this.lblDates27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates27.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates27.Location = new System.Drawing.Point(168, 139);
			this.lblDates27.Name = "lblDates27";
			this.lblDates27.Size = new System.Drawing.Size(17, 15);
			this.lblDates27.TabIndex = 55;
			this.lblDates27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates28.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates28.ContextMenu = this.contextMenu;
			this.lblDates28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates28.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates28.Location = new System.Drawing.Point(26, 156);
			this.lblDates28.Name = "lblDates28";
			this.lblDates28.Size = new System.Drawing.Size(17, 15);
			this.lblDates28.TabIndex = 26;
			this.lblDates28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates29.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates29.ContextMenu = this.contextMenu;
			this.lblDates29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates29.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates29.Location = new System.Drawing.Point(49, 156);
			this.lblDates29.Name = "lblDates29";
			this.lblDates29.Size = new System.Drawing.Size(17, 15);
			this.lblDates29.TabIndex = 31;
			this.lblDates29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates30.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates30.ContextMenu = this.contextMenu;
			this.lblDates30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates30.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates30.Location = new System.Drawing.Point(73, 156);
			this.lblDates30.Name = "lblDates30";
			this.lblDates30.Size = new System.Drawing.Size(17, 15);
			this.lblDates30.TabIndex = 36;
			this.lblDates30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates31.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates31.ContextMenu = this.contextMenu;
			this.lblDates31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates31.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates31.Location = new System.Drawing.Point(97, 156);
			this.lblDates31.Name = "lblDates31";
			this.lblDates31.Size = new System.Drawing.Size(17, 15);
			this.lblDates31.TabIndex = 41;
			this.lblDates31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates32.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates32.ContextMenu = this.contextMenu;
			this.lblDates32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates32.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates32.Location = new System.Drawing.Point(121, 156);
			this.lblDates32.Name = "lblDates32";
			this.lblDates32.Size = new System.Drawing.Size(17, 15);
			this.lblDates32.TabIndex = 46;
			this.lblDates32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates33.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates33.ContextMenu = this.contextMenu;
			this.lblDates33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates33.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates33.Location = new System.Drawing.Point(144, 156);
			this.lblDates33.Name = "lblDates33";
			this.lblDates33.Size = new System.Drawing.Size(17, 15);
			this.lblDates33.TabIndex = 51;
			this.lblDates33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates34.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates34.ContextMenu = this.contextMenu;
			this.lblDates34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates34.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates34.Location = new System.Drawing.Point(168, 156);
			this.lblDates34.Name = "lblDates34";
			this.lblDates34.Size = new System.Drawing.Size(17, 15);
			this.lblDates34.TabIndex = 56;
			this.lblDates34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates35.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates35.ContextMenu = this.contextMenu;
			this.lblDates35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates35.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates35.Location = new System.Drawing.Point(26, 173);
			this.lblDates35.Name = "lblDates35";
			this.lblDates35.Size = new System.Drawing.Size(17, 15);
			this.lblDates35.TabIndex = 27;
			this.lblDates35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates36.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates36.ContextMenu = this.contextMenu;
			this.lblDates36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates36.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates36.Location = new System.Drawing.Point(49, 173);
			this.lblDates36.Name = "lblDates36";
			this.lblDates36.Size = new System.Drawing.Size(17, 15);
			this.lblDates36.TabIndex = 32;
			this.lblDates36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates37.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates37.ContextMenu = this.contextMenu;
			this.lblDates37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates37.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates37.Location = new System.Drawing.Point(73, 173);
			this.lblDates37.Name = "lblDates37";
			this.lblDates37.Size = new System.Drawing.Size(17, 15);
			this.lblDates37.TabIndex = 37;
			this.lblDates37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates38.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates38.ContextMenu = this.contextMenu;
			this.lblDates38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates38.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates38.Location = new System.Drawing.Point(97, 173);
			this.lblDates38.Name = "lblDates38";
			this.lblDates38.Size = new System.Drawing.Size(17, 15);
			this.lblDates38.TabIndex = 42;
			this.lblDates38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates39.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates39.ContextMenu = this.contextMenu;
			this.lblDates39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates39.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates39.Location = new System.Drawing.Point(121, 173);
			this.lblDates39.Name = "lblDates39";
			this.lblDates39.Size = new System.Drawing.Size(17, 15);
			this.lblDates39.TabIndex = 47;
			this.lblDates39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates40.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates40.ContextMenu = this.contextMenu;
			this.lblDates40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates40.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates40.Location = new System.Drawing.Point(144, 173);
			this.lblDates40.Name = "lblDates40";
			this.lblDates40.Size = new System.Drawing.Size(17, 15);
			this.lblDates40.TabIndex = 52;
			this.lblDates40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDates41.BackColor = System.Drawing.SystemColors.Window;
			this.lblDates41.ContextMenu = this.contextMenu;
			this.lblDates41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDates41.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblDates41.Location = new System.Drawing.Point(168, 173);
			this.lblDates41.Name = "lblDates41";
			this.lblDates41.Size = new System.Drawing.Size(17, 15);
			this.lblDates41.TabIndex = 57;
			this.lblDates41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.timerFadeIn.Tick += new System.EventHandler(this.timerFadeIn_Tick);
			this.menuApplet.Index = 1;
			this.menuApplet.Text = "Launch Date Time Applet";
			this.menuApplet.Click += new System.EventHandler(this.menuApplet_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(206, 200);
			this.ContextMenu = this.contextMenu;
			this.Controls.Add(this.lblDates0);
			this.Controls.Add(this.lblDates1);
			this.Controls.Add(this.lblDates2);
			this.Controls.Add(this.lblDates3);
			this.Controls.Add(this.lblDates4);
			this.Controls.Add(this.lblDates5);
			this.Controls.Add(this.lblDates6);
			this.Controls.Add(this.lblDates7);
			this.Controls.Add(this.lblDates8);
			this.Controls.Add(this.lblDates9);
			this.Controls.Add(this.lblDates10);
			this.Controls.Add(this.lblDates11);
			this.Controls.Add(this.lblDates12);
			this.Controls.Add(this.lblDates13);
			this.Controls.Add(this.lblDates14);
			this.Controls.Add(this.lblDates15);
			this.Controls.Add(this.lblDates16);
			this.Controls.Add(this.lblDates17);
			this.Controls.Add(this.lblDates18);
			this.Controls.Add(this.lblDates19);
			this.Controls.Add(this.lblDates20);
			this.Controls.Add(this.lblDates21);
			this.Controls.Add(this.lblDates22);
			this.Controls.Add(this.lblDates23);
			this.Controls.Add(this.lblDates24);
			this.Controls.Add(this.lblDates25);
			this.Controls.Add(this.lblDates26);
			this.Controls.Add(this.lblDates27);
			this.Controls.Add(this.lblDates28);
			this.Controls.Add(this.lblDates29);
			this.Controls.Add(this.lblDates30);
			this.Controls.Add(this.lblDates31);
			this.Controls.Add(this.lblDates32);
			this.Controls.Add(this.lblDates33);
			this.Controls.Add(this.lblDates34);
			this.Controls.Add(this.lblDates35);
			this.Controls.Add(this.lblDates36);
			this.Controls.Add(this.lblDates37);
			this.Controls.Add(this.lblDates38);
			this.Controls.Add(this.lblDates39);
			this.Controls.Add(this.lblDates40);
			this.Controls.Add(this.lblDates41);
			this.Controls.Add(this.lblAboutOptions);
			this.Controls.Add(this.lblClose);
			this.Controls.Add(this.lblSlideDirection);
			this.Controls.Add(this.lblSlider);
			this.Controls.Add(this.cmbMonth);
			this.Controls.Add(this.cmbYear);
			this.Controls.Add(this.vScrollBarYear);
			this.Controls.Add(this.lblWeekCaption);
			this.Controls.Add(this.pictureBoxCal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMain";
			this.Opacity = 0;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for clipboard, dialogs
		/// and other COM-based features.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Shows the form and runs the message loop until the form closes through lblClose or
			// menuExit.
			Application.Run(new frmMain());
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Add the years to the ComboBox Items & VScrollBarYear automatically
			// This only allows years between 2200 & 1600, change to suit if you need
			for(int i=2200;i>=1600;i--)
			{
				// Adding years in descending order makes the item index equal 2200 - year, e.g.
				// 2024 lands at index 176; the scroll bar and every buildCalendar call depend on
				// this mapping.
				cmbYear.Items.Add(i.ToString());
			}
			
			// Set Default Month & Year
			cmbMonth.SelectedItem = Enum.Format(typeof(Months),DateTime.Today.Month-1,"g");
			// Each of these selections raises its change handler, and each handler rebuilds the
			// grid. The month handler fires first, while the scroll bar is still 0, so it briefly
			// builds the month for 2200; the year text change then moves the scroll bar, and the
			// explicit call below redraws for today.
			cmbYear.SelectedItem = DateTime.Today.Year.ToString();

			// Set Default VScrollBarYear value
			vScrollBarYear.Value = cmbYear.FindString(cmbYear.Text);

			// Load Calendar
			buildCalendar(DateTime.Today.Month,DateTime.Today.Year);

			// Set Location of the form to the bottom-right of the desktop
			Rectangle rectScr = Screen.PrimaryScreen.WorkingArea;
			// Places the form flush against the right and bottom of the working area, so it sits
			// above the taskbar; the slide timers use the same right-edge arithmetic.
			Location = new Point(rectScr.Width-this.Width,rectScr.Height-this.Height);

			// Check for startup status.
			RegistryKey hklm = Registry.LocalMachine;
			// Opened read-only; the value is only read here, and writes happen in
			// menuStartup_Click.
			RegistryKey rkCurrentVersionRun = hklm.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");

			// If the startup entry exists - set checkbox.
			if(rkCurrentVersionRun!=null)
			{
				// The menu check reflects whether a "justaCal" value exists, which overrides the
				// Checked = true set in InitializeComponent.
				if(rkCurrentVersionRun.GetValue("justaCal")!=null)
				{
					menuStartup.Checked=true;
				}
				else
				{
					menuStartup.Checked=false;
				}
			}
			else
			{
				menuStartup.Checked=false;
			}

			// Start fade-in
			timerFadeIn.Enabled=true;
		}

		private void timerFadeIn_Tick(object sender, System.EventArgs e)
		{
			// Each tick adds 0.11, so the form reaches full opacity after about ten ticks, when
			// the Opacity setter caps the value at 1 and the timer is switched off.
			this.Opacity = this.Opacity + .11;
			if(this.Opacity == 1) {timerFadeIn.Enabled = false;}
		}

		private void lblAboutOptions_Click(object sender, System.EventArgs e)
		// Display the about screen
		{
			// ShowDialog blocks until the dialog closes, and the field is reset to null
			// afterwards, so this check stops a second About window from opening while one is
			// already up.
			if(aboutScreen==null)
			{
				aboutScreen = new About();
				aboutScreen.ShowDialog(this);
				aboutScreen.Dispose();
				aboutScreen = null;
			}
		}

		private void lblClose_Click(object sender, System.EventArgs e)
		// Close the form
		{
			// Closing the main form ends Application.Run and so ends the program.
			this.Close();
		}

		private void lblSlider_Click(object sender, System.EventArgs e)
		// Show slider, choose which timer
		{
			// If the arrow currently points in the '>' direction, slide the calendar to the screen edge.
			// Else, bring it back.
			if(lblSlideDirection.Text==">")
			{
				// Only one slide timer is started per click, and the arrow text is updated only
				// when a slide finishes, so the arrow shows which way the next slide goes.
				timerSlideIn.Enabled=true;
			}
			else
			{
				timerSlideOut.Enabled=true;
			}
		}

		private void lblSlideDirection_Click(object sender, System.EventArgs e)
		// Pass event to parent control.
		{
			// The arrow label lies on top of the slider strip, so clicks on it are forwarded to
			// lblSlider_Click to behave identically.
			this.lblSlider_Click(sender,e);
		}

		private void timerSlideIn_Tick(object sender, System.EventArgs e)
		// Slide the form right by 22 pixels, until only a 10 pixel strip remains visible.
		{
			// Get the current Screen.Working Area
			Rectangle rectScr = Screen.PrimaryScreen.WorkingArea;

			// Example with a working area 1280 wide and a form 206 wide: the form starts at Left
			// 1074, and nine ticks bring it to 1272, which is past 1270.
			this.Left += 22;

			if(this.Left >= rectScr.Width-10)
			{
				// Clamping the position and width to 10 pixels leaves lblSlider (x 1, width 10)
				// and the arrow label reachable at the screen edge so the user can bring the form
				// back.
				this.Left = rectScr.Width-10;
				this.Width = 10;
				lblSlideDirection.Text="<";
				timerSlideIn.Enabled=false;
			}
		}

		private void timerSlideOut_Tick(object sender, System.EventArgs e)
		// Slide the form left by 22 pixels, until the whole form is visible again.
		// Then, change lblSlideDirection to '>', ready to slide it away again.
		{
			// Get the current Screen.Working Area
			Rectangle rectScr = Screen.PrimaryScreen.WorkingArea;

			// The width must be restored before the position test, because the stop position
			// rightEdge - Width depends on it.
			this.Width = 205;
			this.Left -= 22;

			// Continuing the example: from 1270, nine steps of 22 reach 1072, which is at or below
			// 1280 - 205 = 1075, so Left snaps back to 1075 and the timer stops.
			if(this.Left <= rectScr.Width-this.Width)
			{
				this.Left = rectScr.Width-this.Width;
				lblSlideDirection.Text=">";
				timerSlideOut.Enabled=false;
			}
		}

		private void cmbMonth_SelectedValueChanged(object sender, System.EventArgs e)
		// Rebuild calendar by passing the month and year numbers.
		{
			// SelectedIndex 0 to 11 becomes month 1 to 12, and the year comes from the scroll bar
			// rather than the year box text, which may hold a partly typed value.
			buildCalendar(cmbMonth.SelectedIndex+1,2200-vScrollBarYear.Value);
		}

		private void cmbYear_TextChanged(object sender, System.EventArgs e)
		// When the year box fills up, set the VScrollBarYear to the new value. 
		// (2200-value) is the current year through SelectedIndex.
		{
			// Only a complete four-digit entry is acted on; shorter text while typing leaves the
			// scroll bar and the grid unchanged.
			if(cmbYear.Text.Length==4)
			{
				// FindString does a prefix match, and since every item has exactly four digits, a
				// four-character match is an exact year. It returns -1 when nothing matches, so
				// "1500" or "-123" fails the Minimum check and falls into the else branch.
				if(IsInteger(cmbYear.Text) && cmbYear.FindString(cmbYear.Text)>=vScrollBarYear.Minimum && cmbYear.FindString(cmbYear.Text)<=vScrollBarYear.Maximum)
				{
					vScrollBarYear.Value = cmbYear.FindString(cmbYear.Text);
				}
				else
				{
					// Rejected text is replaced by the year the scroll bar still holds, so the box
					// never keeps a year outside 1600 to 2200.
					cmbYear.SelectedIndex = vScrollBarYear.Value;
				}
				// Rebuilds in both branches, using the scroll bar value as the single source of
				// the year.
				buildCalendar(cmbMonth.SelectedIndex+1,2200-vScrollBarYear.Value);
			}
		}

		private void vScrollBarYear_ValueChanged(object sender, System.EventArgs e)
		// Keep the Year ComboBox in step with the VScrollBarYear value.
		// Also sets buildCalendar(month,year)
		{
			// Moving the bar down raises the index and so shows an earlier year. The year box and
			// this bar update each other, but ScrollBar raises ValueChanged only when the value
			// actually changes, which stops the exchange from repeating.
			cmbYear.SelectedIndex = vScrollBarYear.Value;
			buildCalendar(cmbMonth.SelectedIndex+1,2200-vScrollBarYear.Value);
		}

		private void menuToday_Click(object sender, System.EventArgs e)
		// Reset Date to today.
		{
			cmbMonth.SelectedItem = Enum.Format(typeof(Months),DateTime.Today.Month-1,"g");
			cmbYear.SelectedItem = DateTime.Today.Year.ToString();
			vScrollBarYear.Value = cmbYear.FindString(cmbYear.Text);
			// Same steps as in frmMain_Load: the selections raise their own handlers, and the
			// explicit call draws today's month last.
			buildCalendar(DateTime.Today.Month,DateTime.Today.Year);
		}

		private void menuApplet_Click(object sender, System.EventArgs e)
		// Since the applet exists by default in Windows: timedate.cpl - run it instead of writing our own.
		{
			Process proc = new Process();
			proc.EnableRaisingEvents=false;
			proc.StartInfo.FileName = "rundll32";
			// Control_RunDLL loads the timedate.cpl control panel item through rundll32; the
			// started process is not tracked or awaited.
			proc.StartInfo.Arguments = "shell32.dll,Control_RunDLL timedate.cpl,,0";
			proc.Start();
		}

		private void menuStartup_Click(object sender, System.EventArgs e)
		// When checking/unchecking the option; add/delete from registry
		{
			// The check is flipped first, so the branches below write the state the user has just
			// chosen.
			menuStartup.Checked = !menuStartup.Checked;
			try
			{
				RegistryKey hklm = Registry.LocalMachine;
				// CreateSubKey opens the key for writing and creates it if missing; writing under
				// LocalMachine usually requires administrator rights, and any failure lands in the
				// catch.
				RegistryKey rkCurrentVersionRun = hklm.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
				if(menuStartup.Checked==false)
				{
					// Passing false means no exception is thrown when the value is already absent.
					rkCurrentVersionRun.DeleteValue("justaCal",false);
				}
				else
				{
					// Stores the full path of the running executable, so the entry points at
					// wherever the program was started from.
					rkCurrentVersionRun.SetValue("justaCal",Application.ExecutablePath);
				}
			}
			catch
			{
				// Without write access to the registry; the check mark keeps the startup status
				menuStartup.Checked = !menuStartup.Checked;
				// The catch takes any exception, flips the check mark back and reports the
				// failure, so the menu keeps matching the registry.
				MessageBox.Show("The startup setting could not be changed.","justaCal Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		// Reuse the about label's click handler
		{
			this.lblAboutOptions_Click(sender,e);
		}

		private void menuExit_Click(object sender, System.EventArgs e)
		// Close Window
		{
			this.Close();
		}

		/// <summary>
		/// The grid always has 42 cells because a month of at most 31 days that starts on any
		/// weekday fits within six rows of seven.
		/// </summary>
		private void buildCalendar(int iMonth, int iYear)
		// This method reads in the month number,
		// finds the first day of the week (specified as an Integer),
		// finds the number of days in the given month
		// and assigns it into the proper array element for display
		// obviously, there are 42 elements
		{
			int[] dayCounter = new int[42];
			string[] date = new string[42];

			DateTime dt = new DateTime(iYear,iMonth,1);

			// DayOfWeek counts Sunday as 0, matching the Sunday-first columns, so this value is
			// the cell index of day 1.
			int iFirstDayOfWeek = Convert.ToInt32(dt.DayOfWeek);
			int loopUntilDay = DateTime.DaysInMonth(iYear,iMonth);
			// Example for March 2024: the 1st is a Friday (5) and the month has 31 days, so days
			// fill cells 5 through 35. The largest possible last cell is 6 + 31 - 1 = 36, which
			// stays inside the array.
			int loopStopAt = iFirstDayOfWeek + loopUntilDay - 1;

			for(int a=0;a<42;a++)
			{
				// Zero marks an empty cell; it is turned into an empty string below so blank cells
				// show no text.
				dayCounter[a] = 0;
			}
	
			int day =1;

			for (int i=iFirstDayOfWeek;i<=loopStopAt;i++)
			{
				dayCounter[i] = day;
				day=day+1;
			}

			for (int i=0;i<42;i++)
			{
				// Cells before day 1 and after the last day become "" so the labels of the
				// previous month are cleared.
				date[i] = dayCounter[i]==0 ? "" : dayCounter[i].ToString();
			}

			// Today's day is highlighted only in today's month and year
			string sToday = iMonth==DateTime.Today.Month && iYear==DateTime.Today.Year ? DateTime.Today.Day.ToString() : null;
			
			// sToday is null outside the current month and year, and every cell text is a string,
			// even if empty, so nothing is highlighted then. Inside the current month, exactly one
			// cell matches by string value and gets the caption colours, and every other cell is
			// reset to window colours.
			lblDates0.Text = date[0];lblDates0.BackColor=sToday==date[0] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates0.ForeColor=sToday==date[0] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates1.Text = date[1];lblDates1.BackColor=sToday==date[1] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates1.ForeColor=sToday==date[1] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates2.Text = date[2];lblDates2.BackColor=sToday==date[2] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates2.ForeColor=sToday==date[2] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates3.Text = date[3];lblDates3.BackColor=sToday==date[3] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates3.ForeColor=sToday==date[3] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates4.Text = date[4];lblDates4.BackColor=sToday==date[4] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates4.ForeColor=sToday==date[4] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates5.Text = date[5];lblDates5.BackColor=sToday==date[5] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates5.ForeColor=sToday==date[5] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates6.Text = date[6];lblDates6.BackColor=sToday==date[6] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates6.ForeColor=sToday==date[6] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates7.Text = date[7];lblDates7.BackColor=sToday==date[7] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates7.ForeColor=sToday==date[7] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates8.Text = date[8];lblDates8.BackColor=sToday==date[8] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates8.ForeColor=sToday==date[8] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates9.Text = date[9];lblDates9.BackColor=sToday==date[9] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates9.ForeColor=sToday==date[9] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates10.Text = date[10];lblDates10.BackColor=sToday==date[10] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates10.ForeColor=sToday==date[10] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates11.Text = date[11];lblDates11.BackColor=sToday==date[11] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates11.ForeColor=sToday==date[11] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates12.Text = date[12];lblDates12.BackColor=sToday==date[12] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates12.ForeColor=sToday==date[12] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates13.Text = date[13];lblDates13.BackColor=sToday==date[13] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates13.ForeColor=sToday==date[13] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates14.Text = date[14];lblDates14.BackColor=sToday==date[14] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates14.ForeColor=sToday==date[14] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates15.Text = date[15];lblDates15.BackColor=sToday==date[15] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates15.ForeColor=sToday==date[15] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates16.Text = date[16];lblDates16.BackColor=sToday==date[16] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates16.ForeColor=sToday==date[16] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates17.Text = date[17];lblDates17.BackColor=sToday==date[17] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates17.ForeColor=sToday==date[17] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates18.Text = date[18];lblDates18.BackColor=sToday==date[18] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates18.ForeColor=sToday==date[18] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates19.Text = date[19];lblDates19.BackColor=sToday==date[19] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates19.ForeColor=sToday==date[19] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates20.Text = date[20];lblDates20.BackColor=sToday==date[20] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates20.ForeColor=sToday==date[20] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates21.Text = date[21];lblDates21.BackColor=sToday==date[21] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates21.ForeColor=sToday==date[21] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates22.Text = date[22];lblDates22.BackColor=sToday==date[22] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates22.ForeColor=sToday==date[22] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates23.Text = date[23];lblDates23.BackColor=sToday==date[23] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates23.ForeColor=sToday==date[23] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates24.Text = date[24];lblDates24.BackColor=sToday==date[24] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates24.ForeColor=sToday==date[24] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates25.Text = date[25];lblDates25.BackColor=sToday==date[25] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates25.ForeColor=sToday==date[25] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates26.Text = date[26];lblDates26.BackColor=sToday==date[26] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates26.ForeColor=sToday==date[26] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates27.Text = date[27];lblDates27.BackColor=sToday==date[27] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates27.ForeColor=sToday==date[27] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates28.Text = date[28];lblDates28.BackColor=sToday==date[28] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates28.ForeColor=sToday==date[28] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates29.Text = date[29];lblDates29.BackColor=sToday==date[29] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates29.ForeColor=sToday==date[29] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates30.Text = date[30];lblDates30.BackColor=sToday==date[30] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates30.ForeColor=sToday==date[30] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates31.Text = date[31];lblDates31.BackColor=sToday==date[31] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates31.ForeColor=sToday==date[31] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates32.Text = date[32];lblDates32.BackColor=sToday==date[32] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates32.ForeColor=sToday==date[32] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates33.Text = date[33];lblDates33.BackColor=sToday==date[33] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates33.ForeColor=sToday==date[33] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates34.Text = date[34];lblDates34.BackColor=sToday==date[34] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates34.ForeColor=sToday==date[34] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates35.Text = date[35];lblDates35.BackColor=sToday==date[35] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates35.ForeColor=sToday==date[35] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates36.Text = date[36];lblDates36.BackColor=sToday==date[36] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates36.ForeColor=sToday==date[36] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates37.Text = date[37];lblDates37.BackColor=sToday==date[37] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates37.ForeColor=sToday==date[37] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates38.Text = date[38];lblDates38.BackColor=sToday==date[38] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates38.ForeColor=sToday==date[38] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates39.Text = date[39];lblDates39.BackColor=sToday==date[39] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates39.ForeColor=sToday==date[39] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates40.Text = date[40];lblDates40.BackColor=sToday==date[40] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates40.ForeColor=sToday==date[40] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;
			lblDates41.Text = date[41];lblDates41.BackColor=sToday==date[41] ? System.Drawing.SystemColors.ActiveCaption:System.Drawing.SystemColors.Window;lblDates41.ForeColor=sToday==date[41] ? System.Drawing.SystemColors.ActiveCaptionText:System.Drawing.SystemColors.WindowText;

		}

		/// <summary>
		/// Used only to screen year text before FindString; Convert.ToInt32 throws for non-numeric
		/// or out-of-range text, and the catch turns any such exception into false.
		/// </summary>
		private bool IsInteger(string sInt)
		{
			try
			{
				Convert.ToInt32(sInt);
				return true;
			}
			catch
			{
				return false;
			}
		}

	}
}
