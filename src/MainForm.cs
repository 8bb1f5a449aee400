/*
 * Runs the whole stay-limit calculator window: the user picks a preset or types three limits,
 * enters an entry date and a list of entry/exit pairs in a DataTable bound to the grid, then
 * presses calculate. btn_calc_Click validates the inputs and drops incomplete rows. Calculate
 * builds one TimeLine per day from the entry date up to the per-stay limit and counts how many
 * following days stay within the cycle limit, storing that count in allowableDays. FillSummary
 * reports the count. InitSimulation and Simulate draw a per-day calendar for a chosen day. Any
 * edit to the inputs clears timeLines, allowableDays and the drawn results, so the calculation has
 * to be run again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MaxSojCalculator
{
    public partial class MainForm : Form
    {
        #region fields.
        /// <summary>
        /// Each array is read by SetCountryConditions in the order [per-stay limit, limit within a
        /// cycle, cycle length]. For example, { 30, 60, 180 } allows 30 days per stay and 60 days
        /// in any 180-day cycle. The manual entry's three nulls make those boxes blank.
        /// </summary>
        private static Dictionary<string, int?[]> conditions = new Dictionary<string, int?[]>()
        {
            { "직접입력", new int?[3] },
            { "133 - 카자흐스탄", new int?[]{ 30, 60, 180 } },
            { "361 - 포르투갈", new int?[]{ 90, 90, 180 } },
            { "366 - 러시아", new int?[]{ 60, 90, 180 } }
        };

        /// <summary>
        /// Holds the two string columns added by InitTable. It is bound to grid_EDpairs, so the
        /// grid's edits land here and Calculate reads the rows from here.
        /// </summary>
        private DataTable table_EDpairs = new DataTable("table_EDpairs");
        /// <summary>
        /// Holds TimeLine objects, where index i is the day entry date + i. It is null whenever no
        /// valid calculation exists; the handlers for the date combo and for Simulate check this
        /// before indexing.
        /// </summary>
        private ArrayList timeLines = null;
        /// <summary>
        /// Counts the days after the entry date that still satisfy the cycle limit. Zero means
        /// entry is refused, and FillSummary and Simulate both branch on it.
        /// </summary>
        private int allowableDays = 0;
        #endregion

        public MainForm()
        {
            // The designer call has to run first, because every control field is null until it
            // creates them.
            InitializeComponent();

            // The combo is filled here, before Load runs ClearOutside; setting SelectedIndex = 0
            // on an empty combo would throw.
            InitCountryConditions();
            InitTable();
        }

        #region event handlers
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Setting the country index to 0 raises SelectedIndexChanged, which blanks the three
            // limit boxes through the manual entry.
            ClearOutside();
            
            // Setting Text raises txtbox_entryDate_TextChanged, which fills the cycle start date
            // when a cycle length is present.
            txtbox_entryDate.Text = DateTime.Now.ToShortDateString();

            // Both properties are set so that CheckedChanged sees Checked and CheckState agree and
            // turns TopMost on.
            chkBox_stayOnTop.CheckState = CheckState.Checked;
            chkBox_stayOnTop.Checked = true;

            //// 작업표시줄과 모니터기준에 따른 윈도우 중앙에 폼 배치
            FormResizeAndLocate();
        }

        private void cmbBox_country_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is taken to be the manual entry. Any preset locks the three boxes so its
            // values cannot be edited away.
            if (cmbBox_country.SelectedIndex != 0)
            {
                txtBox_maxDaysInCycle.ReadOnly = true;
                txtBox_daysInCycle.ReadOnly = true;
                txtBox_maxDaysFromEntryDate.ReadOnly = true;
            }
            else
            {
                txtBox_maxDaysInCycle.ReadOnly = false;
                txtBox_daysInCycle.ReadOnly = false;
                txtBox_maxDaysFromEntryDate.ReadOnly = false;
            }

            // The limits are written before the cycle start date is recomputed, because
            // SetCycleStartDate reads the cycle-length box.
            SetCountryConditions();

            SetCycleStartDate();

            // A country change invalidates any earlier result: computed state first, then the
            // drawn calendar.
            ClearInside();

            ClearSimulatedResult();
        }

        private void btn_calc_Click(object sender, EventArgs e)
        {
            // Every failure, whether from validation or from Calculate, falls through to the catch
            // block, which shows the message in red.
            try
            {
                #region 전처리
                // 전처리 1: 입력값 검증
                if (!(int.TryParse(txtBox_maxDaysInCycle.Text, out int maxDaysInCycle) && maxDaysInCycle > 0))
                    throw new Exception("'주기내 체류 최대허용일수'가 올바르지 않습니다.");

                if (!(int.TryParse(txtBox_daysInCycle.Text, out int daysInCycle) && daysInCycle > 0))
                    throw new Exception("'주기일수'가 올바르지 않습니다.");

                if (!(int.TryParse(txtBox_maxDaysFromEntryDate.Text, out int maxDaysFromEntryDate) && maxDaysFromEntryDate > 0))
                    throw new Exception("'1회 체류 최대허용일수'가 올바르지 않습니다.");

                if (!DateTime.TryParse(txtbox_entryDate.Text, out DateTime entryDate))
                    throw new Exception("'입국예정일자'가 올바르지 않습니다.");

                if (!DateTime.TryParse(txtBox_cycleStartDate.Text, out DateTime cycleStartDate))
                    throw new Exception("'입국일 기준 역산일자'가 올바르지 않습니다.");

                // For example, presets of 30/60/180 pass all three ordering checks: 180 > 60, 60
                // >= 30 and 180 >= 30.
                if (!(daysInCycle > maxDaysInCycle))
                    throw new Exception("'주기내 체류 최대허용일수'는 '주기일수'보다 작아야 합니다.");

                if (!(maxDaysInCycle >= maxDaysFromEntryDate))
                    throw new Exception("'1회 체류 최대허용일수'는 '주기내 체류 최대허용일수'보다 클 수 없습니다. ");

                if (!(daysInCycle >= maxDaysFromEntryDate))
                    throw new Exception("'1회 체류 최대허용일수'는 '주기일수'보다 클 수 없습니다.");
                #endregion

                #region 전처리
                // 전처리 2: EDpair 검증 및 정제
                ArrayList deleteIndex = new ArrayList();
                // Collects the indexes of rows where either date is missing. An empty cell holds
                // DBNull, whose ToString is empty, so the length test is what catches it.
                for (int i = 0; i < table_EDpairs.Rows.Count; i++)
                {
                    if (!(table_EDpairs.Rows[i]["입국일자"] != null && table_EDpairs.Rows[i]["입국일자"].ToString().Length != 0
                        && table_EDpairs.Rows[i]["출국일자"] != null && table_EDpairs.Rows[i]["출국일자"].ToString().Length != 0))
                    {
                        deleteIndex.Add(i);
                    }
                }
                // index는 해당 컬렉션 범위에서만 한정적으로 유효하기에, 
                // 요소가 많은쪽(리스트가 큰쪽)에서 작은쪽으로 요소를 제거해나가야 상대적으로 안전하다.
                deleteIndex.Reverse();
                foreach (var i in deleteIndex) table_EDpairs.Rows[(int)i].Delete();

                // This check runs after the pruning, so a table holding only half-filled rows is
                // rejected here.
                if (table_EDpairs.Rows.Count == 0) throw new Exception("유효한 입·출국기간 정보가 없습니다.");
                #endregion
                
                // 메인 알고리즘 스타트.
                Calculate(maxDaysInCycle, daysInCycle, maxDaysFromEntryDate, cycleStartDate, entryDate);

                // FillSummary depends on allowableDays, which Calculate has just set.
                FillSummary(entryDate);
            }
            catch (Exception exception)
            {
                // Only the error text is left, and SelectAll makes the whole message red.
                rtb_summary.Clear();
                rtb_summary.AppendText(exception.Message);
                rtb_summary.SelectAll();
                rtb_summary.SelectionColor = Color.Red;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkBox_stayOnTop_CheckedChanged(object sender, EventArgs e)
        {
            // TopMost follows the box, and it is on only when both the boolean and the tri-state
            // report checked.
            if (chkBox_stayOnTop.CheckState == CheckState.Checked && chkBox_stayOnTop.Checked) TopMost = true;
            else TopMost = false;
        }

        private void btn_init_Click(object sender, EventArgs e)
        {
            ClearOutside();
            ClearInside();
        }

        #region clean-up.
        /// <summary>
        /// Resets only the computed state. A calculation must run again before the summary or the
        /// simulation can be produced.
        /// </summary>
        private void ClearInside()
        {
            timeLines = null;
            allowableDays = 0;
        }

        /// <summary>
        /// Resets every input and display, including the country combo, the grid table, the entry
        /// date and the simulation area.
        /// </summary>
        private void ClearOutside()
        {
            cmbBox_country.SelectedIndex = 0;

            txtBox_maxDaysInCycle.Clear();
            txtBox_daysInCycle.Clear();
            txtBox_maxDaysFromEntryDate.Clear();
            table_EDpairs.Clear();

            txtbox_entryDate.Clear();
            rtb_summary.Clear();

            cmbBox_simBaseDate.Items.Clear();
            cmbBox_simBaseDate.MaxDropDownItems = 1;
            // Controls.Clear detaches the cells without disposing them. A snapshot is copied first
            // so each detached cell can still be disposed afterwards.
            Control[] cells = flowLayoutPanel_simulation.Controls.Cast<Control>().ToArray();
            flowLayoutPanel_simulation.Controls.Clear();
            foreach (Control cell in cells) cell.Dispose();

            rtb_simDetailedDescription.Clear();
        }
        #endregion

        private void txtBox_maxDaysInCycle_TextChanged(object sender, EventArgs e)
        {
            rtb_summary.Clear();
        }

        private void txtBox_daysInCycle_TextChanged(object sender, EventArgs e)
        {
            rtb_summary.Clear();

            // The cycle start date depends on the cycle length, so it is recomputed on every
            // keystroke.
            SetCycleStartDate();
        }

        private void txtBox_maxDaysFromEntryDate_TextChanged(object sender, EventArgs e)
        {
            rtb_summary.Clear();
        }

        private void txtBox_cycleStartDate_TextChanged(object sender, EventArgs e)
        {
            rtb_summary.Clear();
        }

        private void txtbox_entryDate_TextChanged(object sender, EventArgs e)
        {
            rtb_summary.Clear();

            SetCycleStartDate();
        }

        private void grid_EDpairs_KeyDown(object sender, KeyEventArgs e)
        {
            // Row indexes at or beyond the table's count belong to the grid's blank new-row line,
            // which has no DataRow to remove.
            if (grid_EDpairs.CurrentCell != null && e.KeyCode == Keys.Delete && grid_EDpairs.CurrentCell.RowIndex < table_EDpairs.Rows.Count)
            {
                // Removing the bound DataRow raises RowsRemoved, which clears any stale result
                // through grid_content_changed.
                table_EDpairs.Rows.Remove(((DataRowView)grid_EDpairs.CurrentRow.DataBoundItem).Row);
            }
        }

        private void trckBar_opacity_Scroll(object sender, EventArgs e)
        {
            // The designer sets Minimum to 4 and Value to 10, so the opacity ranges from 0.4 up to
            // fully opaque 1.0 at the default TrackBar maximum of 10.
            Opacity = (double)trckBar_opacity.Value / 10;
        }

        private void lbl_usage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("'입국예정일자' 및 '입국일 기준 역산일자' 사이의 입·출국일자,\n" +
                "그리고 '입국일 기준 역산일자'를 포함하는 입·출국일자를 모두 입력합니다.\n입·출국일자쌍 간의 순서는 고려하지 않아도 됩니다.\n\n" +
                "날짜의 연, 월, 일 사이는  -  /  .  등으로 구분하여야 하며\n구분 문자를 입력하지 않는 경우 8자리의 숫자만 입력하여야 합니다.\n\n" +
                "각 행은 <Delete> 키를 눌러 삭제할 수 있습니다.","입·출국기간 입력 유의사항");
        }

        private void grid_EDpairs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            grid_content_changed();
        }

        private void grid_EDpairs_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            grid_content_changed();
        }

        private void grid_EDpairs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            grid_content_changed();
        }

        private void grid_content_changed()
        {
            // timeLines is nulled before the date combo is cleared, so any selection change raised
            // during the clearing is ignored by the guard in
            // cmbBox_simBaseDate_SelectedIndexChanged.
            ClearInside();
            rtb_summary.Clear();
            ClearSimulatedResult();
        }
        
        private void ClearSimulatedResult()
        {
            cmbBox_simBaseDate.Items.Clear();
            Control[] cells = flowLayoutPanel_simulation.Controls.Cast<Control>().ToArray();
            flowLayoutPanel_simulation.Controls.Clear();
            foreach (Control cell in cells) cell.Dispose();
            rtb_simDetailedDescription.Clear();
            // Tooltips were registered on the date labels that were just disposed, so they are
            // dropped as well.
            toolTip_date.RemoveAll();
        }

        private void cmbBox_simBaseDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo item k is the title of timeLines[k], so entry date + SelectedIndex gives back
            // that same index inside Simulate.
            if (timeLines != null)
                Simulate(((TimeLine)timeLines[0]).DaysInCycle, ((TimeLine)timeLines[0]).EntryDate, ((TimeLine)timeLines[0]).EntryDate.AddDays(cmbBox_simBaseDate.SelectedIndex));
        }

        private void chkBox_showSimulation_CheckedChanged(object sender, EventArgs e)
        {
            FormResizeAndLocate();
        }
        
        //! 참고) 폼의 크기를 조정하면 ClientSize는 바뀌지만 Size는 그렇지 않다는 문제가 있다.
        //        이를 위해 (Size 신규지정값) = (Size 현재값) + (ClientSize - 신규지정값) 식을 사용하여
        //!       작업표시줄 영욕과 창테두리와 창제목표시줄 영역에 따라 신규지정될 ClientSize값을 일단 대입한다.
        #region 폼의 크기조정 및 폼의 화면 중앙 정렬
        private void FormResizeAndLocate()
        {
            // With the designer sizes, the right-hand stack is 10 + 192 + 5 + 353 + 5 + 119 + 5 +
            // 82 = 771, which lines up with the simulation panel's 10 + 764 = 774.
            int pnl_location_offset = 10; // 폼의 모든 가장자리와 주요패널의 상하좌우 간격.
            int pnl_pnl_gap = 5; // 폼 내부 우측의 주요패널 상하간격

            if (chkBox_showSimulation.Checked && chkBox_showSimulation.CheckState == CheckState.Checked)
            {
                pnl_simulation.Visible = true;

                pnl_simulation.Location = new Point(pnl_location_offset, pnl_location_offset);
                pnl_conditions.Location = new Point(pnl_location_offset + pnl_simulation.Width + pnl_pnl_gap, pnl_location_offset);
                pnl_records.Location = new Point(pnl_location_offset + pnl_simulation.Width + pnl_pnl_gap, pnl_location_offset + pnl_conditions.Height + pnl_pnl_gap);
                pnl_result.Location = new Point(pnl_location_offset + pnl_simulation.Width + pnl_pnl_gap, pnl_location_offset + pnl_conditions.Height + pnl_pnl_gap + pnl_records.Height + pnl_pnl_gap);
                pnl_options.Location = new Point(pnl_location_offset + pnl_simulation.Width + pnl_pnl_gap, pnl_location_offset + pnl_conditions.Height + pnl_pnl_gap + pnl_records.Height + pnl_pnl_gap + pnl_result.Height + pnl_pnl_gap); 

                // The client area is 10 + 810 + 5 + 264 + 10 = 1099 wide and 10 + 764 + 10 + 45 =
                // 829 high, and the frame thickness (Size minus ClientSize) is added to both.
                Size = new Size(pnl_location_offset + pnl_simulation.Width + pnl_pnl_gap + pnl_conditions.Width + pnl_location_offset + (Size.Width - ClientSize.Width), pnl_location_offset + pnl_simulation.Height + pnl_location_offset + pnl_bottom.Height + (Size.Height - ClientSize.Height));
                // Centers the window on the screen that holds it, then lifts it 20 pixels above
                // the exact center.
                Location = new Point(Screen.FromControl(this).Bounds.X + Screen.FromControl(this).Bounds.Width / 2 - this.Width / 2, Screen.FromControl(this).Bounds.Y + Screen.FromControl(this).Bounds.Height / 2 - this.Height / 2 - 20);
            }
            else
            {
                pnl_simulation.Visible = false;

                pnl_simulation.Location = new Point(0, 0);
                pnl_conditions.Location = new Point(pnl_location_offset, pnl_location_offset);
                pnl_records.Location = new Point(pnl_location_offset, pnl_location_offset + pnl_conditions.Height + pnl_pnl_gap);
                pnl_result.Location = new Point(pnl_location_offset, pnl_location_offset + pnl_conditions.Height + pnl_pnl_gap + pnl_records.Height + pnl_pnl_gap);
                pnl_options.Location = new Point(pnl_location_offset, pnl_location_offset + pnl_conditions.Height + pnl_pnl_gap + pnl_records.Height + pnl_pnl_gap + pnl_result.Height + pnl_pnl_gap);

                // Without the simulation panel, the width is 10 + 264 + 10 = 284 plus the frame.
                // The height still uses the hidden simulation panel's height, so the window keeps
                // the same height.
                Size = new Size(pnl_location_offset + pnl_conditions.Width + pnl_location_offset + (Size.Width - ClientSize.Width), pnl_location_offset + pnl_simulation.Height + pnl_location_offset + pnl_bottom.Height + (Size.Height - ClientSize.Height));
                Location = new Point(Screen.FromControl(this).Bounds.X + Screen.FromControl(this).Bounds.Width / 2 - this.Width / 2, Screen.FromControl(this).Bounds.Y + Screen.FromControl(this).Bounds.Height / 2 - this.Height / 2 - 20);
            }
        }
        #endregion

        #region 국가별 체류조건 초기화
        // 고정된 테이블(프로그램에 고정)을 이용해 국가별 체류 조건을 초기화 할 경우
        private void InitCountryConditions()
        {
            // Items are the dictionary keys, and SetCountryConditions uses the selected text to
            // look up its limits again.
            cmbBox_country.Items.AddRange(conditions.Keys.ToArray());
        }
        #endregion

        private void InitTable()
        {
            // Both columns are strings. Dates stay as the text written by
            // grid_EDpairs_CellParsing, including its "?" marker.
            table_EDpairs.Columns.Add(new DataColumn("입국일자", typeof(string)));
            table_EDpairs.Columns.Add(new DataColumn("출국일자", typeof(string)));

            // The grid builds its columns from the table, and the column names become the headers.
            grid_EDpairs.DataSource = table_EDpairs;
        }

        private void SetCountryConditions()
        {
            // A null int? turns into an empty string, so the manual entry clears these boxes.
            txtBox_maxDaysFromEntryDate.Text = conditions[cmbBox_country.Text][0].ToString() ?? "";
            txtBox_maxDaysInCycle.Text = conditions[cmbBox_country.Text][1].ToString() ?? "";
            txtBox_daysInCycle.Text = conditions[cmbBox_country.Text][2].ToString() ?? "";
        }

        private void SetCycleStartDate()
        {
            // EntryDate에서 DaysInCylce만큼 뺀 날짜를 구한다.

            if (DateTime.TryParse(txtbox_entryDate.Text, out DateTime entryDate) && int.TryParse(txtBox_daysInCycle.Text, out int daysInCycle))
            {
                // For example, a 180-day cycle gives a date 180 days before the entry date.
                txtBox_cycleStartDate.Text = entryDate.AddDays(-1 * daysInCycle).ToShortDateString();
            }
            else
            {
                // Any unparsable entry date or cycle length blanks the field, and btn_calc_Click
                // later rejects a blank field.
                txtBox_cycleStartDate.Text = "";
            }
        }

        private void Calculate(int maxDaysInCycle, int daysInCycle, int maxDaysFromEntryDate, DateTime cycleStartDate, DateTime entryDate)
        {
            // allowableDays is incremented below, so it must start from zero on every run.
            ClearInside();

            // 1. base(=entry) ~ entry+maxDaysFromEntryDate 구간의 커서(TimeLine 객체)를 maxDaysFromEntryDate+1 개 만든다.
            // 각 TimeLine 객체는 각 날짜에 대한 계산결과를 가진다. 
            timeLines = new ArrayList();
            // A per-stay limit of 30 yields 31 TimeLines. Index i observes the window from entry +
            // i − daysInCycle up to entry + i, so index 0 ends on the entry day and index 30 ends
            // 30 days later.
            for (int i = 0; i < maxDaysFromEntryDate + 1; i++)
            {
                // 커서 객체가 들여다보는 방식으로 validity를 관찰하려는 날짜구간
                Period observe = new Period(entryDate.AddDays(i - daysInCycle), entryDate.AddDays(i));
                TimeLine tl = new TimeLine(table_EDpairs, observe, entryDate, maxDaysInCycle, daysInCycle, maxDaysFromEntryDate);
                timeLines.Add(tl);
            }

            // 2. 첫 번째 TimeLine의 validDays가 maxDaysInCycle 이상이면 입국가능일은 0이다.
            // 그렇지 않다면 두 번째 TimeLine부터 입국가능일 여부를 검사해 나간다.
            if (timeLines.Count != 0)
            {
                // Day 0 refuses entry when the limit is already reached (>=). Later days are
                // counted while ValidDays stays at or under the limit (<=).
                if (((TimeLine)timeLines[0]).ValidDays >= maxDaysInCycle)
                {
                    allowableDays = 0;
                }
                else
                {
                    // The counting stops at the first day over the limit. For example, if days 1–5
                    // pass and day 6 exceeds the limit, allowableDays is 5. It can never exceed
                    // maxDaysFromEntryDate.
                    for (int i = 1; i < timeLines.Count; i++)
                    {
                        if (((TimeLine)timeLines[i]).ValidDays <= maxDaysInCycle)
                        {
                            allowableDays++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            InitSimulation();
        }

        private void InitSimulation()
        {
            // 1. flowLayoutPanel_simulation에 보일 가능한 날들(주기 내 체류일수가 입국일수 최대 허용 일수보다 작거나 같은 구간의 요소)을 콤보박스에 추가하고
            // 상단에 간단한 설명을 덧붙임.
            // 처음으로 조건을 벗어나는 요소는 (마지막 요소가 아니면) ComboBox에 추가하고 중단.
            cmbBox_simBaseDate.Items.Clear();
            Control[] cells = flowLayoutPanel_simulation.Controls.Cast<Control>().ToArray();
            flowLayoutPanel_simulation.Controls.Clear();
            foreach (Control cell in cells) cell.Dispose();
            rtb_simDetailedDescription.Clear();

            // Titles are added from index 0 with no gaps, which keeps combo positions equal to
            // timeLines indexes for Simulate.
            for (int i = 0; i < timeLines.Count; i++)
            {
                if (((TimeLine)timeLines[i]).IsInCondition)
                {
                    cmbBox_simBaseDate.Items.Add(((TimeLine)timeLines[i]).Title);
                }
                else
                {
                    // The first failing day is listed so its calendar can be seen, unless it is
                    // the last TimeLine.
                    if (i < timeLines.Count - 1)
                        cmbBox_simBaseDate.Items.Add(((TimeLine)timeLines[i]).Title);
                    break;
                }
            }

            // Nothing is drawn until a date is chosen in the combo.
            rtb_simDetailedDescription.AppendText("시점을 선택하세요.");
        }

        private void RefreshSimulation()
        {
            Control[] cells = flowLayoutPanel_simulation.Controls.Cast<Control>().ToArray();
            flowLayoutPanel_simulation.Controls.Clear();
            foreach (Control cell in cells) cell.Dispose();
            rtb_simDetailedDescription.Clear();
            toolTip_date.RemoveAll();
        }

        // baseDate는 cmbBox_simBaseDate의 선택 인덱스로 전달한다.
        // 위의 코드가 만드는 콤보박스 내 각 요소는 TImeLine 객체의 Title이므로 올바르게 작동한다.
        private void Simulate(int daysInCycle, DateTime entryDate, DateTime baseDate)
        {
            RefreshSimulation();

            if (timeLines != null)
            {
                // The drawn cells cover daysInCycle days that start daysInCycle days before the
                // selected date.
                DateTime firstDate = baseDate.AddDays(-1 * daysInCycle);
                TimeSpan ts = baseDate - entryDate;
                // baseDate comes from entry date + SelectedIndex, so ts.Days is a valid index into
                // timeLines.
                TimeLine selected_TL = (TimeLine)timeLines[ts.Days];

                Size tableCell_size = new Size(70, 70);
                Padding tableCell_padding = new Padding(2, 2, 2, 2);
                BorderStyle tableCell_borderStyle = BorderStyle.FixedSingle;

                Font date_font_default = new Font("맑은 고딕", 7, FontStyle.Regular, GraphicsUnit.Point, 129);
                Font rtbs_font_em = new Font("맑은 고딕", rtb_simDetailedDescription.Font.Size, FontStyle.Bold, GraphicsUnit.Point, 129);

                rtb_simDetailedDescription.AppendText(string.Format("{0}을(를) 기준시점으로 {1}일의 주기일수를 적용하여 생성된\n",
                    selected_TL.Cycle.ValidEndDate.ToShortDateString(), selected_TL.DaysInCycle));
                rtb_simDetailedDescription.AppendText(string.Format("주기({0} ~ {1}) 내 존재하는 각 날 중에서\n"
                    , selected_TL.Cycle.ValidStartDate.ToShortDateString(), selected_TL.Cycle.ValidEndDate.ToShortDateString()));
                rtb_simDetailedDescription.AppendText(string.Format("체류하였던 날에 해당하여 색상으로 표시된 영역은 총 {0}일입니다.\n"
                    , selected_TL.ValidDays));
                // Records where the verdict sentence starts, so that only that sentence is bolded
                // and colored below.
                int indexStart = rtb_simDetailedDescription.Text.Length;
                Color description_color;
                // This mirrors the day-0 rule in Calculate: the entry day is shown as refused when
                // allowableDays is 0, whatever IsInCondition reports.
                if (selected_TL.DaysFromEntryDateToBaseDate == 0 && allowableDays == 0)
                {
                    rtb_simDetailedDescription.AppendText(string.Format("입국 당일을 기준으로 이미 주기내 체류 최대허용일수를 채웠으므로 입국이 불가능합니다.\n"));
                    description_color = Color.Red;
                }
                else
                {
                    if (selected_TL.IsInCondition)
                    {
                        rtb_simDetailedDescription.AppendText(string.Format("주기내 체류 최대허용일수를 초과하지 않았으므로 해당 기준일에는 체류가 가능합니다.\n"));
                        description_color = Color.Navy;
                    }
                    else
                    {
                        rtb_simDetailedDescription.AppendText(string.Format("주기내 체류 최대허용일수를 초과하였으므로 해당 기준일에는 체류가 불가능합니다.\n"));
                        description_color = Color.Red;
                    }
                }
                // The selection runs from the verdict to the end of the text, and the RichTextBox
                // clamps the length to what is present.
                rtb_simDetailedDescription.Select(indexStart, rtb_simDetailedDescription.TextLength);
                rtb_simDetailedDescription.SelectionFont = rtbs_font_em;
                rtb_simDetailedDescription.SelectionColor = description_color;

                // 상단 패딩박스.
                for (int i = 0; i < 10; i++)
                {
                    // Each cell takes 74 pixels across (70 plus a 2-pixel margin on each side), so
                    // the ten gray boxes act as a spacer row before the dates.
                    Panel pnl = new Panel();
                    pnl.BorderStyle = tableCell_borderStyle;
                    pnl.Size = new Size(tableCell_size.Width, tableCell_size.Height);
                    pnl.Margin = tableCell_padding;
                    pnl.BackColor = Color.Gainsboro;
                    pnl.Name = "simDateTopPaddingPanel" + i.ToString();

                    flowLayoutPanel_simulation.Controls.Add(pnl);
                }

                // 표시 날짜
                for (int i = 0; i < daysInCycle; i++)
                {
                    // Cell i shows firstDate + i.
                    DateTime temp_date = firstDate.AddDays(i);

                    Label date_label = new Label();
                    date_label.Dock = DockStyle.Fill;
                    date_label.Font = date_font_default;
                    date_label.Text = temp_date.ToShortDateString();
                    date_label.TextAlign = ContentAlignment.MiddleCenter;
                    date_label.Name = "simDateLabel" + i.ToString();

                    // A tooltip is attached only when the TimeLine returns a period containing
                    // this date.
                    Period temp_pr = selected_TL.GetPeriod(temp_date);
                    if (temp_pr != null)
                        toolTip_date.SetToolTip(date_label, string.Format("{0} ~ {1} (유효 체류일: {2}일)", temp_pr.ValidStartDate.ToShortDateString(), temp_pr.ValidEndDate.ToShortDateString(), temp_pr.ValidDays));

                    Panel pnl = new Panel();
                    pnl.BorderStyle = tableCell_borderStyle;
                    pnl.Size = new Size(tableCell_size.Width, tableCell_size.Height);
                    pnl.Margin = tableCell_padding;
                    pnl.Name = "simDatesPanel" + i.ToString();

                    // Days counted as stayed are colored, and the color follows the same verdict
                    // as the text above. Blue means allowed and red means refused, which includes
                    // the day-0 case with allowableDays 0. Days not stayed are white.
                    if (selected_TL.HasValidSojDate(temp_date))
                    {
                        if (selected_TL.IsInCondition && !(selected_TL.DaysFromEntryDateToBaseDate == 0 && allowableDays == 0))
                        {
                            date_label.ForeColor = Color.White;
                            pnl.BackColor = Color.CornflowerBlue;
                        }
                        else
                        {
                            date_label.ForeColor = Color.White;
                            pnl.BackColor = Color.IndianRed;
                        }
                    }
                    else
                    {
                        date_label.ForeColor = Color.Black;
                        pnl.BackColor = Color.White;
                    }

                    // The label fills its panel through Dock.Fill. The panel is then added in
                    // order, so the flow panel lays out the dates chronologically.
                    pnl.Controls.Add(date_label);
                    flowLayoutPanel_simulation.Controls.Add(pnl);
                }

                // 하단 패딩박스.
                for (int i = 0; i < 10; i++)
                {
                    Panel pnl = new Panel();
                    pnl.BorderStyle = tableCell_borderStyle;
                    pnl.Size = new Size(tableCell_size.Width, tableCell_size.Height);
                    pnl.Margin = tableCell_padding;
                    pnl.BackColor = Color.Gainsboro;
                    pnl.Name = "simDateBottomPaddingPanel" + i.ToString();

                    flowLayoutPanel_simulation.Controls.Add(pnl);
                }
            }

        }

        private void FillSummary(DateTime entryDate)
        {
            Font rtbs_font_em = new Font("맑은 고딕", rtb_simDetailedDescription.Font.Size, FontStyle.Bold, GraphicsUnit.Point, 129);

            rtb_summary.Clear();

            // Zero covers both the entry day already at the limit and day 1 already exceeding it.
            if (allowableDays == 0)
            {
                rtb_summary.AppendText("입국 불가능합니다.\n");
                rtb_summary.AppendText(string.Format("예정일 " + entryDate.ToShortDateString() + " 기준"));
                // Only the first line, the verdict, gets the emphasis font and color.
                rtb_summary.Select(0, rtb_summary.Lines[0].Length);
                rtb_summary.SelectionColor = Color.Red;
                rtb_summary.SelectionFont = rtbs_font_em;
            }
            else
            {
                rtb_summary.AppendText("입국 가능합니다.\n");
                rtb_summary.AppendText(string.Format("예정일 " + entryDate.ToShortDateString() + " 기준으로\n"));
                // D3 pads the count, so 5 days is shown as "005D" after the last allowed date,
                // entry + 5.
                rtb_summary.AppendText(string.Format("{0} ({1:D3}D) 까지", entryDate.AddDays(allowableDays).ToShortDateString(), allowableDays));
                rtb_summary.Select(0, rtb_summary.Lines[0].Length);
                rtb_summary.SelectionColor = Color.Navy;
                rtb_summary.SelectionFont = rtbs_font_em;
            }
        }
        #endregion

        private void grid_EDpairs_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // A null value is left to the grid's own parsing. Every other value is rewritten here
            // as a short date string or "?".
            if (e != null && e.Value != null)
            {
                string parsingDate = e.Value.ToString();
                try
                {
                    try
                    {
                        // Input longer than 10 characters skips the first parse and goes straight
                        // to the fallback.
                        if (parsingDate.Length > 10)
                            throw new FormatException();
                        e.Value = DateTime.Parse(e.Value.ToString()).ToShortDateString();
                    }
                    catch (FormatException)
                    {
                        string dash = "-";
                        // Bare 8-digit input gets dashes: "12345678" becomes "1234-5678" after
                        // Insert(4) and then "1234-56-78" after Insert(7).
                        if (parsingDate.Length == 8)
                            parsingDate = parsingDate.Insert(4, dash).Insert(7, dash);

                        try
                        {
                            e.Value = DateTime.Parse(parsingDate).ToShortDateString();
                        }
                        catch (FormatException)
                        {
                            // Input that cannot be parsed is stored as "?" instead of being
                            // rejected, so the edit always completes.
                            e.Value = "?";
                        }
                    }
                }
                finally
                {
                    // Setting this in finally tells the grid to take e.Value as it is and skip its
                    // own conversion on every path.
                    e.ParsingApplied = true;
                }
            }
        }


    }
}
