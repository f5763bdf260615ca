/*
 * Connects the negotiation-notices list page, typed on WidgetNegotiationNoticesModel, to its main
 * form, its notices grid and a second-line div kept in ViewData. OnInit runs the base
 * initialization before InitControls, which reads the three entries by key and casts them.
 * Subclasses therefore see these fields only after OnInit.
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
    /// ListNegotiationNoticesViewSupportView strtongly type custom/generated base class class
    /// </summary>
    public abstract class ListNegotiationNoticesViewSupportViewGenerated : MVCCommonViewPage<WidgetNegotiationNoticesModel> 
    {
       #region Properties
        
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The ViewData entry must be an MVCViewGrid or null, or the cast in InitControls throws.
        /// </summary>
        protected MVCViewGrid _grdNegotiationNoticesGrid;
        protected MVCViewDiv _divNegotiationNoticesLine2;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            // Base initialization runs before the lookups, so code that reads the fields before
            // OnInit gets null.
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];   
            _grdNegotiationNoticesGrid = (MVCViewGrid)ViewData["grdNegotiationNoticesGrid"];   
            _divNegotiationNoticesLine2 = (MVCViewDiv)ViewData["divNegotiationNoticesLine2"];  
        }

        #endregion
    }
}
