/*
 * Ties the delete-budgets page, typed on WidgetBudgetsModel, to five view elements stored in
 * ViewData: the main form, a no-results div, the budgets grid, a bottom separator and a buttons
 * div. OnInit runs the base step first, and then InitControls fetches each element by key and
 * casts it. All five fields therefore hold null until OnInit has run.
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
    /// DeleteBudgetsSupportView strtongly type custom/generated base class class
    /// </summary>
    public abstract class DeleteBudgetsSupportViewGenerated : MVCCommonViewPage<WidgetBudgetsModel> 
    {
       #region Properties
        
        protected MVCViewForm _frmSupportMainForm;
        protected MVCViewDiv _divDeleteBudgetsNoResultsDiv;
        /// <summary>
        /// Cast to MVCViewGrid, so the grdDeleteMyBudgetsGrid entry must be a grid or null.
        /// </summary>
        protected MVCViewGrid _grdDeleteMyBudgetsGrid;
        protected MVCViewDiv _divDeleteBudgetsBottomSeparator;
        protected MVCViewDiv _frmSupportMainFormDivButtons;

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
            _frmSupportMainForm = (MVCViewForm)ViewData["frmSupportMainForm"];   
            _divDeleteBudgetsNoResultsDiv = (MVCViewDiv)ViewData["divDeleteBudgetsNoResultsDiv"];   
            _grdDeleteMyBudgetsGrid = (MVCViewGrid)ViewData["grdDeleteMyBudgetsGrid"];   
            _divDeleteBudgetsBottomSeparator = (MVCViewDiv)ViewData["divDeleteBudgetsBottomSeparator"];   
            // Reads the key divButtons, so renaming the field does not change the lookup; the key
            // itself must match the one ViewData holds.
            _frmSupportMainFormDivButtons = (MVCViewDiv)ViewData["divButtons"];  
        }

        #endregion
    }
}
