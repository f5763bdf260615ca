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
    public abstract class SimulateEvaluationViewGenerated : MVCCommonViewPage<SimulateEvaluationModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblContainer: Contains the whole content.</summary>
        protected MVCViewTable _frmMainFormTblContainer; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected SimulateEvaluationViewGenerated()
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
            // Both simulation views read "frmMainForm". Each expects its own table key.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The main simulation page reads "tblContainer" into the prefixed field.
            _frmMainFormTblContainer = ((MVCViewTable)ViewData["tblContainer"]);
        }

        #endregion
    }

    /// <summary>Describes the Page </summary>
    public abstract class SelectEvaluationModelForSimulationSupportViewGenerated : MVCCommonViewPage<SimulateEvaluationModel>
    {
        #region Controls

        /// <summary> frmMainForm: The Form for the Main Page Content</summary>
        protected MVCViewForm _frmMainForm; 
        /// <summary> tblContainerTable: Contains the local controls of this page.</summary>
        protected MVCViewTable _frmMainFormTblContainerTable; 

        #endregion

        #region Constructor

        /// <summary>Constructor</summary>
        protected SelectEvaluationModelForSimulationSupportViewGenerated()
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
            // This support view shares SimulateEvaluationModel with the main simulation page.
            _frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
            // The support view reads "tblContainerTable", not "tblContainer" as the main
            // simulation page does.
            _frmMainFormTblContainerTable = ((MVCViewTable)ViewData["tblContainerTable"]);
        }

        #endregion
    }
}
