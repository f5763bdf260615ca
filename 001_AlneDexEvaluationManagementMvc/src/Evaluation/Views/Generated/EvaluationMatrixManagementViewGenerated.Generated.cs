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
    public abstract class EvaluationMatrixManagementViewGenerated : MVCCommonViewPage<EvaluationMatrixManagementModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblMainTable: The Table that contains the label and the Associate Button.</summary>
        protected MVCViewTable _tblMainTable; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected EvaluationMatrixManagementViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // The base OnInit completes before the controls are read from ViewData. The same order
            // holds for every page built on MVCCommonViewPage in this set.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            // The key has to equal the controller's name for the form. If it is absent, the field
            // stays null, and only code that later uses the field will fail.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // This page reads its table under "tblMainTable", while the edit pages read
            // "tblContainer". The key has to follow whichever view the controller prepared.
            _tblMainTable = ((MVCViewTable)ViewData["tblMainTable"]);
        }

        #endregion
    }
}
