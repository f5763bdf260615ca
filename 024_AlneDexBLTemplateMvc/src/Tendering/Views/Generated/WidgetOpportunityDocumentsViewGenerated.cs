/*
 * Provides the opportunity-documents widget page, typed on WidgetOpportunityDocumentsModel, with a
 * container div pulled from ViewData. OnInit calls base.OnInit and then InitControls, which reads
 * divWidgetOpportunityDocumentsContainer and casts it to MVCViewDiv.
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
    /// WidgetOpportunityDocumentsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetOpportunityDocumentsViewGenerated : MVCCommonViewPage<WidgetOpportunityDocumentsModel> 
    {
       #region Properties
        
        /// <summary>
        /// Null before OnInit, and also null after it when the ViewData entry is null.
        /// </summary>
        protected MVCViewDiv _divWidgetOpportunityDocumentsContainer;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            base.OnInit(e);
            // InitControls is virtual, so a subclass override decides whether the base lookup
            // still happens.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // An entry of the wrong type throws InvalidCastException and halts initialization of
            // the page.
            _divWidgetOpportunityDocumentsContainer = (MVCViewDiv)ViewData["divWidgetOpportunityDocumentsContainer"];  
        }

        #endregion
    }
}
