/*
 * Builds, on first request, two parts of the controller's view element tree. One is a "Team
 * Members" field set whose header table has a first row with a flat tree spanning three columns
 * and a second row with a single cell. The other is a "Workflows" wizard step that wraps a
 * container table, row and cell leading to a "Procedure Profile Workflow Hooks" field set. Each
 * Initialize method creates its element only while its backing field is null, assigns that field
 * before calling the child initializers (each child reads it as ParentElement), then adds the
 * child's field to its own ChildElements or Cells collection. A call on a parent therefore builds
 * its whole subtree from the top down, and later calls change nothing.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Resources;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Services.Marketplace.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// Entry point for the "Team Members" branch. Its parent is read from
        /// _tblTableContainerAccessesTrRow1TdCell2 as it stands now, so the field set is linked to
        /// whatever that field holds at this moment.
        /// </summary>
        public virtual void InitializeDetails2P2GenElement()
        {
            // The null guard makes repeat calls no-ops. Without it, a second call would build a
            // new field set and add the header table a second time.
            if (_fdsDetails2P2Gen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Legend, so all three
                // show the same text.
                StringValueWrapper _expressionWrapper = new StringValueWrapper("Team Members");

                _fdsDetails2P2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.fdsDetails2P2Gen")
                {
                    Controller = this,
                    Id = "fdsDetails2P2Gen",
                    ParentElement = _tblTableContainerAccessesTrRow1TdCell2,
                    HelpText = _expressionWrapper,
                    Title = _expressionWrapper,
                    Legend = _expressionWrapper,
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.fdsDetails2P2Gen.ScreenElementHelpText",
                };

                // The collection has to exist before the Add below. It is created here rather than
                // inside the child initializer because only the parent knows where its children
                // go.
                _fdsDetails2P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after the field set is assigned, so the header table picks up a non-null
                // ParentElement. It also has to run before the Add, which reads the field this
                // call fills in.
                InitializeDetails2P2GenHeaderTableElement();

                _fdsDetails2P2Gen.ChildElements.Add(_fdsDetails2P2GenTblHeaderTable);
            }
        }

        public virtual void InitializeDetails2P2GenHeaderTableElement()
        {
            if (_fdsDetails2P2GenTblHeaderTable == null)
            {
                // Unlike the field sets, the table is built with a null constructor argument and
                // gets no title or help text, only the "Form" CSS class.
                _fdsDetails2P2GenTblHeaderTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsDetails2P2Gen_tblHeaderTable",
                    CssClass = @"Form",
                    ParentElement = _fdsDetails2P2Gen,
                };

                _fdsDetails2P2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are added in call order, so row 7 comes before row 8 in the table's
                // children.
                InitializeDetails2P2GenHeaderTableRow7Element();

                _fdsDetails2P2GenTblHeaderTable.ChildElements.Add(_fdsDetails2P2GenTblHeaderTableTrRow7);

                InitializeDetails2P2GenHeaderTableRow8Element();

                _fdsDetails2P2GenTblHeaderTable.ChildElements.Add(_fdsDetails2P2GenTblHeaderTableTrRow8);
            }
        }

        public virtual void InitializeDetails2P2GenHeaderTableRow7Element()
        {
            if (_fdsDetails2P2GenTblHeaderTableTrRow7 == null)
            {
                _fdsDetails2P2GenTblHeaderTableTrRow7 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsDetails2P2Gen_tblHeaderTable_trRow7",
                    ParentElement = _fdsDetails2P2GenTblHeaderTable,
                };

                // Rows keep their cells in Cells, a separate collection from the ChildElements
                // that tables and field sets use.
                _fdsDetails2P2GenTblHeaderTableTrRow7.Cells = new MVCViewTableCellCollection();

                InitializeDetails2P2GenHeaderTableRow7Cell2Element();

                _fdsDetails2P2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetails2P2GenTblHeaderTableTrRow7TdCell2);
            }
        }

        public virtual void InitializeDetails2P2GenHeaderTableRow7Cell2Element()
        {
            if (_fdsDetails2P2GenTblHeaderTableTrRow7TdCell2 == null)
            {
                // Spans three columns, which lets the tree cover the full width of the row.
                _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetails2P2Gen_tblHeaderTable_trRow7_tdCell2",
                    ParentElement = _fdsDetails2P2GenTblHeaderTableTrRow7,
                    ColumnSpan = new IntValueWrapper(3),
                };

                _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The tree is created with this cell as its parent and then placed in the cell,
                // which gives a two-way link between them.
                InitializeTeamTreeElement();

                _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_fltTeamTree);

                // ColumnSpan is assigned again after the tree is added and is 3 both times, so the
                // cell ends up spanning three columns either way.
                _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        public virtual void InitializeTeamTreeElement()
        {
            if (_fltTeamTree == null)
            {
                // No child collection is set up for the tree here. Its content is left to the hook
                // called below.
                _fltTeamTree = new MVCViewFlatTree(null)
                {
                    Controller = this,
                    Id = "fltTeamTree",
                    ParentElement = _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2,
                };

                // The hook runs only once, when the tree is first created, and after its Id,
                // controller and parent are set, so it can rely on those values.
                OnAfterTeamTreeElementHasInitialized(_fltTeamTree);
            }
        }

        public virtual void InitializeDetails2P2GenHeaderTableRow8Element()
        {
            if (_fdsDetails2P2GenTblHeaderTableTrRow8 == null)
            {
                // Row 8 gets the same parent as row 7, which makes them siblings under the header
                // table.
                _fdsDetails2P2GenTblHeaderTableTrRow8 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsDetails2P2Gen_tblHeaderTable_trRow8",
                    ParentElement = _fdsDetails2P2GenTblHeaderTable,
                };

                _fdsDetails2P2GenTblHeaderTableTrRow8.Cells = new MVCViewTableCellCollection();

                InitializeDetails2P2GenHeaderTableRow8Cell1Element();

                _fdsDetails2P2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetails2P2GenTblHeaderTableTrRow8TdCell1);
            }
        }

        public virtual void InitializeDetails2P2GenHeaderTableRow8Cell1Element()
        {
            if (_fdsDetails2P2GenTblHeaderTableTrRow8TdCell1 == null)
            {
                // No ChildElements collection is assigned and no content is added, so this cell is
                // created without children.
                _fdsDetails2P2GenTblHeaderTableTrRow8TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetails2P2Gen_tblHeaderTable_trRow8_tdCell1",
                    ParentElement = _fdsDetails2P2GenTblHeaderTableTrRow8,
                };
            }
        }

        /// <summary>
        /// Builds the "Workflows" step, attaches its content and label, and registers it with the
        /// step manager. It then decides from configuration whether the wizard should skip the
        /// step.
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1StepPlaceStepWorkflowHooksElement()
        {
            if (_tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks == null)
            {
                StringValueWrapper _expressionWrapper = new StringValueWrapper("");

                _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks = new MVCViewStep("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepWorkflowHooks")
                {
                    Controller = this,
                    Id = "tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepWorkflowHooks",
                    ParentElement = _tblMainTableTrRow3TdCell1StphStepPlace,
                    HelpText = _expressionWrapper,
                    Title = _expressionWrapper,
                    IsLocked = false,
                    Printable = true,
                };

                // A click posts back by Ajax to StepManagerGoToStep and passes the step's own Id
                // as the command argument. The form is submitted (BypassFormSubmit is false) but
                // not blocked while the request runs.
                _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepWorkflowHooks")
                });

                // IsLocked was set to false in the initializer above, so on this first build the
                // branch runs and the step's content is created.
                if (!_tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.IsLocked)
                {
                    InitializeTableContainerWorkflowHooksElement();

                    // The container table is added to the step's ChildElements. Its own
                    // ParentElement is the step field, which was assigned before this call.
                    _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.ChildElements.Add(_tblTableContainerWorkflowHooks);
                }

                // The local alias points at the same step object, so the label assigned below ends
                // up on the registered step.
                MVCViewStep _stepTemp = _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks;

                {
                    // The label is given the same key string as the step, along with its own Id
                    // and the visible text "Workflows".
                    MVCViewLabel _lblStep = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepWorkflowHooks")
                    {
                        Id = "StepWorkflowHooksLabel",
                        Controller = this,
                        Text = new StringValueWrapper("Workflows")
                    };

                    _stepTemp.AssociatedLabel = _lblStep;
                }

                // The step is registered only after its content and label are attached, so the
                // manager receives a fully built step.
                _stpmStepManager.AddStep(_tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks);

                if (!_tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.IsLocked)
                {
                    // Uses the same lock test as before. When the step is unlocked, the nodes of
                    // its RealStep are cleared after registration.
                    _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.RealStep.ClearNodes();
                }

                // Loads the configuration for the single service action key tied to this step and
                // applies it to the step object. The resource flags checked next are read after
                // this call.
                GetServiceActionConfiguration(new string[]
				{
					"ProcedureProfileCatalogEditTeam.StepManagerGoToStep.StepWorkflowHooks"
				}, _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks);

                // GetValueOrDefault treats a null flag as false. For example, if DisableByResource
                // is null and InvisibleByResource is true, the condition holds.
                if (_tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.DisableByResource.GetValueOrDefault() || _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks.InvisibleByResource.GetValueOrDefault())
                {
                    // The model's step is found by the same Id string the view step was given.
                    // Setting StepOver marks that step to be passed over instead of hiding it from
                    // the step list.
                    Model.StepManager.GetStepById("tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepWorkflowHooks").StepOver = true;
                }
            }
        }

        public virtual void InitializeTableContainerWorkflowHooksElement()
        {
            if (_tblTableContainerWorkflowHooks == null)
            {
                // The container's parent is the step, which links this table back to the step that
                // adds it as a child.
                _tblTableContainerWorkflowHooks = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblTableContainerWorkflowHooks",
                    CssClass = @"Form",
                    ParentElement = _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks,
                };

                _tblTableContainerWorkflowHooks.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Only one row is built here, so the container holds exactly one child.
                InitializeTableContainerWorkflowHooksRow1Element();

                _tblTableContainerWorkflowHooks.ChildElements.Add(_tblTableContainerWorkflowHooksTrRow1);
            }
        }

        public virtual void InitializeTableContainerWorkflowHooksRow1Element()
        {
            if (_tblTableContainerWorkflowHooksTrRow1 == null)
            {
                _tblTableContainerWorkflowHooksTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableContainerWorkflowHooks_trRow1",
                    ParentElement = _tblTableContainerWorkflowHooks,
                };

                _tblTableContainerWorkflowHooksTrRow1.Cells = new MVCViewTableCellCollection();

                // The cell is built first and then added, so the Add receives the cell this call
                // created or one that already existed.
                InitializeTableContainerWorkflowHooksRow1Cell1Element();

                _tblTableContainerWorkflowHooksTrRow1.Cells.Add(_tblTableContainerWorkflowHooksTrRow1TdCell1);
            }
        }

        public virtual void InitializeTableContainerWorkflowHooksRow1Cell1Element()
        {
            if (_tblTableContainerWorkflowHooksTrRow1TdCell1 == null)
            {
                _tblTableContainerWorkflowHooksTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableContainerWorkflowHooks_trRow1_tdCell1",
                    ParentElement = _tblTableContainerWorkflowHooksTrRow1,
                };

                _tblTableContainerWorkflowHooksTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field set's parent is this cell, which was assigned just above.
                InitializeWorkflowHooksP2GenElement();

                _tblTableContainerWorkflowHooksTrRow1TdCell1.ChildElements.Add(_fdsWorkflowHooksP2Gen);
            }
        }

        public virtual void InitializeWorkflowHooksP2GenElement()
        {
            if (_fdsWorkflowHooksP2Gen == null)
            {
                // A shared wrapper, as in the Team Members field set, gives the legend, title and
                // help text the same heading.
                StringValueWrapper _expressionWrapper = new StringValueWrapper("Procedure Profile Workflow Hooks");

                _fdsWorkflowHooksP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.fdsWorkflowHooksP2Gen")
                {
                    Controller = this,
                    Id = "fdsWorkflowHooksP2Gen",
                    ParentElement = _tblTableContainerWorkflowHooksTrRow1TdCell1,
                    HelpText = _expressionWrapper,
                    Title = _expressionWrapper,
                    Legend = _expressionWrapper,
                    SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.fdsWorkflowHooksP2Gen.ScreenElementHelpText",
                };

                _fdsWorkflowHooksP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Fills _fdsWorkflowHooksP2GenTblWorkflowHooksTable, which is then added as the
                // field set's only child in this method.
                InitializeWorkflowHooksP2GenWorkflowHooksTableElement();

                _fdsWorkflowHooksP2Gen.ChildElements.Add(_fdsWorkflowHooksP2GenTblWorkflowHooksTable);
            }
        }
    }
}
