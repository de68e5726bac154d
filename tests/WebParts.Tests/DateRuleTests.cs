/*
 * Checks that shamsiinadate in both web parts turns the first day of the Persian year into
 * 1403/01/01, with month and day zero-padded.
 */
using System;
using Xunit;

namespace WebParts.Tests
{
    public class DateRuleTests
    {
        [Fact]
        public void BothPartsWriteNowruzAsTheFirstDayOfThePersianYear()
        {
            DateTime nowruz1403 = new DateTime(2024, 3, 20);
            Assert.Equal("1403/01/01", new BelmeRen.Gn_WinnerDetails.Gn_WinnerDetails().shamsiinadate(nowruz1403));
            Assert.Equal("1403/01/01", new BelmeRen.Weldetix_UserPanel.Weldetix_UserPanel().shamsiinadate(nowruz1403));
        }
    }
}
