/*
 * Builds TimeLine from a table shaped like the form's records, checking which stays it keeps, how
 * it counts valid days including the planned stay from entry date 2026-12-13, and its day lookups.
 */
using System;
using System.Data;
using Xunit;

namespace MaxSojCalculator.Tests
{
    public class TimeLineTests
    {
        // stays: "입국일자~출국일자"; the cycle ends on cycleEnd and runs 180 days back.
        private static TimeLine Build(string cycleEnd, int maxDaysInCycle, params string[] stays)
        {
            DataTable table = new DataTable();
            table.Columns.Add("입국일자");
            table.Columns.Add("출국일자");
            foreach (string stay in stays)
                table.Rows.Add(stay.Split('~'));
            DateTime end = DateTime.Parse(cycleEnd);
            // A cycle ending 2026-12-13 starts 2026-06-16.
            return new TimeLine(table, new Period(end.AddDays(-180), end), DateTime.Parse("2026-12-13"), maxDaysInCycle, 180, 60);
        }

        [Fact]
        public void Constructor_AcceptsAStayEndingOnTheEntryDay()
        {
            // 2026-12-01 to 2026-12-13 is 12 days; the planned stay adds none since the cycle ends
            // on the entry day.
            Assert.Equal(12, Build("2026-12-13", 90, "2026-12-01~2026-12-13").ValidDays);
        }

        [Fact]
        public void Constructor_ClipsStaysToTheCycleAndSortsThem()
        {
            TimeLine timeLine = Build("2026-12-13", 90, "2026-10-01~2026-10-31", "2026-01-01~2026-01-31", "2026-06-01~2026-06-30");

            Assert.Equal(2, timeLine.Count);
            Assert.Equal(DateTime.Parse("2026-06-16"), timeLine[0].ValidStartDate);
            // January lies outside the cycle and is dropped; June is clipped to 14 days and sorts
            // ahead of October's 30.
            Assert.Equal(14 + 30, timeLine.ValidDays);
        }

        [Theory]
        [InlineData("2026-12-13", 30)]
        [InlineData("2026-12-28", 30 + 15)]
        public void Constructor_AddsThePlannedStayFromEntryToTheCycleEnd(string cycleEnd, int validDays)
        {
            // A cycle ending 2026-12-28 adds the 15 planned days from 2026-12-13.
            Assert.Equal(validDays, Build(cycleEnd, 90, "2026-10-01~2026-10-31").ValidDays);
        }

        [Theory]
        [InlineData(30, true)]
        [InlineData(29, false)]
        public void IsInCondition_PassesAtExactlyTheMaximum(int maxDaysInCycle, bool expected)
        {
            // The October stay gives 30 days: a maximum of 30 passes, 29 fails.
            Assert.Equal(expected, Build("2026-12-13", maxDaysInCycle, "2026-10-01~2026-10-31").IsInCondition);
        }

        [Fact]
        public void HasValidSojDateAndGetPeriod_ExcludeTheLastDayOfAStay()
        {
            TimeLine timeLine = Build("2026-12-13", 90, "2026-10-01~2026-10-31");

            Assert.True(timeLine.HasValidSojDate(DateTime.Parse("2026-10-30")));
            Assert.Same(timeLine[0], timeLine.GetPeriod(DateTime.Parse("2026-10-30")));
            // Departure day 2026-10-31 is not a counted day, so neither lookup finds it.
            Assert.False(timeLine.HasValidSojDate(DateTime.Parse("2026-10-31")));
            Assert.Null(timeLine.GetPeriod(DateTime.Parse("2026-10-31")));
        }
    }
}
