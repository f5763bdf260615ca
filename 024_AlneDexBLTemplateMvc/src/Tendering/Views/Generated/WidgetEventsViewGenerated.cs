using System;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    /// <summary>
    /// WidgetEventsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetEventsViewGenerated : MVCCommonViewPage<WidgetEventsModel> 
    {
       #region Properties
        
        /// <summary>
        /// Set during OnInit from ViewData. It stays null if the entry is absent.
        /// </summary>
        protected MVCViewDiv _divWidgetEventsContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            // Base initialisation precedes the control lookup.
            base.OnInit(e);
            // A virtual call, so an overriding view controls whether the field gets assigned.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // A missing key gives null, and a wrong element type throws InvalidCastException.
            _divWidgetEventsContainer = (MVCViewDiv)ViewData["divWidgetEventsContainer"];  
        }

        #endregion
    }
}
