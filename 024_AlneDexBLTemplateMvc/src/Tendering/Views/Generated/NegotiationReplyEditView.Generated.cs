/*
 * Exposes the negotiation reply edit page's elements as typed fields: the post-it container, the
 * step manager label and control, the countdown widget, the main form with its table, and the
 * approval area div. OnInit runs the base page initialization and then InitControls, which copies
 * these seven entries out of ViewData by key. The fields hold null until OnInit has run. A null
 * entry leaves its field null, while an entry of the wrong element type throws
 * InvalidCastException and stops the remaining assignments.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract class NegotiationReplyEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown _ctdCountdown;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// This method is virtual, so a subclass can override it to read extra ViewData entries. An
        /// override that does not call this base version leaves all seven fields unset.
        /// </summary>
        protected virtual void InitControls()

        {
            _divPostItContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divPostItContainer"]));
            _lblStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblStepManager"]));
            _stpmStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)(this.ViewData["stpmStepManager"]));
            _ctdCountdown = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown)(this.ViewData["ctdCountdown"]));
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            _frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
            _divApprovalArea = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divApprovalArea"]));
        }
    }
}
