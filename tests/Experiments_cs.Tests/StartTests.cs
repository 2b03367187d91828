/*
 * Checks that Program.Main, started once by TheApp, shows the window on tab 3 with today's date in
 * dd-MM-yyyy form in its status strip.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Experiments_cs.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheWindowOnTheCubicTabWithTodaysDate()
        {
            Assert.True(TheApp.Run(() => TheApp.Form.Visible));
            Assert.Equal(3, TheApp.OpenedOnTab);
            Assert.Equal(DateTime.Today.ToString("dd-MM-yyyy"), TheApp.OpenedWithDate);
        }
    }
}
