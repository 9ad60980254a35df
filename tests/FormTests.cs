/*
 * Drive the screen as a user would and check what it shows: each test gets a freshly shown form,
 * types into the search boxes, clicks buttons, and raises grid double-clicks and combo commits
 * through reflection where no public call exists. Expected names and codes come from the DataSet
 * that baseExtension reads from its embedded GeonJinData.xml.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNEREX.AST.geonjinweb;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

public class FormTests : IDisposable
{
    private readonly OAH_GSJinHaengGwanRi form = new OAH_GSJinHaengGwanRi();

    public FormTests()
    {
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Single throws when the name matches no control or several, so a renamed control fails here
    /// rather than later.
    /// </summary>
    private T Find<T>(string name, Form owner = null) where T : Control
    {
        return (T)(owner ?? form).Controls.Find(name, true).Single();
    }

    private UltraGrid Search(string tagno, string name)
    {
        Find<UltraTextEditor>("ute_tab1_TabNo").Text = tagno;
        Find<UltraTextEditor>("ute_tab1_Name").Text = name;
        Find<UltraButton>("btnSearch").PerformClick();
        return Find<UltraGrid>("uGrid_gglist");
    }

    /// <summary>
    /// DoubleClickRowEventArgs carries no row, so the active row is set first; the row index is
    /// clamped to 0 because the grid raises DoubleClickRow only for indexes of 0 or more, so -1
    /// still raises it with whatever current cell the caller left.
    /// </summary>
    private static void DoubleClick(UltraGrid grid, int row)
    {
        if (row >= 0) grid.CurrentCell = grid.Rows[row].Cells["kornm"];
        typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, Math.Max(row, 0)) });
    }

    private static string[] Column(UltraGrid grid, string key)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[key].Value.ToString()).ToArray();
    }

    /// <summary>
    /// One token per column: a shown read-only column named k gives kTrueTrue.
    /// </summary>
    private static string Layout(UltraGrid grid)
    {
        return string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name + c.Visible + c.ReadOnly));
    }

    [Fact]
    public void OpeningShowsBothGridsAndTheRoomStatusDropdown()
    {
        UltraGrid list = Find<UltraGrid>("uGrid_gglist"), rooms = Find<UltraGrid>("uGrid_gggslist");
        Func<UltraGrid, string[]> shown = g => g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
        Assert.Equal(15, list.Columns.Count);
        Assert.Equal(new[] { "보류", "TAG", "성명", "성별", "나이", "등록번호" }, shown(list));
        Assert.Equal(16, rooms.Columns.Count);
        Assert.Equal(new[] { "실번호", "명  칭", "상  태", "대기인원", "준비인원", "완료시간" }, shown(rooms));
        Assert.Equal(new[] { "roomstatus" }, rooms.Columns.Cast<DataGridViewColumn>().Where(c => !c.ReadOnly).Select(c => c.Name));
        // The names come in code order, since the combo column fills from a SortedList over the
        // code-to-name table.
        Assert.Equal(new object[] { "대기", "검사중", "완료" }, ((DataGridViewComboBoxColumn)rooms.Columns["roomstatus"]).Items.Cast<object>());

        // Opened again, as the host's menu opens it with its row, the screen has the same columns.
        DataTable menu = new DataTable();
        menu.Columns.Add("formnm");
        // The row's first value becomes the caption; equal layouts show that the shared column
        // settings are reset after each grid, so a second form builds the same columns.
        using (var again = new OAH_GSJinHaengGwanRi(menu.Rows.Add("검진 진행 현황")))
        {
            Assert.Equal("검진 진행 현황", again.Text);
            Assert.Equal(Layout(list), Layout(Find<UltraGrid>("uGrid_gglist", again)));
            Assert.Equal(Layout(rooms), Layout(Find<UltraGrid>("uGrid_gggslist", again)));
        }
    }

    [Fact]
    public void SearchFillsTheGridWithTheMatchingExaminees()
    {
        // Names match as an ordinal prefix and tag numbers exactly; filled conditions combine with
        // AND.
        Assert.Equal(new[] { "김민수", "김서연" }, Column(Search("", "김"), "kornm"));
        Assert.Equal(new[] { "이준호" }, Column(Search("103", ""), "kornm"));
        Assert.Equal(new[] { "김서연" }, Column(Search("102", "김"), "kornm"));
        Assert.Empty(Column(Search("103", "김"), "kornm"));
    }

    [Fact]
    public void DoubleClickedExamineeShowsTheirRoomsOnTheSecondTab()
    {
        UltraGrid list = Search("", ""), rooms = Find<UltraGrid>("uGrid_gggslist");
        TabControl tab = Find<TabControl>("ultraTab");
        DoubleClick(list, 0);
        Assert.Equal(1, tab.SelectedIndex);
        Assert.Equal("10000001", Find<UltraLabel>("tab2_lblPid").Text);
        Assert.Equal("김민수", Find<UltraLabel>("tab2_lblName").Text);
        Assert.Equal(new[] { "계측실", "채혈실", "흉부촬영실" }, Column(rooms, "examroomnm"));

        DoubleClick(list, 3);
        Assert.Equal(new[] { "내시경실" }, Column(rooms, "examroomnm"));
        // An examinee without rooms empties the room grid instead of keeping the previous rows.
        DoubleClick(list, 2);
        Assert.Equal("이준호", Find<UltraLabel>("tab2_lblName").Text);
        Assert.Empty(rooms.Rows.Cast<DataGridViewRow>());

        // With no active row only the message changes.
        DoubleClick(list, 1);
        tab.SelectedIndex = 0;
        list.CurrentCell = null;
        DoubleClick(list, -1);
        Assert.Equal("요청하신 자료가 존재하지 않습니다.", Find<Control>("sbMessage").Text);
        Assert.Equal(0, tab.SelectedIndex);
        Assert.Equal("김서연", Find<UltraLabel>("tab2_lblName").Text);
        Assert.Equal(new[] { "계측실", "초음파실" }, Column(rooms, "examroomnm"));
    }

    [Fact]
    public void ClearEmptiesTheInputsAndKeepsTheRows()
    {
        UltraGrid list = Search("101", "김");
        UltraTextEditor tagno = Find<UltraTextEditor>("ute_tab1_TabNo");
        // Clear also moves focus to the tag number box, while the grid keeps the last search
        // result.
        Find<UltraButton>("ubtnClear").PerformClick();
        Assert.Equal("", tagno.Text);
        Assert.Equal("", Find<UltraTextEditor>("ute_tab1_Name").Text);
        Assert.Same(tagno, form.ActiveControl);
        Assert.Equal(new[] { "김민수" }, Column(list, "kornm"));
    }

    [Fact]
    public void PickingAnotherStatusChangesTheRoomRow()
    {
        DoubleClick(Search("101", ""), 0);
        UltraGrid rooms = Find<UltraGrid>("uGrid_gggslist");
        int changes = 0;
        rooms.CellChange += (s, e) => changes++;
        rooms.CurrentCell = rooms.Rows[1].Cells["roomstatus"];
        rooms.BeginEdit(true);
        ComboBox combo = (ComboBox)rooms.EditingControl;
        combo.SelectedItem = "완료";
        // Setting SelectedItem from code does not raise SelectionChangeCommitted, which WinForms
        // raises only for a user's choice, so the protected raiser is invoked.
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(combo, new object[] { EventArgs.Empty });

        Assert.Equal(1, changes);
        Assert.Equal("완료", rooms.Rows[1].Cells["roomstatus"].FormattedValue);
        // Only this row is changed because fetched tables start Unchanged; the row holds the code
        // while the cell shows the name.
        DataRow changed = ((DataTable)rooms.DataSource).GetChanges().Rows.Cast<DataRow>().Single();
        Assert.Equal("채혈실", changed["examroomnm"]);
        Assert.Equal("3", changed["roomstatus"]);
    }
}
