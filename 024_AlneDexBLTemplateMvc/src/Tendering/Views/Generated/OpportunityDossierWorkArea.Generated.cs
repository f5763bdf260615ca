/*
 * Defines three abstract page bases that all render OpportunityDossierWorkAreaModel. In OnInit,
 * the work area view pulls seven elements from ViewData: toolbar and button divs, two separate
 * forms each with its own table, and the approval area. The two support views read smaller sets:
 * one reads a form and a container table, the other a support form, a field set and a button div.
 * Each class resolves its fields in its own InitControls after base initialization, and a failing
 * cast stops that method before the remaining fields are set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract class OpportunityDossierWorkAreaViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divToolBarDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        /// <summary>
        /// This is a second form alongside _frmMainForm. Its table comes from its own key,
        /// "tblTableWidgets", so the two forms' tables are resolved independently of each other.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmWidgetsForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmWidgetsFormTblTableWidgets;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _divToolBarDiv = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divToolBarDiv"]));
            _divButtons = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divButtons"]));
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            _frmMainFormTblContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblContainer"]));
            _frmWidgetsForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmWidgetsForm"]));
            _frmWidgetsFormTblTableWidgets = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblTableWidgets"]));
            _divApprovalArea = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divApprovalArea"]));
        }
    }
    
    /// <summary>
    /// Reads the same "frmMainForm" key as the work area view, but from its own page's ViewData.
    /// Its table is keyed "tblContainerTable" rather than "tblContainer".
    /// </summary>
    public abstract class ChangeProcTeamSuplier_DeprecatedSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            _frmMainFormTblContainerTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblContainerTable"]));
        }
    }
    
    /// <summary>
    /// Its form comes from "frmSupportMainForm", not "frmMainForm", so ViewData for this view must
    /// supply that key.
    /// </summary>
    public abstract class ChangeMainInfo_DeprecatedSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSupportMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsMainInfoP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmSupportMainFormDivButtons;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _frmSupportMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmSupportMainForm"]));
            // The field name carries a P2Gen suffix that the key "fdsMainInfo" lacks. When
            // matching fields to ViewData entries, go by the key rather than the field name.
            _fdsMainInfoP2Gen = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(this.ViewData["fdsMainInfo"]));
            // Uses the same "divButtons" key as the work area view's _divButtons, but stores the
            // element in a field named after the support form.
            _frmSupportMainFormDivButtons = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divButtons"]));
        }
    }
}
