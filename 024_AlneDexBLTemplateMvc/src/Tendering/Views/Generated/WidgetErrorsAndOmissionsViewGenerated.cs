/*
 * Fetches the container div of the errors-and-omissions widget from ViewData for a page typed on
 * WidgetErrorsAndOmissionsModel. OnInit performs the base initialization and only then calls
 * InitControls, which casts the divWidgetErrorsAndOmissionsContainer entry into the protected
 * field.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers.ViewResult;
using Fenlalio.CommonLibrary.MvcLib.Models.Results.Model.Query.Info;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    /// <summary>
    /// WidgetErrorsAndOmissionsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetErrorsAndOmissionsViewGenerated : MVCCommonViewPage<WidgetErrorsAndOmissionsModel> 
    {
       #region Properties
        
        /// <summary>
        /// Null before OnInit, and it stays null when ViewData holds null for its key.
        /// </summary>
        protected MVCViewDiv _divWidgetErrorsAndOmissionsContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            // The base step comes first, so InitControls runs on a page whose base initialization
            // has already finished.
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // The cast throws InvalidCastException if the entry is not an MVCViewDiv.
            _divWidgetErrorsAndOmissionsContainer = (MVCViewDiv)ViewData["divWidgetErrorsAndOmissionsContainer"];  
        }

        #endregion
    }
}
