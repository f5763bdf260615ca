/*
 * Binds the budgets widget page, typed on WidgetBudgetsModel, to one container div stored in
 * ViewData under divWidgetBudgetsContainer. OnInit calls the base OnInit and then InitControls,
 * which fetches that entry and casts it.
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
    /// WidgetBudgetsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetBudgetsViewGenerated : MVCCommonViewPage<WidgetBudgetsModel> 
    {
       #region Properties
        
        /// <summary>
        /// Null until OnInit runs, and still null afterwards if the ViewData entry is null.
        /// </summary>
        protected MVCViewDiv _divWidgetBudgetsContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            base.OnInit(e);
            // InitControls is virtual, so a subclass override replaces this lookup unless it calls
            // the base method.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // An entry of any type other than MVCViewDiv throws InvalidCastException and stops
            // page initialization.
            _divWidgetBudgetsContainer = (MVCViewDiv)ViewData["divWidgetBudgetsContainer"];  
        }

        #endregion
    }
}
