/*
 * Gives the announcements widget page typed access to its container div. On page initialisation,
 * the "divWidgetAnnouncementsContainer" view data entry is cast into a protected field for the
 * derived view.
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
    public abstract class WidgetAnnouncementsViewGenerated : MVCCommonViewPage<WidgetAnnouncementsModel>
    {

        #region Controls declaration

        /// <summary>
        /// divWidgetAnnouncementsContainer field control instance.
        /// </summary>
        protected MVCViewDiv _divWidgetAnnouncementsContainer;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base initialisation completes before the field is read from view data.
            base.OnInit(e);
            // InitControls is virtual, so an override must call the base or the container field
            // stays null.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The cast throws InvalidCastException if the entry is not an MVCViewDiv, and a null
            // entry leaves the field null.
            _divWidgetAnnouncementsContainer = (MVCViewDiv) this.ViewData["divWidgetAnnouncementsContainer"];
        }
    }
}
