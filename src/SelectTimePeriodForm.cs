/*
 * Modal dialog that turns the checked radio button into a TimePeriodOptions range. btOK_Click
 * computes the range and stores it in the field behind the TimePeriodOptions property, so callers
 * should read that property after the dialog closes with OK. The field is assigned only in that
 * handler. Cancel and Esc never reach it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

class SelectTimePeriodForm : Form
{
    private TimePeriodOptions timePeriodOptions;
    public TimePeriodOptions TimePeriodOptions
    {
        get { return timePeriodOptions; }
    }

    private void btOK_Click(object sender, EventArgs e)
    {
        // Read the clock once so the year, month, week and day ranges all end at the same instant.
        DateTime now = DateTime.Now;
        // All history is checked by default and maps to MinValue..MaxValue, which leaves both ends
        // unbounded. For Selected dates, time of day is dropped and the end moves to one tick
        // before the next midnight, so the whole To day is included.
        if (rbAllHistory.Checked)
            timePeriodOptions = new TimePeriodOptions(DateTime.MinValue, DateTime.MaxValue);
        else if (rbLastYear.Checked)
            timePeriodOptions = new TimePeriodOptions(now.AddYears(-1), now);
        else if (rbLastMonth.Checked)
            timePeriodOptions = new TimePeriodOptions(now.AddMonths(-1), now);
        else if (rbLastWeek.Checked)
            timePeriodOptions = new TimePeriodOptions(now.AddDays(-7), now);
        else if (rbLastDay.Checked)
            timePeriodOptions = new TimePeriodOptions(now.AddDays(-1), now);
        else if (rbSelectedDates.Checked)
            timePeriodOptions = new TimePeriodOptions(dateFrom.Value.Date, dateTo.Value.Date.AddDays(1).AddTicks(-1));
    }

    #region Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public SelectTimePeriodForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblSelectPeriod = new System.Windows.Forms.Label();
        this.rbAllHistory = new System.Windows.Forms.RadioButton();
        this.rbLastYear = new System.Windows.Forms.RadioButton();
        this.rbLastMonth = new System.Windows.Forms.RadioButton();
        this.rbLastWeek = new System.Windows.Forms.RadioButton();
        this.rbLastDay = new System.Windows.Forms.RadioButton();
        this.rbSelectedDates = new System.Windows.Forms.RadioButton();
        this.dateFrom = new System.Windows.Forms.DateTimePicker();
        this.dateTo = new System.Windows.Forms.DateTimePicker();
        this.lblFrom = new System.Windows.Forms.Label();
        this.lblTo = new System.Windows.Forms.Label();
        this.btCancel = new System.Windows.Forms.Button();
        this.btOK = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblSelectPeriod
        // 
        this.lblSelectPeriod.AutoSize = true;
        this.lblSelectPeriod.Location = new System.Drawing.Point(12, 9);
        this.lblSelectPeriod.Name = "lblSelectPeriod";
        this.lblSelectPeriod.Size = new System.Drawing.Size(175, 13);
        this.lblSelectPeriod.TabIndex = 0;
        this.lblSelectPeriod.Text = "Select the time period to search:";
        // 
        // rbAllHistory
        // 
        this.rbAllHistory.AutoSize = true;
        this.rbAllHistory.Checked = true;
        this.rbAllHistory.Location = new System.Drawing.Point(15, 32);
        this.rbAllHistory.Name = "rbAllHistory";
        this.rbAllHistory.Size = new System.Drawing.Size(77, 17);
        this.rbAllHistory.TabIndex = 1;
        this.rbAllHistory.TabStop = true;
        this.rbAllHistory.Text = "All history";
        // 
        // rbLastYear
        // 
        this.rbLastYear.AutoSize = true;
        this.rbLastYear.Location = new System.Drawing.Point(15, 55);
        this.rbLastYear.Name = "rbLastYear";
        this.rbLastYear.Size = new System.Drawing.Size(70, 17);
        this.rbLastYear.TabIndex = 2;
        this.rbLastYear.Text = "Last year";
        // 
        // rbLastMonth
        // 
        this.rbLastMonth.AutoSize = true;
        this.rbLastMonth.Location = new System.Drawing.Point(15, 78);
        this.rbLastMonth.Name = "rbLastMonth";
        this.rbLastMonth.Size = new System.Drawing.Size(78, 17);
        this.rbLastMonth.TabIndex = 3;
        this.rbLastMonth.Text = "Last month";
        // 
        // rbLastWeek
        // 
        this.rbLastWeek.AutoSize = true;
        this.rbLastWeek.Location = new System.Drawing.Point(15, 101);
        this.rbLastWeek.Name = "rbLastWeek";
        this.rbLastWeek.Size = new System.Drawing.Size(75, 17);
        this.rbLastWeek.TabIndex = 4;
        this.rbLastWeek.Text = "Last week";
        // 
        // rbLastDay
        // 
        this.rbLastDay.AutoSize = true;
        this.rbLastDay.Location = new System.Drawing.Point(15, 124);
        this.rbLastDay.Name = "rbLastDay";
        this.rbLastDay.Size = new System.Drawing.Size(66, 17);
        this.rbLastDay.TabIndex = 5;
        this.rbLastDay.Text = "Last day";
        // 
        // rbSelectedDates
        // 
        this.rbSelectedDates.AutoSize = true;
        this.rbSelectedDates.Location = new System.Drawing.Point(15, 147);
        this.rbSelectedDates.Name = "rbSelectedDates";
        this.rbSelectedDates.Size = new System.Drawing.Size(97, 17);
        this.rbSelectedDates.TabIndex = 6;
        this.rbSelectedDates.Text = "Selected dates";
        // 
        // lblFrom
        // 
        this.lblFrom.AutoSize = true;
        this.lblFrom.Location = new System.Drawing.Point(32, 176);
        this.lblFrom.Name = "lblFrom";
        this.lblFrom.Size = new System.Drawing.Size(33, 13);
        this.lblFrom.TabIndex = 7;
        this.lblFrom.Text = "From:";
        // 
        // dateFrom
        // 
        this.dateFrom.Location = new System.Drawing.Point(71, 172);
        this.dateFrom.Name = "dateFrom";
        this.dateFrom.Size = new System.Drawing.Size(200, 20);
        this.dateFrom.TabIndex = 8;
        // 
        // lblTo
        // 
        this.lblTo.AutoSize = true;
        this.lblTo.Location = new System.Drawing.Point(32, 202);
        this.lblTo.Name = "lblTo";
        this.lblTo.Size = new System.Drawing.Size(23, 13);
        this.lblTo.TabIndex = 9;
        this.lblTo.Text = "To:";
        // 
        // dateTo
        // 
        this.dateTo.Location = new System.Drawing.Point(71, 198);
        this.dateTo.Name = "dateTo";
        this.dateTo.Size = new System.Drawing.Size(200, 20);
        this.dateTo.TabIndex = 10;
        // 
        // btOK
        // 
        this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btOK.Location = new System.Drawing.Point(115, 234);
        this.btOK.Name = "btOK";
        this.btOK.Size = new System.Drawing.Size(75, 23);
        this.btOK.TabIndex = 11;
        this.btOK.Text = "OK";
        this.btOK.UseVisualStyleBackColor = true;
        this.btOK.Click += new System.EventHandler(this.btOK_Click);
        // 
        // btCancel
        // 
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.Location = new System.Drawing.Point(196, 234);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new System.Drawing.Size(75, 23);
        this.btCancel.TabIndex = 12;
        this.btCancel.Text = "Cancel";
        this.btCancel.UseVisualStyleBackColor = true;
        // 
        // SelectTimePeriodForm
        // 
        this.AcceptButton = this.btOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btCancel;
        this.ClientSize = new System.Drawing.Size(284, 269);
        this.Controls.Add(this.lblSelectPeriod);
        this.Controls.Add(this.rbAllHistory);
        this.Controls.Add(this.rbLastYear);
        this.Controls.Add(this.rbLastMonth);
        this.Controls.Add(this.rbLastWeek);
        this.Controls.Add(this.rbLastDay);
        this.Controls.Add(this.rbSelectedDates);
        this.Controls.Add(this.lblFrom);
        this.Controls.Add(this.dateFrom);
        this.Controls.Add(this.lblTo);
        this.Controls.Add(this.dateTo);
        this.Controls.Add(this.btOK);
        this.Controls.Add(this.btCancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SelectTimePeriodForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Select time period";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private Label lblSelectPeriod;
    /// <summary>
    /// All six radio buttons are added to the form itself, so they form one group and only one is
    /// checked at a time.
    /// </summary>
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
