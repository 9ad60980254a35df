/*
 * A Windows Forms screen built on baseForm lists records by tag number and name on its first tab
 * and shows a detail list for a picked record on its second tab. Init runs parameter setup, then
 * controls, then grids, because the grid setup needs the code table loaded by InitControls. The
 * search button runs Search, which sends the panel values and both text boxes through
 * baseExtension.SelectCommand and binds the first result to uGrid_gglist. Double-clicking a row
 * runs Search2, which stores that row's pid, gj_orddd and gj_rsrvno in fields that
 * GetSearchData_GGGSlist then sends to fill uGrid_gggslist. Both queries share the inherited dsReq
 * and dsRes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.DataVisualization;

using Kuh.Fx.CORE;
using Kuh.Fx.CORE.LIB;
using Kuh.Fx.Base;
using Kuh.Common.Biz;

namespace GALNEREX.AST.geonjinweb
{
    public partial class OAH_GSJinHaengGwanRi : baseForm
    {
        #region ==============================================Controls================================================
        private UltraStatusBar sbMessage;
        private UltraPanel pnlBackground;
        private UltraDataChart ultraDataChart1;
        private UltraPanel ultraPanel1;
        private UltraPanel pnlTitle;
        private UltraPanel ultraPanel2;
        private UltraTabControl ultraTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraPanel ultraPanel4;
        private UltraPanel ultraPanel8;
        private UltraGroupBox ultraGroupBox4;
        private UltraPanel pnlSearchArea2;
        private UltraGroupBox ultraGroupBox3;
        private UltraPanel pnlSearchArea;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraPanel ultraPanel5;
        private UltraPanel ultraPanel7;
        private UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Second-tab grid, filled by Search2 for the record picked in uGrid_gglist; its roomstatus
        /// column is an editable combo.
        /// </summary>
        private UltraGrid uGrid_gggslist;
        private UltraPanel ultraPanel6;
        private TableLayoutPanel tableLayoutPanel6;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraPanel ultraPanel3;
        private UltraPanel ultraPanel9;
        private UltraGroupBox ultraGroupBox1;
        private UltraGrid ultraGrid3;
        private UltraPanel ultraPanel10;
        private UltraGroupBox ultraGroupBox5;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraOptionSet ultraOptionSet1;
        private UltraPanel ultraPanel11;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.Touch.UltraTouchProvider ultraTouchProvider1;
        /// <summary>
        /// First-tab grid bound by Search; its hidden gj_orddd and gj_rsrvno columns supply the
        /// keys for the second query.
        /// </summary>
        private UltraGrid uGrid_gglist;
        private UltraDataSource ultraDataSource1;
        private UltraLabel ultraLabel3;
        private UltraLabel tab2_lblPid;
        private UltraLabel ultraLabel4;
        private UltraLabel tab2_lblName;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraButton btnSearch;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// The tag number and name editors are read by GetSearchData and emptied by
        /// ubtnClear_Click.
        /// </summary>
        private UltraTextEditor ute_tab1_TabNo;
        private UltraTextEditor ute_tab1_Name;
        private UltraButton ubtnClear;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region ==============================================Fields==================================================

        private string mv_sStatus = "";

        private string mv_deptnm = "";

        /// <summary>
        /// Keys of the row last double-clicked in uGrid_gglist, written by Search2 before
        /// GetSearchData_GGGSlist reads them; when no row is selected they keep the previous pick's
        /// values.
        /// </summary>
        private string mv_gglist_sPid         = "";
        private string mv_gglist_sGJ_Orddd    = "";
        private string mv_gglist_sRsrvno      = "";
        #endregion
        #region ===========================================Constructors===============================================
        /// <summary>
        /// Passes null to Init, so parameter setup runs without form info.
        /// </summary>
        public OAH_GSJinHaengGwanRi()
        {
            InitializeComponent();
            Init(null);
        }

        public OAH_GSJinHaengGwanRi(DataRow drFormInfo)
        {
            InitializeComponent();
            Init(drFormInfo);
        }
        #endregion

        #region ==============================================Init==================================================
        /// <summary>
        /// Order matters: InitGrid reads strCodeFlag and dtCodeFlagAll set in InitControls, so
        /// running it first would build the status combo from unset data.
        /// </summary>
        private void Init(DataRow drFormInfo)
        {
            InitHisInfoParameter(drFormInfo);   //DataRow를 받아 Visits 셋팅
            InitControls();                     //컨트롤 초기화
            InitGrid();                         //그리드 초기화
        }

        private void InitControls()
        {
            // Sets the scroll minimum to the form's size at construction, so a smaller window
            // scrolls the background panel instead of squeezing it.
            this.pnlBackground.AutoScrollMinSize = new System.Drawing.Size(this.Width, this.Height);
            this.btnSearch.Click += btnSearch_Click;

            #region -data 설정

            // The code flag, use flag and sort tab are passed to GetInitData, and the table it
            // returns later feeds the roomstatus combo of uGrid_gggslist.
            this.strCodeFlag = "1837";
            this.strUseYn = "Y";
            this.strSortTab = "1A";
            this.dtCodeFlagAll = CmmnCombo_Biz.GetInitData(this.strCodeFlag, this.strUseYn, this.strSortTab);

            #endregion
        }

        private void InitGrid()
        {
            BaseUltraGrid oGrid = null;
            BaseUltraGrid oGrid2 = null;
            System.Collections.Hashtable oHashtable = null;
            try
            {
                UltraGridHelper.SetGridFormat(this.uGrid_gglist, UltraGridType.RowSelect, Scrollbars.Both, true);
                oGrid = new BaseUltraGrid();
                // UltraGrid_Bind_Data is static and is read by Gv_InitGridView, so each grid's
                // settings are set just before its own call, and the second grid overwrites the
                // first's. The keys, captions, widths and alignments are parallel lists, comma or
                // caret separated, whose counts must equal ColCount (15 here).
                BaseUltraGrid.UltraGrid_Bind_Data.ColCount = 15;
                BaseUltraGrid.UltraGrid_Bind_Data.ColumnKey = "gjgubn,tagno,kornm,sex,age,pid,orddd,orddeptcd,orddoctcd,mskind,gj_orddd,gj_rsrvno,acptdt,kindcustom,outyn";
                BaseUltraGrid.UltraGrid_Bind_Data.HDCaption = "보류^TAG^성명^성별^나이^등록번호^orddd^orddeptcd^orddoctcd^mskind^gj_orddd^gj_rsrvno^acptdt^kindcustom^outyn";
                // A width of 0 hides the last nine columns (orddd through outyn) while keeping
                // them in the row, which lets Search2 read gj_orddd and gj_rsrvno.
                BaseUltraGrid.UltraGrid_Bind_Data.Width = "20,20,50,40,40,80,0,0,0,0,0,0,0,0,0";
                BaseUltraGrid.UltraGrid_Bind_Data.CellHAlignment = "center,right,left,center,center,center,center,center,center,center,center,center,center,center,center";
                oGrid.Gv_InitGridView(this.uGrid_gglist.DisplayLayout.Bands[0]);

                UltraGridHelper.SetGridFormat(this.uGrid_gggslist, UltraGridType.RowCheckSelect_AllowEdit, Scrollbars.Both, true);
                oGrid2 = new BaseUltraGrid();
                BaseUltraGrid.UltraGrid_Bind_Data.ColCount = 16;
                // Sixteen keys to match ColCount; roomstatus_old sits beside roomstatus, so an
                // edited status can be compared with the earlier one.
                BaseUltraGrid.UltraGrid_Bind_Data.ColumnKey = "pid,orddd,orddeptcd,orddoctcd,mskind,rsrvno,examgrpcd,examroomcd_old,examroomcd,grpno,examroomnm,roomstatus_old,roomstatus,waitcnt,readycnt,examendtm";
                BaseUltraGrid.UltraGrid_Bind_Data.HDCaption = "pid^orddd^orddeptcd^orddoctcd^mskind^rsrvno^examgrpcd^examroomcd_old^examroomcd^실번호^명  칭^roomstatus_old^상  태^대기인원^준비인원^완료시간";
                // Only the thirteenth entry, roomstatus, is set in ColumnStyle and CellEditable,
                // making it the one editable combo column; empty entries keep the defaults.
                BaseUltraGrid.UltraGrid_Bind_Data.ColumnStyle = ",,,,,,,,,,,,cbo,,,";
                // Zero widths hide the first nine columns and roomstatus_old, leaving grpno,
                // examroomnm, roomstatus, waitcnt, readycnt and examendtm visible.
                BaseUltraGrid.UltraGrid_Bind_Data.Width = "0,0,0,0,0,0,0,0,0,50,200,0,120,60,60,60";
                BaseUltraGrid.UltraGrid_Bind_Data.CellEditable = ",,,,,,,,,,,,true,,,";
                BaseUltraGrid.UltraGrid_Bind_Data.CellHAlignment = "center,right,left,center,center,center,center,center,center,center,left,center,center,right,right,center";
                // A new dictionary, keyed by column key, so combo items match columns by key and
                // none remain from an earlier setup.
                BaseUltraGrid.UltraGrid_Bind_Data.dicColumnItems = new System.Collections.Generic.Dictionary<string, System.Collections.Hashtable>();
                // Builds the combo item table from dtCodeFlagAll for strCodeFlag, using the
                // bascode and bascdnm columns.
                oHashtable = CmmnCombo_Biz.GetCommonCombo(this.dtCodeFlagAll, this.strCodeFlag, "bascode,bascdnm", "");
                BaseUltraGrid.UltraGrid_Bind_Data.dicColumnItems.Add("roomstatus", oHashtable);
                oGrid2.Gv_InitGridView(this.uGrid_gggslist.DisplayLayout.Bands[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Clearing the locals does not undo the layout already applied to the grid bands.
                oGrid  = null;
                oGrid2 = null;
            }
        }
        #endregion

        #region =========================================== btnSearch 실행 ========================================
        /// <summary>
        /// Exceptions from Search are passed on to whatever raised the click.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Search();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        #endregion
        #region ============================================Search================================================
        /// <summary>
        /// 조회
        /// </summary>
        private void Search()
        {
            DataTable dt = null;
            dt = GetSearchData();
            // An empty result resets the grid through InitGridControl instead of binding a table
            // with no rows.
            if (dt.Rows.Count > 0)
            {
                this.uGrid_gglist.DataSource = dt;
            }
            else
            {
                UltraGridHelper.InitGridControl(this.uGrid_gglist);
            }
        }
        #endregion
        #region ==================================================GetSearchData==========================================
        /// <summary>
        /// 조회 데이터
        /// </summary>
        /// <returns></returns>
        public DataTable GetSearchData()
        {
            System.Collections.Hashtable hash = null;
            // The editor texts are read as typed, so empty boxes send empty strings.
            string cond_tagno   = this.ute_tab1_TabNo.Text;
            string cond_name    = this.ute_tab1_Name.Text;
            try
            {
                hash = new System.Collections.Hashtable();
                // The panel values go into the hashtable first; Hashtable.Add throws
                // ArgumentException on a duplicate key, so the panel must not produce cond_tagno,
                // cond_name, cond5 or cond6.
                UltraHelper.GetHashtableFromPanel(ref hash, this.pnlSearchArea);
                hash.Add("cond_tagno"   , cond_tagno);
                hash.Add("cond_name"    , cond_name);
                // cond5 and cond6 are always sent as empty strings.
                hash.Add("cond5"        , "");
                hash.Add("cond6"        , "");
                //--> DS
                dsReq = new DsRequest("getGSJinHaengGwanRi_GGList");
                dsReq.commandId = "GeonJinJinHaengSangHwangMap.getGSJinHaengGwanRi_GGList_Stmt";
                dsReq.htParam   = hash;                
                dsRes = new DsResponse();
                dsRes = baseExtension.SelectCommand(dsReq);
                return dsRes.DtFirstResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after the return value is taken, so clearing the hashtable does not affect
                // the returned table.
                hash = null;
            }
        }
        #endregion

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// A double-click loads the second tab for the selected row; exceptions from Search2 are
        /// passed on.
        /// </summary>
        private void uGrid_gglist_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                this.Search2();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        #region ============================================Search================================================
        /// <summary>
        /// 조회
        /// </summary>
        private void Search2()
        {
            //선택된 데이터
            DataRow drRow = UltraHelper.GetDataRowToUltraGrid(this.uGrid_gglist);
            // With no selected row, a status bar message is shown and the method returns before
            // the key fields, labels or second grid change.
            if (drRow != null)
            {
                // Switches to the second tab, index 1, before its grid is loaded.
                this.ultraTab.Tabs[1].Selected = true;

                // Stores the keys that GetSearchData_GGGSlist sends; they must be set before that
                // call.
                mv_gglist_sPid          = drRow["pid"].ToString();
                mv_gglist_sGJ_Orddd     = drRow["gj_orddd"].ToString();
                mv_gglist_sRsrvno       = drRow["gj_rsrvno"].ToString();

                // The second tab's labels show the pid and kornm values of the picked row.
                this.tab2_lblPid.Text   = drRow["pid"].ToString();
                this.tab2_lblName.Text  = drRow["kornm"].ToString();
            }
            else
            {
                UltraHelper.SetControlValue(this.sbMessage, "요청하신 자료가 존재하지 않습니다.");
                return;
            }

            // Same bind-or-reset rule as Search: no rows resets uGrid_gggslist through
            // InitGridControl.
            DataTable dt = null;
            dt = GetSearchData_GGGSlist();
            if (dt.Rows.Count > 0)
            {
                this.uGrid_gggslist.DataSource = dt;
            }
            else
            {
                UltraGridHelper.InitGridControl(this.uGrid_gggslist);
            }
        }
        #endregion
        #region ==================================================GetSearchData==========================================
        /// <summary>
        /// 조회 데이터
        /// </summary>
        /// <returns></returns>
        public DataTable GetSearchData_GGGSlist()
        {
            System.Collections.Hashtable hash = null;
            try
            {
                hash = new System.Collections.Hashtable();
                // Reuses the search panel values and adds the stored keys; the gj_rsrvno value is
                // sent under the key rsrvno.
                UltraHelper.GetHashtableFromPanel(ref hash, this.pnlSearchArea);
                hash.Add("pid"          , mv_gglist_sPid        );
                hash.Add("gj_orddd"     , mv_gglist_sGJ_Orddd   );
                hash.Add("rsrvno"       , mv_gglist_sRsrvno     );
                hash.Add("cond6"        , "");
                //--> DS
                dsReq = new DsRequest(this.ClassName);
                dsReq.ApiId = "ast.geonjingyeolgwa.service.IGeomSaGyeolGwaService:getGSJinHaengGwanRi_GGGSList";
                dsReq.htParam = hash;
                dsRes = new DsResponse();
                dsRes = baseExtension.SelectCommand(dsReq);
                return dsRes.DtFirstResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                hash = null;
            }
        }
        #endregion

        /// <summary>
        /// Empties both search editors and puts focus back on the tag number box for the next
        /// entry.
        /// </summary>
        private void ubtnClear_Click(object sender, EventArgs e)
        {
            this.ute_tab1_TabNo.Text    = "";
            this.ute_tab1_Name.Text     = "";
            this.ute_tab1_TabNo.Focus();
        }

        private void uGrid_gggslist_CellChange(object sender, CellEventArgs e)
        {
            System.Collections.Generic.List<System.Collections.Hashtable> listData = null;
            System.Collections.Hashtable hsData = null;
            int iUpRowCnt = 0;
            try
            {
                // GetChanges returns only the rows modified since the last AcceptChanges, or null
                // when none changed.
                DataTable dt = (this.uGrid_gggslist.DataSource as DataTable).GetChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 수정되었는지 채크
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private int fIsMatchedOriginalData(DataRow dr)
        {
            // Returns the count of compared columns whose current value differs from the original;
            // only roomstatus is compared, so the result is 0 or 1 (original "x", current "y"
            // gives 1). A row with no original version, such as an added row, makes DataRow throw.
            try
            {
                int inCnt = 0;

                if (dr["roomstatus"].ToString() != dr["roomstatus", DataRowVersion.Original].ToString())
                    inCnt++;

                return inCnt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
