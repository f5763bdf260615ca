/*
 * Copies a main form and a container table from ViewData into typed fields for a derived view over
 * a ProcedureEditModel; OnInit runs the base initialization first, then InitControls.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
  /// <summary>
  /// Derived views use the two fields once OnInit has completed.
  /// </summary>
  public abstract class SelectRelatedBuyerDossierSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _frmMainFormTblContainerTable;

    /// <summary>
    /// The base page must be initialized before ViewData is read.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// An override must call this version, or both fields stay null.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      // A null entry gives a null field; an object of another type makes the cast throw.
      this._frmMainFormTblContainerTable = ((MVCViewTable)ViewData["tblContainerTable"]);
    }
  }
}
