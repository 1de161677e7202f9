/*
 * Shows a borderless, shaped about window that fades in and out, and provides the helper that
 * gives the window its shape. About builds its controls, then hands its embedded bitmap to
 * BitmapRegion.CreateControlRegion. That call resizes the form to the bitmap, sets the bitmap as
 * the background and clips the window to the pixels that differ from the bitmap's corner colour.
 * Loading the form fills the license list and starts a fade-in timer. OK or the narrow close strip
 * starts a fade-out timer, and its last tick closes the form. Both timers change Opacity by 0.08
 * every 11 ms.
 */
namespace justaCal
{
  using System;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Drawing.Text;
  using System.Threading;
  using System.Windows.Forms;
  
  #region Class About
  /// <summary>
  /// Dialog with no border or control box, kept top-most and out of the taskbar. In the shown code
  /// it closes only through timerFadeOut, which btnOK and lblClose start.
  /// </summary>
  public class About:
    Form
  {
    private System.Windows.Forms.GroupBox groupBox;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.Label lblAboutTitle;
    private System.Windows.Forms.GroupBox groupBoxb;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Label lblVisit;
    private System.Windows.Forms.LinkLabel linkLabelHomePage;
    private System.Windows.Forms.PictureBox pictureBoxIcon;
    private System.Windows.Forms.Label lblWarning;
    private System.Windows.Forms.ListBox listBoxLicense;
    private System.Windows.Forms.Label lblLicensed;
    private System.Windows.Forms.Button btnSysInfo;
    private System.Windows.Forms.ToolTip toolTips;
    private System.Windows.Forms.Timer timerFadeIn;
    private System.Windows.Forms.Timer timerFadeOut;
    private System.Windows.Forms.Label lblCopyright;
    private System.Windows.Forms.Label lblClose;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblTradeMark;
    /// <summary>
    /// Loaded from an embedded resource named about.bmp, looked up in About's namespace. Its
    /// top-left pixel colour marks what is cut out of the window, and its size becomes the form's
    /// size.
    /// </summary>
    private Bitmap bmpFormShape= new Bitmap (typeof(About), "about.bmp");
    public About ()
    {
      InitializeComponent ();
      // Must run after InitializeComponent, because it overwrites the ClientSize set there with
      // the bitmap's width and height. It also sets no border again, makes the bitmap the
      // background and replaces the form's region.
      BitmapRegion.CreateControlRegion (this, bmpFormShape);
    }
    protected override void Dispose (bool disposing)
    {
      // Disposing the components container releases the tooltip and both fade timers, which are
      // registered in it. The null check guards that container, which is only created in
      // InitializeComponent.
      if (disposing  &&  components!=null  ) components.Dispose ();
      base.Dispose (disposing);
    }
    /// <summary>
    /// Builds and positions every control. Layout is suspended on both group boxes and the form
    /// while properties are set, and at the end it resumes without forcing an immediate layout
    /// pass.
    /// </summary>
    private void InitializeComponent ()
    {
      components = new System.ComponentModel.Container ();
      // Reads About's compiled resources; only pictureBoxIcon's image is taken from them.
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (About));
      this.groupBox = new System.Windows.Forms.GroupBox ();
      this.lblTradeMark = new System.Windows.Forms.Label ();
      this.lblLicensed = new System.Windows.Forms.Label ();
      this.listBoxLicense = new System.Windows.Forms.ListBox ();
      this.pictureBoxIcon = new System.Windows.Forms.PictureBox ();
      this.linkLabelHomePage = new System.Windows.Forms.LinkLabel ();
      this.lblVisit = new System.Windows.Forms.Label ();
      this.lblCopyright = new System.Windows.Forms.Label ();
      this.lblVersion = new System.Windows.Forms.Label ();
      this.lblAboutTitle = new System.Windows.Forms.Label ();
      this.groupBoxb = new System.Windows.Forms.GroupBox ();
      this.btnSysInfo = new System.Windows.Forms.Button ();
      this.btnOK = new System.Windows.Forms.Button ();
      this.lblWarning = new System.Windows.Forms.Label ();
      // Passing components here, and to both timers below, is what lets Dispose release them with
      // the form.
      this.toolTips = new System.Windows.Forms.ToolTip (this.components);
      this.lblClose = new System.Windows.Forms.Label ();
      this.timerFadeIn = new System.Windows.Forms.Timer (this.components);
      this.timerFadeOut = new System.Windows.Forms.Timer (this.components);
      this.groupBox.SuspendLayout ();
      this.groupBoxb.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // groupBox
      // 
      this.groupBox.BackColor = System.Drawing.Color.White;
      // Controls added to a group box are placed relative to it, so their Locations are offsets
      // inside the box, not inside the form.
      this.groupBox.Controls.AddRange (new System.Windows.Forms.Control[] {
                      this.lblTradeMark,
                      this.lblLicensed,
                      this.listBoxLicense,
                      this.pictureBoxIcon,
                      this.linkLabelHomePage,
                      this.lblVisit,
                      this.lblCopyright,
                      this.lblVersion,
                      this.lblAboutTitle});
      this.groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.groupBox.Location = new System.Drawing.Point (18, 25);
      this.groupBox.Name = "groupBox";
      this.groupBox.Size = new System.Drawing.Size (366, 180);
      this.groupBox.TabIndex = 0;
      this.groupBox.TabStop = false;
      this.groupBox.Text = " About justaCal ";
      // 
      // lblTradeMark
      // 
      this.lblTradeMark.BackColor = System.Drawing.Color.Transparent;
      this.lblTradeMark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lblTradeMark.Font = new System.Drawing.Font ("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
      this.lblTradeMark.ImageAlign = System.Drawing.ContentAlignment.TopRight;
      this.lblTradeMark.Location = new System.Drawing.Point (151, 18);
      this.lblTradeMark.Name = "lblTradeMark";
      this.lblTradeMark.Size = new System.Drawing.Size (16, 12);
      this.lblTradeMark.TabIndex = 12;
      this.lblTradeMark.Text = "™";
      // 
      // lblLicensed
      // 
      this.lblLicensed.Location = new System.Drawing.Point (104, 112);
      this.lblLicensed.Name = "lblLicensed";
      this.lblLicensed.Size = new System.Drawing.Size (216, 16);
      this.lblLicensed.TabIndex = 11;
      this.lblLicensed.Text = "This product is licensed to:";
      // 
      // listBoxLicense
      // 
      this.listBoxLicense.Location = new System.Drawing.Point (104, 128);
      this.listBoxLicense.Name = "listBoxLicense";
      this.listBoxLicense.Size = new System.Drawing.Size (252, 43);
      this.listBoxLicense.TabIndex = 0;
      this.listBoxLicense.TabStop = false;
      // 
      // pictureBoxIcon
      // 
      this.pictureBoxIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBoxIcon.Image = ((System.Drawing.Image) (resources.GetObject ("pictureBoxIcon.Image")));
      this.pictureBoxIcon.Location = new System.Drawing.Point (12, 20);
      this.pictureBoxIcon.Name = "pictureBoxIcon";
      this.pictureBoxIcon.Size = new System.Drawing.Size (80, 150);
      // StretchImage scales the resource image into the 80 by 150 box, whatever the image's own
      // size.
      this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxIcon.TabIndex = 9;
      this.pictureBoxIcon.TabStop = false;
      // 
      // linkLabelHomePage
      // 
      this.linkLabelHomePage.Location = new System.Drawing.Point (156, 85);
      this.linkLabelHomePage.Name = "linkLabelHomePage";
      this.linkLabelHomePage.Size = new System.Drawing.Size (184, 16);
      this.linkLabelHomePage.TabIndex = 3;
      this.linkLabelHomePage.TabStop = true;
      this.linkLabelHomePage.Text = "http://www.calsite.example";
      this.linkLabelHomePage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.toolTips.SetToolTip (this.linkLabelHomePage, " calsite.example Home Page ");
      this.linkLabelHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler (this.linkLabelHomePage_LinkClicked);
      // 
      // lblVisit
      // 
      this.lblVisit.Location = new System.Drawing.Point (104, 85);
      this.lblVisit.Name = "lblVisit";
      this.lblVisit.Size = new System.Drawing.Size (56, 16);
      this.lblVisit.TabIndex = 7;
      this.lblVisit.Text = "Visit us at";
      this.lblVisit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lblCopyright
      // 
      this.lblCopyright.Location = new System.Drawing.Point (104, 56);
      this.lblCopyright.Name = "lblCopyright";
      this.lblCopyright.Size = new System.Drawing.Size (224, 16);
      this.lblCopyright.TabIndex = 6;
      this.lblCopyright.Text = "Copyright © 2004 calsite.example";
      this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lblVersion
      // 
      this.lblVersion.Location = new System.Drawing.Point (104, 40);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size (88, 16);
      this.lblVersion.TabIndex = 5;
      this.lblVersion.Text = "Version 1.2.2";
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lblAboutTitle
      // 
      this.lblAboutTitle.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte) (0)));
      this.lblAboutTitle.Location = new System.Drawing.Point (104, 20);
      this.lblAboutTitle.Name = "lblAboutTitle";
      this.lblAboutTitle.Size = new System.Drawing.Size (80, 16);
      this.lblAboutTitle.TabIndex = 4;
      this.lblAboutTitle.Text = "justaCal";
      this.lblAboutTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // groupBoxb
      // 
      this.groupBoxb.BackColor = System.Drawing.Color.White;
      this.groupBoxb.Controls.AddRange (new System.Windows.Forms.Control[] {
                      this.btnSysInfo,
                      this.btnOK,
                      this.lblWarning});
      this.groupBoxb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.groupBoxb.Location = new System.Drawing.Point (18, 208);
      this.groupBoxb.Name = "groupBoxb";
      this.groupBoxb.Size = new System.Drawing.Size (366, 98);
      this.groupBoxb.TabIndex = 0;
      this.groupBoxb.TabStop = false;
      // 
      // btnSysInfo
      // 
      this.btnSysInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnSysInfo.Location = new System.Drawing.Point (280, 48);
      this.btnSysInfo.Name = "btnSysInfo";
      this.btnSysInfo.TabIndex = 2;
      this.btnSysInfo.Text = "System Info";
      this.btnSysInfo.Click += new System.EventHandler (this.btnSysInfo_Click);
      // 
      // btnOK
      // 
      this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnOK.Location = new System.Drawing.Point (280, 18);
      this.btnOK.Name = "btnOK";
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler (this.btnOK_Click);
      // 
      // lblWarning
      // 
      this.lblWarning.Location = new System.Drawing.Point (8, 16);
      this.lblWarning.Name = "lblWarning";
      this.lblWarning.Size = new System.Drawing.Size (275, 80);
      this.lblWarning.TabIndex = 9;
      this.lblWarning.Text = "Warning: This computer program is protected by copyright law and international tr" +
          "eaties. Unauthorized reproduction or distribution of this program, or any portio" +
          "n of it, may result in severe civil and criminal penalties, and will be prosecut" +
          "ed to the maximum extent possible under the law.";
      // 
      // lblClose
      // 
      this.lblClose.BackColor = System.Drawing.Color.Transparent;
      // A transparent 10 by 88 strip on the form's left edge, outside both group boxes, acts as
      // the close button. Its only visible cue is the tooltip.
      this.lblClose.Location = new System.Drawing.Point (0, 232);
      this.lblClose.Name = "lblClose";
      this.lblClose.Size = new System.Drawing.Size (10, 88);
      this.lblClose.TabIndex = 1;
      this.toolTips.SetToolTip (this.lblClose, " Close ");
      this.lblClose.Click += new System.EventHandler (this.lblClose_Click);
      // 
      // timerFadeIn
      // 
      this.timerFadeIn.Interval = 11;
      this.timerFadeIn.Tick += new System.EventHandler (this.timerFadeIn_Tick);
      // 
      // timerFadeOut
      // 
      this.timerFadeOut.Interval = 11;
      this.timerFadeOut.Tick += new System.EventHandler (this.timerFadeOut_Tick);
      // 
      // About
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size (5, 13);
      this.ClientSize = new System.Drawing.Size (394, 312);
      this.ControlBox = false;
      // lblClose is added first, which puts it at the front of the z-order among the form's direct
      // children.
      this.Controls.AddRange (new System.Windows.Forms.Control[] {
                      this.lblClose,
                      this.groupBoxb,
                      this.groupBox});
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "About";
      // The form is shown at this opacity, so nothing is visible until the first fade-in tick.
      this.Opacity = 0;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "About justaCal 1.2.2";
      this.TopMost = true;
      this.Load += new System.EventHandler (this.About_Load);
      this.groupBox.ResumeLayout (false);
      this.groupBoxb.ResumeLayout (false);
      this.ResumeLayout (false);
    }
    /// <summary>
    /// Adds the current user name, the user's domain name and a fixed serial-number line to the
    /// license list, in that order, then starts the fade-in. It runs once, before the form is first
    /// shown.
    /// </summary>
    private void About_Load (object sender, System.EventArgs e)
    {
      listBoxLicense.Items.Add (System.Environment.UserName.ToString ());
      listBoxLicense.Items.Add (System.Environment.UserDomainName.ToString ());
      listBoxLicense.Items.Add ("Serial number: SFQ171-EV720812-F5HX7-2");
      timerFadeIn.Enabled = true;
    }
    private void btnOK_Click (object sender, System.EventArgs e)
    {
      timerFadeOut.Enabled = true;
    }
    /// <summary>
    /// Same action as btnOK: the click only starts the fade-out, and the form closes when opacity
    /// reaches 0. A repeated click while fading just sets Enabled to true again.
    /// </summary>
    private void lblClose_Click (object sender, System.EventArgs e)
    {
      timerFadeOut.Enabled = true;
    }
    /// <summary>
    /// Starts the system information tool by the file name msinfo32. Any exception from starting
    /// it, such as the program not being found, becomes a warning box instead of escaping the
    /// handler.
    /// </summary>
    private void btnSysInfo_Click (object sender, System.EventArgs e)
    {
      try
      {
        System.Diagnostics.Process p = new System.Diagnostics.Process ();
        // No Exited event is raised; the dialog neither waits on nor tracks the started process.
        p.EnableRaisingEvents = false;
        p.StartInfo.FileName = "msinfo32";
        p.Start ();
      }
      catch
      {
        MessageBox.Show ("System information is not available at this time.", "justaCal Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    /// <summary>
    /// Hands the home-page address to the shell to open. Unlike btnSysInfo_Click, a failure to
    /// start it is swallowed with no message.
    /// </summary>
    private void linkLabelHomePage_LinkClicked (object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {System.Diagnostics.Process.Start ("http://www.calsite.example"); } 
      catch{}
    }
    private void timerFadeIn_Tick (object sender, System.EventArgs e)
    {
      // Each tick adds 0.08, and Form clamps Opacity at 1. The check below therefore stops the
      // timer on the tick that reaches full opacity, for example the 13th, where 0.96 plus 0.08
      // becomes 1.
      this.Opacity += 0.08;
      if (this.Opacity >= 1) this.timerFadeIn.Enabled = false;
    }
    private void timerFadeOut_Tick (object sender, System.EventArgs e)
    {
      this.Opacity -= 0.08;
      // Opacity is clamped at 0, so this is reached after about 13 ticks. The timer is stopped
      // before Close so that no later tick calls Close again.
      if (this.Opacity <= 0) 
      {
        this.timerFadeOut.Enabled = false;
        this.Close ();
      }
    }
  }
  #endregion
  #region Class BitmapRegion
  /// <summary>
  /// Stateless helper: its constructor does nothing, and all work goes through the static
  /// CreateControlRegion.
  /// </summary>
  public class BitmapRegion
  {
    public BitmapRegion ()
    {}
    /// <summary>
    /// CreateControlRegion
    /// </summary>
    /// <param name="control">Control</param>
    /// <param name="bitmap">Bitmap</param>
    public static void CreateControlRegion (System.Windows.Forms.Control control, Bitmap bitmap)
    {
      // A null control or bitmap is ignored. Otherwise the control is resized to the bitmap. Only
      // a Form or a Button then gets the bitmap as background and a region traced from it; any
      // other control just changes size.
      if (control == null  ||  bitmap == null )
        return;
      control.Width = bitmap.Width;
      control.Height = bitmap.Height;
      if (control is System.Windows.Forms.Form)
      {
        System.Windows.Forms.Form f = (System.Windows.Forms.Form) control;
        // With no border, the window's corner and the client area's corner coincide, so the region
        // traced from the bitmap lines up with the background image drawn in the client area.
        f.FormBorderStyle = FormBorderStyle.None;
        f.BackgroundImage = bitmap;
        System.Drawing.Drawing2D.GraphicsPath g = CalculateControlGraphicsPath (bitmap);
        f.Region = new System.Drawing.Region (g);
      }
      else if (control is System.Windows.Forms.Button)
      {
        System.Windows.Forms.Button b = (System.Windows.Forms.Button) control;
        // Text is cleared so only the bitmap shows, and the hand cursor marks the shaped button as
        // clickable.
        b.Text = "";
        b.Cursor = System.Windows.Forms.Cursors.Hand;
        b.BackgroundImage = bitmap;
        System.Drawing.Drawing2D.GraphicsPath g = CalculateControlGraphicsPath (bitmap);
        b.Region = new System.Drawing.Region (g);
      }
    }
    /// <summary>
    /// Builds the visible area as a union of one-pixel-high rectangles, one for each horizontal run
    /// of pixels that differ from the colour at (0,0). Every pixel matching that colour, anywhere
    /// in the image, is left out of the region.
    /// </summary>
    private static System.Drawing.Drawing2D.GraphicsPath CalculateControlGraphicsPath (Bitmap bitmap)
    {
      System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath ();
      Color colorTransparent = bitmap.GetPixel (0, 0);
      int columnOpaque = 0;
      for (int row = 0; row < bitmap.Height; row ++)
      {
        columnOpaque = 0;
        for (int column = 0; column < bitmap.Width; column ++)
        {
          // At the first pixel of a visible run, the inner loop scans right to the next
          // key-coloured pixel or to the row's end.
          if (bitmap.GetPixel (column, row) != colorTransparent)
          {
            columnOpaque = column;
            int columnNext = column;
            for(columnNext = columnOpaque; columnNext < bitmap.Width; columnNext ++)
            {
              if (bitmap.GetPixel (columnNext, row) == colorTransparent)
                break;
            }
            // The run's width is columnNext minus columnOpaque. Example: a row of key, A, A, key,
            // B in a 5-wide bitmap gives (1,row,2,1), then (4,row,1,1), which ends at the bitmap
            // width.
            graphicsPath.AddRectangle (new System.Drawing.Rectangle (columnOpaque, row, columnNext - columnOpaque, 1));
            // Jumping to columnNext, which is either key-coloured or equal to the width, lets the
            // loop's increment step past it. This way no pixel of a run is added twice.
            column = columnNext;
          }
        }
      }
      return graphicsPath;
    }
  }
  #endregion
}
