/*
 * Hooks one or more UltraGrid controls so that any row deletion first shows a Yes/No confirmation
 * naming how many rows are affected; answering No cancels the deletion.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace EnterpriseManageWELTERIX
{
    public class UltraGridPromptMsg
    {
        public UltraGridPromptMsg(UltraGrid ugGrid)
        {
            ugGrid.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ugGrid_BeforeRowsDeleted);
        }
        public UltraGridPromptMsg(UltraGrid[] ugGrids)
        {
            foreach (UltraGrid ugGrid in ugGrids)
            {
                ugGrid.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ugGrid_BeforeRowsDeleted);
            }
        }
        private void ugGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's built-in delete prompt so the user is asked only once, by the
            // message below.
            e.DisplayPromptMsg = false;
            DialogResult dr = MessageBox.Show("请问您确定要删除该" + e.Rows.Length.ToString() + "行数据吗？",
                "删除提醒", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                // Cancelling keeps every selected row.
                e.Cancel = true;
            }
        } 
    }
}
