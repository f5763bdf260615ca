/*
 * Binds a main form and a content table from ViewData to typed fields for a derived view over a
 * ProcedureEditModel; OnInit runs the base initialization, then InitControls performs both
 * lookups.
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
  /// Concrete views derive from this page and use the fields after OnInit.
  /// </summary>
  public abstract class ThereAreAcquisitionsForPAACurrentYearSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _frmMainFormTblmodalContentTable;

    /// <summary>
    /// Fields stay null until this method has run the base initialization and then InitControls.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// Virtual; an override that skips the base call leaves both fields unassigned.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      // Reads "tblmodalContentTable", the same key the base-price page uses for its table.
      this._frmMainFormTblmodalContentTable = ((MVCViewTable)ViewData["tblmodalContentTable"]);
    }
  }
}
