/*
 * Renders the rows of a flat tree of evaluation criteria. Each row shows the criterion's
 * descriptor, the input type of its scale, and a table of associated questions with configuration
 * links and a Select button. The tree recurses through each criterion's SubItems, and every child
 * row receives the same CurrentEvalItem. Scales, questions and lots are read from the edit or view
 * controller's model, or from CurrentEvalItem for scales under the view controller. Rendering also
 * changes the criterion model: missing questions are filled in from the questions list by PimId,
 * and associated questions whose lot cannot be found are removed.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation
{
    /// <summary>
    /// Row creator for one EvaluationConfigCriterionModel, held in Tag; HasChildNodes and
    /// GetChildNodes drive recursion into sub-criteria, while AddContent and ConfigureRow shape
    /// each rendered row.
    /// </summary>
    [System.SerializableAttribute()]
    public class EvaluationCriteriaModelRowCreator : Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModel>
    {
        /// <summary>
        /// Set by the parent's GetChildNodes: true for every child when the parent has more than
        /// one sub-item, false when it has exactly one.
        /// </summary>
        public bool HasSiblings { get; set; }
        /// <summary>
        /// Evaluation item whose Scales are used when the controller is the view controller;
        /// GetChildNodes copies it to each child so the whole subtree reads the same item.
        /// </summary>
        public AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode CurrentEvalItem { get; set; }

        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell contentCell)
        {
            // Dots are replaced because the identifier is reused in element ids, and a dot in an
            // id reads as a class separator in CSS selectors; e.g. "1.2.3" becomes "1_2_3".
            String idHtml = this.Tag.UniqueIdentifier.Value.Replace(".", "_");

            // Appended with a leading space so classes already on the cell are kept.
            contentCell.CssClass += " AlignTop";

            // Criteria Description
            MVCViewSpan descriptorLabel = new MVCViewSpan(null);
            descriptorLabel.Controller = contentCell.Controller;
            descriptorLabel.CssClass = "Bold";
            // The descriptor is part of the screen code, so each descriptor gets its own
            // translation key; the raw descriptor is the fallback text.
            descriptorLabel.Text = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsEvaluationScaleInputType" + this.Tag.Descriptor, ScopeCode = SentenceTypeDataContract.Description, DefaultValue = this.Tag.Descriptor };
            descriptorLabel.Id = String.Format("lblDescriptor_{0}", idHtml);

            contentCell.ChildElements.Add(descriptorLabel);

            // Null for any controller other than the edit or view controller, in which case only
            // the descriptor label is added and no questions table appears.
            RelativeEvaluationScaleModelValueNodeCollectionValueNode scales = GetScales(contentCell.Controller);

            if (scales != null)
            {
                // ScaleId is a wrapper around a nullable id: the outer HasValue checks the wrapper
                // is set, the inner one checks the id itself, and both must pass before
                // Value.Value can be read.
                if (this.Tag.ScaleId.HasValue)
                {
                    if (this.Tag.ScaleId.Value.HasValue)
                    {
                        // Finds the scale with the criterion's id; if none matches, the row gets
                        // neither the input-type label nor the questions table.
                        RelativeEvaluationScaleModelValueNode scale = scales.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == this.Tag.ScaleId.Value.Value);
                        if (scale != null)
                        {
                            // Criteria Value InputType
                            MVCViewSpan criteriaScaleInputTypeLabel = new MVCViewSpan(null);
                            criteriaScaleInputTypeLabel.Controller = contentCell.Controller;
                            // Translation key is built from the input type's value; the
                            // untranslated input type is the fallback.
                            var inputType = new TranslatorValueWrapper() { ScreenCode = "Marketplace.TenderingSupport.ScaleInputType." + scale.Value.InputType.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.Activity, DefaultValue = scale.Value.InputType };
                            var doubleDotMessage = new TranslatorValueWrapper() { ScreenCode = "Global.Actions.EvaluationScaleInputType", ScopeCode = SentenceTypeDataContract.Description, DefaultValue = new StringValueWrapper("Input Type") };
                            // Both translations are resolved here into one plain string, e.g. "
                            // (Input Type: <type>)", with the leading space separating it from the
                            // descriptor label.
                            criteriaScaleInputTypeLabel.Text = new StringValueWrapper($" ({doubleDotMessage.Value}: {inputType.Value})");


                            criteriaScaleInputTypeLabel.Id = String.Format("lblInputType_{0}", idHtml);

                            contentCell.ChildElements.Add(criteriaScaleInputTypeLabel);

                            // Reached only when a matching scale exists, so criteria without a
                            // valid scale never show questions.
                            AddQuestionsContent(contentCell, this.Tag, idHtml, scale);
                        }
                    }
                }
            }
        }

        public override bool HasChildNodes()
        {
            // Both checks are needed: SubItems set and at least one node; GetChildNodes reads
            // SubItems.Value without a check of its own.
            return this.Tag.SubItems.HasValue && this.Tag.SubItems.Value.ChildNodesCount > 0;
        }

        public override CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator> GetChildNodes(Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRowData rowData)
        {
            CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator> retVal = new CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeRowCreator>();

            // Materialised once so the count and the loop see the same list.
            var listItens = this.Tag.SubItems.Value.ChildNodes.ToList(); 
            // Computed once for the whole level; e.g. three sub-items give true to all three
            // children, a single sub-item gives false.
            bool hasSiblings = listItens.Count() > 1;
            foreach (var subItem in listItens)
            {
                // Each child is a new creator of the same type, so the tree's depth follows the
                // nesting of SubItems.
                retVal.Add(new EvaluationCriteriaModelRowCreator() { Tag = subItem.Value, HasSiblings = hasSiblings, CurrentEvalItem = CurrentEvalItem });
            }

            return retVal;
        }

        public override void ConfigureRow(Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRow row)
        {
            // Every criterion row is shown expanded and without a checkbox; these are set before
            // the base implementation runs.
            row.Data.IsExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;

            base.ConfigureRow(row);
        }


        /// <summary>
        /// Edit controller: scales come from its model's current evaluation item. View controller:
        /// they come from this row's CurrentEvalItem, which must then be set. Any other controller
        /// gives null.
        /// </summary>
        private RelativeEvaluationScaleModelValueNodeCollectionValueNode GetScales(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
        {
            if (controller is EvaluationConfigEditController)
            {
                return (controller as EvaluationConfigEditController).Model.CurrentEvalItem.Value.Scales;
            }
            else if (controller is EvaluationConfigViewController)
            {
                return CurrentEvalItem.Value.Scales;
            }

            return null;
        }

        /// <summary>
        /// Same controller dispatch as GetScales, but both controllers supply the list from their
        /// own model; other controllers give null.
        /// </summary>
        private static QuestionHelperModelValueNodeCollectionValueNode GetQuestionsList(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
        {
            if (controller is EvaluationConfigEditController)
            {
                return (controller as EvaluationConfigEditController).Model.QuestionsList;
            }
            else if (controller is EvaluationConfigViewController)
            {
                return (controller as EvaluationConfigViewController).Model.QuestionsList;
            }

            return null;
        }

        /// <summary>
        /// Lots used to decide whether an associated question stays; same dispatch, null for other
        /// controllers.
        /// </summary>
        private static LotModelValueNodeCollectionValueNode GetLots(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
        {
            if (controller is EvaluationConfigEditController)
            {
                return (controller as EvaluationConfigEditController).Model.Lots;
            }
            else if (controller is EvaluationConfigViewController)
            {
                return (controller as EvaluationConfigViewController).Model.Lots;
            }

            return null;
        }

        /// <summary>
        /// Decides whether the configuration links and Select button are enabled. The view
        /// controller always gives false. The edit controller gives true if it has no current
        /// request; otherwise the rule on the return line applies. Any other controller gives true.
        /// </summary>
        private static Boolean RequestInEditionState(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
        {
            if (controller is EvaluationConfigEditController)
            {
                ProcedureRequestModelValueNode currentProcRequest = (controller as EvaluationConfigEditController).Model.CurrentRequest;
                EvaluationConfigEditController editItemController = (controller as EvaluationConfigEditController);

                if (currentProcRequest != null && currentProcRequest.Value != null)
                {
                    // True only if the state is neither of the two listed states, the perspective
                    // is not View, and EvaluationEditable is set and true; e.g. state
                    // "InEditionAfterPublish" yields false even when editable.
                    return !object.Equals(currentProcRequest.Value.State.Value, "InEditionAfterPublish") && !object.Equals(currentProcRequest.Value.State.Value, "InEditionAfterClosedForReplies") && !object.Equals(editItemController.Model.CurrentPerspective, EvaluationConfigEditPerspectiveEnum.View) && (editItemController.Model.EvaluationEditable != null && editItemController.Model.EvaluationEditable.Value.HasValue && editItemController.Model.EvaluationEditable.Value.Value);
                }

                // No current request on the edit controller leaves the controls enabled.
                return true;
            }
            else if (controller is EvaluationConfigViewController)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the associated-questions table under the criterion. It adds a header row, then
        /// one row per associated question whose lot is found, then, for enabled criteria outside
        /// the view controller, a row with the Select button. Along the way it writes resolved
        /// questions into the model and removes unmatched ones.
        /// </summary>
        private static void AddQuestionsContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell, EvaluationConfigCriterionModel criteria, String idHtml, RelativeEvaluationScaleModelValueNode scale)
        {
            if (scale != null)
            {
                // Creating block to add questions table
                MVCViewBreakline firstLine = new MVCViewBreakline(null);
                // Two line breaks separate the table from the labels above it.
                cell.ChildElements.Add(firstLine);
                MVCViewBreakline secondLine = new MVCViewBreakline(null);
                cell.ChildElements.Add(secondLine);

                MVCViewTable assocQuestTable = new MVCViewTable(null);
                assocQuestTable.CssClass = "FenlalioGrid";
                assocQuestTable.Id = String.Format("tblQuestions_{0}", idHtml);
                assocQuestTable.Controller = cell.Controller;
                // Rows collection is created before any row is added to it.
                assocQuestTable.Rows = new MVCViewTableRowCollection();
                cell.ChildElements.Add(assocQuestTable);

                MVCViewTableRow assocQuestHeader = new MVCViewTableRow(null);
                assocQuestHeader.Id = String.Format("rowQuestionHeader_{0}", idHtml);
                assocQuestHeader.CssClass = "GridHeader";
                assocQuestHeader.Controller = cell.Controller;
                assocQuestHeader.Cells = new MVCViewTableCellCollection();
                assocQuestTable.Rows.Add(assocQuestHeader);

                MVCViewTableCell questionHeader = new MVCViewTableCell(null);
                questionHeader.Controller = cell.Controller;
                questionHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                assocQuestHeader.Cells.Add(questionHeader);
                MVCViewSpan questionHeaderLabel = new MVCViewSpan(null);
                questionHeaderLabel.Text = new TranslatorValueWrapper() { ScreenCode = "Global.Actions.AssociatedQuestion", ScopeCode = SentenceTypeDataContract.Description, DefaultValue = new StringValueWrapper("Associated Question") };
                questionHeader.ChildElements.Add(questionHeaderLabel);

                // Empty header cell above the actions column.
                MVCViewTableCell actionsHeader = new MVCViewTableCell(null);
                actionsHeader.Controller = cell.Controller;
                actionsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                assocQuestHeader.Cells.Add(actionsHeader);

                // With no associated questions, whether null, unset or empty, the table keeps only
                // its header and possibly the Select row.
                if (criteria.AssociatedQuestions != null && criteria.AssociatedQuestions.HasValue && criteria.AssociatedQuestions.Value.ChildNodesCount > 0)
                {
                    QuestionHelperModelValueNodeCollectionValueNode questionsAvailable = GetQuestionsList(cell.Controller);
                    if (questionsAvailable.Value != null)
                    {
                        CustomList<EvaluationSystemAssociatedQuestionModelValueNode> questionsWithoutCritInLots = new CustomList<EvaluationSystemAssociatedQuestionModelValueNode>();
                        foreach (EvaluationSystemAssociatedQuestionModelValueNode assocQuestion in criteria.AssociatedQuestions.Value.ChildNodes)
                        {
                            // Resolves a missing question by PimId, only when Question is unset
                            // and the PimId is non-empty.
                            if (!assocQuestion.Value.Question.HasValue && assocQuestion.Value.QuestionPimId.HasValue && !string.IsNullOrEmpty(assocQuestion.Value.QuestionPimId.Value))
                            {
                                var question = questionsAvailable.Value.ChildNodes.FirstOrDefault(o => o.Value.PimId.Value == assocQuestion.Value.QuestionPimId.Value);
                                // An unmatched PimId skips the question entirely: no row is added
                                // and it is not queued for removal, so it stays in the model.
                                if (question == null) continue;
                                // Writes the resolved question into the model, so later renders
                                // find Question already set and skip this lookup.
                                assocQuestion.Value.Question.Value = question.Value;
                            }

                            // Looked up again for each associated question.
                            LotModelValueNodeCollectionValueNode lots = GetLots(cell.Controller);
                            bool lotFound = false;
                            // A question that names a lot must match one of the lots by
                            // identifier; e.g. lot identifier "L2" with only "L1" present gives
                            // false and the question is removed. A question without a Question or
                            // without a lot identifier counts as found.
                            if (assocQuestion.Value.Question.HasValue && assocQuestion.Value.Question.Value.LotIdentifier.HasValue)
                            {
                                foreach (LotModelValueNode lot in lots.Value.ChildNodes)
                                {
                                    if (lot.Value.Identifier.Value == assocQuestion.Value.Question.Value.LotIdentifier.Value)
                                    {
                                        lotFound = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                lotFound = true;
                            }

                            if (lotFound)
                            {
                                MVCViewTableRow assocQuestRow = new MVCViewTableRow(null);
                                // Row id combines the criterion's id and the association's id,
                                // keeping ids distinct across criteria and questions.
                                assocQuestRow.Id = String.Format("rowQuestion_{0}_{1}", idHtml, assocQuestion.Value.Id.Value.Value);
                                assocQuestRow.Controller = cell.Controller;
                                assocQuestRow.Cells = new MVCViewTableCellCollection();
                                assocQuestTable.Rows.Add(assocQuestRow);

                                MVCViewTableCell questionCell = new MVCViewTableCell(null);
                                questionCell.Controller = cell.Controller;
                                questionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // Question text takes 80% of the row, the actions cell the
                                // remaining 20%.
                                questionCell.Width = new Unit("80%");
                                assocQuestRow.Cells.Add(questionCell);

                                // A question still unresolved gets a row with an empty question
                                // cell and no configuration link.
                                if (assocQuestion.Value.Question.HasValue)
                                {
                                    MVCViewSpan questionLabel = new MVCViewSpan(null);
                                    questionLabel.Text = assocQuestion.Value.Question.Value.Content;
                                    questionCell.ChildElements.Add(questionLabel);
                                }

                                MVCViewTableCell actionsCell = new MVCViewTableCell(null);
                                actionsCell.Width = new Unit("20%");
                                actionsCell.Controller = cell.Controller;
                                actionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                assocQuestRow.Cells.Add(actionsCell);

                                // Configuration is offered only for resolved questions and never
                                // under the view controller.
                                if (assocQuestion.Value.Question.HasValue && !(cell.Controller is EvaluationConfigViewController))
                                {
                                    MVCViewLink configLink = new MVCViewLink(null);
                                    configLink.Text = new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Configuration", ScopeCode = SentenceTypeDataContract.Description, DefaultValue = new StringValueWrapper("Configuration") };

                                    MVCViewElementTriggerCollection cfg = configLink.OnClick;
                                    MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                                    trigger.AreaName = cell.Controller.AreaName;
                                    trigger.ControllerName = "QuestionEvaluationConfig";
                                    // An enabled criterion opens the dialog in Update mode,
                                    // otherwise in View mode.
                                    trigger.ActionName = criteria.IsEnabled ? "Update" : "View";
                                    trigger.DialogWidth = 700;
                                    trigger.DialogHeight = 500;
                                    trigger.IframeScrollBar = true;
                                    trigger.ShowTitle = true;
                                    trigger.ModalClose = true;
                                    trigger.ModalDialogId = "QuestionEvaluationModal";
                                    // Callback targets EvaluationConfigEdit's
                                    // OnQuestionConfigConfirmed for this controller's instance;
                                    // the casts require an MVCInstanceControllerBase whose
                                    // ModelKey is a string wrapper.
                                    trigger.CallBackUrl = MVCHelper.CreateUrl(((cell.Controller as MVCInstanceControllerBase).ModelKey as ValueWrapper<string>).Value, "Tendering", "EvaluationConfigEdit", "OnQuestionConfigConfirmed", false);

                                    // The three ids tell the dialog which association, question
                                    // and criterion it is configuring.
                                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                                    new MVCViewArgument() { Name = "associatedQuestionId", Value = new MVCViewLiteralArgumentValue() { Value = assocQuestion.Value.Id }},
                                    new MVCViewArgument() { Name = "questionId", Value = new MVCViewLiteralArgumentValue() { Value = assocQuestion.Value.Question.Value.Id }},
                                    new MVCViewArgument() { Name = "criteriaId", Value = new MVCViewLiteralArgumentValue() { Value = criteria.Id }}
                                });
                                    cfg.Add(trigger);

                                    actionsCell.ChildElements.Add(configLink);

                                    // The link is always added but disabled when
                                    // RequestInEditionState returns false.
                                    configLink.IsEnabled = RequestInEditionState(cell.Controller);
                                }
                            }
                            else
                            {
                                // Removal is deferred until after the loop so the ChildNodes
                                // collection being enumerated is not changed during it.
                                questionsWithoutCritInLots.Add(assocQuestion);
                            }
                        }

                        // removing questions without crit in lots
                        foreach (EvaluationSystemAssociatedQuestionModelValueNode assocQuestion in questionsWithoutCritInLots)
                        {
                            // These questions leave the criterion model itself, not just the
                            // rendered table.
                            criteria.AssociatedQuestions.Value.RemoveChildNode(assocQuestion);
                        }
                    }
                }

                // We can only select questions for the procedure in Editing
                if (criteria.IsEnabled && !(cell.Controller is EvaluationConfigViewController))
                {
                    // Row holding the Select button, added after all question rows.
                    MVCViewTableRow assocQuestAddRow = new MVCViewTableRow(null);
                    assocQuestAddRow.Id = String.Format("rowQuestionActions_{0}", idHtml);
                    assocQuestAddRow.Controller = cell.Controller;
                    assocQuestAddRow.Cells = new MVCViewTableCellCollection();
                    assocQuestTable.Rows.Add(assocQuestAddRow);

                    MVCViewTableCell optionsCell = new MVCViewTableCell(null);
                    optionsCell.CssClass = "FenlalioButtonLine";
                    optionsCell.Controller = cell.Controller;
                    optionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The options cell is the only cell in this row and spans three columns.
                    optionsCell.ColumnSpan = new IntValueWrapper(3);
                    assocQuestAddRow.Cells.Add(optionsCell);

                    MVCViewButton selectQuestionBtn = new MVCViewButton(null);
                    selectQuestionBtn.CssClass = "FenlalioButton";
                    selectQuestionBtn.Id = String.Format("selectQuestion_{0}", idHtml);
                    selectQuestionBtn.Text = new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Select", ScopeCode = SentenceTypeDataContract.Description, DefaultValue = new StringValueWrapper("Select") };
                    selectQuestionBtn.Controller = cell.Controller;
                    MVCViewElementTriggerCollection e = selectQuestionBtn.OnClick;
                    MVCViewElementOpenNewModalSupportViewTrigger openQuestionSelectionBtnTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                    openQuestionSelectionBtnTrigger.AreaName = cell.Controller.AreaName;
                    openQuestionSelectionBtnTrigger.ControllerName = "SelectQuestionForEvaluationSupport";
                    openQuestionSelectionBtnTrigger.ActionName = "Index";
                    openQuestionSelectionBtnTrigger.ModalDialogId = "SelectQuestionForEvaluationModal";
                    openQuestionSelectionBtnTrigger.DialogWidth = 600;
                    openQuestionSelectionBtnTrigger.DialogHeight = 300;
                    openQuestionSelectionBtnTrigger.IframeScrollBar = true;
                    openQuestionSelectionBtnTrigger.ShowTitle = true;
                    openQuestionSelectionBtnTrigger.ModalClose = true;
                    // Only the criterion id is passed; the selection dialog chooses questions for
                    // that criterion.
                    openQuestionSelectionBtnTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "criteriaId", Value = new MVCViewLiteralArgumentValue() { Value = criteria.Id }} });
                    e.Add(openQuestionSelectionBtnTrigger);

                    // Shown for enabled criteria but disabled whenever RequestInEditionState
                    // returns false.
                    selectQuestionBtn.IsEnabled = RequestInEditionState(cell.Controller);
                    optionsCell.ChildElements.Add(selectQuestionBtn);
                }
            }
        }
    }
}
