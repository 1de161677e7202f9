// One test a job of ../shared/JOBS.md, then the rules they rest on, driving frmMain and About as Main joins them.
namespace justaCal.Tests
{
  using System;
  using System.Diagnostics;
  using System.Drawing;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.ExceptionServices;
  using System.Windows.Forms;
  using Microsoft.Win32;
  using Xunit;

  public class JobsTests : IDisposable
  {
    /// <summary>
    /// Shared by every test in the class: it holds the per-run registry folder and the per-call
    /// launcher script folders, and is created before the static constructor body runs.
    /// </summary>
    static readonly string tempDir = Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "justaCal-tests-" + Guid.NewGuid ())).FullName;
    /// <summary>
    /// Runs once, before the class is first used, so both variables are set before any test creates
    /// a form or touches the registry.
    /// </summary>
    static JobsTests ()
    {
      // Mono keeps HKLM in files: these tests use a registry of their own, not the machine's.
      Environment.SetEnvironmentVariable ("MONO_REGISTRY_PATH", Path.Combine (tempDir, "registry"));
      // As the README starts it: the forms keep their designer sizes.
      Environment.SetEnvironmentVariable ("MONO_MWF_SCALING", "disable");
    }
    /// <summary>
    /// xUnit disposes each test's instance after the test, so forms a test left open do not leak
    /// into the next one.
    /// </summary>
    public void Dispose ()
    {
      // ToArray takes a snapshot first, because closing a form removes it from OpenForms while the
      // loop would still be enumerating it.
      foreach (Form f in Application.OpenForms.Cast<Form> ().ToArray ()) f.Close ();
    }

    #region Jobs
    [Fact]
    public void Start_FadesInAtTheBottomRightShowingTodayHighlighted ()
    {
      frmMain f = Start ();
      // The form fades in by raising Opacity over time, so messages are pumped until it is fully
      // opaque before its position is checked.
      Pump (() => f.Opacity >= 1);
      Rectangle area = Screen.PrimaryScreen.WorkingArea;
      Assert.Equal (new Point (area.Width - f.Width, area.Height - f.Height), f.Location);
      DateTime today = DateTime.Today;
      Assert.Equal (today.ToString ("MMMM", System.Globalization.CultureInfo.InvariantCulture), f.Controls["cmbMonth"].Text);
      Assert.Equal (today.Year.ToString (), f.Controls["cmbYear"].Text);
      // The grid cell is the weekday of the 1st (Sunday is 0) plus the day minus 1; e.g. a month
      // starting on Wednesday (3) puts the 10th in lblDates12.
      Control cell = f.Controls["lblDates" + ((int) new DateTime (today.Year, today.Month, 1).DayOfWeek + today.Day - 1)];
      Assert.Equal (today.Day.ToString (), cell.Text);
      Assert.Equal (SystemColors.ActiveCaption, cell.BackColor);
    }

    /// <summary>
    /// Each row is year, month, weekday of the 1st (Sunday 0) and days in that month; e.g. February
    /// 2024 starts on Thursday (4) and, being a leap year, has 29 days.
    /// </summary>
    [Theory]
    [InlineData (2023, 2, 3, 28)]
    [InlineData (2024, 2, 4, 29)]
    [InlineData (2026, 4, 3, 30)]
    [InlineData (2026, 8, 6, 31)]
    public void PickMonth_ShowsThatMonthUnderItsWeekdays (int year, int month, int firstWeekday, int days)
    {
      frmMain f = Start ();
      ((ComboBox) f.Controls["cmbMonth"]).SelectedIndex = month % 12;
      Type (f, year.ToString ());
      ((ComboBox) f.Controls["cmbMonth"]).SelectedIndex = month - 1;
      Assert.Equal (Grid (firstWeekday, days), Grid (f));
      // Not today's month: no day is highlighted as today.
      Assert.DoesNotContain (Enumerable.Range (0, 42), i => f.Controls["lblDates" + i].BackColor == SystemColors.ActiveCaption);
    }

    [Fact]
    public void TypeYear_MovesTheScrollBarAndRedraws ()
    {
      frmMain f = Start ();
      ((ComboBox) f.Controls["cmbMonth"]).SelectedIndex = 0;
      Type (f, "1600");
      // The scroll bar runs opposite to the year: its value is 2200 minus the year, so 1600 gives
      // 600.
      Assert.Equal (600, ((ScrollBar) f.Controls["vScrollBarYear"]).Value);
      // January 1600 starts on a Saturday (6) and has 31 days.
      Assert.Equal (Grid (6, 31), Grid (f));
    }

    [Fact]
    public void ScrollYear_MovesTheYearBoxAndRedraws ()
    {
      frmMain f = Start ();
      ((ComboBox) f.Controls["cmbMonth"]).SelectedIndex = 0;
      ((ScrollBar) f.Controls["vScrollBarYear"]).Value = 226;
      // A value of 226 maps to 2200 - 226 = 1974, and 1 January 1974 was a Tuesday (2).
      Assert.Equal ("1974", f.Controls["cmbYear"].Text);
      Assert.Equal (Grid (2, 31), Grid (f));
    }

    [Fact]
    public void Today_GoesBackToTodaysMonthYearAndGrid ()
    {
      frmMain f = Start ();
      // Captures today's view as it stands straight after start, so the Today item can be checked
      // against it after moving away in both month and year.
      string month = f.Controls["cmbMonth"].Text, year = f.Controls["cmbYear"].Text, grid = Grid (f);
      ((ComboBox) f.Controls["cmbMonth"]).SelectedIndex = DateTime.Today.Month % 12;
      ((ScrollBar) f.Controls["vScrollBarYear"]).Value = 226;
      Menu (f, "Today").PerformClick ();
      Assert.Equal (new[] { month, year, grid }, new[] { f.Controls["cmbMonth"].Text, f.Controls["cmbYear"].Text, Grid (f) });
      Assert.Equal (2200 - DateTime.Today.Year, ((ScrollBar) f.Controls["vScrollBarYear"]).Value);
    }

    [Fact]
    public void Slider_SlidesToATenPixelStripAndBack ()
    {
      frmMain f = Start ();
      Control arrow = f.Controls["lblSlideDirection"];
      int right = Screen.PrimaryScreen.WorkingArea.Width;
      // Clicking the slider starts a timed slide; the arrow label turning to "<" marks its end.
      Click (f.Controls["lblSlider"]);
      Pump (() => arrow.Text == "<");
      // Slid away, the form is a 10-pixel strip flush with the right edge of the working area.
      Assert.Equal (new[] { right - 10, 10 }, new[] { f.Left, f.Width });
      Click (arrow);
      Pump (() => arrow.Text == ">");
      Assert.Equal (right, f.Right);
      // The close label lying inside the client area shows the full width came back, not just the
      // right edge.
      Assert.True (f.ClientRectangle.Contains (f.Controls["lblClose"].Bounds));
    }

    [Fact]
    public void StartupItem_SetsOrDeletesTheRunValueAndTheNextStartShowsIt ()
    {
      MenuItem startup = Menu (Start (), "Load justaCal on startup");
      Assert.False (startup.Checked);
      // A registry this user cannot write (here its folder cannot be made): a warning, and the mark stays.
      string blocked = Path.Combine (tempDir, "registry", "LocalMachine", "software");
      File.WriteAllText (blocked, "");
      Assert.NotNull (Warning (() => startup.PerformClick ()));
      File.Delete (blocked);
      Assert.False (startup.Checked);
      startup.PerformClick ();
      Assert.True (startup.Checked);
      Assert.Equal (Application.ExecutablePath, RunKey ().GetValue ("justaCal"));
      // A second, fresh window reads the mark from the registry, not from the first window's
      // state.
      MenuItem second = Menu (Start (), "Load justaCal on startup");
      Assert.True (second.Checked);
      startup.PerformClick ();
      Assert.False (startup.Checked);
      Assert.Null (RunKey ().GetValue ("justaCal"));
      Assert.False (Menu (Start (), "Load justaCal on startup").Checked);
      // A second window still showing the mark unchecks it, though the value is already gone.
      Assert.Null (Warning (() => second.PerformClick ()));
      Assert.False (second.Checked);
    }

    [Fact]
    public void DateTimeApplet_RunsRundll32WithTheTimeDateApplet ()
    {
      frmMain f = Start ();
      // Launched stands a recording script in for rundll32, so only the arguments are checked and
      // no applet opens.
      Assert.Equal ("shell32.dll,Control_RunDLL timedate.cpl,,0", Launched ("rundll32", () => Menu (f, "Launch Date Time Applet").PerformClick ()));
    }

    [Fact]
    public void About_FromTheLabelOrTheMenu_FadesInListsTheLicenceAndClosesByOkOrTheStrip ()
    {
      frmMain f = Start ();
      // Each way pairs an opener with the control that closes About: the label with OK, the menu
      // item with the strip.
      foreach (var way in new[] { new { open = (Action) (() => Click (f.Controls["lblAboutOptions"])), close = "btnOK" },
                                  new { open = (Action) (() => Menu (f, "About").PerformClick ()), close = "lblClose" } })
      {
        // Waiting for full opacity makes sure the fade timer has finished before the form is used.
        Form about = Modal (AboutFadedIn, x =>
        {
          Assert.Equal (new object[] { Environment.UserName, Environment.UserDomainName, "Serial number: SFQ171-EV720812-F5HX7-2" },
                        Find<ListBox> (x, "listBoxLicense").Items.Cast<object> ().ToArray ());
          Click (Find<Control> (x, way.close));
        }, way.open);
        // The test requires the About form to end disposed, not just hidden.
        Assert.True (about.IsDisposed);
      }
    }

    [Fact]
    public void SystemInfo_RunsMsinfo32OrWarnsWhereItCannotStart ()
    {
      Modal (AboutFadedIn, about =>
      {
        Control button = Find<Control> (about, "btnSysInfo");
        // An empty string means msinfo32 was started with no arguments.
        Assert.Equal ("", Launched ("msinfo32", () => Click (button)));
        // With PATH set to the temp folder alone no msinfo32 can be found, because the scripts
        // live only in its subfolders, so starting it fails and a warning must appear.
        WithPath (tempDir, () => Assert.NotNull (Warning (() => Click (button))));
        about.Close ();
      }, () => Click (Start ().Controls["lblAboutOptions"]));
    }

    [Fact]
    public void HomePageLink_SwallowsWhatTheShellCannotOpen ()
    {
      Modal (AboutFadedIn, about =>
      {
        LinkLabel link = Find<LinkLabel> (about, "linkLabelHomePage");
        // OnLinkClicked is protected, so it is invoked by reflection to raise LinkClicked without
        // mouse input; an exception escaping it would be caught by Modal and fail the test.
        typeof (LinkLabel).GetMethod ("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (link, new object[] { new LinkLabelLinkClickedEventArgs (link.Links[0]) });
        Assert.False (about.IsDisposed);
        about.Close ();
      }, () => Click (Start ().Controls["lblAboutOptions"]));
    }

    [Theory]
    [InlineData ("lblClose")]
    [InlineData ("Exit justaCal")]
    public void CloseOrExit_EndsTheProgram (string how)
    {
      // Main is static and non-public; it blocks running the main window, and the timer in Modal
      // ticks inside that message loop.
      Form main = Modal (x => x is frmMain, x =>
      {
        // "lblClose" names a control, while "Exit justaCal" is only found as menu item text.
        if (x.Controls[how] != null) Click (x.Controls[how]);
        else Menu (x, how).PerformClick ();
      }, () => typeof (frmMain).GetMethod ("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, null));
      Assert.True (main.IsDisposed);
    }
    #endregion

    #region Rules
    [Theory]
    [InlineData ("abcd")]
    [InlineData ("2201")]
    public void TypeYear_LettersOrAYearOutside1600To2200_FallBackToTheScrollBarsYear (string typed)
    {
      // The scroll bar is set to 1974 first, so the fallback year is known: letters and 2201,
      // which is above 2200, both leave 1974 and value 226.
      frmMain f = Start ();
      ((ScrollBar) f.Controls["vScrollBarYear"]).Value = 226;
      ((ComboBox) f.Controls["cmbMonth"]).SelectedIndex = 0;
      Type (f, typed);
      Assert.Equal ("1974", f.Controls["cmbYear"].Text);
      Assert.Equal (226, ((ScrollBar) f.Controls["vScrollBarYear"]).Value);
      Assert.Equal (Grid (2, 31), Grid (f));
    }
    #endregion

    #region Helpers
    static frmMain Start ()
    {
      var f = new frmMain ();
      f.Show ();
      // Processes the messages queued by Show, so load-time work runs before the test reads the
      // form.
      Application.DoEvents ();
      return f;
    }
    // Types into the year box: as a key press there does, the first key clears the box's selection.
    static void Type (Form f, string year)
    {
      ((ComboBox) f.Controls["cmbYear"]).SelectedIndex = -1;
      f.Controls["cmbYear"].Text = year;
    }
    /// <summary>
    /// Pumps messages, sleeping 5 ms between passes, for at most 10 seconds so the form's timers
    /// can run; the final assert fails the test if the condition never held.
    /// </summary>
    static void Pump (Func<bool> done)
    {
      DateTime until = DateTime.Now.AddSeconds (10);
      while (!done () && DateTime.Now < until)
      {
        Application.DoEvents ();
        System.Threading.Thread.Sleep (5);
      }
      Assert.True (done ());
    }
    // Runs open, which shows a modal form; once a form that ready accepts is up, runs then on it, which closes it.
    // Forms still open after 10 seconds are closed and the test fails.
    static Form Modal (Func<Form, bool> ready, Action<Form> then, Action open)
    {
      Form shown = null;
      Exception error = null;
      DateTime until = DateTime.Now.AddSeconds (10);
      // The Windows Forms timer ticks on the UI thread, including inside the modal loop that open
      // starts.
      var timer = new Timer { Interval = 20 };
      timer.Tick += (s, e) =>
      {
        if (DateTime.Now > until)
        {
          timer.Stop ();
          // Only the first error is kept, so a timeout does not hide an assertion failure recorded
          // earlier.
          error = error ?? new TimeoutException (shown == null ? "the form did not come up" : "the form did not close");
          // Reverse closes the newest forms first, so a modal box goes before the forms beneath
          // it.
          foreach (Form f in Application.OpenForms.Cast<Form> ().Reverse ().ToArray ()) f.Close ();
        }
        // The assignment inside the condition looks for a ready form only until one is found, so
        // then runs at most once.
        if (error != null || shown != null || (shown = Application.OpenForms.Cast<Form> ().FirstOrDefault (ready)) == null) return;
        try { then (shown); }
        catch (Exception x) { error = x; shown.Close (); }
      };
      timer.Start ();
      open ();
      // When open shows no modal form and returns before any tick, shown stays null and that null
      // is returned without an error.
      timer.Dispose ();
      // Capture rethrows with the exception's original stack trace, not this line's.
      if (error != null) ExceptionDispatchInfo.Capture (error).Throw ();
      return shown;
    }
    // Puts a script of this name first on PATH, runs act and returns the arguments that the script was started with.
    static string Launched (string name, Action act)
    {
      // A fresh folder per call means no .args file from an earlier call can satisfy the wait.
      string dir = Directory.CreateDirectory (Path.Combine (tempDir, Guid.NewGuid ().ToString ())).FullName, script = Path.Combine (dir, name);
      // Writing to .tmp and then renaming means the wait never sees a half-written file.
      File.WriteAllText (script, "#!/bin/sh\necho \"$@\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.args\"\n");
      Process.Start ("chmod", "+x " + script).WaitForExit ();
      WithPath (dir + ":" + Environment.GetEnvironmentVariable ("PATH"), act);
      Pump (() => File.Exists (script + ".args"));
      // Trim removes the newline echo adds; with no arguments the result is an empty string.
      return File.ReadAllText (script + ".args").Trim ();
    }
    static void WithPath (string path, Action act)
    {
      string old = Environment.GetEnvironmentVariable ("PATH");
      Environment.SetEnvironmentVariable ("PATH", path);
      // The finally restores PATH even when act throws, so later tests see the original PATH.
      try { act (); }
      finally { Environment.SetEnvironmentVariable ("PATH", old); }
    }
    // Runs act; returns the "justaCal Warning" box that it brought up, closed, or null where none came up.
    static Form Warning (Action act)
    {
      return Modal (x => x.Text == "justaCal Warning", x => x.Close (), act);
    }
    static bool AboutFadedIn (Form f)
    {
      return f is About && f.Opacity >= 1;
    }
    static void Click (Control c)
    {
      // OnClick is protected, so it is invoked by reflection to raise Click without mouse input.
      typeof (Control).GetMethod ("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (c, new object[] { EventArgs.Empty });
    }
    static T Find<T> (Form f, string name) where T : Control
    {
      // Searches nested controls too; indexing [0] throws when no control has that name.
      return (T) f.Controls.Find (name, true)[0];
    }
    static MenuItem Menu (Form f, string text)
    {
      // StartsWith lets a caller give only the start of an item's text; First throws when no item
      // matches.
      return f.ContextMenu.MenuItems.Cast<MenuItem> ().First (m => m.Text.StartsWith (text));
    }
    static RegistryKey RunKey ()
    {
      return Registry.LocalMachine.OpenSubKey ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
    }
    static string Grid (Form f)
    {
      // 42 cells are six weeks of seven days, read in order and joined by commas.
      return string.Join (",", Enumerable.Range (0, 42).Select (i => f.Controls["lblDates" + i].Text));
    }
    static string Grid (int firstWeekday, int days)
    {
      // Cells before the first weekday and past the last day are empty; e.g. (4, 29) leaves cells
      // 0 to 3 empty, puts "1" in cell 4 and "29" in cell 32.
      return string.Join (",", Enumerable.Range (0, 42).Select (i => i >= firstWeekday && i < firstWeekday + days ? (i - firstWeekday + 1).ToString () : ""));
    }
    #endregion
  }
}
