/*
 * Drives a shown MainForm through controls looked up by name, checking country presets, the
 * calculation summary, each input mistake, the detailed day view, reset, grid editing and window
 * options. The calculation tests go through Calculate, which pins the planned entry date at
 * 2026-12-13 so every expected date is independent of today. Handlers that would only fire on real
 * user input are reached through reflection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MaxSojCalculator.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new FormTests for each test, so every test gets its own form.
        /// </summary>
        private readonly MainForm form = new MainForm();

        public FormTests()
        {
            // Showing the form creates the control handles, and Visible reports true only once the
            // form is shown.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Searches nested containers too; a missing name throws at [0] and a wrong type fails the
        /// cast.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private DataTable Records => (DataTable)Find<DataGridView>("grid_EDpairs").DataSource;

        private string Summary => Find<RichTextBox>("rtb_summary").Text;

        // stays: "입국일자~출국일자" pairs separated by ';'
        private void Calculate(string country, string stays)
        {
            // Choosing a preset fills the condition boxes; the hand-entry item is already selected
            // at opening, so choosing it keeps conditions typed beforehand.
            Find<ComboBox>("cmbBox_country").SelectedItem = country;
            // The form opens on today's date, so the entry date is fixed for stable expectations.
            Find<MaskedTextBox>("txtbox_entryDate").Text = "2026-12-13";
            // Rows.Add takes the split string[] as its value array, so "2026-10-01~" fills the
            // entry date and leaves an empty departure cell.
            foreach (string stay in stays.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                Records.Rows.Add(stay.Split('~'));
            // Like a user who typed the rows, the grid has a current cell. Mono's grid then adds
            // blank rows, which the calculation skips.
            DataGridView grid = Find<DataGridView>("grid_EDpairs");
            // With no stays there is no record row to point at, so this step is skipped.
            if (Records.Rows.Count != 0) grid.CurrentCell = grid.Rows[0].Cells[0];
            Find<Button>("btn_calc").PerformClick();
        }

        [Fact]
        public void Opening_ShowsTodayAndHandEntryOnTop()
        {
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Find<MaskedTextBox>("txtbox_entryDate").Text);
            Assert.Equal("직접입력", Find<ComboBox>("cmbBox_country").Text);
            Assert.False(Find<TextBox>("txtBox_maxDaysInCycle").ReadOnly);
            Assert.False(Find<TextBox>("txtBox_daysInCycle").ReadOnly);
            Assert.False(Find<TextBox>("txtBox_maxDaysFromEntryDate").ReadOnly);
            Assert.True(Find<CheckBox>("chkBox_stayOnTop").Checked);
            Assert.True(form.TopMost);
        }

        [Fact]
        public void CountryPreset_FillsAndLocksConditions_HandEntryUnlocks()
        {
            Find<MaskedTextBox>("txtbox_entryDate").Text = "2026-12-13";
            ComboBox country = Find<ComboBox>("cmbBox_country");
            TextBox[] boxes = { Find<TextBox>("txtBox_maxDaysInCycle"), Find<TextBox>("txtBox_daysInCycle"), Find<TextBox>("txtBox_maxDaysFromEntryDate") };

            country.SelectedItem = "366 - 러시아";
            // The cycle start 2026-06-16 is the entry date 2026-12-13 minus the preset's 180 days.
            Assert.Equal(new[] { "90", "180", "60" }, boxes.Select(b => b.Text));
            Assert.All(boxes, b => Assert.True(b.ReadOnly));
            Assert.Equal("2026-06-16", Find<TextBox>("txtBox_cycleStartDate").Text);

            // Index 0 is the hand-entry item, which clears and unlocks the preset's boxes.
            country.SelectedIndex = 0;
            Assert.All(boxes, b => Assert.Equal("", b.Text));
            Assert.All(boxes, b => Assert.False(b.ReadOnly));
        }

        [Theory]
        [InlineData("2026-07-01~2026-08-10;2026-10-01~", "입국 가능합니다.", "2027-02-11 (060D) 까지")]
        [InlineData("2026-08-01~2026-08-31;2026-10-01~2026-10-31", "입국 가능합니다.", "2027-01-12 (030D) 까지")]
        [InlineData("2026-09-14~2026-12-13", "입국 불가능합니다.", "예정일 2026-12-13 기준")]
        public void Calculate_ShowsLastAllowedDayOrRefusal(string stays, string verdict, string detail)
        {
            // August and October give 30 + 30 = 60 days, leaving 30, so the last day is 2026-12-13
            // + 30 = 2027-01-12; the first case's detail is the entry date plus 60 days,
            // 2027-02-11; the third stay already fills 90 days up to the entry date and is
            // refused.
            Calculate("366 - 러시아", stays);

            Assert.StartsWith(verdict, Summary);
            Assert.EndsWith(detail, Summary);
        }

        [Theory]
        [InlineData("", "180", "60", "2026-07-01~2026-08-10", "'주기내 체류 최대허용일수'가 올바르지 않습니다.")]
        [InlineData("90", "90", "60", "2026-07-01~2026-08-10", "'주기내 체류 최대허용일수'는 '주기일수'보다 작아야 합니다.")]
        [InlineData("90", "180", "60", "", "유효한 입·출국기간 정보가 없습니다.")]
        [InlineData("90", "180", "60", "2026-12-01~2026-12-20", "출국일자(2026-12-20)가 입국예정일자 이후일 수 없습니다.")]
        [InlineData("90", "180", "60", "2026-07-01~2026-08-10;2026-08-01~2026-08-20", "중복되는 체류기간이 존재합니다.")]
        [InlineData("90", "180", "60", "2026-08-10~2026-07-01", "시작일자(2026-08-10)가 종료일자(2026-07-01)보다 이후입니다.")]
        [InlineData("90", "180", "60", "?~2026-08-10", "일자의 형식이 잘못되었습니다.")]
        public void Calculate_ShowsEachMistake(string maxDaysInCycle, string daysInCycle, string maxDaysFromEntryDate, string stays, string message)
        {
            Find<TextBox>("txtBox_maxDaysInCycle").Text = maxDaysInCycle;
            Find<TextBox>("txtBox_daysInCycle").Text = daysInCycle;
            Find<TextBox>("txtBox_maxDaysFromEntryDate").Text = maxDaysFromEntryDate;

            // Each row breaks exactly one rule; "?" as a date is what the cell parser stores for
            // an impossible date.
            Calculate("직접입력", stays);

            Assert.Equal(message, Summary);
        }

        [Fact]
        public void DetailedView_DrawsTheCycleOfTheChosenDay()
        {
            Find<CheckBox>("chkBox_showSimulation").Checked = true;
            Assert.True(Find<Panel>("pnl_simulation").Visible);
            Calculate("366 - 러시아", "2026-10-01~2026-10-31;2026-07-01~2026-08-10");

            ComboBox day = Find<ComboBox>("cmbBox_simBaseDate");
            // Index 15 is 2026-12-28, whose 180-day cycle starts 2026-07-01.
            day.SelectedIndex = 15;

            Assert.Equal("2026-12-13(입국 당일)", day.Items[0]);
            Assert.Equal("2026-12-28(입국 15일째)", day.Text);
            Control[] cells = Find<FlowLayoutPanel>("flowLayoutPanel_simulation").Controls.Cast<Control>().ToArray();
            // 180 cycle cells plus 10 before and 10 after.
            Assert.Equal(10 + 180 + 10, cells.Length);
            Control[] stayed = cells.Where(c => c.BackColor == System.Drawing.Color.CornflowerBlue).ToArray();
            // 85 = 40 days from July 1 to August 10 + 30 of October + 15 planned days from
            // 2026-12-13.
            Assert.Equal(85, stayed.Length);
            Assert.Equal("2026-07-01", stayed[0].Controls[0].Text);
            ToolTip tip = (ToolTip)typeof(MainForm).GetField("toolTip_date", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal("2026-07-01 ~ 2026-08-10 (유효 체류일: 40일)", tip.GetToolTip(stayed[0].Controls[0]));
            string description = Find<RichTextBox>("rtb_simDetailedDescription").Text;
            Assert.Contains("총 85일", description);
            Assert.EndsWith("해당 기준일에는 체류가 가능합니다.\n", description);

            day.SelectedIndex = 16;
            // Picking another day rebuilds the cells and disposes the old ones.
            Assert.True(cells[0].IsDisposed);
        }

        [Fact]
        public void Reset_EmptiesConditionsRecordsAndResults()
        {
            Calculate("366 - 러시아", "2026-07-01~2026-08-10");
            Find<ComboBox>("cmbBox_simBaseDate").SelectedIndex = 1;

            Find<Button>("btn_init").PerformClick();

            Assert.Equal("직접입력", Find<ComboBox>("cmbBox_country").Text);
            Assert.Equal("", Find<TextBox>("txtBox_maxDaysInCycle").Text + Find<TextBox>("txtBox_daysInCycle").Text + Find<TextBox>("txtBox_maxDaysFromEntryDate").Text);
            Assert.Equal(0, Records.Rows.Count);
            Assert.Equal("", Summary);
            Assert.Empty(Find<ComboBox>("cmbBox_simBaseDate").Items);
            Assert.Empty(Find<FlowLayoutPanel>("flowLayoutPanel_simulation").Controls);
        }

        [Fact]
        public void RecordsGrid_DeleteKeyRemovesTheCurrentRow()
        {
            DataGridView grid = Find<DataGridView>("grid_EDpairs");
            Records.Rows.Add("2026-07-01", "2026-08-10");
            Records.Rows.Add("2026-10-01", "2026-10-31");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // Sorted newest first, as a second click on the 입국일자 header does: row 0 holds the second record.
            grid.Sort(grid.Columns[0], ListSortDirection.Descending);
            // Set again after sorting so Delete acts on the October record now at row 0.
            grid.CurrentCell = grid.Rows[0].Cells[0];

            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });

            // Mono's grid adds blank rows when the current cell is set; only the records count.
            Assert.Equal(new object[] { "2026-07-01" }, Records.Rows.Cast<DataRow>().Select(r => r["입국일자"]).Where(v => v != DBNull.Value));
        }

        [Theory]
        [InlineData("20261001", "2026-10-01")]
        [InlineData("2026/10/01", "2026-10-01")]
        [InlineData("2026-13-01", "?")]
        public void RecordsGrid_CellParsingRewritesDates(string typed, string kept)
        {
            // Mono's DataGridView never raises CellParsing, so the handler is called as the grid would call it.
            var e = new DataGridViewCellParsingEventArgs(0, 0, typed, typeof(string), new DataGridViewCellStyle());
            // The sender is null, so the handler works from the event arguments alone.
            typeof(MainForm).GetMethod("grid_EDpairs_CellParsing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });

            // Both typed forms become dashed dates; an impossible month is stored as "?".
            Assert.Equal(kept, e.Value);
            Assert.True(e.ParsingApplied);
        }

        [Fact]
        public void WindowOptions_OpacityStayOnTopAndClose()
        {
            TrackBar opacity = Find<TrackBar>("trckBar_opacity");
            opacity.Value = 7;
            // Setting Value in code does not raise Scroll; the slider counts tenths, 7 giving 0.7.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(opacity, new object[] { EventArgs.Empty });
            Assert.Equal(0.7, form.Opacity, 2);

            Find<CheckBox>("chkBox_stayOnTop").Checked = false;
            Assert.False(form.TopMost);

            Find<Button>("btn_close").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
