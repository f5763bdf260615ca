/*
 * Lazily builds the nested view elements for the "Available Rides" step of the edit screen: a step
 * holding a fieldset, which holds a one-row, one-cell table whose cell holds the matching-results
 * grid. Each initializer returns at once if its backing field is already set. Otherwise it creates
 * the element, sets its controller, id and parent, stores it in the field, then calls the next
 * initializer down and adds that child. The fields are the shared state, so a parent must be
 * stored before its child's initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using System.Web;
    using System.Web.Mvc;


    /// <summary>
    /// Parent controller class of the controller that manages the edit operation of the 'Opportunity Budget' business object
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        #region Initializers

        // Elements

        /// <summary>
        /// Initializes the MVC element associated to the step 'stpAvailableRides' of the 'Opportunity Budget > Opportunity Budget Edit' screen
        /// </summary>
        public virtual void InitializeAvailableRidesElement()
        {
            // The null guard makes repeated calls no-ops, so the step is never built twice or
            // registered twice with the step manager.
            if (_stpAvailableRides == null)
            {   
                // One empty wrapper instance is assigned to both HelpText and Title.
                var noCodeResourceKeyExtension = new StringValueWrapper("");
                var __stpAvailableRides = new MVCViewStep("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpAvailableRides");
                __stpAvailableRides.Controller = this;
                __stpAvailableRides.Id = "stpAvailableRides";
                // The step place field is read at this moment, so it must already be initialized
                // for the step to get a parent.
                __stpAvailableRides.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                __stpAvailableRides.HelpText = noCodeResourceKeyExtension;
                __stpAvailableRides.Title = noCodeResourceKeyExtension;
                __stpAvailableRides.IsLocked = false;
                __stpAvailableRides.Printable = true;
                // Stored in the field before the fieldset initializer runs, because that
                // initializer reads _stpAvailableRides as its ParentElement.
                _stpAvailableRides = __stpAvailableRides;
                // Clicking the step posts to StepManagerGoToStep with "stpAvailableRides" as the
                // command argument. The post goes through Ajax, submits the form and does not
                // block it.
                _stpAvailableRides.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpAvailableRides")
                });
                // IsLocked is set to false a few lines above and nothing in between changes it, so
                // here the fieldset is always built and attached.
                if (!_stpAvailableRides.IsLocked)
                {
                    InitializeAvailableRidesP2GenElement();
                    _stpAvailableRides.ChildElements.Add(_fdsAvailableRidesP2Gen);
                }
                // The label reuses the step's resource key but gets its own Id and a fixed
                // "Available Rides" text.
                var __stpAvailableRidesAssociatedLabel = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpAvailableRides");
                __stpAvailableRidesAssociatedLabel.Id = "AvailableRidesLabel";
                __stpAvailableRidesAssociatedLabel.Controller = this;
                __stpAvailableRidesAssociatedLabel.Text = new StringValueWrapper("Available Rides");
                _stpAvailableRides.AssociatedLabel = __stpAvailableRidesAssociatedLabel;
                // The step is registered only after its child fieldset and label are attached.
                _stpmStepManager.AddStep(_stpAvailableRides);
                if (!_stpAvailableRides.IsLocked)
                {
                    // Runs only after AddStep, under the same unlocked condition as the child
                    // build.
                    _stpAvailableRides.RealStep.ClearNodes();
                }
                // The configuration key joins screen, action and step name. The check that follows
                // reads DisableByResource and InvisibleByResource, so this call must come first.
                GetServiceActionConfiguration(new string[] {"OpportunityBudgetEdit.StepManagerGoToStep.AvailableRides"}, _stpAvailableRides);
                // Comparing with == true means a null flag counts as neither disabled nor
                // invisible.
                if (_stpAvailableRides.DisableByResource == true || _stpAvailableRides.InvisibleByResource == true)
                {
                    // The model's step with the same id is marked StepOver when the step is
                    // disabled or hidden by resource.
                    Model.StepManager.GetStepById("stpAvailableRides").StepOver = true;
                }
            }
        }
    
        /// <summary>
        /// Initializes the MVC element associated to the fieldset 'fdsAvailableRidesP2Gen' of the 'Opportunity Budget > Opportunity Budget Edit' screen
        /// </summary>
        public virtual void InitializeAvailableRidesP2GenElement()
        {
            if (_fdsAvailableRidesP2Gen == null)
            {   
                // Unlike the step, this wrapper carries "Available Rides" and is shared by
                // HelpText, Title and Legend.
                var noCodeResourceKeyExtension = new StringValueWrapper("Available Rides");
                var __fdsAvailableRidesP2Gen = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsAvailableRidesP2Gen");
                __fdsAvailableRidesP2Gen.Controller = this;
                __fdsAvailableRidesP2Gen.Id = "fdsAvailableRidesP2Gen";
                __fdsAvailableRidesP2Gen.ParentElement = _stpAvailableRides;
                __fdsAvailableRidesP2Gen.HelpText = noCodeResourceKeyExtension;
                __fdsAvailableRidesP2Gen.Title = noCodeResourceKeyExtension;
                __fdsAvailableRidesP2Gen.Legend = noCodeResourceKeyExtension;
                // The sentence code is the fieldset's resource key with ".ScreenElementHelpText"
                // appended.
                __fdsAvailableRidesP2Gen.SentenceCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsAvailableRidesP2Gen.ScreenElementHelpText";
                // Stored before the table initializer runs, which reads _fdsAvailableRidesP2Gen as
                // the table's parent.
                _fdsAvailableRidesP2Gen = __fdsAvailableRidesP2Gen;
                // A new collection replaces whatever the element started with, so the table
                // becomes its only child.
                _fdsAvailableRidesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAvailableRidesP2GenAvailableRidesTableElement();
                _fdsAvailableRidesP2Gen.ChildElements.Add(_fdsAvailableRidesP2GenTblAvailableRidesTable);
            }
        }
    
        /// <summary>
        /// Initializes the MVC element associated to the table 'tblAvailableRidesTable' of the 'Opportunity Budget > Opportunity Budget Edit' screen
        /// </summary>
        public virtual void InitializeAvailableRidesP2GenAvailableRidesTableElement()
        {
            if (_fdsAvailableRidesP2GenTblAvailableRidesTable == null)
            {    
                // The table, row and cell are constructed with null instead of a resource key, so
                // they carry no screen text.
                var __fdsAvailableRidesP2GenTblAvailableRidesTable = new MVCViewTable(null);
                __fdsAvailableRidesP2GenTblAvailableRidesTable.Controller = this;
                // Ids are built from the parent's id, an underscore and the element's own name,
                // e.g. "fdsAvailableRidesP2Gen" plus "_tblAvailableRidesTable".
                __fdsAvailableRidesP2GenTblAvailableRidesTable.Id = "fdsAvailableRidesP2Gen_tblAvailableRidesTable";
                __fdsAvailableRidesP2GenTblAvailableRidesTable.CssClass = "Form";
                __fdsAvailableRidesP2GenTblAvailableRidesTable.ParentElement = _fdsAvailableRidesP2Gen;
                // Stored before the row initializer, which takes this field as the row's parent.
                _fdsAvailableRidesP2GenTblAvailableRidesTable = __fdsAvailableRidesP2GenTblAvailableRidesTable;
                _fdsAvailableRidesP2GenTblAvailableRidesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAvailableRidesP2GenAvailableRidesTableRow1Element();
                _fdsAvailableRidesP2GenTblAvailableRidesTable.ChildElements.Add(_fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1);
            }
        }
    
        /// <summary>
        /// Initializes the MVC element associated to the row of the table 'trRow1' of the 'Opportunity Budget > Opportunity Budget Edit' screen
        /// </summary>
        public virtual void InitializeAvailableRidesP2GenAvailableRidesTableRow1Element()
        {
            if (_fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1 == null)
            {    
                var __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1 = new MVCViewTableRow(null);
                __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1.Controller = this;
                __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1.Id = "fdsAvailableRidesP2Gen_tblAvailableRidesTable_trRow1";
                __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1.ParentElement = _fdsAvailableRidesP2GenTblAvailableRidesTable;
                // Stored before the cell initializer, which takes this field as the cell's parent.
                _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1 = __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1;
                // A row holds its children in Cells rather than ChildElements.
                _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeAvailableRidesP2GenAvailableRidesTableRow1Cell1Element();
                _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1.Cells.Add(_fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1);
            }
        }
    
        /// <summary>
        /// Initializes the MVC element associated to the cell of the row 'trRow1' of the table 'tblAvailableRidesTable' of the 'Opportunity Budget > Opportunity Budget Edit' screen
        /// </summary>
        public virtual void InitializeAvailableRidesP2GenAvailableRidesTableRow1Cell1Element()
        {
            if (_fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1 == null)
            {    
                var __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1 = new MVCViewTableCell(null);
                __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1.Controller = this;
                __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1.Id = "fdsAvailableRidesP2Gen_tblAvailableRidesTable_trRow1_tdCell1";
                __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1.ParentElement = _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1;
                // Stored before the grid initializer is called.
                _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1 = __fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1;
                _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid filled by this call becomes the cell's only child and is the deepest
                // element in the chain that starts at the step.
                InitializeAvailableRidesMatchingResultsElement();
                _fdsAvailableRidesP2GenTblAvailableRidesTableTrRow1TdCell1.ChildElements.Add(_grdAvailableRidesMatchingResults);
            }
        }
    
        #endregion Initializers
    }
}
