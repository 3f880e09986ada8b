using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Dialog where the examiner picks the time period the search should cover.
/// </summary>
class SelectTimePeriodForm : Form
{
    private TimePeriodOptions timePeriodOptions;
    /// <summary>
    /// Read-only to callers; only code inside the form can assign the backing field.
    /// </summary>
    public TimePeriodOptions TimePeriodOptions
    {
        get { return timePeriodOptions; }
    }

    #region Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Label lblSelectPeriod;
    private RadioButton rbAllHistory;
    private RadioButton rbLastYear;
    private RadioButton rbLastMonth;
    private RadioButton rbLastWeek;
    private RadioButton rbLastDay;
    private RadioButton rbSelectedDates;
    private DateTimePicker dateFrom;
    private DateTimePicker dateTo;
    private Label lblFrom;
    private Label lblTo;
    private Button btCancel;
    private Button btOK;

    #endregion
}
