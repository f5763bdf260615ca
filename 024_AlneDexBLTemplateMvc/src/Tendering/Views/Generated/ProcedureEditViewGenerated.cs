/*
 * Gathers sixteen view elements that the controller put in ViewData, among them divs, a countdown,
 * a step manager, a line break, two forms, an include, a table and six modal dialogs, and stores
 * each in a typed field for a derived view over a ProcedureEditModel. OnInit first runs the base
 * page initialization and then InitControls, which reads every element by a fixed string key in
 * declaration order. Because the assignments run one after another, a failing cast stops the
 * method, and every field after it remains null.
 */
using System;
using Fenlalio.CommonLibrary.EntitiesBase.JsonExtensions;
using Fenlalio.CommonLibrary.EntitiesBase._Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelsMvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Caching;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Layout;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Processes.Common.Entities;
using Fenlalio.CommonLibrary.Processes.Common.MetaModels;
using Fenlalio.CommonLibrary.Processes.SelectionProcess.Entities;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.ReferenceData.Items;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
  /// <summary>
  /// Abstract; a concrete view derives from it and uses the protected fields once OnInit has
  /// completed.
  /// </summary>
  public abstract class ProcedureEditViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewDiv _divPostItContainer;
    /// <summary>
    /// Read under "ctdCountdown", whose casing differs from the field name.
    /// </summary>
    protected MVCViewCountdown _ctdCountDown;
    protected MVCViewDiv _divApprovalArea;
    protected MVCViewDiv _divDivClear;
    protected MVCViewStepManager _stpmStepManager;
    protected MVCViewBreakline _brkBreak1;
    protected MVCViewForm _frmDataSheetManagerItemsBoxForm;
    /// <summary>
    /// Held through the IMVCViewInclude interface, so any implementing object is accepted.
    /// </summary>
    protected IMVCViewInclude _incDataSheetManagerItemsBox;
    protected MVCViewForm _frmMainForm;
    /// <summary>
    /// Filled from "tblMainTable", a key without the form prefix.
    /// </summary>
    protected MVCViewTable _frmMainFormTblMainTable;
    /// <summary>
    /// The six modal-dialog fields from here on are read under keys equal to their names without
    /// the underscore.
    /// </summary>
    protected MVCViewModalDialog _mdboxCancelRequestOnGoingWorkFlowErrorModal;
    protected MVCViewModalDialog _mdboxNoPAAPublishedCurrentYearValidationDialog;
    protected MVCViewModalDialog _mdboxConfirmDialog;
    protected MVCViewModalDialog _mdboxAmortizationPlanRemoval;
    protected MVCViewModalDialog _mdboxConfirmDialogEvaluationChange;
    protected MVCViewModalDialog _mdboxBPINConsultModal;

    /// <summary>
    /// Base initialization must happen before the sixteen lookups.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// Virtual; an override that does not call this version leaves all sixteen fields null.
    /// </summary>
    protected virtual void InitControls()
    {
      this._divPostItContainer = ((MVCViewDiv)ViewData["divPostItContainer"]);
      // The key's lowercase "d" must match the controller's spelling, whatever the field is
      // called.
      this._ctdCountDown = ((MVCViewCountdown)ViewData["ctdCountdown"]);
      this._divApprovalArea = ((MVCViewDiv)ViewData["divApprovalArea"]);
      this._divDivClear = ((MVCViewDiv)ViewData["divDivClear"]);
      this._stpmStepManager = ((MVCViewStepManager)ViewData["stpmStepManager"]);
      this._brkBreak1 = ((MVCViewBreakline)ViewData["brkBreak1"]);
      this._frmDataSheetManagerItemsBoxForm = ((MVCViewForm)ViewData["frmDataSheetManagerItemsBoxForm"]);
      // The cast to the interface throws if the stored object does not implement IMVCViewInclude.
      this._incDataSheetManagerItemsBox = ((IMVCViewInclude)ViewData["incDataSheetManagerItemsBox"]);
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      // Fields assigned before a throwing cast keep their values; those after it stay null.
      this._frmMainFormTblMainTable = ((MVCViewTable)ViewData["tblMainTable"]);
      this._mdboxCancelRequestOnGoingWorkFlowErrorModal = ((MVCViewModalDialog)ViewData["mdboxCancelRequestOnGoingWorkFlowErrorModal"]);
      this._mdboxNoPAAPublishedCurrentYearValidationDialog = ((MVCViewModalDialog)ViewData["mdboxNoPAAPublishedCurrentYearValidationDialog"]);
      this._mdboxConfirmDialog = ((MVCViewModalDialog)ViewData["mdboxConfirmDialog"]);
      this._mdboxAmortizationPlanRemoval = ((MVCViewModalDialog)ViewData["mdboxAmortizationPlanRemoval"]);
      this._mdboxConfirmDialogEvaluationChange = ((MVCViewModalDialog)ViewData["mdboxConfirmDialogEvaluationChange"]);
      // A null entry simply gives a null field here.
      this._mdboxBPINConsultModal = ((MVCViewModalDialog)ViewData["mdboxBPINConsultModal"]);
    }
  }
}
