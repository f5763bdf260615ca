/*
 * Binds the recipient-selection page for interested documents, typed on
 * WidgetSupplierDocumentsModel, to five view elements in ViewData: the main form and four divs
 * keyed divdivSelectedRecipients, divdivSeparator3, divdivGrid and divdivButtons. OnInit runs the
 * base step, and then InitControls looks up each element by key and casts it. All five fields are
 * therefore null before OnInit.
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
    /// WidgetSelectRecipientDocumentsInterestedSupportView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetSelectRecipientDocumentsInterestedSupportViewGenerated : MVCCommonViewPage<WidgetSupplierDocumentsModel> 
    {
       #region Properties
        
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _divdivSelectedRecipients;
        protected MVCViewDiv _divdivSeparator3;
        /// <summary>
        /// Typed MVCViewDiv rather than MVCViewGrid, so the divdivGrid entry must be a div for the
        /// cast to succeed.
        /// </summary>
        protected MVCViewDiv _divdivGrid;
        protected MVCViewDiv _divdivButtons;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            // Each key below matches its field name without the leading underscore, and a wrongly
            // typed entry throws InvalidCastException.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];   
            _divdivSelectedRecipients = (MVCViewDiv)ViewData["divdivSelectedRecipients"];   
            _divdivSeparator3 = (MVCViewDiv)ViewData["divdivSeparator3"];   
            _divdivGrid = (MVCViewDiv)ViewData["divdivGrid"];   
            _divdivButtons = (MVCViewDiv)ViewData["divdivButtons"];  
        }

        #endregion
    }
}
