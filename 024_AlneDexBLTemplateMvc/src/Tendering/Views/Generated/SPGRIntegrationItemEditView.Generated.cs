/*
 * Gives the SPGR integration item edit page typed access to its form and field set. When the page
 * initialises, the view data entries "frmMainForm" and "fdsSPGRIntegrationItem" are cast into
 * protected fields for the derived view to use.
 */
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
    public abstract class SPGRIntegrationItemEditViewGenerated : MVCCommonViewPage<SPGRIntegrationItemEditModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmMainForm field control instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// fdsSPGRIntegrationItem field control instance.
        /// </summary>
        protected MVCViewFieldSet _fdsSPGRIntegrationItem;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The base initialisation runs first, and InitControls fills the fields only after it
            // returns.
            base.OnInit(e);
            // InitControls is virtual, so an override that skips the base call leaves both fields
            // null.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The explicit cast throws InvalidCastException if the entry holds another type, and a
            // null entry leaves the field null.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            _fdsSPGRIntegrationItem = (MVCViewFieldSet) this.ViewData["fdsSPGRIntegrationItem"];
        }
    }
}
