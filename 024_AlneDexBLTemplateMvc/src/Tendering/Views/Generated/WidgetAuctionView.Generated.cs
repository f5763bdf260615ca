namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    #region Using directives

    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    
    using Fenlalio.CommonLibrary.Utilities;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    #endregion
    
    /// <summary>
    /// Base generated view class.
    /// </summary>
    public abstract class WidgetAuctionViewGenerated : MVCCommonViewPage<WidgetAuctionModel>
    {

        #region Controls declaration

        /// <summary>
        /// divWidgetAuctionsContainer field control instance.
        /// </summary>
        protected MVCViewDiv _divWidgetAuctionsContainer;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base initialization first, then the container lookup.
            base.OnInit(e);
            // Overriding InitControls changes which controls this widget page picks up.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing key gives null. A value that is not an MVCViewDiv throws at the cast.
            _divWidgetAuctionsContainer = (MVCViewDiv) this.ViewData["divWidgetAuctionsContainer"];
        }
    }
    
    /// <summary>
    /// Base generated view class.
    /// </summary>
    public abstract class CopyEAuctionSupportViewSupportViewGenerated : MVCCommonViewPage<WidgetAuctionModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmCopyEAuctionForm field control instance.
        /// </summary>
        protected MVCViewForm _frmCopyEAuctionForm;
        
        /// <summary>
        /// divCopyEAuctionGridContainer field control instance.
        /// </summary>
        protected MVCViewDiv _divCopyEAuctionGridContainer;
        
        /// <summary>
        /// divCopyEAuctionButtons field control instance.
        /// </summary>
        protected MVCViewDiv _divCopyEAuctionButtons;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // This page is also typed on WidgetAuctionModel. Base initialization runs before its
            // own ViewData reads.
            base.OnInit(e);
            // The copy form and its two containers are set here, independently of the widget
            // page's fields.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The copy form is looked up by its own key. Null if the controller did not add it.
            _frmCopyEAuctionForm = (MVCViewForm) this.ViewData["frmCopyEAuctionForm"];
            // The grid container is read as a div. Any grid inside it is not exposed as a field
            // here.
            _divCopyEAuctionGridContainer = (MVCViewDiv) this.ViewData["divCopyEAuctionGridContainer"];
            // Null if "divCopyEAuctionButtons" is absent. A wrong type throws at this cast.
            _divCopyEAuctionButtons = (MVCViewDiv) this.ViewData["divCopyEAuctionButtons"];
        }
    }
    
    /// <summary>
    /// Base generated view class.
    /// </summary>
    public abstract class DeleteEAuctionsSupportViewSupportViewGenerated : MVCCommonViewPage<WidgetAuctionModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmDeleteEAuctionsForm field control instance.
        /// </summary>
        protected MVCViewForm _frmDeleteEAuctionsForm;
        
        /// <summary>
        /// divDeleteEAuctionsGridContainer field control instance.
        /// </summary>
        protected MVCViewDiv _divDeleteEAuctionsGridContainer;
        
        /// <summary>
        /// divDeleteEAuctionsButtons field control instance.
        /// </summary>
        protected MVCViewDiv _divDeleteEAuctionsButtons;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The same WidgetAuctionModel as the widget and copy pages. Base initialization runs
            // first.
            base.OnInit(e);
            // The delete form and containers are assigned here, before rendering.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The delete form has its own key, separate from the copy form, so both can be
            // supplied in one ViewData without collision.
            _frmDeleteEAuctionsForm = (MVCViewForm) this.ViewData["frmDeleteEAuctionsForm"];
            // The container is read as a div. Null if the controller omitted it.
            _divDeleteEAuctionsGridContainer = (MVCViewDiv) this.ViewData["divDeleteEAuctionsGridContainer"];
            // Null when "divDeleteEAuctionsButtons" is absent. A mismatched type throws
            // InvalidCastException.
            _divDeleteEAuctionsButtons = (MVCViewDiv) this.ViewData["divDeleteEAuctionsButtons"];
        }
    }
}
