/*
 * Fetches the container div of the interested-suppliers widget from ViewData for a page typed on
 * WidgetSuppliersInterestedModel. OnInit runs base.OnInit and then InitControls, which casts the
 * divWidgetSuppliersInterestedContainer entry.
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
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    /// <summary>
    /// WidgetSuppliersInterestedView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetSuppliersInterestedViewGenerated : MVCCommonViewPage<WidgetSuppliersInterestedModel> 
    {
       #region Properties
        
        /// <summary>
        /// Null until OnInit runs, and also null when its ViewData entry is null.
        /// </summary>
        protected MVCViewDiv _divWidgetSuppliersInterestedContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            // Base initialization runs first and the control lookup follows; an OnInit override
            // that skips this call skips both.
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // A non-div entry throws InvalidCastException during initialization.
            _divWidgetSuppliersInterestedContainer = (MVCViewDiv)ViewData["divWidgetSuppliersInterestedContainer"];  
        }

        #endregion
    }
}
