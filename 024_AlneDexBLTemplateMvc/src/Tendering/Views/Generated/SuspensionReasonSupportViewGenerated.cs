/*
 * Binds a main form and a suspension-reason field set from ViewData to typed fields for a derived
 * view over a ProcedureEditModel; OnInit runs base initialization, then InitControls.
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
  /// Subclasses read the two protected fields after OnInit.
  /// </summary>
  public abstract class SuspensionReasonSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    /// <summary>
    /// The field name ends in "P2Gen", while its key is just "fdsSuspensionReason".
    /// </summary>
    protected MVCViewFieldSet _fdsSuspensionReasonP2Gen;

    /// <summary>
    /// Keeps base initialization before the lookups.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    protected virtual void InitControls()
    {
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      // Throws InvalidCastException when the stored object is not an MVCViewFieldSet.
      this._fdsSuspensionReasonP2Gen = ((MVCViewFieldSet)ViewData["fdsSuspensionReason"]);
    }
  }
}
