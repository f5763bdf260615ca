/*
 * Binds a search form and a main table from ViewData to typed fields for a derived view over a
 * ProcedureEditModel. OnInit performs the base initialization and then InitControls, which reads
 * both entries by fixed string keys. Unlike most pages here, the table field has no form prefix in
 * its name, and its key "tblMainTable" equals the field name without the underscore.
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
  /// Abstract page whose subclasses use the form and the table after OnInit.
  /// </summary>
  public abstract class SearchPlannedAcquisitionsSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmSearchPlannedAcquisitionsForm;
    /// <summary>
    /// Null when the "tblMainTable" entry is null.
    /// </summary>
    protected MVCViewTable _tblMainTable;

    /// <summary>
    /// The base page must initialize before the lookups run.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// Virtual; skipping the base call in an override leaves both fields null.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmSearchPlannedAcquisitionsForm = ((MVCViewForm)ViewData["frmSearchPlannedAcquisitionsForm"]);
      // A cast failure here throws after the form field has already been assigned.
      this._tblMainTable = ((MVCViewTable)ViewData["tblMainTable"]);
    }
  }
}
