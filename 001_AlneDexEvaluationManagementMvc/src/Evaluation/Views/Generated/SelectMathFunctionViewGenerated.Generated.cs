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
    public abstract class SelectMathFunctionViewGenerated : MVCCommonViewPage<SelectMathFunctionModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblRenderElement: Table for the render element. This is mainly used for Select Render Tables.</summary>
        protected MVCViewTable _tblRenderElement; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected SelectMathFunctionViewGenerated()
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
            // As on the evaluation system selection page, _tblRenderElement is filled from
            // "tblContainerTable".
            _tblRenderElement = ((MVCViewTable)ViewData["tblContainerTable"]);
        }

        #endregion
    }
}
