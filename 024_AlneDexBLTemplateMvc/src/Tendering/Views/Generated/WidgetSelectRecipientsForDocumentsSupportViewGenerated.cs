/*
 * Gives the recipient-selection page for documents, typed on WidgetSupplierDocumentsModel, its
 * main form and a container table from ViewData. OnInit runs the base initialization and then
 * InitControls, which reads both entries and casts them. Neither field is set before OnInit.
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
    /// WidgetSelectRecipientsForDocumentsSupportView strtongly type custom/generated base class class
    /// </summary>
    public abstract class WidgetSelectRecipientsForDocumentsSupportViewGenerated : MVCCommonViewPage<WidgetSupplierDocumentsModel> 
    {
       #region Properties
        
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Filled from the key tblContainerTable, which does not match the field name.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

       #endregion
     
       #region Init
       
         /// <summary>
         /// Initialize the View page and his controls
         /// </summary>
         /// <param name="e">EventArgs</param>
        protected override void OnInit(EventArgs e) 
        {
            base.OnInit(e);
            // Runs only after base.OnInit returns.
            InitControls();
        }

        /// <summary>
        /// Initialize all Controls
        /// </summary>
        protected virtual void InitControls()
        { 
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];   
            // The entry must be an MVCViewTable or null, or the cast throws InvalidCastException.
            _frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];  
        }

        #endregion
    }
}
