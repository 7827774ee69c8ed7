/*
 * Displays one shared calendar store in month, week and day views, keeps its appointments in a
 * file under App_Data, and lists the upcoming appointments for a chosen period. The constructor
 * sets the UI culture before the designer code runs. TimeForm_Load then localizes the captions,
 * shows the month view, reads the appointment file and fills the list. Each appointment that is
 * added or removed rewrites the whole file. The radio buttons and toolbar buttons only refresh the
 * list or switch which view is visible.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Text;

using System.Windows.Forms;
using System.Data.OleDb;
using System.Windows.Forms.Design;

using System.Threading;
using System.Globalization;
using Infragistics.Win.CalcEngine;
namespace WindowsApplication2.Time
{
public partial class TimeForm : Form
{
    /// <summary>
    /// Looks up strings by key from the HouseKeeper resource set, using the current UI culture at
    /// the time of each lookup. TimeForm_Load relies on it for the captions.
    /// </summary>
    System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", System.Reflection.Assembly.GetExecutingAssembly());
    private string strQuery="", strConnection;
    private MultiTier.Common.DataProvider enuDataProvider;
    Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
    
    Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle1;
    OleDbCommand cmInsert;
    public DataSet dsDataSet;
    public TimeForm()
    {
        // This must run before InitializeComponent, so that the designer's resource lookups and
        // the later LocRM lookups use the chosen language. CultureInfo throws if
        // Program.CurrentLanguage is not a valid culture name.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(global::WindowsApplication2.Program.CurrentLanguage);
        String rtl = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
        // For a right-to-left culture the form is switched to RightToLeft.Yes. The designer's
        // RightToLeftLayout setting only mirrors the layout when RightToLeft is Yes.
        if (Convert.ToBoolean(rtl))
        {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }
        //
        // The InitializeComponent() call is required for Windows Forms designer support.
        //
        InitializeComponent();
        
    }

    private string messeage_nameProgram = "";
    private mdifunc f1 = new mdifunc();

    /// <summary>
    /// Each added appointment triggers a full rewrite of the appointment file, so the file tracks
    /// the calendar after every change.
    /// </summary>
    void ultraCalendarInfo1_AfterAppointmentAdded(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
    {
        SaveAppointments();
    }
  #region Load and Save data

  private void LoadData()
  {
        
  }

  private void SaveAppointments() 
  {
    // FileMode.Create creates the file or truncates an existing one, so stale appointments never
    // survive a save. The App_Data folder must already exist, or the constructor throws.
    System.IO.FileStream stream = new System.IO.FileStream(Application.StartupPath + "\\App_Data\\Appointments.sav", System.IO.FileMode.Create);
    stream.Position = 0;
    // Only the Appointments category is written to this file.
    ultraCalendarInfo1.Save(stream,Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Appointments);    
    stream.Close();
  }

  private void LoadAppointments() 
  {
    System.IO.FileStream stream;
    try 
    {
        // If the file cannot be opened, for example on a first run, the catch shows a message and
        // returns. The calendar is left as it was.
        stream = new System.IO.FileStream(System.IO.Path.Combine(Application.StartupPath + "\\App_Data\\", "Appointments.sav"), System.IO.FileMode.Open);
    } 
    catch 
    {
     
      System.Windows.Forms.MessageBox.Show("Error opening Appointments file. The file may not exist","Error",MessageBoxButtons.OK);
      return;
    }

    stream.Position = 0;
    ultraCalendarInfo1.Load(stream,Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Appointments);
    stream.Close();
  }

  #endregion Load and Save data
  /// <summary>
  /// The steps must stay in this order. The list can only be filled after LoadAppointments has put
  /// the appointments into ultraCalendarInfo1.
  /// </summary>
  void TimeForm_Load(object sender, EventArgs e)
  {
        try
        {

            this.Text = LocRM.GetString("String_Remember");

            ultraListView1.MainColumn.Text = LocRM.GetString("String_Remember");
            ultraToolbarsManager1.Tools["btnMenuWeek"].SharedProps.Caption=LocRM.GetString("String_Week");
            ultraToolbarsManager1.Tools["btnMenuMonth"].SharedProps.Caption=LocRM.GetString("String_Month");
            ultraToolbarsManager1.Tools["btnMenuDay"].SharedProps.Caption=LocRM.GetString("String_Day");
            ultraGroupBox1.Text = LocRM.GetString("String_Choose_Perior");
            ultraWeekView1.Hide();
            // The three schedule views share the same spot on the panel, so exactly one of them is
            // shown at a time. The month view is the default.
            ultraMonthViewSingle1.Show();
            ultraDayView1.Hide();
            LoadAppointments();
            GetDateMonthList();
            
         }
        catch (Exception eLoad)
        {
            // Any failure is shown to the user and written to the log. The finally block restores
            // the cursor in both cases.
            MessageBox.Show("While loading the record(s) a '" + eLoad.GetType().ToString() + "'" + eLoad.Message.ToString(), messeage_nameProgram.ToString());
            mdifunc messLine = new mdifunc();
            messLine.SaveToLog("##########  Message  ##########" + Environment.NewLine + eLoad.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + eLoad.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
   }
  /// <summary>
  /// The form stores this value and the Provider value but does not read either one in its own
  /// methods.
  /// </summary>
  public string ConnectionString
    {
        get
        {
           return strConnection;
        }
        set
        {
            strConnection = value;
        }
    }
  public MultiTier.Common.DataProvider Provider
    {
        get
        {
           return enuDataProvider;
        }
        set
        {
            enuDataProvider = value;
        }
    }

    private void ultraButton1_Click(object sender, EventArgs e)
    {
        DateTime dayTime = DateTime.Today;
        // Checks 15 days, today through today plus 14, and shows one message box per day.
        for (int i = 0; i <= 14; i++)
        {

            if (ultraCalendarInfo1.GetDay(dayTime, false) != null)
            {
                System.Windows.Forms.MessageBox.Show("Day Exists");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Day does not Exist");
            }
            dayTime = dayTime.AddDays(1);
        }
    }

    private void UsetheCalendarInfoObjecttoGetaDayObject_Load(object sender, EventArgs e)
    {
        GetDateMonthList();
    }

    private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
        // The keys match the tool keys set in the designer. An unmatched key changes nothing.
        switch (e.Tool.Key)
        {
            case "btnMenuWeek":
                this.ultraWeekView1.Show();
                this.ultraMonthViewSingle1.Hide();
                this.ultraDayView1.Hide();
                break;
            case "btnMenuMonth":
                this.ultraMonthViewSingle1.Show();
                this.ultraWeekView1.Hide();
                this.ultraDayView1.Hide();
                break;
            case "btnMenuDay":
                this.ultraDayView1.Show();
                this.ultraMonthViewSingle1.Hide();
                this.ultraWeekView1.Hide();
                break;
        }
    }

    /// <summary>
    /// Rebuilds the list from scratch. For the checked period, an appointment is added when its
    /// start is at or after now and before now plus the period. For example, with 1 Month selected
    /// at Mar 10 14:00, an appointment starting Apr 10 13:59 is listed, while ones at Apr 10 14:00
    /// or Mar 10 09:00 are not. Each row holds the short date, subject and description, separated
    /// by tabs.
    /// </summary>
    public void GetDateMonthList()
    {
        ultraListView1.Items.Clear();

        if (radioButton1.Checked)
        {
            for (int i = 0; i < ultraCalendarInfo1.Appointments.Count; i++)
            {
                if (ultraCalendarInfo1.Appointments[i].StartDateTime >= System.DateTime.Now)
                {
                    if (ultraCalendarInfo1.Appointments[i].StartDateTime < System.DateTime.Now.AddMonths(1))
                    {
                        this.ultraListView1.Items.Add(null, ultraCalendarInfo1.Appointments[i].StartDateTime.ToShortDateString() + "\t" + ultraCalendarInfo1.Appointments[i].Subject.ToString() + "\t" + ultraCalendarInfo1.Appointments[i].Description.ToString());
                    }
                }                
            }
        }
        // The three radio buttons share one group box, so only one is checked, and no appointment
        // is added twice.
        if (radioButton2.Checked)
        {
            for (int i = 0; i < ultraCalendarInfo1.Appointments.Count; i++)
            {
                if (ultraCalendarInfo1.Appointments[i].StartDateTime >= System.DateTime.Now)
                {
                    if (ultraCalendarInfo1.Appointments[i].StartDateTime < System.DateTime.Now.AddMonths(2))
                    {
                        this.ultraListView1.Items.Add(null, ultraCalendarInfo1.Appointments[i].StartDateTime.ToShortDateString() + "\t" + ultraCalendarInfo1.Appointments[i].Subject.ToString() + "\t" + ultraCalendarInfo1.Appointments[i].Description.ToString());
                    }
                }
            }
        }
        if (radioButton3.Checked)
        {
            for (int i = 0; i < ultraCalendarInfo1.Appointments.Count; i++)
            {
                if (ultraCalendarInfo1.Appointments[i].StartDateTime >= System.DateTime.Now)
                {
                    if (ultraCalendarInfo1.Appointments[i].StartDateTime < System.DateTime.Now.AddYears(1))
                    {
                        this.ultraListView1.Items.Add(null, ultraCalendarInfo1.Appointments[i].StartDateTime.ToShortDateString() + "\t" + ultraCalendarInfo1.Appointments[i].Subject.ToString() + "\t" + ultraCalendarInfo1.Appointments[i].Description.ToString());
                    }
                }
            }
        }
    }
    /// <summary>
    /// RadioButton updates Checked before raising Click, so the refresh sees the newly selected
    /// period.
    /// </summary>
    private void radioButton1_Click(object sender, EventArgs e)
    {
        GetDateMonthList();
    }

    private void radioButton2_Click(object sender, EventArgs e)
    {
        GetDateMonthList();
    }

    private void radioButton3_Click(object sender, EventArgs e)
    {
        GetDateMonthList();
    }

    /// <summary>
    /// Removing an appointment also rewrites the file, keeping it equal to the calendar's current
    /// set.
    /// </summary>
    private void ultraCalendarInfo1_AfterAppointmentRemoved(object sender, EventArgs e)
    {
        SaveAppointments();
    }

}
}
