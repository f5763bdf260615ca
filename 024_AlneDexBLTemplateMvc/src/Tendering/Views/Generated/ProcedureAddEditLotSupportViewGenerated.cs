/*
 * Binds a main form and a container table from ViewData to typed fields for a derived view over a
 * ProcedureEditModel. OnInit runs the base initialization and then InitControls, which performs
 * both lookups by fixed string keys. The table is read under "tblContainerTable", a key without
 * the form prefix that the field name carries.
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
  /// A derived view reads the two protected fields after OnInit.
  /// </summary>
  public abstract class ProcedureAddEditLotSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    /// <summary>
    /// Gets the "tblContainerTable" entry, not a key built from the field name.
    /// </summary>
    protected MVCViewTable _frmMainFormTblContainerTable;

    /// <summary>
    /// Keeps base initialization before the control lookups.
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
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      // A null entry gives a null field; an object of another type makes the cast throw.
      this._frmMainFormTblContainerTable = ((MVCViewTable)ViewData["tblContainerTable"]);
    }
  }
}
