/*
 * Drives the time-period dialog through its control names. Each choice checks a radio button,
 * clicks a button and reads the form's TimePeriodOptions. One shown form is reused for several
 * choices, so each click replaces the previous result.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class SelectTimePeriodFormTests
{
    private static T Find<T>(Form form, string name) where T : Control
    {
        // Searches all nested controls and takes the first match. An unknown name throws
        // IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    private static TimePeriodOptions Choose(Form form, string radioButton, string button)
    {
        Find<RadioButton>(form, radioButton).Checked = true;
        Find<Button>(form, button).PerformClick();
        return ((SelectTimePeriodForm)form).TimePeriodOptions;
    }

    [Fact]
    public void OkSetsThePeriodOfTheCheckedChoice()
    {
        using (SelectTimePeriodForm form = new SelectTimePeriodForm())
        {
            form.Show();
            TimePeriodOptions all = Choose(form, "rbAllHistory", "btOK");
            Assert.Equal(DateTime.MinValue, all.From);
            Assert.Equal(DateTime.MaxValue, all.To);

            // The clock readings before and after bracket every preset click, so any To taken from
            // the current time must fall between them.
            DateTime before = DateTime.Now;
            TimePeriodOptions year = Choose(form, "rbLastYear", "btOK");
            TimePeriodOptions month = Choose(form, "rbLastMonth", "btOK");
            TimePeriodOptions week = Choose(form, "rbLastWeek", "btOK");
            TimePeriodOptions day = Choose(form, "rbLastDay", "btOK");
            DateTime after = DateTime.Now;
            Assert.InRange(year.To, before, after);
            Assert.InRange(day.To, before, after);
            // Each preset's From is exactly its To moved back by the period, which shows both
            // bounds come from a single clock reading.
            Assert.Equal(year.To.AddYears(-1), year.From);
            Assert.Equal(month.To.AddMonths(-1), month.From);
            Assert.Equal(week.To.AddDays(-7), week.From);
            Assert.Equal(day.To.AddDays(-1), day.From);

            Find<DateTimePicker>(form, "dateFrom").Value = new DateTime(2020, 3, 2, 15, 30, 0);
            Find<DateTimePicker>(form, "dateTo").Value = new DateTime(2020, 3, 5, 9, 0, 0);
            TimePeriodOptions selected = Choose(form, "rbSelectedDates", "btOK");
            // Picked dates widen to whole days: 15:30 on 2 March becomes that midnight, and 09:00
            // on 5 March becomes the tick before 6 March.
            Assert.Equal(new DateTime(2020, 3, 2), selected.From);
            Assert.Equal(new DateTime(2020, 3, 6).AddTicks(-1), selected.To);
        }
    }

    [Fact]
    public void CancelLeavesNoPeriod()
    {
        using (SelectTimePeriodForm form = new SelectTimePeriodForm())
        {
            form.Show();
            // On a fresh form, Cancel leaves TimePeriodOptions null.
            Assert.Null(Choose(form, "rbLastWeek", "btCancel"));
        }
    }
}
