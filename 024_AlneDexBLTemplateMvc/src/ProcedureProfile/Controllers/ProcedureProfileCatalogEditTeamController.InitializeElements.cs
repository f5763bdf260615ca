/*
 * Finishes setting up the procedure-profile team editing screen after the generated base setup has
 * run. It settles the team's all-control flag, which decides whether the access step is shown and
 * initialized. It also builds two flat trees: one listing the team's procedure documents and one
 * listing its approval workflow hooks. Each tree's view data is built only when the model holds
 * none under that tree's key, and the tree element is pointed at that key on every call. Row
 * labels are translated with screen codes made from the procedure unique name and the document or
 * hook name, with the stored label as the fallback.
 */
using System;
using System.Web;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Events;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Diagnostics.CodeAnalysis;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.BLTemplate.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModels;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamWorkflowHooks;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
	/// <summary>
	/// Controller for the screen ProcedureProfile.CatalogEditTeam
	/// </summary>
	public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated
	{
        /// <summary>
        /// Method to initialize elements
        /// </summary>
        public override void InitializeElements()
		{
			// The base setup runs first, so the defaults and visibility below override whatever it
			// set.
			base.InitializeElements();
            // A missing AllControl counts as full control, so null and true both end with the flag
            // set to true and the access step hidden. Only an explicit false shows the step.
            if (!Model.CurrentTeam.Value.AllControl.HasValue || Model.CurrentTeam.Value.AllControl.Value == true)
		    {
		        Model.CurrentTeam.Value.AllControl.Value = true;
                Model.StepManager.GetStep("stpStepAccess").IsVisible = false;
            }
		    else
		    {
                Model.StepManager.GetStep("stpStepAccess").IsVisible = true;
            }
		    if (Model.CurrentTeam.Value.UsersDocumentAccess.Value == null)
		    {
		        // An empty node replaces a null document-access tree, so later code always finds a
		        // tree to read or add to.
		        Model.CurrentTeam.Value.UsersDocumentAccess.Value = new NodeBase<UsersDocumentAccessModelValueNode>();
		    }
		}
        /// <summary>
        /// Method to initialize step element 'StepAccess'
        /// </summary>
        public override void InitializeStepAccessElement()
		{
		    // The base access-step setup runs only when AllControl holds a value and that value is
		    // false. This matches the rule in InitializeElements that shows the step only in that
		    // case.
		    if (Model.CurrentTeam.Value.AllControl.HasValue)
		    {
		        if (!Model.CurrentTeam.Value.AllControl.Value.Value)
		        {
                    base.InitializeStepAccessElement();
                }
            }
		}
        public override void InitializeTeamTreeElement()
        {
            base.InitializeTeamTreeElement();
            // Data already stored under the key is reused as it is, so repeated initialization
            // neither rebuilds the rows nor registers the change handler again.
            if (!Model.HasElementData(TEAM_FLAT_TREE_DATA_KEY))
            {
                var data = new MVCViewFlatTreeData();

                // The data object is registered under the key before it is configured and filled
                // below.
                Model.AddElementData(TEAM_FLAT_TREE_DATA_KEY, data);

                // Sorting, row checkboxes, expand/collapse boxes and paging are all turned off and
                // rows start expanded, so the tree renders as one plain list.
                data.EnableSort = BooleanValueWrapper.FALSE;

                data.IsExpanded = BooleanValueWrapper.TRUE;
                data.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
                data.ShowRowsExpandCollapseBoxes = BooleanValueWrapper.FALSE;
                data.UsePaging = BooleanValueWrapper.FALSE;
                //Headers
                data.FlatTreeHeaderRowCreator = new ProcedureTeamDocumentHeaderCreator
                {
                    Tag = new FlatTreeRowModelBase
                    {
                        Identifier = "TeamsTreeHeader"
                    }
                };
                //Context
                data.AddContextCell(new ProcedureTeamAddUsersGroupRoleCellCreator
                {
                    ShouldDisableAdvancedButton = Model.FromAPP.Value ?? false,
                    IsDetailTeamPerspective = Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam
                });
                //Rows
                //Preenchimento de templates existentes.
                if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.ProcedureDocuments.HasValue)
                {
                    foreach (var ptd in Model.CurrentTeam.Value.ProcedureDocuments.Value)
                    {
                        // Entries with no value or no document name are skipped. So are the
                        // BuyerInvoice, BuyerWarranty, SupplierInvoice and SupplierWarranty
                        // documents, which never get a row.
                        if (ptd.HasValue && ptd.Value.DocumentName.HasValue && 
                            ptd.Value.DocumentName.Value != "BuyerInvoice" && 
                            ptd.Value.DocumentName.Value != "BuyerWarranty" && 
                            ptd.Value.DocumentName.Value != "SupplierInvoice" &&
                            ptd.Value.DocumentName.Value != "SupplierWarranty"
                            )
                        {
                            // The translation screen code is the procedure-profile prefix, the
                            // procedure unique name, the document name and "_Label", joined by
                            // underscores. For document "Tender" that gives
                            // prefix_UniqueName_Tender_Label, with DocumentLabel used when no
                            // translation exists.
                            var row = new ProcedureTeamDocumentRowCreator
                                          {
                                              Tag = ptd.Value,
                                              IsDetailTeamPerspective = Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam,
                                              TranslatedText = new TranslatorValueWrapper
                                                                   {
                                                                       ScreenCode = $"{TranslateUtil.TRANSLATE_PROCEDURE_PROFILE}_{Model.CurrentTeam.Value.ProcedureUniqueName}" +
                                                                                    $"_{ptd.Value.DocumentName}_Label",
                                                                       ScopeCode = SentenceTypeDataContract.Generic,
                                                                       DefaultValue = ptd.Value.DocumentLabel
                                                                   }.Value
                                          };
                            data.AddItem(row);

                        }
                    }
                }

                // On the client, any change event from an input or select inside the team tree is
                // delegated to $.procedureTeams.onChange.
                var onChange = new DelegateTriggerItem
                {
                    ElementId = _fltTeamTree.ClientId,
                    Method = "$.procedureTeams.onChange",
                    Selector = "input, select",
                    Trigger = "change",
                };

                AddJavaScriptActionItem(onChange);
            }
            // The key is assigned outside the guard, so the tree finds its data both when it is
            // freshly built and when it is reused.
            _fltTeamTree.DataKey = TEAM_FLAT_TREE_DATA_KEY;
        }

        public override void InitializeHooksTreeElement()
        {
            base.InitializeHooksTreeElement();
            // Same guard as the team tree: existing hook data is reused and nothing below runs
            // again.
            if (!Model.HasElementData(HOOKS_FLAT_TREE_DATA_KEY))
            {
                var data = new MVCViewFlatTreeData();

                Model.AddElementData(HOOKS_FLAT_TREE_DATA_KEY, data);

                data.EnableSort = BooleanValueWrapper.FALSE;

                data.IsExpanded = BooleanValueWrapper.TRUE;
                data.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
                data.ShowRowsExpandCollapseBoxes = BooleanValueWrapper.FALSE;
                data.UsePaging = BooleanValueWrapper.FALSE;
                //Headers
                data.FlatTreeHeaderRowCreator = new ProcedureTeamHookMapHeaderCreator
                {
                    Tag = new FlatTreeRowModelBase()
                    {
                        Identifier = "HooksTreeHeader"
                    }
                };
                //Context
                data.AddContextCell(new ProcedureTeamHookMapActions
                {
                    IsDetailTeamPerspective = Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam
                });
                //Rows
                //Preenchimento de templates existentes.
                if (Model.CurrentTeam.Value.ApprovalWorkflowHooks.HasValue)
                {
                    foreach (var ptid in Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value)
                    {
                        // Only hooks whose BelongsTo compares equal to the team's BelongsTo become
                        // rows. For example, a hook belonging to a different procedure value is
                        // not shown and has both of its workflow references cleared.
                        if (ptid.Value.BelongsTo.Value.Value.CompareTo(Model.CurrentTeam.Value.BelongsTo.Value.Value) == 0)
                        {
                            var row = new ProcedureTeamHookMapRowCreator
                            {
                                Tag = ptid.Value
                            };
                            // Tag is the hook model itself, so its stored label is overwritten
                            // with the translated text. The screen code adds a "_Workflow_"
                            // segment before the hook name, for example
                            // prefix_UniqueName_Workflow_Approve_Label.
                            row.Tag.ProcedureHookLabel.Value =
                                getTranslatorValue($"{TranslateUtil.TRANSLATE_PROCEDURE_PROFILE}_{Model.CurrentTeam.Value.ProcedureUniqueName.Value}" +
                                                   $"_Workflow_{ptid.Value.ProcedureHookName.Value}_Label",
                                    ptid.Value.ProcedureHookLabel.Value);

                            data.AddItem(row);
                        }
                        else
                        {
                            // Se já não correspode ao processo à data, ignora visualmente e apaga o workflow relacionado.
                            ptid.Value.Workflow.Value = null;
                            // These are changes to the team model, not just display choices, so
                            // the cleared workflows stay cleared in the model after the screen is
                            // built.
                            ptid.Value.RedefinedWorkflow.Value = null;
                        }
                    }
                }
            }
            // As with the team tree, the key is set on every call so the hooks tree always points
            // at its stored data.
            _fltHooksTree.DataKey = HOOKS_FLAT_TREE_DATA_KEY;
        }

        private string getTranslatorValue(string code, string text)
        {
            // The plain text is wrapped as the default value under the Generic scope, and the
            // wrapper's resolved Value is returned, which is either the translation found for the
            // code or the default.
            return new TranslatorValueWrapper
			{
				ScreenCode = code,
				ScopeCode = SentenceTypeDataContract.Generic,
                DefaultValue = new StringValueWrapper(text)
			}.Value;
        }
    }
}
