/*
 * Binds the copy-replies page, typed on WidgetRepliesForSupplierModel, to three view elements kept
 * in ViewData: a form, a grid container div and a buttons div. OnInit runs the base initialization
 * and then InitControls, which looks up each element by string key and casts it to its element
 * type. The protected fields stay null until OnInit has run, so subclasses can rely on them only
 * after that point.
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
    /// CopyRepliesSupportViewSupportView strtongly type custom/generated base class class
    /// </summary>
    public abstract class CopyRepliesSupportViewSupportViewGenerated : MVCCommonViewPage<WidgetRepliesForSupplierModel> 
    {
       #region Properties
        
        /// <summary>
        /// Set only by InitControls, and null whenever the ViewData entry for its key is null.
        /// </summary>
        protected MVCViewForm _frmCopyRepliesForm;
        protected MVCViewDiv _divCopyRepliesGridContainer;
        /// <summary>
        /// Filled from the key divCopyRepliesButtons, which does not match the field's own name.
        /// </summary>
        protected MVCViewDiv _frmCopyRepliesFormDivCopyRepliesButtons;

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
            // A null entry casts to null, but an entry of any other type throws
            // InvalidCastException here and stops initialization.
            _frmCopyRepliesForm = (MVCViewForm)ViewData["frmCopyRepliesForm"];   
            _divCopyRepliesGridContainer = (MVCViewDiv)ViewData["divCopyRepliesGridContainer"];   
            _frmCopyRepliesFormDivCopyRepliesButtons = (MVCViewDiv)ViewData["divCopyRepliesButtons"];  
        }

        #endregion
    }
}
