/*
 * Assigns a main form, a container table and a buttons div from ViewData to typed fields for a
 * derived view over a ProcedureEditModel. OnInit calls base initialization, then InitControls
 * assigns all three in order.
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
  /// Subclasses use the three protected fields after OnInit.
  /// </summary>
  public abstract class SelectOptionForMigrationSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _frmMainFormTblContainerTable;
    protected MVCViewDiv _frmMainFormDivButtons;

    /// <summary>
    /// Lookups run only once the base page has initialized.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// If one cast throws, later fields are left null.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
      this._frmMainFormTblContainerTable = ((MVCViewTable)ViewData["tblContainerTable"]);
      // Read from "divButtons", not from a key built from the field name.
      this._frmMainFormDivButtons = ((MVCViewDiv)ViewData["divButtons"]);
    }
  }
}
