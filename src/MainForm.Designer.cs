using System;

namespace MaxSojCalculator
{
    partial class MainForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnl_conditions = new System.Windows.Forms.Panel();
            this.txtbox_entryDate = new System.Windows.Forms.MaskedTextBox();
            this.txtBox_maxDaysFromEntryDate = new System.Windows.Forms.TextBox();
            this.txtBox_daysInCycle = new System.Windows.Forms.TextBox();
            this.txtBox_maxDaysInCycle = new System.Windows.Forms.TextBox();
            this.lbl_maxDaysFromEntryDate = new System.Windows.Forms.Label();
            this.lbl_daysInCycle = new System.Windows.Forms.Label();
            this.lbl_country = new System.Windows.Forms.Label();
            this.cmbBox_country = new System.Windows.Forms.ComboBox();
            this.lbl_maxDaysInCycle = new System.Windows.Forms.Label();
            this.txtBox_cycleStartDate = new System.Windows.Forms.TextBox();
            this.lbl_cycleStartDate = new System.Windows.Forms.Label();
            this.lbl_entryDate = new System.Windows.Forms.Label();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.btn_init = new System.Windows.Forms.Button();
            this.btn_calc = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.grid_EDpairs = new System.Windows.Forms.DataGridView();
            this.lbl_result = new System.Windows.Forms.Label();
            this.lbl_EDpairs = new System.Windows.Forms.Label();
            this.chkBox_stayOnTop = new System.Windows.Forms.CheckBox();
            this.trckBar_opacity = new System.Windows.Forms.TrackBar();
            this.lbl_opacity = new System.Windows.Forms.Label();
            this.lbl_usage = new System.Windows.Forms.LinkLabel();
            this.pnl_records = new System.Windows.Forms.Panel();
            this.pnl_options = new System.Windows.Forms.Panel();
            this.chkBox_showSimulation = new System.Windows.Forms.CheckBox();
            this.pnl_opacity = new System.Windows.Forms.Panel();
            this.pnl_result = new System.Windows.Forms.Panel();
            this.rtb_summary = new System.Windows.Forms.RichTextBox();
            this.pnl_simulation = new System.Windows.Forms.Panel();
            this.splitContainer_simulator = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel_simulation = new System.Windows.Forms.FlowLayoutPanel();
            this.rtb_simDetailedDescription = new System.Windows.Forms.RichTextBox();
            this.pnl_simConditions = new System.Windows.Forms.Panel();
            this.lbl_simulationTitle = new System.Windows.Forms.Label();
            this.lbl_simBaseDate = new System.Windows.Forms.Label();
            this.cmbBox_simBaseDate = new System.Windows.Forms.ComboBox();
            this.toolTip_date = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_conditions.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_EDpairs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trckBar_opacity)).BeginInit();
            this.pnl_records.SuspendLayout();
            this.pnl_options.SuspendLayout();
            this.pnl_opacity.SuspendLayout();
            this.pnl_result.SuspendLayout();
            this.pnl_simulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_simulator)).BeginInit();
            this.splitContainer_simulator.Panel1.SuspendLayout();
            this.splitContainer_simulator.Panel2.SuspendLayout();
            this.splitContainer_simulator.SuspendLayout();
            this.pnl_simConditions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_conditions
            // 
            this.pnl_conditions.BackColor = System.Drawing.Color.White;
            this.pnl_conditions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_conditions.Controls.Add(this.txtbox_entryDate);
            this.pnl_conditions.Controls.Add(this.txtBox_maxDaysFromEntryDate);
            this.pnl_conditions.Controls.Add(this.txtBox_daysInCycle);
            this.pnl_conditions.Controls.Add(this.txtBox_maxDaysInCycle);
            this.pnl_conditions.Controls.Add(this.lbl_maxDaysFromEntryDate);
            this.pnl_conditions.Controls.Add(this.lbl_daysInCycle);
            this.pnl_conditions.Controls.Add(this.lbl_country);
            this.pnl_conditions.Controls.Add(this.cmbBox_country);
            this.pnl_conditions.Controls.Add(this.lbl_maxDaysInCycle);
            this.pnl_conditions.Controls.Add(this.txtBox_cycleStartDate);
            this.pnl_conditions.Controls.Add(this.lbl_cycleStartDate);
            this.pnl_conditions.Controls.Add(this.lbl_entryDate);
            this.pnl_conditions.Location = new System.Drawing.Point(851, 8);
            this.pnl_conditions.Name = "pnl_conditions";
            this.pnl_conditions.Size = new System.Drawing.Size(264, 192);
            this.pnl_conditions.TabIndex = 100;
            // 
            // txtbox_entryDate
            // 
            this.txtbox_entryDate.Location = new System.Drawing.Point(164, 158);
            this.txtbox_entryDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtbox_entryDate.Mask = "0000-00-00";
            this.txtbox_entryDate.Name = "txtbox_entryDate";
            this.txtbox_entryDate.Size = new System.Drawing.Size(77, 23);
            this.txtbox_entryDate.TabIndex = 5;
            this.txtbox_entryDate.TextChanged += txtbox_entryDate_TextChanged;
            // 
            // txtBox_maxDaysFromEntryDate
            // 
            this.txtBox_maxDaysFromEntryDate.Location = new System.Drawing.Point(164, 99);
            this.txtBox_maxDaysFromEntryDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBox_maxDaysFromEntryDate.MaxLength = 3;
            this.txtBox_maxDaysFromEntryDate.Name = "txtBox_maxDaysFromEntryDate";
            this.txtBox_maxDaysFromEntryDate.Size = new System.Drawing.Size(42, 23);
            this.txtBox_maxDaysFromEntryDate.TabIndex = 3;
            this.txtBox_maxDaysFromEntryDate.TextChanged += txtBox_maxDaysFromEntryDate_TextChanged;
            // 
            // txtBox_daysInCycle
            // 
            this.txtBox_daysInCycle.Location = new System.Drawing.Point(164, 70);
            this.txtBox_daysInCycle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBox_daysInCycle.MaxLength = 3;
            this.txtBox_daysInCycle.Name = "txtBox_daysInCycle";
            this.txtBox_daysInCycle.Size = new System.Drawing.Size(42, 23);
            this.txtBox_daysInCycle.TabIndex = 2;
            this.txtBox_daysInCycle.TextChanged += txtBox_daysInCycle_TextChanged;
            // 
            // txtBox_maxDaysInCycle
            // 
            this.txtBox_maxDaysInCycle.Location = new System.Drawing.Point(164, 41);
            this.txtBox_maxDaysInCycle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBox_maxDaysInCycle.MaxLength = 3;
            this.txtBox_maxDaysInCycle.Name = "txtBox_maxDaysInCycle";
            this.txtBox_maxDaysInCycle.Size = new System.Drawing.Size(42, 23);
            this.txtBox_maxDaysInCycle.TabIndex = 1;
            this.txtBox_maxDaysInCycle.TextChanged += txtBox_maxDaysInCycle_TextChanged;
            // 
            // lbl_maxDaysFromEntryDate
            // 
            this.lbl_maxDaysFromEntryDate.AutoSize = true;
            this.lbl_maxDaysFromEntryDate.Location = new System.Drawing.Point(29, 102);
            this.lbl_maxDaysFromEntryDate.Name = "lbl_maxDaysFromEntryDate";
            this.lbl_maxDaysFromEntryDate.Size = new System.Drawing.Size(130, 15);
            this.lbl_maxDaysFromEntryDate.TabIndex = 12;
            this.lbl_maxDaysFromEntryDate.Text = "1회 체류 최대허용일수";
            this.lbl_maxDaysFromEntryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_daysInCycle
            // 
            this.lbl_daysInCycle.AutoSize = true;
            this.lbl_daysInCycle.Location = new System.Drawing.Point(104, 72);
            this.lbl_daysInCycle.Name = "lbl_daysInCycle";
            this.lbl_daysInCycle.Size = new System.Drawing.Size(55, 15);
            this.lbl_daysInCycle.TabIndex = 10;
            this.lbl_daysInCycle.Text = "주기일수";
            this.lbl_daysInCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_country
            // 
            this.lbl_country.AutoSize = true;
            this.lbl_country.Location = new System.Drawing.Point(12, 15);
            this.lbl_country.Name = "lbl_country";
            this.lbl_country.Size = new System.Drawing.Size(31, 15);
            this.lbl_country.TabIndex = 9;
            this.lbl_country.Text = "국가";
            this.lbl_country.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBox_country
            // 
            this.cmbBox_country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_country.FormattingEnabled = true;
            this.cmbBox_country.Location = new System.Drawing.Point(49, 12);
            this.cmbBox_country.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbBox_country.Name = "cmbBox_country";
            this.cmbBox_country.Size = new System.Drawing.Size(194, 23);
            this.cmbBox_country.TabIndex = 0;
            this.cmbBox_country.SelectedIndexChanged += cmbBox_country_SelectedIndexChanged;
            // 
            // lbl_maxDaysInCycle
            // 
            this.lbl_maxDaysInCycle.AutoSize = true;
            this.lbl_maxDaysInCycle.Location = new System.Drawing.Point(12, 44);
            this.lbl_maxDaysInCycle.Name = "lbl_maxDaysInCycle";
            this.lbl_maxDaysInCycle.Size = new System.Drawing.Size(147, 15);
            this.lbl_maxDaysInCycle.TabIndex = 6;
            this.lbl_maxDaysInCycle.Text = "주기내 체류 최대허용일수";
            this.lbl_maxDaysInCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBox_cycleStartDate
            // 
            this.txtBox_cycleStartDate.Location = new System.Drawing.Point(164, 128);
            this.txtBox_cycleStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBox_cycleStartDate.MaxLength = 10;
            this.txtBox_cycleStartDate.Name = "txtBox_cycleStartDate";
            this.txtBox_cycleStartDate.ReadOnly = true;
            this.txtBox_cycleStartDate.Size = new System.Drawing.Size(77, 23);
            this.txtBox_cycleStartDate.TabIndex = 4;
            this.txtBox_cycleStartDate.TabStop = false;
            this.txtBox_cycleStartDate.TextChanged += txtBox_cycleStartDate_TextChanged;
            // 
            // lbl_cycleStartDate
            // 
            this.lbl_cycleStartDate.AutoSize = true;
            this.lbl_cycleStartDate.Location = new System.Drawing.Point(36, 131);
            this.lbl_cycleStartDate.Name = "lbl_cycleStartDate";
            this.lbl_cycleStartDate.Size = new System.Drawing.Size(123, 15);
            this.lbl_cycleStartDate.TabIndex = 4;
            this.lbl_cycleStartDate.Text = "입국일 기준 역산일자";
            this.lbl_cycleStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_entryDate
            // 
            this.lbl_entryDate.AutoSize = true;
            this.lbl_entryDate.Location = new System.Drawing.Point(80, 160);
            this.lbl_entryDate.Name = "lbl_entryDate";
            this.lbl_entryDate.Size = new System.Drawing.Size(79, 15);
            this.lbl_entryDate.TabIndex = 1;
            this.lbl_entryDate.Text = "입국예정일자";
            this.lbl_entryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Controls.Add(this.btn_init);
            this.pnl_bottom.Controls.Add(this.btn_calc);
            this.pnl_bottom.Controls.Add(this.btn_close);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 806);
            this.pnl_bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Padding = new System.Windows.Forms.Padding(3);
            this.pnl_bottom.Size = new System.Drawing.Size(1128, 45);
            this.pnl_bottom.TabIndex = 103;
            // 
            // btn_init
            // 
            this.btn_init.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_init.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_init.Location = new System.Drawing.Point(3, 3);
            this.btn_init.Name = "btn_init";
            this.btn_init.Padding = new System.Windows.Forms.Padding(3);
            this.btn_init.Size = new System.Drawing.Size(60, 39);
            this.btn_init.TabIndex = 10;
            this.btn_init.Text = "초기화";
            this.btn_init.UseVisualStyleBackColor = true;
            this.btn_init.Click += btn_init_Click;
            // 
            // btn_calc
            // 
            this.btn_calc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_calc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_calc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_calc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_calc.Location = new System.Drawing.Point(1005, 3);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.Padding = new System.Windows.Forms.Padding(3);
            this.btn_calc.Size = new System.Drawing.Size(60, 39);
            this.btn_calc.TabIndex = 9;
            this.btn_calc.Text = "계산";
            this.btn_calc.UseVisualStyleBackColor = true;
            this.btn_calc.Click += btn_calc_Click;
            // 
            // btn_close
            // 
            this.btn_close.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_close.Location = new System.Drawing.Point(1065, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(3);
            this.btn_close.Size = new System.Drawing.Size(60, 39);
            this.btn_close.TabIndex = 11;
            this.btn_close.Text = "종료";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += btn_close_Click;
            // 
            // grid_EDpairs
            // 
            this.grid_EDpairs.AllowUserToResizeColumns = false;
            this.grid_EDpairs.AllowUserToResizeRows = false;
            this.grid_EDpairs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid_EDpairs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid_EDpairs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_EDpairs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_EDpairs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_EDpairs.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid_EDpairs.EnableHeadersVisualStyles = false;
            this.grid_EDpairs.Location = new System.Drawing.Point(6, 34);
            this.grid_EDpairs.MultiSelect = false;
            this.grid_EDpairs.Name = "grid_EDpairs";
            this.grid_EDpairs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_EDpairs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_EDpairs.RowHeadersVisible = false;
            this.grid_EDpairs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grid_EDpairs.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_EDpairs.RowTemplate.Height = 23;
            this.grid_EDpairs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_EDpairs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid_EDpairs.Size = new System.Drawing.Size(250, 311);
            this.grid_EDpairs.TabIndex = 7;
            this.grid_EDpairs.CellBeginEdit += grid_EDpairs_CellBeginEdit;
            this.grid_EDpairs.CellParsing += grid_EDpairs_CellParsing;
            this.grid_EDpairs.CellValueChanged += grid_EDpairs_CellValueChanged;
            this.grid_EDpairs.RowsRemoved += grid_EDpairs_RowsRemoved;
            this.grid_EDpairs.KeyDown += grid_EDpairs_KeyDown;
            // 
            // lbl_result
            // 
            this.lbl_result.AutoSize = true;
            this.lbl_result.Location = new System.Drawing.Point(6, 9);
            this.lbl_result.Name = "lbl_result";
            this.lbl_result.Size = new System.Drawing.Size(31, 15);
            this.lbl_result.TabIndex = 103;
            this.lbl_result.Text = "결과";
            // 
            // lbl_EDpairs
            // 
            this.lbl_EDpairs.AutoSize = true;
            this.lbl_EDpairs.Location = new System.Drawing.Point(6, 11);
            this.lbl_EDpairs.Name = "lbl_EDpairs";
            this.lbl_EDpairs.Size = new System.Drawing.Size(70, 15);
            this.lbl_EDpairs.TabIndex = 101;
            this.lbl_EDpairs.Text = "입·출국기간";
            // 
            // chkBox_stayOnTop
            // 
            this.chkBox_stayOnTop.AutoSize = true;
            this.chkBox_stayOnTop.Location = new System.Drawing.Point(9, 10);
            this.chkBox_stayOnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkBox_stayOnTop.Name = "chkBox_stayOnTop";
            this.chkBox_stayOnTop.Size = new System.Drawing.Size(106, 19);
            this.chkBox_stayOnTop.TabIndex = 100;
            this.chkBox_stayOnTop.TabStop = false;
            this.chkBox_stayOnTop.Text = "창을 항상 위로";
            this.chkBox_stayOnTop.UseVisualStyleBackColor = true;
            this.chkBox_stayOnTop.CheckedChanged += chkBox_stayOnTop_CheckedChanged;
            // 
            // trckBar_opacity
            // 
            this.trckBar_opacity.LargeChange = 2;
            this.trckBar_opacity.Location = new System.Drawing.Point(7, 20);
            this.trckBar_opacity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trckBar_opacity.Minimum = 4;
            this.trckBar_opacity.Name = "trckBar_opacity";
            this.trckBar_opacity.Size = new System.Drawing.Size(85, 45);
            this.trckBar_opacity.TabIndex = 102;
            this.trckBar_opacity.TabStop = false;
            this.trckBar_opacity.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trckBar_opacity.Value = 10;
            this.trckBar_opacity.Scroll += trckBar_opacity_Scroll;
            // 
            // lbl_opacity
            // 
            this.lbl_opacity.AutoSize = true;
            this.lbl_opacity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_opacity.Location = new System.Drawing.Point(22, 3);
            this.lbl_opacity.Name = "lbl_opacity";
            this.lbl_opacity.Size = new System.Drawing.Size(55, 15);
            this.lbl_opacity.TabIndex = 106;
            this.lbl_opacity.Text = "창투명도";
            this.lbl_opacity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_usage
            // 
            this.lbl_usage.AutoSize = true;
            this.lbl_usage.Location = new System.Drawing.Point(177, 11);
            this.lbl_usage.Name = "lbl_usage";
            this.lbl_usage.Size = new System.Drawing.Size(79, 15);
            this.lbl_usage.TabIndex = 6;
            this.lbl_usage.TabStop = true;
            this.lbl_usage.Text = "입력유의사항";
            this.lbl_usage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_usage.LinkClicked += lbl_usage_LinkClicked;
            // 
            // pnl_records
            // 
            this.pnl_records.BackColor = System.Drawing.Color.White;
            this.pnl_records.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_records.Controls.Add(this.lbl_usage);
            this.pnl_records.Controls.Add(this.lbl_EDpairs);
            this.pnl_records.Controls.Add(this.grid_EDpairs);
            this.pnl_records.Location = new System.Drawing.Point(851, 206);
            this.pnl_records.Name = "pnl_records";
            this.pnl_records.Padding = new System.Windows.Forms.Padding(3);
            this.pnl_records.Size = new System.Drawing.Size(264, 353);
            this.pnl_records.TabIndex = 101;
            // 
            // pnl_options
            // 
            this.pnl_options.BackColor = System.Drawing.Color.White;
            this.pnl_options.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_options.Controls.Add(this.chkBox_showSimulation);
            this.pnl_options.Controls.Add(this.pnl_opacity);
            this.pnl_options.Controls.Add(this.chkBox_stayOnTop);
            this.pnl_options.Location = new System.Drawing.Point(851, 690);
            this.pnl_options.Name = "pnl_options";
            this.pnl_options.Size = new System.Drawing.Size(264, 82);
            this.pnl_options.TabIndex = 104;
            // 
            // chkBox_showSimulation
            // 
            this.chkBox_showSimulation.AutoSize = true;
            this.chkBox_showSimulation.Location = new System.Drawing.Point(9, 33);
            this.chkBox_showSimulation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkBox_showSimulation.Name = "chkBox_showSimulation";
            this.chkBox_showSimulation.Size = new System.Drawing.Size(74, 19);
            this.chkBox_showSimulation.TabIndex = 101;
            this.chkBox_showSimulation.TabStop = false;
            this.chkBox_showSimulation.Text = "상세보기";
            this.chkBox_showSimulation.UseVisualStyleBackColor = true;
            this.chkBox_showSimulation.CheckedChanged += chkBox_showSimulation_CheckedChanged;
            // 
            // pnl_opacity
            // 
            this.pnl_opacity.BackColor = System.Drawing.Color.LightGray;
            this.pnl_opacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_opacity.Controls.Add(this.trckBar_opacity);
            this.pnl_opacity.Controls.Add(this.lbl_opacity);
            this.pnl_opacity.Location = new System.Drawing.Point(155, 6);
            this.pnl_opacity.Name = "pnl_opacity";
            this.pnl_opacity.Size = new System.Drawing.Size(102, 69);
            this.pnl_opacity.TabIndex = 107;
            // 
            // pnl_result
            // 
            this.pnl_result.BackColor = System.Drawing.Color.White;
            this.pnl_result.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_result.Controls.Add(this.rtb_summary);
            this.pnl_result.Controls.Add(this.lbl_result);
            this.pnl_result.Location = new System.Drawing.Point(851, 565);
            this.pnl_result.Name = "pnl_result";
            this.pnl_result.Padding = new System.Windows.Forms.Padding(3);
            this.pnl_result.Size = new System.Drawing.Size(264, 119);
            this.pnl_result.TabIndex = 102;
            // 
            // rtb_summary
            // 
            this.rtb_summary.BackColor = System.Drawing.SystemColors.Info;
            this.rtb_summary.Location = new System.Drawing.Point(6, 29);
            this.rtb_summary.Name = "rtb_summary";
            this.rtb_summary.ReadOnly = true;
            this.rtb_summary.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb_summary.Size = new System.Drawing.Size(250, 82);
            this.rtb_summary.TabIndex = 8;
            this.rtb_summary.TabStop = false;
            this.rtb_summary.Text = "";
            // 
            // pnl_simulation
            // 
            this.pnl_simulation.BackColor = System.Drawing.Color.White;
            this.pnl_simulation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_simulation.Controls.Add(this.splitContainer_simulator);
            this.pnl_simulation.Controls.Add(this.pnl_simConditions);
            this.pnl_simulation.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.pnl_simulation.Location = new System.Drawing.Point(12, 8);
            this.pnl_simulation.Name = "pnl_simulation";
            this.pnl_simulation.Size = new System.Drawing.Size(810, 764);
            this.pnl_simulation.TabIndex = 103;
            // 
            // splitContainer_simulator
            // 
            this.splitContainer_simulator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_simulator.Location = new System.Drawing.Point(0, 46);
            this.splitContainer_simulator.Name = "splitContainer_simulator";
            this.splitContainer_simulator.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_simulator.Panel1
            // 
            this.splitContainer_simulator.Panel1.Controls.Add(this.flowLayoutPanel_simulation);
            this.splitContainer_simulator.Panel1.Margin = new System.Windows.Forms.Padding(5);
            this.splitContainer_simulator.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer_simulator.Panel1MinSize = 100;
            // 
            // splitContainer_simulator.Panel2
            // 
            this.splitContainer_simulator.Panel2.Controls.Add(this.rtb_simDetailedDescription);
            this.splitContainer_simulator.Panel2.Margin = new System.Windows.Forms.Padding(5);
            this.splitContainer_simulator.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer_simulator.Panel2MinSize = 100;
            this.splitContainer_simulator.Size = new System.Drawing.Size(808, 716);
            this.splitContainer_simulator.SplitterDistance = 589;
            this.splitContainer_simulator.SplitterWidth = 10;
            this.splitContainer_simulator.TabIndex = 107;
            this.splitContainer_simulator.TabStop = false;
            // 
            // flowLayoutPanel_simulation
            // 
            this.flowLayoutPanel_simulation.AutoScroll = true;
            this.flowLayoutPanel_simulation.BackColor = System.Drawing.Color.Silver;
            this.flowLayoutPanel_simulation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel_simulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_simulation.Location = new System.Drawing.Point(5, 5);
            this.flowLayoutPanel_simulation.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel_simulation.Name = "flowLayoutPanel_simulation";
            this.flowLayoutPanel_simulation.Padding = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel_simulation.Size = new System.Drawing.Size(798, 579);
            this.flowLayoutPanel_simulation.TabIndex = 104;
            // 
            // rtb_simDetailedDescription
            // 
            this.rtb_simDetailedDescription.BackColor = System.Drawing.SystemColors.Info;
            this.rtb_simDetailedDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_simDetailedDescription.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rtb_simDetailedDescription.Location = new System.Drawing.Point(5, 5);
            this.rtb_simDetailedDescription.Name = "rtb_simDetailedDescription";
            this.rtb_simDetailedDescription.ReadOnly = true;
            this.rtb_simDetailedDescription.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb_simDetailedDescription.Size = new System.Drawing.Size(798, 107);
            this.rtb_simDetailedDescription.TabIndex = 0;
            this.rtb_simDetailedDescription.TabStop = false;
            this.rtb_simDetailedDescription.Text = "";
            // 
            // pnl_simConditions
            // 
            this.pnl_simConditions.Controls.Add(this.lbl_simulationTitle);
            this.pnl_simConditions.Controls.Add(this.lbl_simBaseDate);
            this.pnl_simConditions.Controls.Add(this.cmbBox_simBaseDate);
            this.pnl_simConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_simConditions.Location = new System.Drawing.Point(0, 0);
            this.pnl_simConditions.Name = "pnl_simConditions";
            this.pnl_simConditions.Size = new System.Drawing.Size(808, 46);
            this.pnl_simConditions.TabIndex = 105;
            // 
            // lbl_simulationTitle
            // 
            this.lbl_simulationTitle.AutoSize = true;
            this.lbl_simulationTitle.Location = new System.Drawing.Point(17, 19);
            this.lbl_simulationTitle.Name = "lbl_simulationTitle";
            this.lbl_simulationTitle.Size = new System.Drawing.Size(119, 15);
            this.lbl_simulationTitle.TabIndex = 14;
            this.lbl_simulationTitle.Text = "기준일자별 계산결과";
            // 
            // lbl_simBaseDate
            // 
            this.lbl_simBaseDate.AutoSize = true;
            this.lbl_simBaseDate.Location = new System.Drawing.Point(512, 19);
            this.lbl_simBaseDate.Name = "lbl_simBaseDate";
            this.lbl_simBaseDate.Size = new System.Drawing.Size(31, 15);
            this.lbl_simBaseDate.TabIndex = 13;
            this.lbl_simBaseDate.Text = "시점";
            // 
            // cmbBox_simBaseDate
            // 
            this.cmbBox_simBaseDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_simBaseDate.FormattingEnabled = true;
            this.cmbBox_simBaseDate.Location = new System.Drawing.Point(549, 15);
            this.cmbBox_simBaseDate.MaxDropDownItems = 30;
            this.cmbBox_simBaseDate.Name = "cmbBox_simBaseDate";
            this.cmbBox_simBaseDate.Size = new System.Drawing.Size(235, 23);
            this.cmbBox_simBaseDate.TabIndex = 12;
            this.cmbBox_simBaseDate.SelectedIndexChanged += cmbBox_simBaseDate_SelectedIndexChanged;
            // 
            // toolTip_date
            // 
            this.toolTip_date.AutomaticDelay = 0;
            this.toolTip_date.AutoPopDelay = 5000;
            this.toolTip_date.ShowAlways = true;
            this.toolTip_date.ToolTipTitle = "체류정보";
            this.toolTip_date.UseAnimation = false;
            this.toolTip_date.UseFading = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 851);
            this.Controls.Add(this.pnl_records);
            this.Controls.Add(this.pnl_conditions);
            this.Controls.Add(this.pnl_result);
            this.Controls.Add(this.pnl_options);
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.pnl_simulation);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "체류기한계산기";
            this.Load += MainForm_Load;
            this.pnl_conditions.ResumeLayout(false);
            this.pnl_conditions.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_EDpairs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trckBar_opacity)).EndInit();
            this.pnl_records.ResumeLayout(false);
            this.pnl_records.PerformLayout();
            this.pnl_options.ResumeLayout(false);
            this.pnl_options.PerformLayout();
            this.pnl_opacity.ResumeLayout(false);
            this.pnl_opacity.PerformLayout();
            this.pnl_result.ResumeLayout(false);
            this.pnl_result.PerformLayout();
            this.pnl_simulation.ResumeLayout(false);
            this.splitContainer_simulator.Panel1.ResumeLayout(false);
            this.splitContainer_simulator.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_simulator)).EndInit();
            this.splitContainer_simulator.ResumeLayout(false);
            this.pnl_simConditions.ResumeLayout(false);
            this.pnl_simConditions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_conditions;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_calc;
        private System.Windows.Forms.DataGridView grid_EDpairs;
        private System.Windows.Forms.Label lbl_maxDaysInCycle;
        private System.Windows.Forms.TextBox txtBox_cycleStartDate;
        private System.Windows.Forms.Label lbl_cycleStartDate;
        private System.Windows.Forms.Label lbl_entryDate;
        private System.Windows.Forms.Label lbl_country;
        private System.Windows.Forms.ComboBox cmbBox_country;
        private System.Windows.Forms.Label lbl_daysInCycle;
        private System.Windows.Forms.Label lbl_result;
        private System.Windows.Forms.Label lbl_EDpairs;
        private System.Windows.Forms.Label lbl_maxDaysFromEntryDate;
        private System.Windows.Forms.CheckBox chkBox_stayOnTop;
        private System.Windows.Forms.Button btn_init;
        private System.Windows.Forms.MaskedTextBox txtbox_entryDate;
        private System.Windows.Forms.TextBox txtBox_maxDaysFromEntryDate;
        private System.Windows.Forms.TextBox txtBox_daysInCycle;
        private System.Windows.Forms.TextBox txtBox_maxDaysInCycle;
        private System.Windows.Forms.TrackBar trckBar_opacity;
        private System.Windows.Forms.Label lbl_opacity;
        private System.Windows.Forms.LinkLabel lbl_usage;
        private System.Windows.Forms.Panel pnl_records;
        private System.Windows.Forms.Panel pnl_options;
        private System.Windows.Forms.Panel pnl_result;
        private System.Windows.Forms.Panel pnl_opacity;
        private System.Windows.Forms.Panel pnl_simulation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_simulation;
        private System.Windows.Forms.Panel pnl_simConditions;
        private System.Windows.Forms.ComboBox cmbBox_simBaseDate;
        private System.Windows.Forms.SplitContainer splitContainer_simulator;
        private System.Windows.Forms.CheckBox chkBox_showSimulation;
        private System.Windows.Forms.RichTextBox rtb_simDetailedDescription;
        private System.Windows.Forms.Label lbl_simBaseDate;
        private System.Windows.Forms.Label lbl_simulationTitle;
        private System.Windows.Forms.ToolTip toolTip_date;
        private System.Windows.Forms.RichTextBox rtb_summary;
    }
}
