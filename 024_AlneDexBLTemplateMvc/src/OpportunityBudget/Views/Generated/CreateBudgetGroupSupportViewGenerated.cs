/*
 * Abstract view page for OpportunityBudgetEditModel that, during page init, copies the main form
 * and the budget-group table out of ViewData into protected fields. The controller must place
 * these objects in ViewData under the keys read here before the page initializes.
 */
using System;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;




using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Views.Generated
{
    public abstract class CreateBudgetGroupSupportViewGenerated : MVCCommonViewPage<OpportunityBudgetEditModel>
    {
        
            protected MVCViewForm _frmMainForm = null;
            /// <summary>
            /// Read from the ViewData key "tblBudgetGroup", not from a key matching the field name.
            /// </summary>
            protected MVCViewTable _frmMainFormTblBudgetGroup = null;
            
            protected override void OnInit(EventArgs e)
            {
                base.OnInit(e);
                // Runs after base init, so the fields are filled before later page stages such as
                // load and render read them.
                InitControls ();
            }

            protected virtual void InitControls()
            {
               // An entry of another type makes the cast throw InvalidCastException; a null entry
               // leaves the field null.
               _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            _frmMainFormTblBudgetGroup = (MVCViewTable) ViewData["tblBudgetGroup"];
            }
    }
}
