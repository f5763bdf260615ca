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
    public abstract class EvaluationMatrixEditViewGenerated : MVCCommonViewPage<EvaluationMatrixEditModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblContainer: Contains the whole content.</summary>
        protected MVCViewTable _frmMainFormTblContainer; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected EvaluationMatrixEditViewGenerated()
        {

        }

        #endregion

        #region Protected Event Handlers

        /// <summary> On initialization event </summary>
        protected override void OnInit(EventArgs e)
        {
            // First do the Init, then buttons can set the data again.
            base.OnInit(e);
            
            // InitControls runs after base.OnInit, so the fields are filled only once the base
            // page has finished its own initialization. Moving this call ahead of base.OnInit
            // would read ViewData before the base class has set the page up.
            InitControls();
        }

        #endregion

        #region Private or Protected Auxiliary Methods

        /// <summary>Initializes the Controls</summary>
        protected virtual void InitControls()
        {
            // Each key must match the name the controller used when it stored the element in
            // ViewData. A missing key leaves the field null, and an element of another type makes
            // the explicit cast throw InvalidCastException.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The field name carries a frmMainForm prefix, but the lookup key is plain
            // "tblContainer". Renaming the field does not change the key the controller must
            // supply.
            _frmMainFormTblContainer = ((MVCViewTable)ViewData["tblContainer"]);
        }

        #endregion
    }
}
