/*
 * Gives the timeline widget page typed access to its single summary widget. During page
 * initialisation, the "sumTimeLine" view data entry is cast into a protected field for the derived
 * view.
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
    public abstract class TimelineWidgetViewGenerated : MVCCommonViewPage<TimelineWidgetModel>
    {

        #region Controls declaration

        /// <summary>
        /// sumTimeLine field control instance.
        /// </summary>
        protected MVCViewSummaryWidget _sumTimeLine;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The base page initialises first, and InitControls runs only after it returns.
            base.OnInit(e);
            // Because InitControls is virtual, an override that skips the base call leaves the
            // widget field null.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A wrong entry type throws InvalidCastException, and a null entry leaves the field
            // null.
            _sumTimeLine = (MVCViewSummaryWidget) this.ViewData["sumTimeLine"];
        }
    }
}
