/*
 * Builds the "Requests" step of the OpportunityBudgetEdit page on demand as a chain of view
 * elements: step, table, row, cell, fieldset, table, row, cell, and a repeater over the current
 * budget's budget groups. Each Initialize method creates its element only while its field is null
 * and points its ParentElement at the element one level up. It then initializes its single child
 * and adds it, so calling InitializeRequestGroupsElement builds the whole chain top-down and later
 * calls change nothing. The step is also given a click postback, registered with the step manager,
 * and flagged StepOver when resource configuration disables or hides it.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Input;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Common;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.Services.Common.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.BusinessItemLibrary.MVC;
using DataSheetManager;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// Represents a generated controller for the [OpportunityBudgetEdit] page
    /// <para>Extend [OpportunityBudgetEditController] instead.</para>
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        #region "View Setup"
        #region "Group stpRequestGroups"

        /// <summary>
        /// Initializes the element [stpRequestGroups] which will be accessible through _stpRequestGroups.
        /// </summary> 
        public virtual void InitializeRequestGroupsElement()
        {
            // The null check makes the method idempotent: a second call returns without rebuilding
            // the step or adding it to the step manager again.
            if(_stpRequestGroups == null)
            {
                // One wrapper with empty text serves as both HelpText and Title, so the step shows
                // no help text or title of its own; its visible caption comes from the label built
                // below.
                StringValueWrapper helpText_ = new StringValueWrapper("");
                // The parent step-place element and the step manager field must already be
                // initialized before this runs; otherwise ParentElement is null here and the
                // AddStep call below throws a NullReferenceException.
                _stpRequestGroups = new MVCViewStep("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpRequestGroups")
                {
                    Controller = this,
                    Id = "stpRequestGroups",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    //*Element properties
                    HelpText = helpText_,
                    Title = helpText_,
                    //*Step properties
                    IsLocked = false,
                    Printable = true
                };
                           
                // Clicking the step posts back through Ajax to StepManagerGoToStep, passing
                // "stpRequestGroups" (the same text as Id) as the command argument; because
                // BypassFormSubmit is false the form data goes with it, and BlockForm false leaves
                // the form usable during the request.
                _stpRequestGroups.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpRequestGroups"),                        
                });
                
                        
                // IsLocked was set to false in the initializer above, so as written the content
                // table is always built and attached; a locked step would get no child content.
                if(!_stpRequestGroups.IsLocked)
                {
                    // This call must come after _stpRequestGroups is assigned, because the table
                    // initializer reads that field as its ParentElement.
                    InitializeRequestGroupsRequestsGroupsTableElement();
                    _stpRequestGroups.ChildElements.Add(_stpRequestGroupsTblRequestsGroupsTable);
                        
                }                  
                
                // The label is created with the same constructor argument as the step, given Id
                // "RequestGroupsLabel" and text "Requests", and assigned to the step's
                // AssociatedLabel in one chained assignment.
                MVCViewStep stepreview_ = _stpRequestGroups;
                MVCViewLabel label_ = stepreview_.AssociatedLabel = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpRequestGroups")
                {
                    Id = "RequestGroupsLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Requests")
                };

                // Registration happens only after the content and label are attached, so the step
                // manager receives a fully built step.
                _stpmStepManager.AddStep(_stpRequestGroups);

                // This is the same lock condition as before; for an unlocked step, the nodes of
                // its RealStep are cleared once the step is registered.
                if(!_stpRequestGroups.IsLocked)
                {
                    _stpRequestGroups.RealStep.ClearNodes();
                }
                
                // The configuration key follows the form page, action, step name
                // ("OpportunityBudgetEdit.StepManagerGoToStep.RequestGroups"). The results are
                // read from the step's DisableByResource and InvisibleByResource flags on the next
                // line.
                GetServiceActionConfiguration(new[] { "OpportunityBudgetEdit.StepManagerGoToStep.RequestGroups" }, _stpRequestGroups);
                // If either flag is set, the model's copy of the step, found by the same
                // "stpRequestGroups" id, is marked StepOver, so the view element and the model's
                // step list must agree on that id.
                if(_stpRequestGroups.DisableByResource == true || _stpRequestGroups.InvisibleByResource == true)
                {
                    Model.StepManager.GetStepById("stpRequestGroups").StepOver = true;
                }

            }
        }

        /// <summary>
        /// Initializes the element [stpRequestGroups_tblRequestsGroupsTable] which will be accessible through _stpRequestGroupsTblRequestsGroupsTable.
        /// </summary> 
        public virtual void InitializeRequestGroupsRequestsGroupsTableElement()
        {
            // The table is created once; its ParentElement is the step, which must be assigned
            // first.
            if(_stpRequestGroupsTblRequestsGroupsTable == null)
            {
                // Unlike the step and the fieldset, the table, rows and cells are constructed with
                // a null argument; the table carries only an Id and the "Form" CSS class.
                _stpRequestGroupsTblRequestsGroupsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "stpRequestGroups_tblRequestsGroupsTable",
                    CssClass = @"Form",
                    ParentElement = _stpRequestGroups,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                                       
                };

                // The row initializer runs only after the table field is set, because the row
                // takes that field as its parent.
                InitializeRequestGroupsRequestsGroupsTableRequestsGroupsRowElement();
                _stpRequestGroupsTblRequestsGroupsTable.ChildElements.Add(_stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow);

            }
        }

        /// <summary>
        /// Initializes the element [stpRequestGroups_tblRequestsGroupsTable_trRequestsGroupsRow] which will be accessible through _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow.
        /// </summary> 
        public virtual void InitializeRequestGroupsRequestsGroupsTableRequestsGroupsRowElement()
        {
            // The row keeps its children in Cells instead of ChildElements, so the cell is added
            // there.
            if(_stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow == null)
            {
                _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "stpRequestGroups_tblRequestsGroupsTable_trRequestsGroupsRow",
                    ParentElement = _stpRequestGroupsTblRequestsGroupsTable,
                    Cells = new MVCViewTableCellCollection(),  
                                       
                };

                // This follows the same pattern: the single cell is built and then appended as the
                // row's only cell.
                InitializeRequestGroupsRequestsGroupsTableRequestsGroupsRowCell1Element();
                _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow.Cells.Add(_stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1);

            }
        }

        /// <summary>
        /// Initializes the element [stpRequestGroups_tblRequestsGroupsTable_trRequestsGroupsRow_tdCell1] which will be accessible through _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1.
        /// </summary> 
        public virtual void InitializeRequestGroupsRequestsGroupsTableRequestsGroupsRowCell1Element()
        {
            // The cell holds the fieldset, which in turn holds the rest of the tree.
            if(_stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1 == null)
            {
                _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "stpRequestGroups_tblRequestsGroupsTable_trRequestsGroupsRow_tdCell1",
                    ParentElement = _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                                       
                };

                // The fieldset initializer reads this cell field as its ParentElement, so the cell
                // must exist before the call.
                InitializeRequestsGroupsElement();
                _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1.ChildElements.Add(_fdsRequestsGroups);

            }
        }

        /// <summary>
        /// Initializes the element [fdsRequestsGroups] which will be accessible through _fdsRequestsGroups.
        /// </summary> 
        public virtual void InitializeRequestsGroupsElement()
        {
            // The fieldset is created once; later calls keep the first instance and its children.
            if(_fdsRequestsGroups == null)
            {
                // One wrapper with the text "Procedure Requests" is shared by HelpText, Title and
                // Legend. SentenceCode is the constructor key with ".ScreenElementHelpText"
                // appended.
                StringValueWrapper helpText_ = new StringValueWrapper("Procedure Requests");
                _fdsRequestsGroups = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsRequestsGroups")
                {
                    Controller = this,
                    Id = "fdsRequestsGroups",
                    ParentElement = _stpRequestGroupsTblRequestsGroupsTableTrRequestsGroupsRowTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                    //*Element properties
                    HelpText = helpText_,
                    Title = helpText_,
                    //*View properties
                    Legend = helpText_,
                    SentenceCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsRequestsGroups.ScreenElementHelpText",
                };

                // The inner table sits inside the fieldset and repeats the table, row and cell
                // pattern of the outer one.
                InitializeRequestsGroupsGroupsQuestionnaireTableElement();
                _fdsRequestsGroups.ChildElements.Add(_fdsRequestsGroupsTblGroupsQuestionnaireTable);

            }
        }

        /// <summary>
        /// Initializes the element [fdsRequestsGroups_tblGroupsQuestionnaireTable] which will be accessible through _fdsRequestsGroupsTblGroupsQuestionnaireTable.
        /// </summary> 
        public virtual void InitializeRequestsGroupsGroupsQuestionnaireTableElement()
        {
            // The inner table also uses the "Form" CSS class and has the fieldset as parent.
            if(_fdsRequestsGroupsTblGroupsQuestionnaireTable == null)
            {
                _fdsRequestsGroupsTblGroupsQuestionnaireTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsRequestsGroups_tblGroupsQuestionnaireTable",
                    CssClass = @"Form",
                    ParentElement = _fdsRequestsGroups,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                                       
                };

                // The single row is built after the table field is assigned, because the row takes
                // that field as its parent.
                InitializeRequestsGroupsGroupsQuestionnaireTableRow1Element();
                _fdsRequestsGroupsTblGroupsQuestionnaireTable.ChildElements.Add(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1);

            }
        }

        /// <summary>
        /// Initializes the element [fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1] which will be accessible through _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1.
        /// </summary> 
        public virtual void InitializeRequestsGroupsGroupsQuestionnaireTableRow1Element()
        {
            // This row is the parent of the cell that hosts the repeater.
            if(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1 == null)
            {
                _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1",
                    ParentElement = _fdsRequestsGroupsTblGroupsQuestionnaireTable,
                    Cells = new MVCViewTableCellCollection(),  
                                       
                };

                // The cell is added to Cells, matching the outer row's structure.
                InitializeRequestsGroupsGroupsQuestionnaireTableRow1Cell1Element();
                _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1.Cells.Add(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Initializes the element [fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1_tdCell1] which will be accessible through _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1.
        /// </summary> 
        public virtual void InitializeRequestsGroupsGroupsQuestionnaireTableRow1Cell1Element()
        {
            // This cell is the last fixed element; everything below it is generated per budget
            // group.
            if(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1 == null)
            {
                _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1_tdCell1",
                    ParentElement = _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),  
                                       
                };

                // The repeater initializer reads this cell field as its ParentElement, so the
                // order of these two steps matters.
                InitializeRequestsGroupsGroupsQuestionnaireTableRow1Cell1RequestsGroupsInformationElement();
                _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1.ChildElements.Add(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation);

            }
        }

        /// <summary>
        /// Initializes the element [fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1_tdCell1_rptRequestsGroupsInformation] which will be accessible through _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation.
        /// </summary> 
        public virtual void InitializeRequestsGroupsGroupsQuestionnaireTableRow1Cell1RequestsGroupsInformationElement()
        {
            // The repeater is created once; the closures below capture this controller and read
            // Model when they run.
            if(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation == null)
            {
                // ValueNode is a lambda, so it re-reads
                // Model.CurrentOpportunityBudget.Value.BudgetGroups each time it is evaluated
                // instead of holding the collection from construction time.
                _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation = new MVCViewRepeater(null)
                { 
                    Controller = this,
                    Id = "fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1_tdCell1_rptRequestsGroupsInformation",
                    ValueNode = () => Model.CurrentOpportunityBudget.Value.BudgetGroups,
                    ParentElement = _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1,
                };

                // The creator is called with a row index and one BudgetGroupModelValueNode. For
                // each, it builds a repeater element tied to this repeater and that index; for
                // example, index 2 gives the third group's element.
                var _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformationElementCreator = new MVCViewRepeaterElementCreator<BudgetGroupModelValueNode>((rowIdxRequestsGroupsInformation,item) => {
                    MVCViewRepeaterElement repeaterElement_ = new MVCViewRepeaterElement(_fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation, rowIdxRequestsGroupsInformation, null)
                    {
                        Controller = this
                    };
                                
                    // Each repeater element holds exactly one item, which is the parent of the
                    // generated controls for that row.
                    MVCViewRepeaterElementItem item0 = new MVCViewRepeaterElementItem(repeaterElement_, null)
                    {
                        ParentElement = repeaterElement_
                    };
                    // The item is added to the element before its controls are built, so the
                    // initializers receive an item that is already attached.
                    repeaterElement_.Items.Add(item0);
                    
                    // The preview fieldset initializer receives the item as parent, the group node
                    // as data and the row index, so each row gets its own fieldset bound to its
                    // own group.
                    MVCViewFieldSet itemElement0GenBudgetGroupPreviewP2Gen = InitializeBudgetGroupPreviewP2GenElement(item0,item, rowIdxRequestsGroupsInformation);
                    item0.Elements.Add(itemElement0GenBudgetGroupPreviewP2Gen);
                    
                    // The line break is added after the preview; the order of the two Add calls
                    // sets their order on the page.
                    MVCViewBreakline itemElement1RequestsGroupsInformationBudgetGroupsInformationItemContentbr = InitializeRequestsGroupsGroupsQuestionnaireTableRow1Cell1RequestsGroupsInformationBudgetGroupsInformationItemContentbrElement(item0,item, rowIdxRequestsGroupsInformation);
                    item0.Elements.Add(itemElement1RequestsGroupsInformationBudgetGroupsInformationItemContentbr);
                    
                    
                    // The returned element is what the repeater shows for this index.
                    return repeaterElement_;
                });
               
                // The value-node creator wraps the per-row lambda with the budget groups
                // collection taken from the model at this moment, producing one element per
                // BudgetGroupModel in it.
                _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformation.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<BudgetGroupModelValueNode, BudgetGroupModel>(Model.CurrentOpportunityBudget.Value.BudgetGroups, _fdsRequestsGroupsTblGroupsQuestionnaireTableTrRow1TdCell1RptRequestsGroupsInformationElementCreator);
                // A node identifier is attached only when a budget exists, its groups collection
                // is present and that collection is enabled; otherwise the groups node keeps
                // whatever NodeId it already had.
                if(Model.CurrentOpportunityBudget.HasValue && Model.CurrentOpportunityBudget.Value.BudgetGroups != null && Model.CurrentOpportunityBudget.Value.BudgetGroups.IsEnabled)
                {
                    // The identifier's Name equals the repeater's Id, which links the model's
                    // groups node to this repeater element.
                    MVCViewElementNodeIdentifier identifier_ = new MVCViewElementNodeIdentifier(Model.CurrentOpportunityBudget.Value.BudgetGroups);
                    identifier_.Name = @"fdsRequestsGroups_tblGroupsQuestionnaireTable_trRow1_tdCell1_rptRequestsGroupsInformation";
                    Model.CurrentOpportunityBudget.Value.BudgetGroups.NodeId = identifier_;
                }
            }
        }
        #endregion
        #endregion
    }
}
