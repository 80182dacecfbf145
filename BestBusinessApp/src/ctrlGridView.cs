/*
 * A generic toolbar-and-grid control: a read-only, single-select grid with add and delete buttons,
 * whose clicks and double-clicks are re-raised as public events so the host supplies the
 * behaviour. DataSource passes straight through to the grid.
 */
namespace BestBusinessApp
{
    public partial class ctrlGridView : UserControl
    {
        public ctrlGridView()
        {
            InitializeComponent();
        }

        public object DataSource
        {
            get { return dgvMain.DataSource; }
            set { dgvMain.DataSource = value; }
        }

        public object SelectedItem
        {
            get
            {
                // With MultiSelect off, at most one row is selected, so index 0 is that row.
                if(dgvMain.SelectedRows.Count > 0)
                    return dgvMain.SelectedRows[0].DataBoundItem;
                else
                    return null;
            }
        }

        // events
        public event EventHandler btnAdd_OnClick;
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnAdd_OnClick.Invoke(sender, e);
        }
        public event EventHandler dgvMain_OnCellDoubleClick;
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvMain_OnCellDoubleClick.Invoke(sender, e);
        }
        public event EventHandler btnDelete_OnClick;
        private void btnDelete_Click(object sender, EventArgs e)
        {
            btnDelete_OnClick.Invoke(sender, e);
        }
    }
}
