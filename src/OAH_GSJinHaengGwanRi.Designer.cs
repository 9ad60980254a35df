namespace GALNEREX.AST.geonjinweb
{
    partial class OAH_GSJinHaengGwanRi
    {
        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.sbMessage = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlBackground = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uGrid_gglist = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlSearchArea = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_tab1_TabNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_tab1_Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClear = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tab2_lblPid = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tab2_lblName = new Infragistics.Win.Misc.UltraLabel();
            this.uGrid_gggslist = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            // 
            // sbMessage
            // 
            this.sbMessage.Location = new System.Drawing.Point(0, 578);
            this.sbMessage.Name = "sbMessage";
            this.sbMessage.Size = new System.Drawing.Size(900, 22);
            // 
            // pnlBackground
            // 
            this.pnlBackground.AutoScroll = true;
            this.pnlBackground.Controls.Add(this.ultraTab);
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(900, 578);
            // 
            // ultraTab
            // 
            this.ultraTab.Controls.Add(this.ultraTabPageControl1);
            this.ultraTab.Controls.Add(this.ultraTabPageControl2);
            this.ultraTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTab.Name = "ultraTab";
            this.ultraTab.Size = new System.Drawing.Size(900, 578);
            this.ultraTab.SelectedTabChanged += new System.EventHandler<Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs>(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.uGrid_gglist);
            this.ultraTabPageControl1.Controls.Add(this.pnlSearchArea);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Text = "수검자 목록";
            // 
            // uGrid_gglist
            // 
            this.uGrid_gglist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrid_gglist.Name = "uGrid_gglist";
            this.uGrid_gglist.DoubleClickRow += new System.EventHandler<Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs>(this.uGrid_gglist_DoubleClickRow);
            // 
            // pnlSearchArea
            // 
            this.pnlSearchArea.Controls.Add(this.ultraLabel5);
            this.pnlSearchArea.Controls.Add(this.ute_tab1_TabNo);
            this.pnlSearchArea.Controls.Add(this.ultraLabel6);
            this.pnlSearchArea.Controls.Add(this.ute_tab1_Name);
            this.pnlSearchArea.Controls.Add(this.btnSearch);
            this.pnlSearchArea.Controls.Add(this.ubtnClear);
            this.pnlSearchArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchArea.Name = "pnlSearchArea";
            this.pnlSearchArea.Size = new System.Drawing.Size(892, 36);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 10);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel5.Text = "TAG 번호";
            // 
            // ute_tab1_TabNo
            // 
            this.ute_tab1_TabNo.Location = new System.Drawing.Point(70, 7);
            this.ute_tab1_TabNo.Name = "ute_tab1_TabNo";
            this.ute_tab1_TabNo.Size = new System.Drawing.Size(80, 21);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(166, 10);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel6.Text = "성명";
            // 
            // ute_tab1_Name
            // 
            this.ute_tab1_Name.Location = new System.Drawing.Point(208, 7);
            this.ute_tab1_Name.Name = "ute_tab1_Name";
            this.ute_tab1_Name.Size = new System.Drawing.Size(100, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(324, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.Text = "조회";
            // 
            // ubtnClear
            // 
            this.ubtnClear.Location = new System.Drawing.Point(400, 5);
            this.ubtnClear.Name = "ubtnClear";
            this.ubtnClear.Size = new System.Drawing.Size(70, 25);
            this.ubtnClear.Text = "초기화";
            this.ubtnClear.Click += new System.EventHandler(this.ubtnClear_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Controls.Add(this.tab2_lblPid);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl2.Controls.Add(this.tab2_lblName);
            this.ultraTabPageControl2.Controls.Add(this.uGrid_gggslist);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Text = "검사실 진행";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel3.Text = "등록번호";
            // 
            // tab2_lblPid
            // 
            this.tab2_lblPid.Location = new System.Drawing.Point(70, 10);
            this.tab2_lblPid.Name = "tab2_lblPid";
            this.tab2_lblPid.Size = new System.Drawing.Size(90, 20);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(166, 10);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel4.Text = "성명";
            // 
            // tab2_lblName
            // 
            this.tab2_lblName.Location = new System.Drawing.Point(208, 10);
            this.tab2_lblName.Name = "tab2_lblName";
            this.tab2_lblName.Size = new System.Drawing.Size(100, 20);
            // 
            // uGrid_gggslist
            // 
            this.uGrid_gggslist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uGrid_gggslist.Location = new System.Drawing.Point(0, 36);
            this.uGrid_gggslist.Name = "uGrid_gggslist";
            this.uGrid_gggslist.Size = new System.Drawing.Size(892, 516);
            this.uGrid_gggslist.CellChange += new System.EventHandler<Infragistics.Win.UltraWinGrid.CellEventArgs>(this.uGrid_gggslist_CellChange);
            // 
            // OAH_GSJinHaengGwanRi
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.sbMessage);
            this.Name = "OAH_GSJinHaengGwanRi";
            this.Text = "검진 진행관리";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
