/*
 * Collects a form, two field sets and a buttons div from ViewData into typed fields for a derived
 * view over a ProcedureEditModel. OnInit runs the base initialization and then InitControls, which
 * assigns the four fields one after another. Each key is a fixed string that has to match the
 * controller's, and the buttons div is read under "divButtons" even though its field name carries
 * the form prefix.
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
  /// Abstract page; subclasses read the four protected fields after OnInit.
  /// </summary>
  public abstract class ChangeRequestScheduleForAmendmentSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    protected MVCViewFieldSet _fdsScheduling;
    /// <summary>
    /// Filled from the "fdsAmendmentMipyme" entry; null if that entry is null.
    /// </summary>
    protected MVCViewFieldSet _fdsAmendmentMipyme;
    /// <summary>
    /// Its key is "divButtons", the same key other pages in this folder use for their buttons div.
    /// </summary>
    protected MVCViewDiv _frmMainFormDivButtons;

    /// <summary>
    /// The base page initializes before any control is looked up.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// If one cast throws, the fields assigned after it stay null.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      this._fdsScheduling = ((MVCViewFieldSet)ViewData["fdsScheduling"]);
      this._fdsAmendmentMipyme = ((MVCViewFieldSet)ViewData["fdsAmendmentMipyme"]);
      // Throws InvalidCastException when the entry holds something other than an MVCViewDiv.
      this._frmMainFormDivButtons = ((MVCViewDiv)ViewData["divButtons"]);
    }
  }
}
