/*
 * Loads a form, a field set, a wrapper div, a buttons div and two modal dialogs from ViewData into
 * typed fields for a derived view over a ProcedureEditModel. OnInit performs the base
 * initialization and then InitControls, which assigns the six fields in declaration order. Several
 * fields are read under keys that differ from their names: the form comes from "frmMainForm", the
 * field set from "fdsNegotiationAndAuctions" and the buttons div from "divButtons", so renaming a
 * field does not change what it receives.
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
  /// Subclasses use the form, its inner elements and the two dialogs once OnInit has run.
  /// </summary>
  public abstract class ChangeRequestSettingsForAmendmentSupportViewGenerated : MVCCommonViewPage<ProcedureEditModel>
  {
    /// <summary>
    /// Despite its name, this field holds whatever is stored under "frmMainForm".
    /// </summary>
    protected MVCViewForm _frmChangeRequestSettings;
    /// <summary>
    /// The field name ends in "P2Gen", but the key read for it does not.
    /// </summary>
    protected MVCViewFieldSet _fdsNegotiationAndAuctionsP2Gen;
    protected MVCViewDiv _divRequestSettingsWrapper;
    protected MVCViewDiv _frmChangeRequestSettingsDivButtons;
    /// <summary>
    /// The two modal dialogs are read under keys identical to their field names without the
    /// underscore.
    /// </summary>
    protected MVCViewModalDialog _mdboxAmortizationPlanRemoval;
    protected MVCViewModalDialog _mdboxBPINConsultModal;

    /// <summary>
    /// The lookups must come after base initialization.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      this.InitControls();
    }

    /// <summary>
    /// Virtual; an override that omits the base call leaves all six fields null.
    /// </summary>
    protected virtual void InitControls()
    {
      this._frmChangeRequestSettings = ((MVCViewForm)ViewData["frmMainForm"]);
      // Changing the key on the controller side to match the field name would leave this field
      // null.
      this._fdsNegotiationAndAuctionsP2Gen = ((MVCViewFieldSet)ViewData["fdsNegotiationAndAuctions"]);
      this._divRequestSettingsWrapper = ((MVCViewDiv)ViewData["divRequestSettingsWrapper"]);
      this._frmChangeRequestSettingsDivButtons = ((MVCViewDiv)ViewData["divButtons"]);
      this._mdboxAmortizationPlanRemoval = ((MVCViewModalDialog)ViewData["mdboxAmortizationPlanRemoval"]);
      // An entry that is not an MVCViewModalDialog makes this cast throw, and the method stops
      // here.
      this._mdboxBPINConsultModal = ((MVCViewModalDialog)ViewData["mdboxBPINConsultModal"]);
    }
  }
}
