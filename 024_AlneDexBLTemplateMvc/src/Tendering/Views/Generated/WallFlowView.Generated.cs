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
    public abstract class WallFlowViewGenerated : MVCCommonViewPage<WallFlowModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmMainForm field control instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// frmMainFormDivToolBarDiv field control instance.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivToolBarDiv;
        
        /// <summary>
        /// frmMainFormSumContentEvents field control instance.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormSumContentEvents;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The base page initializes first so ViewData is ready for the reads below.
            base.OnInit(e);
            // All three fields are assigned here, before rendering.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing form entry gives null. A wrong type throws InvalidCastException.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // The field carries the form prefix, but the key is "divToolBarDiv". The server must
            // store the div under that exact name.
            _frmMainFormDivToolBarDiv = (MVCViewDiv) this.ViewData["divToolBarDiv"];
            // Read as a summary widget from "sumContentEvents". The field name differs from the
            // key by the form prefix only.
            _frmMainFormSumContentEvents = (MVCViewSummaryWidget) this.ViewData["sumContentEvents"];
        }
    }
}
