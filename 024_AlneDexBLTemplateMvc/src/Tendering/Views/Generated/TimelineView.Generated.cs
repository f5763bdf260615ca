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
    public abstract class TimelineViewGenerated : MVCCommonViewPage<TimelineModel>
    {

        #region Controls declaration

        /// <summary>
        /// litlit field control instance.
        /// </summary>
        protected MVCViewLiteral _litlit;
        
        /// <summary>
        /// spnScreenNumber field control instance.
        /// </summary>
        protected MVCViewSpan _spnScreenNumber;
        
        /// <summary>
        /// lnkHelp field control instance.
        /// </summary>
        protected MVCViewLink _lnkHelp;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base initialization first; the lookups read ViewData.
            base.OnInit(e);
            // This sets the three fields before rendering.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The key and the field name are taken as they stand. A missing entry gives null, and
            // a value that is not a literal throws.
            _litlit = (MVCViewLiteral) this.ViewData["litlit"];
            // The same "spnScreenNumber" key as the tendering management screen. Each page reads
            // its own ViewData, so the values do not clash.
            _spnScreenNumber = (MVCViewSpan) this.ViewData["spnScreenNumber"];
            // Null if no help link was supplied for this request.
            _lnkHelp = (MVCViewLink) this.ViewData["lnkHelp"];
        }
    }
}
