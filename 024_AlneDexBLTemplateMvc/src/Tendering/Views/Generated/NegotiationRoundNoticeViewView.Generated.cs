/*
 * Gives the negotiation round notice page typed access to its main form, the container table
 * inside that form and a countdown widget. All three are read from ViewData as soon as base
 * initialization finishes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract class NegotiationRoundNoticeViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown _ctdCountdown;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // Here the table is keyed "tblContainer" rather than "tblMainTable". The field name
            // keeps the form prefix, but the key does not.
            _frmMainFormTblContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblContainer"]));
            _ctdCountdown = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewCountdown)(this.ViewData["ctdCountdown"]));
        }
    }
}
