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
    /// WidgetObjectionsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetObjectionsViewGenerated : MVCCommonViewPage<WidgetObjectionsModel> 
    {
       #region Properties
        
        /// <summary>
        /// Null until OnInit has run, and null if the key is missing.
        /// </summary>
        protected MVCViewDiv _divWidgetObjectionsContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            // Base initialisation precedes the lookup.
            base.OnInit(e);
            // Subclass overrides of InitControls run here.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // A missing key gives null, and a wrong element type throws InvalidCastException.
            _divWidgetObjectionsContainer = (MVCViewDiv)ViewData["divWidgetObjectionsContainer"];  
        }

        #endregion
    }
}
