/*
 * Wires the delete-replies page, typed on WidgetRepliesForSupplierModel, to a form, a grid
 * container div and a buttons div taken from ViewData. OnInit calls the base OnInit and then
 * InitControls, which casts each keyed entry to its element type. Until OnInit has run, all three
 * fields are null.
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
    /// DeleteRepliesSupportViewSupportView strtongly type custom/generated base class class
    /// </summary>
    public abstract class DeleteRepliesSupportViewSupportViewGenerated : MVCCommonViewPage<WidgetRepliesForSupplierModel> 
    {
       #region Properties
        
        protected MVCViewForm _frmDeleteRepliesForm;
        protected MVCViewDiv _divDeleteRepliesGridContainer;
        /// <summary>
        /// Populated from the key divDeleteRepliesButtons, which differs from the field name.
        /// </summary>
        protected MVCViewDiv _frmDeleteRepliesFormDivDeleteRepliesButtons;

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
            // An override of InitControls that does not call this base version leaves all three
            // fields null, and an entry of the wrong type throws InvalidCastException.
            _frmDeleteRepliesForm = (MVCViewForm)ViewData["frmDeleteRepliesForm"];   
            _divDeleteRepliesGridContainer = (MVCViewDiv)ViewData["divDeleteRepliesGridContainer"];   
            _frmDeleteRepliesFormDivDeleteRepliesButtons = (MVCViewDiv)ViewData["divDeleteRepliesButtons"];  
        }

        #endregion
    }
}
