/*
 * Gives the marketplace page typed access to its single more-options widget. OnInit copies the
 * widget out of ViewData once base initialization has run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract class MarketplaceViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.MarketplaceModel>
    {
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewMoreOptionsWidget _optMoreOptionsId;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            // This widget type comes from the MvcBase namespace rather than MvcLib. An entry of
            // any other type under this key throws InvalidCastException.
            _optMoreOptionsId = ((Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewMoreOptionsWidget)(this.ViewData["optMoreOptionsId"]));
        }
    }
}
