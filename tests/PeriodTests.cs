/*
 * Checks Period directly: cropping a stay to a cycle, and the overlap rule between two stays built
 * by P.
 */
using System;
using Xunit;

namespace MaxSojCalculator.Tests
{
    public class PeriodTests
    {
        private static Period P(string startDate, string endDate) => new Period(DateTime.Parse(startDate), DateTime.Parse(endDate));

        [Theory]
        [InlineData("2026-06-01", "2026-06-16")]
        [InlineData("2026-12-13", "2026-12-20")]
        public void Crop_StayThatOnlyTouchesTheCycleGivesNull(string startDate, string endDate)
        {
            // A stay ending on the cycle's first day or starting on its last gives no cropped
            // period.
            Assert.Null(P(startDate, endDate).Crop(P("2026-06-16", "2026-12-13")));
        }

        [Fact]
        public void Crop_NarrowsTheValidRangeAndKeepsTheRecordedDates()
        {
            Period cropped = P("2026-06-01", "2026-06-30").Crop(P("2026-06-16", "2026-12-13"));

            Assert.Equal(DateTime.Parse("2026-06-01"), cropped.StartDate);
            Assert.Equal(DateTime.Parse("2026-06-30"), cropped.EndDate);
            Assert.Equal(DateTime.Parse("2026-06-16"), cropped.ValidStartDate);
            // Valid days run from the cropped start to the recorded end, excluding that end:
            // 2026-06-30 minus 2026-06-16 is 14; Clone keeps it.
            Assert.Equal(14, cropped.ValidDays);
            Assert.Equal(14, ((Period)cropped.Clone()).ValidDays);
        }

        [Theory]
        [InlineData("2026-07-01", "2026-07-10", "2026-07-10", "2026-07-20", true)]
        [InlineData("2026-07-10", "2026-07-20", "2026-07-01", "2026-07-10", true)]
        [InlineData("2026-07-10", "2026-07-10", "2026-07-10", "2026-07-20", true)]
        [InlineData("2026-07-10", "2026-07-15", "2026-07-10", "2026-07-20", false)]
        [InlineData("2026-07-01", "2026-07-11", "2026-07-10", "2026-07-20", false)]
        public void HasNoOverlap_StaysThatMeetOrSameDayStaysDoNotOverlap(string start1, string end1, string start2, string end2, bool expected)
        {
            // Stays that only meet on one day, including a same-day stay, don't overlap; sharing
            // any further day does.
            Assert.Equal(expected, P(start1, end1).HasNoOverlap(P(start2, end2)));
        }
    }
}
