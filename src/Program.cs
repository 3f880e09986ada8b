/*
 * Shows the time-period dialog and prints the chosen From and To to the console, but only if it
 * closes with OK.
 */
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        using (SelectTimePeriodForm form = new SelectTimePeriodForm())
        {
            if (form.ShowDialog() == DialogResult.OK)
                Console.WriteLine("From: {0:yyyy-MM-dd HH:mm:ss}  To: {1:yyyy-MM-dd HH:mm:ss}", form.TimePeriodOptions.From, form.TimePeriodOptions.To);
        }
    }
}
