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
    public abstract class WeightingModelEditViewGenerated : MVCCommonViewPage<WeightingModelEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblContainer: Contains the whole content.</summary>
        protected MVCViewTable _frmMainFormTblContainer; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected WeightingModelEditViewGenerated()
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
            // A missing "frmMainForm" key leaves this field null.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The key "tblContainer" must be stored as an MVCViewTable.
            _frmMainFormTblContainer = ((MVCViewTable)ViewData["tblContainer"]);
        }

        #endregion
    }
}
