/*
 * Pulls the container div of the replies widget from ViewData for a page typed on
 * WidgetRepliesForSupplierModel. OnInit first runs the base initialization, and then InitControls
 * casts the divWidgetRepliesContainer entry into the field.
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
    /// WidgetRepliesForSupplierView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetRepliesForSupplierViewGenerated : MVCCommonViewPage<WidgetRepliesForSupplierModel> 
    {
       #region Properties
        
        /// <summary>
        /// Subclasses can read it after OnInit; it is null before then or when its entry is null.
        /// </summary>
        protected MVCViewDiv _divWidgetRepliesContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            base.OnInit(e);
            // A subclass override of InitControls replaces this lookup unless it calls the base
            // method.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // Any entry that is not an MVCViewDiv makes this cast throw InvalidCastException.
            _divWidgetRepliesContainer = (MVCViewDiv)ViewData["divWidgetRepliesContainer"];  
        }

        #endregion
    }
}
