/*
 * Abstract base for the award edit page over AwardEditModel that holds twelve view elements: a
 * post-it container, a step manager and its label, the main form and table, an approval area and
 * six modal dialogs. OnInit lets the base page initialize first, then InitControls fetches each
 * element from ViewData by string key and casts it to its element type. An element missing under
 * its key leaves the matching field null.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract class AwardEditViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        
        
		protected MVCViewDiv _divPostItContainer;
		
		
		protected MVCViewLabel _lblStepManager;
		
		
		protected MVCViewStepManager _stpmStepManager;
		
		
		protected MVCViewForm _frmMainForm;
		
		
		protected MVCViewTable _frmMainFormTblMainTable;
		
		
		protected MVCViewDiv _divApprovalArea;
		
		
		protected MVCViewModalDialog _mdboxEvaluationIsNeededAlertModal;
		
		
		protected MVCViewModalDialog _mdboxPreliminaryDocumentNotSend;
		
		
		protected MVCViewModalDialog _mdboxValidatePublishPreliminaryReport;
		
		
		protected MVCViewModalDialog _mdboxFinalReportNotSend;
		
		
		protected MVCViewModalDialog _mdboxCancelAwardDialog;
		
		
		protected MVCViewModalDialog _mdboxCreatePreliminaryReportWithoutScore;
		
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// Casting an entry of the wrong type throws InvalidCastException, which stops page init; a
        /// missing key gives a null field instead.
        /// </summary>
        protected virtual void InitControls() 
        {
			_divPostItContainer = (MVCViewDiv)ViewData["divPostItContainer"];
			_lblStepManager = (MVCViewLabel)ViewData["lblStepManager"];
			_stpmStepManager = (MVCViewStepManager)ViewData["stpmStepManager"];
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The field carries a form prefix but the key is plain "tblMainTable", the same key
			// three other page bases in this namespace read.
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
			_divApprovalArea = (MVCViewDiv)ViewData["divApprovalArea"];
			_mdboxEvaluationIsNeededAlertModal = (MVCViewModalDialog)ViewData["mdboxEvaluationIsNeededAlertModal"];
			_mdboxPreliminaryDocumentNotSend = (MVCViewModalDialog)ViewData["mdboxPreliminaryDocumentNotSend"];
			_mdboxValidatePublishPreliminaryReport = (MVCViewModalDialog)ViewData["mdboxValidatePublishPreliminaryReport"];
			_mdboxFinalReportNotSend = (MVCViewModalDialog)ViewData["mdboxFinalReportNotSend"];
			_mdboxCancelAwardDialog = (MVCViewModalDialog)ViewData["mdboxCancelAwardDialog"];
			_mdboxCreatePreliminaryReportWithoutScore = (MVCViewModalDialog)ViewData["mdboxCreatePreliminaryReportWithoutScore"];
        }
    }
}
