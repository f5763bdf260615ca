/*
 * Abstract view page for OpportunityBudgetEditModel that, during page init, pulls four controls
 * from ViewData into protected fields: the main form, its main table, a label and a step manager.
 * The controller must store each under the key read here, because the fields are filled only once,
 * by InitControls from OnInit.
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
    public abstract class OpportunityBudgetEditViewGenerated : MVCCommonViewPage<OpportunityBudgetEditModel>
    {
        
            protected MVCViewForm _frmMainForm = null;
            /// <summary>
            /// Filled from the ViewData key "tblMainTable"; the field name carries a form prefix
            /// that the key does not.
            /// </summary>
            protected MVCViewTable _frmMainFormTblMainTable = null;
            protected MVCViewLabel _lblStepManager = null;
            protected MVCViewStepManager _stpmStepManager = null;
            
            protected override void OnInit(EventArgs e)
            {
                base.OnInit(e);
                // Called after base init, so the fields are set before load and render stages use
                // them.
                InitControls ();
            }

            /// <summary>
            /// Virtual, so a subclass can replace or extend the lookup; an override that skips the
            /// base call leaves these fields null.
            /// </summary>
            protected virtual void InitControls()
            {
               // A wrong entry type throws InvalidCastException here; a null entry leaves the
               // field null.
               _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (MVCViewTable) ViewData["tblMainTable"];
            _lblStepManager = (MVCViewLabel) ViewData["lblStepManager"];
            _stpmStepManager = (MVCViewStepManager) ViewData["stpmStepManager"];
            }
    }
}
