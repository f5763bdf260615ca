/*
 * Reads a main form, a container div and a buttons div from ViewData into typed fields for a
 * derived view over a ProcedureEditModel. OnInit runs base initialization, then InitControls
 * assigns the three fields by fixed keys that drop the form prefix for the two divs.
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
  /// Subclasses rely on the three fields being set by OnInit.
  /// </summary>
  public abstract class RequestLotsImportSelectModeSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmSupViewMainForm;
    protected MVCViewDiv _frmSupViewMainFormDivContainerDiv;
    protected MVCViewDiv _frmSupViewMainFormDivButtons;

    /// <summary>
    /// Fields are assigned only after the base page has initialized.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// An override must call this version to keep the fields assigned.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmSupViewMainForm = ((MVCViewForm)ViewData["frmSupViewMainForm"]);
      this._frmSupViewMainFormDivContainerDiv = ((MVCViewDiv)ViewData["divContainerDiv"]);
      // Throws InvalidCastException if the "divButtons" entry is not an MVCViewDiv.
      this._frmSupViewMainFormDivButtons = ((MVCViewDiv)ViewData["divButtons"]);
    }
  }
}
