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
    /// WidgetClarificationsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetClarificationsViewGenerated : MVCCommonViewPage<WidgetClarificationsModel> 
    {
       #region Properties
        
        /// <summary>
        /// This is the single element the view reads. It is null until OnInit has run, and null
        /// afterwards if the key is absent.
        /// </summary>
        protected MVCViewDiv _divWidgetClarificationsContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            // Base initialisation comes before the ViewData lookup.
            base.OnInit(e);
            // A virtual call, so subclasses can replace or extend the lookup.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // The key must equal the name used when the element was placed in ViewData. A wrong
            // type throws InvalidCastException.
            _divWidgetClarificationsContainer = (MVCViewDiv)ViewData["divWidgetClarificationsContainer"];  
        }

        #endregion
    }
}
