/*
 * Fetches a form, a search field set and a single-select results div from ViewData and keeps them
 * in typed fields for a derived view over a ProcedureEditModel. OnInit performs the base page
 * initialization, then InitControls assigns all three fields in one pass. Each lookup depends on a
 * string key matching the one the controller stored, and the two inner elements are read under
 * keys that lack the form prefix their field names carry.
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
  /// Derived views use the three protected fields once OnInit has completed.
  /// </summary>
  public abstract class AnnoucementsSupportViewSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmFormSection;
    /// <summary>
    /// The field name begins with the form name, but the key read for it is only
    /// "fdsSearchSectionFieldSet".
    /// </summary>
    protected MVCViewFieldSet _frmFormSectionFdsSearchSectionFieldSet;
    protected MVCViewDiv _frmFormSectionDivSingleSelectResultsSection;

    /// <summary>
    /// The lookups run after base initialization, so the fields are null in any code that runs
    /// earlier.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// Runs exactly once per OnInit call; the three assignments do not depend on one another.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmFormSection = ((MVCViewForm)ViewData["frmFormSection"]);
      this._frmFormSectionFdsSearchSectionFieldSet = ((MVCViewFieldSet)ViewData["fdsSearchSectionFieldSet"]);
      // An entry that is not an MVCViewDiv makes the cast throw, and a null entry leaves the field
      // null.
      this._frmFormSectionDivSingleSelectResultsSection = ((MVCViewDiv)ViewData["divSingleSelectResultsSection"]);
    }
  }
}
