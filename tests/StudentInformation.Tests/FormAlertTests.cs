/*
 * Shows an alert, checks that it lies inside the working area and past its centre on both axes,
 * then pumps messages until the alert's timer closes and disposes it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StudentInformation.Tests
{
    public class FormAlertTests
    {
        [Fact]
        public void ShowsAtTheBottomRightAndClosesItself()
        {
            FormAlert alert = new FormAlert();
            alert.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Assert.True(area.Contains(alert.Bounds));
            Assert.True(alert.Left > area.Left + area.Width / 2 && alert.Top > area.Top + area.Height / 2);

            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the timer's tick run on this thread, and the 10-second cap ends the
            // loop if the close never happens.
            while (!alert.IsDisposed && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(alert.IsDisposed);
        }
    }
}
