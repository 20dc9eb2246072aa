/*
 * Loads three admin tables (checkbooks, keywords, approvers) into DataSets held in static fields
 * on Database, exposes each table's DefaultView through a form field and repaints the matching
 * grid. Each loader creates its DataSet on the first call, fills it, hooks a RowChanged handler
 * and takes the view. When the DataSet already exists, the loader fills the table only if that
 * table is missing, so rows already in memory, including unsaved edits, are not fetched again. The
 * RowChanged handlers turn on the section's Save button and the toolbar Save button once a row of
 * the table changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace CheckReg_Windows
{
    public partial class formCheckReg : Form
    {
        /// <summary>
        /// Because the DataSet lives in a static field on Database, its state outlives one call. A
        /// later call that finds the table present runs no query, leaves _dvCheckbooks as it was
        /// and only repaints the grid.
        /// </summary>
        private void LoadCheckbookAdmin()
        {
            try
            {
                if (Database._dataSetCheckbooks != null)
                {
                    if (!Database._dataSetCheckbooks.Tables.Contains("CHK_REG_CHECKBOOK_ADMIN"))
                    {
                        // Fill creates the table under this name inside the DataSet that already
                        // exists.
                        oracleDataAdapterCheckbooks.Fill(Database._dataSetCheckbooks, "CHK_REG_CHECKBOOK_ADMIN");
                        _dvCheckbooks = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].DefaultView;
                    }
                }
                else
                {
                    Database._dataSetCheckbooks = new DataSet();
                    oracleDataAdapterCheckbooks.Fill(Database._dataSetCheckbooks, "CHK_REG_CHECKBOOK_ADMIN");
                    // The handler is hooked only after Fill, so the rows Fill adds cannot enable
                    // the Save buttons; only later changes do.
                    Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].RowChanged += new DataRowChangeEventHandler(Checkbooks_RowChanged);
                    _dvCheckbooks = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].DefaultView;
                }
                // ResetVolatileData drops the grid's cached cell data so that Refresh repaints
                // from the loaded table.
                gridControlCheckbooks.ResetVolatileData();
                this.gridControlCheckbooks.Refresh();
            }
            catch (Exception loadCheckbooksExcep)
            {
                // The error is shown and logged but not rethrown, so the caller carries on with
                // whatever the DataSet holds.
                MessageBox.Show(loadCheckbooksExcep.Message);
                ErrorHandler.LogError(loadCheckbooksExcep);
            }
        }

        /// <summary>
        /// This handler runs for each change to a row of the checkbook table. It only enables the
        /// buttons and never disables them, so they stay on until other code turns them off.
        /// </summary>
        private void Checkbooks_RowChanged(object obj, DataRowChangeEventArgs dre)
        {
            buttonSaveCheckbook.Enabled = true;
            toolStripButtonSave.Enabled = true;
        }

        /// <summary>
        /// Uses the same caching as LoadCheckbookAdmin, for the keywords table in
        /// Database._dataSetKeywords and _dvKeywords.
        /// </summary>
        private void LoadKeywordsAdmin()
        {
            try
            {
                if (Database._dataSetKeywords != null)
                {
                    if (!Database._dataSetKeywords.Tables.Contains("CHK_REG_KEYWORDS"))
                    {
                        oracleDataAdapterKeywords.Fill(Database._dataSetKeywords, "CHK_REG_KEYWORDS");
                        _dvKeywords = Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].DefaultView;
                    }
                }
                else
                {
                    Database._dataSetKeywords = new DataSet();
                    oracleDataAdapterKeywords.Fill(Database._dataSetKeywords, "CHK_REG_KEYWORDS");
                    Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].RowChanged += new DataRowChangeEventHandler(Keywords_RowChanged);
                    _dvKeywords = Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].DefaultView;
                }
                gridControlKeywords.ResetVolatileData();
                this.gridControlKeywords.Refresh();
            }
            catch (Exception loadKeywordsExcep)
            {
                MessageBox.Show(loadKeywordsExcep.Message);
                ErrorHandler.LogError(loadKeywordsExcep);
            }
        }

        private void Keywords_RowChanged(object obj, DataRowChangeEventArgs dre)
        {
            buttonSaveKeywords.Enabled = true;
            toolStripButtonSave.Enabled = true;
        }

        /// <summary>
        /// Works like the other loaders, except that constraint checking is turned off before the
        /// first Fill. The view is taken before the handler is hooked, and both steps follow Fill.
        /// </summary>
        private void LoadApproversAdmin()
        {
            try
            {
                if (Database._dataSetApprovers != null)
                {
                    if (!Database._dataSetApprovers.Tables.Contains("CHK_REG_APPROVERS"))
                    {
                        oracleDataAdapter_Approvers.Fill(Database._dataSetApprovers, "CHK_REG_APPROVERS");
                        _dvApprovers = Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].DefaultView;
                    }
                }
                else
                {
                    Database._dataSetApprovers = new DataSet();
                    //relations not needed or referential integrity conflicts arise
                    Database._dataSetApprovers.EnforceConstraints = false;
                    oracleDataAdapter_Approvers.Fill(Database._dataSetApprovers, "CHK_REG_APPROVERS");
                    _dvApprovers = Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].DefaultView;
                    Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].RowChanged += new DataRowChangeEventHandler(Approvers_RowChanged);
                }
                gridControlApprovers.ResetVolatileData();
                this.gridControlApprovers.Refresh();
            }
            catch (Exception loadApproversExcep)
            {
                MessageBox.Show(loadApproversExcep.Message);
                ErrorHandler.LogError(loadApproversExcep);
            }
        }

        private void Approvers_RowChanged(object obj, DataRowChangeEventArgs dre)
        {
            buttonSaveApprovers.Enabled = true;
            toolStripButtonSave.Enabled = true;
        }
    }
}
