// Stand-in for the maker's framework (Kuh.Fx.Base, Kuh.Fx.CORE, Kuh.Fx.CORE.LIB, Kuh.Common.Biz), which no
// registry serves: only the members that the screen calls. baseExtension stands in for the application
// server: it answers from GeonJinData.xml, a DataSet file embedded in this assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Kuh.Fx.CORE;

namespace Kuh.Fx.Base
{
    public class baseForm : Form
    {
        protected string strCodeFlag;
        protected string strUseYn;
        protected string strSortTab;
        protected DataTable dtCodeFlagAll;
        protected DsRequest dsReq;
        protected DsResponse dsRes;

        protected string ClassName
        {
            get { return GetType().Name; }
        }

        // The host's menu hands in the form's row; its first value is the caption.
        protected void InitHisInfoParameter(DataRow drFormInfo)
        {
            if (drFormInfo != null) Text = drFormInfo[0].ToString();
        }
    }
}

namespace Kuh.Fx.CORE
{
    public class DsRequest
    {
        public string commandId;
        public string ApiId;
        public Hashtable htParam;

        public DsRequest(string requestName) { }
    }

    public class DsResponse
    {
        public DataTable DtFirstResult;
    }

    public static class baseExtension
    {
        private static readonly DataSet data = Load();

        public static DsResponse SelectCommand(DsRequest req)
        {
            Hashtable p = req.htParam;
            string id = req.commandId ?? req.ApiId;
            DataTable dt;
            if (id == "GeonJinJinHaengSangHwangMap.getGSJinHaengGwanRi_GGList_Stmt")
                dt = Select("GGList", r => (Empty(p["cond_tagno"]) || Equals(r["tagno"], p["cond_tagno"]))
                    && (Empty(p["cond_name"]) || r["kornm"].ToString().StartsWith((string)p["cond_name"], StringComparison.Ordinal)));
            else if (id == "ast.geonjingyeolgwa.service.IGeomSaGyeolGwaService:getGSJinHaengGwanRi_GGGSList")
                dt = Select("GGGSList", r => Equals(r["pid"], p["pid"]) && Equals(r["orddd"], p["gj_orddd"]) && Equals(r["rsrvno"], p["rsrvno"]));
            else
                throw new ArgumentException("Unknown request: " + id);
            return new DsResponse { DtFirstResult = dt };
        }

        // A new table of the matching rows, Unchanged as a fetched table is.
        internal static DataTable Select(string table, Func<DataRow, bool> match)
        {
            DataTable dt = data.Tables[table].Clone();
            foreach (DataRow r in data.Tables[table].Rows)
                if (match(r)) dt.ImportRow(r);
            dt.AcceptChanges();
            return dt;
        }

        private static bool Empty(object value)
        {
            return string.IsNullOrEmpty(value as string);
        }

        private static DataSet Load()
        {
            DataSet ds = new DataSet();
            using (var stream = typeof(baseExtension).Assembly.GetManifestResourceStream("Stubs.GeonJinData.xml"))
                ds.ReadXml(stream);
            return ds;
        }
    }
}

namespace Kuh.Common.Biz
{
    public static class CmmnCombo_Biz
    {
        public static DataTable GetInitData(string codeFlag, string useYn, string sortTab)
        {
            return baseExtension.Select("Code", r => Equals(r["codeflag"], codeFlag) && Equals(r["useyn"], useYn));
        }

        // columns names the code column and the name column, as "bascode,bascdnm".
        public static Hashtable GetCommonCombo(DataTable dt, string codeFlag, string columns, string firstItem)
        {
            string[] col = columns.Split(',');
            Hashtable items = new Hashtable();
            foreach (DataRow r in dt.Rows)
                if (Equals(r["codeflag"], codeFlag)) items.Add(r[col[0]], r[col[1]]);
            return items;
        }
    }
}

namespace Kuh.Fx.CORE.LIB
{
    public enum UltraGridType { RowSelect, RowCheckSelect_AllowEdit }

    public class BaseUltraGrid
    {
        public class BindData
        {
            public int ColCount;
            public string ColumnKey, HDCaption, Width, CellHAlignment, ColumnStyle, CellEditable;
            public Dictionary<string, Hashtable> dicColumnItems;
        }

        // One settings object for every grid; Gv_InitGridView starts it empty again for the next grid.
        public static BindData UltraGrid_Bind_Data = new BindData();

        public void Gv_InitGridView(UltraGridBand band)
        {
            BindData d = UltraGrid_Bind_Data;
            string[] keys = Split(d.ColumnKey, ','), captions = Split(d.HDCaption, '^'), widths = Split(d.Width, ',');
            string[] aligns = Split(d.CellHAlignment, ','), styles = Split(d.ColumnStyle, ','), editable = Split(d.CellEditable, ',');
            for (int i = 0; i < d.ColCount; i++)
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                if (Part(styles, i) == "cbo")
                {
                    Hashtable items = d.dicColumnItems[keys[i]];
                    CodeComboCell cell = new CodeComboCell { Tag = items };
                    foreach (DictionaryEntry item in new SortedList(items))
                        cell.Items.Add(item.Value);
                    col = new DataGridViewComboBoxColumn { CellTemplate = cell };
                }
                col.Name = col.DataPropertyName = keys[i];
                col.HeaderText = captions[i];
                int width = int.Parse(widths[i]);
                col.Visible = width > 0;
                if (width > 0) col.Width = width;
                string align = Part(aligns, i);
                col.DefaultCellStyle.Alignment = align == "center" ? DataGridViewContentAlignment.MiddleCenter
                    : align == "right" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                col.ReadOnly = Part(editable, i) != "true";
                band.Columns.Add(col);
            }
            UltraGrid_Bind_Data = new BindData();
        }

        // A dropdown cell that keeps the code in the row and shows and offers the names; Tag maps code to name.
        private class CodeComboCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                object name = value == null ? null : ((Hashtable)Tag)[value];
                return name ?? Convert.ToString(value);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                foreach (DictionaryEntry item in (Hashtable)Tag)
                    if (Equals(item.Value, formattedValue)) return item.Key;
                return formattedValue;
            }
        }

        private static string[] Split(string list, char separator)
        {
            return (list ?? "").Split(separator);
        }

        private static string Part(string[] list, int i)
        {
            return i < list.Length ? list[i].Trim() : "";
        }
    }

    public static class UltraGridHelper
    {
        // RowSelect: whole rows are selected and nothing is edited; RowCheckSelect_AllowEdit: the columns
        // that allow it are edited. The last flag changes nothing in this stand-in.
        public static void SetGridFormat(UltraGrid grid, UltraGridType type, Scrollbars scrollbars, bool flag)
        {
            grid.ReadOnly = type == UltraGridType.RowSelect;
            if (grid.ReadOnly) grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.ScrollBars = scrollbars == Scrollbars.Both ? ScrollBars.Both : ScrollBars.None;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
        }

        // The rows go; the columns stay.
        public static void InitGridControl(UltraGrid grid)
        {
            grid.DataSource = null;
        }
    }

    public static class UltraHelper
    {
        public static void GetHashtableFromPanel(ref Hashtable ht, Control panel)
        {
            foreach (Control c in panel.Controls)
            {
                if (c is UltraTextEditor) ht.Add(c.Name, c.Text);
                GetHashtableFromPanel(ref ht, c);
            }
        }

        public static DataRow GetDataRowToUltraGrid(UltraGrid grid)
        {
            DataRowView row = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            return row == null ? null : row.Row;
        }

        public static void SetControlValue(Control control, string value)
        {
            control.Text = value;
        }
    }
}
