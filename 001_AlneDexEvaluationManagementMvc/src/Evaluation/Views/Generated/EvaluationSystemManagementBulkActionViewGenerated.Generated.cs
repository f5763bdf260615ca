using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelMetadataAttributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Views.Generated
{
    /// <summary>Describes the Page </summary>
    public abstract class EvaluationSystemManagementBulkActionViewGenerated : MVCCommonViewPage<EvaluationSystemManagementBulkActionModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblMainTable: Undocumented</summary>
        protected MVCViewTable _tblMainTable; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected EvaluationSystemManagementBulkActionViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The base initialization runs before the controls are read.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            // The keys must match what the bulk-action controller stored in ViewData.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The table is read under "tblMainTable". It must be stored as an MVCViewTable.
            _tblMainTable = ((MVCViewTable)ViewData["tblMainTable"]);
        }

        #endregion
    }
}
