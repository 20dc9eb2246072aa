using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CheckReg_Windows
{
    /// <summary>
    /// QuickSearch runs a quick search and lists the hits; double-clicking a hit (or Enter) makes
    /// it the current record and raises RecordSelected. A search without hits raises
    /// NoRecordsFound, with the message to show as sender.
    /// </summary>
    public class QuickSearch : Form
    {
        public event EventHandler NoRecordsFound;
        public event EventHandler RecordSelected;

        private DataGridView dataGridViewResults;

        public QuickSearch()
        {
            this.dataGridViewResults = new DataGridView();
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.Dock = DockStyle.Fill;
            this.dataGridViewResults.ReadOnly = true;
            this.dataGridViewResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResults.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewResults_CellDoubleClick);
            this.dataGridViewResults.KeyDown += new KeyEventHandler(dataGridViewResults_KeyDown);
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.dataGridViewResults);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Quick Search";
        }

        //fills Database._dataSetGeneric with the hits and returns how many there are
        public int ExecuteSearch(string sql)
        {
            DataSet dsGeneric = Database._dataSetGeneric;
            // Callers read the hits as Tables[0], so the shared tables (such as "pending") are put
            // back after the hits; the same table objects stay, so their holders keep them.
            DataTable[] dtShared = new DataTable[dsGeneric.Tables.Count];
            dsGeneric.Tables.CopyTo(dtShared, 0);
            dsGeneric.Tables.Clear();
            int iRows = new Database(sql)._dataAdapterGeneric.Fill(dsGeneric, "QuickSearch");
            foreach (DataTable dt in dtShared)
            {
                if (dt.TableName != "QuickSearch")
                {
                    dsGeneric.Tables.Add(dt);
                }
            }
            dataGridViewResults.DataSource = dsGeneric.Tables[0];
            if (iRows == 0 && NoRecordsFound != null)
            {
                NoRecordsFound("No records were found.", EventArgs.Empty);
            }
            return iRows;
        }

        private void dataGridViewResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SelectRecord(e.RowIndex);
            }
        }

        private void dataGridViewResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dataGridViewResults.CurrentRow != null)
            {
                e.Handled = true;
                SelectRecord(dataGridViewResults.CurrentRow.Index);
            }
        }

        //makes the hit the current record; the form's handler then opens it
        private void SelectRecord(int iRow)
        {
            // read through the grid row, which stays right when the user sorts the grid
            DataRowView drvHit = (DataRowView)dataGridViewResults.Rows[iRow].DataBoundItem;
            CommonProperties.Route_ID = int.Parse(drvHit["ROUTE_ID"].ToString());
            if (RecordSelected != null)
            {
                RecordSelected(this, EventArgs.Empty);
            }
        }
    }
}
