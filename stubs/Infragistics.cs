// Stand-in for the Infragistics WinForms controls, a commercial library that no registry here serves.
// Each type that the screen declares stands on the nearest System.Windows.Forms control, with only the
// members that the screen calls; a type that is only declared is an empty class.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPanel : Panel { }
    public class UltraGroupBox : GroupBox { }
    public class UltraLabel : Label { }
    public class UltraButton : Button { }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox { }
    public class UltraOptionSet { }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar { }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource { }
}

namespace Infragistics.Win.DataVisualization
{
    public class UltraDataChart { }
}

namespace Infragistics.Win.Touch
{
    public class UltraTouchProvider { }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangedEventArgs : EventArgs { }
    public class UltraTabSharedControlsPage { }

    public class UltraTabPageControl : TabPage
    {
        public bool Selected
        {
            get { return Parent is TabControl && ((TabControl)Parent).SelectedTab == this; }
            set { if (value) ((TabControl)Parent).SelectedTab = this; }
        }
    }

    public class UltraTabControl : TabControl
    {
        public event EventHandler<SelectedTabChangedEventArgs> SelectedTabChanged;

        /// <summary>
        /// Tabs lists the page controls themselves, whereas in Infragistics it is a collection of
        /// UltraTab objects, each with its own TabPage.
        /// </summary>
        public IList<UltraTabPageControl> Tabs
        {
            get { return TabPages.Cast<UltraTabPageControl>().ToList(); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs());
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Only Both is defined here, where the Infragistics Scrollbars enum also offers values such as
    /// None, Horizontal and Vertical.
    /// </summary>
    public enum Scrollbars { Both }
    /// <summary>
    /// These arguments carry nothing, whereas the Infragistics DoubleClickRowEventArgs and
    /// CellEventArgs hand the handler the Row and the Cell.
    /// </summary>
    public class DoubleClickRowEventArgs : EventArgs { }
    public class CellEventArgs : EventArgs { }

    public class UltraGridBand
    {
        public DataGridViewColumnCollection Columns;
    }

    public class UltraGridLayout
    {
        public UltraGridBand[] Bands;
    }

    public class UltraGrid : DataGridView
    {
        public event EventHandler<DoubleClickRowEventArgs> DoubleClickRow;
        public event EventHandler<CellEventArgs> CellChange;

        public UltraGridLayout DisplayLayout { get; private set; }

        public UltraGrid()
        {
            AutoGenerateColumns = false;
            DisplayLayout = new UltraGridLayout { Bands = new[] { new UltraGridBand { Columns = Columns } } };
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs());
        }

        // A value the user picks goes into the row at once, and then CellChange is raised.
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            ComboBox combo = e.Control as ComboBox;
            if (combo == null) return;
            combo.SelectionChangeCommitted -= Picked;
            combo.SelectionChangeCommitted += Picked;
        }

        private void Picked(object sender, EventArgs e)
        {
            CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            DataRowView row = Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (row != null) row.EndEdit();
            if (CellChange != null) CellChange(this, new CellEventArgs());
        }
    }
}
