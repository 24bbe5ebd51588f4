using VELMETO;
using Xunit;

namespace Tests
{
    /// <summary>The rules the Calibration view's jobs rest on.</summary>
    public class CalibrationRuleTests
    {
        [Theory]
        [InlineData("05/03/2024", true)]
        [InlineData("29/02/2024", true)]      // leap day
        [InlineData("31/02/2024", false)]     // impossible dates
        [InlineData("29/02/2023", false)]
        [InlineData("05/13/2024", false)]
        [InlineData("05-03-2024", false)]     // wrong separators
        [InlineData("05.03.2024", false)]
        [InlineData("ab/cd/efgh", false)]     // letters
        [InlineData("", false)]
        public void ValidateDateTakesRealDaySlashMonthSlashYear(string date, bool valid)
        {
            Constants.intDateFormatValue = 0;
            Assert.Equal(valid, DTMHelper.ValidateDate(date));
        }

        [Theory]
        [InlineData("14:30", true)]
        [InlineData("23:59", true)]
        [InlineData("9:05", true)]
        [InlineData("24:00", false)]          // impossible times
        [InlineData("25:00", false)]
        [InlineData("12:60", false)]
        [InlineData("14.30", false)]          // wrong separator
        [InlineData("ab:cd", false)]          // letters
        [InlineData("2x:00", false)]
        public void ValidateTimeTakesHoursColonMinutes(string time, bool valid)
        {
            Constants.intTimeFormatValue = 0;
            Assert.Equal(valid, DTMHelper.ValidateTime(time));
        }
    }
}
