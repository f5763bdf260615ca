/*
 * Builds the options context menu shown in each row of a procedure team hook map flat tree.
 * AddRowContent reads the row's hook data from the row creator's Tag. Whether the hook is
 * editable, mandatory and already has a workflow decides which links it adds, and each link makes
 * an Ajax call to the ProcedureProfileCatalogEditTeam controller carrying the hook name.
 * getTranslatorValue builds every label from one shared screen-code prefix.
 * IsDetailTeamPerspective hides the menu without changing which links it holds, and
 * AddHeaderContent leaves the header cell untouched.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts.Core;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamWorkflowHooks
{
    /// <summary>
    /// Marked serializable, so the perspective flag and column title travel with any serialized
    /// instance of this cell creator.
    /// </summary>
    [Serializable]
    public class ProcedureTeamHookMapActions : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// Prefix joined directly, with no separator, to each label code in getTranslatorValue.
        /// </summary>
        private const string TranslatorCode = "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreators";

        /// <summary>
        /// Backing field for IsDetailTeamPerspective; false by default, so menus are visible unless
        /// a caller sets it.
        /// </summary>
        private Boolean isDetailTeamPerspective;

        /// <summary>
        /// Title of the column
        /// </summary>
        public string ColumnTitle
        {
            get;
            set;
        }

        public bool IsDetailTeamPerspective
        {
            get
            {
                return this.isDetailTeamPerspective;
            }

            set
            {
                this.isDetailTeamPerspective = value;
            }
        }


        /// <summary>
        /// Builds a label whose screen code is the prefix plus code, e.g. code "WorkflowOptions"
        /// gives "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsWorkflowOptions",
        /// with text as the default shown value.
        /// </summary>
        private TranslatorValueWrapper getTranslatorValue(string code, string text)
        {
            return new TranslatorValueWrapper
            {
                ScreenCode = String.Format("{0}{1}", TranslatorCode, code),
                ScopeCode = SentenceTypeDataContract.Label,
                DefaultValue = new StringValueWrapper(text)
            };
        }

        /// <summary>
        /// Adds the header content
        /// </summary>
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }

        /// <summary>
        /// Adds the content to cell. The cell correposnds to the cell, specified in AddHeaderContent.
        /// </summary>
        /// <param name="cell">The cell, specified in AddHeaderContent.</param>
        /// <param name="rowData">The row data for which the content should be generated.</param>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass = "LineOptions AlignRight FltContentTd";
            // The cast throws InvalidCastException for rows made by any other row creator, so this
            // cell creator only works in trees whose rows come from
            // ProcedureTeamHookMapRowCreator.
            ProcedureTeamHookMapRowCreator creator = (ProcedureTeamHookMapRowCreator)rowData.RowCreator;
            // Assigning a new collection discards any child elements the cell already had.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewContextMenu menu = new MVCViewContextMenu(null);
            menu.Controller = cell.Controller;
            // The id embeds the hook name, e.g. hook "Approve" gives "mnuOptions_Approve", so ids
            // differ between rows only while hook names do.
            menu.Id = String.Format("mnuOptions_{0}", creator.Tag.ProcedureHookName);
            menu.ButtonTitle = getTranslatorValue("WorkflowOptions", "Options");
            menu.CssClass = "ContextMenu";
            // In the detail team perspective the menu is still built with all its links but
            // rendered hidden.
            menu.IsVisible = new BooleanValueWrapper(!IsDetailTeamPerspective);


            // A missing IsEditable is treated as not editable and falls into the locked branch.
            if (creator.Tag.IsEditable.HasValue && creator.Tag.IsEditable.Value.Value)
            {
                // A null mandatory flag counts as not mandatory; for a mandatory hook, Remove,
                // Select and Create are all left out and only Edit can appear.
                if (!creator.Tag.MandatoryWorflow.Value.GetValueOrDefault(false))
                {
                    // A workflow counts as assigned when its Id is above zero or a redefined
                    // workflow exists; HasValue is checked first so Id is never read from an
                    // absent workflow.
                    if ((creator.Tag.Workflow.HasValue && creator.Tag.Workflow.Value.Id.Value > 0) ||
                        creator.Tag.RedefinedWorkflow.Value != null)
                    {
                        MVCViewLink linkRemove = new MVCViewLink(null);
                        linkRemove.Controller = cell.Controller;
                        linkRemove.Text = getTranslatorValue("RemoveWorkflow", "Remove Workflow");
                        linkRemove.OnClick.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = "ProcedureProfile",
                            ControllerName = "ProcedureProfileCatalogEditTeam",
                            ActionName = "RemoveWorkflow",
                            UseAjax = true,
                            Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument
                            {
                                Name = "HookName",
                                Value = creator.Tag.ProcedureHookName
                            } })
                        });
                        // Links appear in the order added: an editable, non-mandatory hook with
                        // workflow Id 5 gets Remove, Select, Create, Edit; with Id 0 and no
                        // redefined workflow it gets only Select, Create.
                        menu.Links.Add(linkRemove);
                    }
                }

                if (!creator.Tag.MandatoryWorflow.Value.GetValueOrDefault(false))
                {
                    MVCViewLink linkSelectExisting = new MVCViewLink(null);
                    linkSelectExisting.Controller = cell.Controller;
                    linkSelectExisting.Text = getTranslatorValue("SelectExisting", "Select Workflow");
                    // Unlike the other actions, selecting sends the hook type as well as the hook
                    // name.
                    linkSelectExisting.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "ProcedureProfile",
                        ControllerName = "ProcedureProfileCatalogEditTeam",
                        ActionName = "SelectWorkflow",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument
                            {
                                Name = "HookName",
                                Value = creator.Tag.ProcedureHookName
                            }, 
                            new MVCViewArgument 
                            { 
                                Name = "HookType", 
                                Value = creator.Tag.ProcedureHookType
                            } }
                            )
                    });
                    menu.Links.Add(linkSelectExisting);
                }

                if (!creator.Tag.MandatoryWorflow.Value.GetValueOrDefault(false))
                {
                    MVCViewLink linkCreate = new MVCViewLink(null);
                    linkCreate.Controller = cell.Controller;
                    linkCreate.Text = getTranslatorValue("CreateWorkflow", "Create New Workflow");
                    linkCreate.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "ProcedureProfile",
                        ControllerName = "ProcedureProfileCatalogEditTeam",
                        ActionName = "CreateWorkflow",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument
                            {
                                Name = "HookName",
                                Value = creator.Tag.ProcedureHookName
                            } })
                    });
                    menu.Links.Add(linkCreate);
                }

                // Same assigned-workflow test as Remove but without the mandatory check, so a
                // mandatory hook with a workflow still offers Edit, while one without a workflow
                // gets an empty menu.
                if ((creator.Tag.Workflow.HasValue && creator.Tag.Workflow.Value.Id.Value > 0) ||
                    creator.Tag.RedefinedWorkflow.Value != null)
                {
                    MVCViewLink linkEdit = new MVCViewLink(null);
                    linkEdit.Controller = cell.Controller;
                    linkEdit.Text = getTranslatorValue("Editworkflow", "Edit Workflow");
                    linkEdit.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "ProcedureProfile",
                        ControllerName = "ProcedureProfileCatalogEditTeam",
                        ActionName = "EditWorkflow",
                        UseAjax = true,
                        Arguments = new MVCViewArgumentCollection(new[] {
                           new MVCViewArgument
                           {
                               Name = "HookName",
                               Value = creator.Tag.ProcedureHookName
                           } })
                    });
                    menu.Links.Add(linkEdit);
                }
            }
            else
            {
                MVCViewLink linkView = new MVCViewLink(null);
                linkView.Controller = cell.Controller;
                // The locked entry has no click trigger and serves only as a label.
                linkView.Text = getTranslatorValue("Lockedworkflow", "Locked Workflow");
                menu.Links.Add(linkView);
            }

            // The menu is added last, once all its links are in place, as the cell's only child.
            cell.ChildElements.Add(menu);
        }
    }
}
