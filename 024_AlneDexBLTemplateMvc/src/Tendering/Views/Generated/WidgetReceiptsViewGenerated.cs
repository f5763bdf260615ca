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
    /// WidgetReceiptsView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetReceiptsViewGenerated : MVCCommonViewPage<WidgetReceiptsModel> 
    {
       #region Properties
        
        /// <summary>
        /// This field carries the same name as the one in WidgetRepliesForSupplierViewGenerated,
        /// but it is filled from the receipts key. The name does not tell which element it holds.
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
            // Base initialisation precedes the lookup.
            base.OnInit(e);
            // A virtual call, so an override that skips the base leaves the field null.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // The value comes from "divWidgetReceiptsContainer", not from a "Replies" key. A
            // missing key gives null, and a wrong type throws InvalidCastException.
            _divWidgetRepliesContainer = (MVCViewDiv)ViewData["divWidgetReceiptsContainer"];  
        }

        #endregion
    }
}
