/*
 * Binds a form and an included view element from ViewData to typed fields for a derived view over
 * a ProcedureEditModel. OnInit first lets the base page initialize, then InitControls reads both
 * entries by fixed string keys. The included element is kept through the IMVCViewInclude
 * interface, so its concrete type does not matter to this class.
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
  /// Derived views rely on _frmMainForm and _incCancelProcedureRequestBeforePublish being set by
  /// OnInit.
  /// </summary>
  public abstract class CancelProcedureRequestBeforePublishSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    /// <summary>
    /// Any object implementing IMVCViewInclude is accepted here.
    /// </summary>
    protected IMVCViewInclude _incCancelProcedureRequestBeforePublish;

    /// <summary>
    /// Ordering matters: base initialization, then the ViewData lookups.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// Overrides that add controls should call this version so these two fields are still assigned.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      // A null entry yields a null field; an object of a type not implementing the interface makes
      // the cast throw.
      this._incCancelProcedureRequestBeforePublish = ((IMVCViewInclude)ViewData["incCancelProcedureRequestBeforePublish"]);
    }
  }
}
