/*
 * Builds the per-row view elements of the BudgetComparativeAnalysis grid on the opportunity budget
 * editing page. The three span methods each bind one field of a
 * GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated row. The link method
 * creates an "Edit" link that redirects to the Update action of the ComparativeAnalysisEdit
 * controller in the Tendering area. Every method takes the parent column, the row's value node and
 * the row index, and builds element ids that end in that index so they stay unique across rows.
 * The methods share no state other than the controller's Model, so they can be called in any
 * order. They are virtual, so a derived controller can override them.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    /// <summary>
    /// This class represents a base controller for BusinessLine, business line OpportunityBudget, business line flow OpportunityBudgetEdit - action of editing opportunity budget, editing existing records.
    /// </summary>
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        /// <summary>
        /// IC The BudgetUniqueIdentifierP2Gen span
        /// </summary>
        /// <param name="budgetUniqueIdentifierColumn">Parent element for the BudgetUniqueIdentifierP2Gen span</param>
        /// <param name="item">The data item</param>
        /// <param name="rowIdxBudgetComparativeAnalysis">Row index for the BudgetComparativeAnalysis data grid</param>
        public virtual MVCViewSpan InitializeBudgetUniqueIdentifierP2GenBudgetUniqueIdentifierElement(MVCViewElement budgetUniqueIdentifierColumn, GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxBudgetComparativeAnalysis)
        {
            // BudgetUniqueIdentifierP2Gen
            MVCViewSpan budgetUniqueIdentifierSpan;
            // The ValueNode lambda captures item and casts item.Value only when the delegate is
            // invoked, not here. The Id appends the row index: for row 3 it is
            // "tdBudgetUniqueIdentifierP2Gen_spnBudgetUniqueIdentifier_3".
            budgetUniqueIdentifierSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdBudgetUniqueIdentifierP2Gen_spnBudgetUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis),
                ValueNode = () => ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier,
                ParentElement = budgetUniqueIdentifierColumn,
            };
            // Text receives the field's value wrapper itself rather than a plain string. It is set
            // only when both the row node and the field report HasValue; in every other case Text
            // stays null and the span renders empty.
            budgetUniqueIdentifierSpan.Text = item.HasValue && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier.HasValue ? ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier : null;
            {
                // The branch is taken only when the field's runtime wrapper is a
                // StringFormatValueWrapper, meaning a formatted sentence whose parts are held
                // separately; other wrapper types skip it.
                if (budgetUniqueIdentifierSpan.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an entry with an empty caption and the value as
                    // its name. For values "A" and an empty one, the list holds two entries, the
                    // second with an empty name.
                    var sentencevalues = new List<dynamic>();
                    var tmpExpr = budgetUniqueIdentifierSpan.Text as StringFormatValueWrapper;
                    foreach (var val in tmpExpr.Values)
                        sentencevalues.Add(
                                        new { caption = string.Empty, name = val.HasValue ?val.Value : string.Empty }
                                    );
                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // carries the sentence parts to the rendered element alongside the text.
                    budgetUniqueIdentifierSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
            }

            {
                /* Setting node identifier for label */
                if (item.HasValue && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier != null && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier.IsEnabled)
                {
                    // The node identifier wraps the model field and is stored back on it as
                    // NodeId. This happens only when the row has a value and the field is non-null
                    // and enabled. A disabled or null field keeps whatever NodeId it already had.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier);
                    // The name is built with the same format string and index as the span's Id.
                    // This keeps the model field's NodeId and the span's element id equal, so a
                    // change to one format string must be copied to the other.
                    nodeIdentifier.Name = string.Format("tdBudgetUniqueIdentifierP2Gen_spnBudgetUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis);
                    /* Assigning node id */
                    ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetUniqueIdentifier.NodeId = nodeIdentifier;
                }
                // The span is returned whether or not a node identifier was assigned, so callers
                // always get an element for the row.
                return budgetUniqueIdentifierSpan;
            }
        }

        /// <summary>
        /// IC The BudgetGroupUniqueIdentifierP2Gen span
        /// </summary>
        /// <param name="budgetGroupUniqueIdentifierColumn">Parent element for the BudgetGroupUniqueIdentifierP2Gen span</param>
        /// <param name="item">The data item</param>
        /// <param name="rowIdxBudgetComparativeAnalysis">Row index for the BudgetComparativeAnalysis data grid</param>
        public virtual MVCViewSpan InitializeBudgetGroupUniqueIdentifierP2GenBudgetGroupUniqueIdentifierElement(MVCViewElement budgetGroupUniqueIdentifierColumn, GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxBudgetComparativeAnalysis)
        {
            // BudgetGroupUniqueIdentifierP2Gen
            MVCViewSpan budgetGroupUniqueIdentifierSpan;
            // Same construction as the budget identifier span, bound to
            // BudgetGroupUniqueIdentifier. For row 0 the id is
            // "tdBudgetGroupUniqueIdentifierP2Gen_spnBudgetGroupUniqueIdentifier_0".
            budgetGroupUniqueIdentifierSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdBudgetGroupUniqueIdentifierP2Gen_spnBudgetGroupUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis),
                ValueNode = () => ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier,
                ParentElement = budgetGroupUniqueIdentifierColumn,
            };
            // As with the budget identifier, a missing row or a field without a value leaves Text
            // null.
            budgetGroupUniqueIdentifierSpan.Text = item.HasValue && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier.HasValue ? ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier : null;
            {
                if (budgetGroupUniqueIdentifierSpan.Text is StringFormatValueWrapper)
                {
                    var sentencevalues = new List<dynamic>();
                    var tmpExpr = budgetGroupUniqueIdentifierSpan.Text as StringFormatValueWrapper;
                    foreach (var val in tmpExpr.Values)
                        sentencevalues.Add(
                                        new { caption = string.Empty, name = val.HasValue ?val.Value : string.Empty }
                                    );
                    // The group identifier's formatted parts are serialized into
                    // data-sentencevalues under the same rules as the other spans.
                    budgetGroupUniqueIdentifierSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
            }

            {
                /* Setting node identifier for label */
                if (item.HasValue && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier != null && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier);
                    // Must match the Id format string used when the span was constructed, so that
                    // NodeId and the element id agree.
                    nodeIdentifier.Name = string.Format("tdBudgetGroupUniqueIdentifierP2Gen_spnBudgetGroupUniqueIdentifier_{0}", rowIdxBudgetComparativeAnalysis);
                    /* Assigning node id */
                    ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).BudgetGroupUniqueIdentifier.NodeId = nodeIdentifier;
                }
                return budgetGroupUniqueIdentifierSpan;
            }
        }

        /// <summary>
        /// IC The StateP2Gen span
        /// </summary>
        /// <param name="stateColumn">Parent element for the StateP2Gen span</param>
        /// <param name="item">The data item</param>
        /// <param name="rowIdxBudgetComparativeAnalysis">Row index for the BudgetComparativeAnalysis data grid</param>
        public virtual MVCViewSpan InitializeStateP2GenStateElement(MVCViewElement stateColumn, GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxBudgetComparativeAnalysis)
        {
            // StateP2Gen
            MVCViewSpan stateSpan;
            // The state span uses a shorter id pattern, "tdStateP2Gen_spnState_{index}". For row 5
            // it yields "tdStateP2Gen_spnState_5", and the index again keeps rows distinct.
            stateSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdStateP2Gen_spnState_{0}", rowIdxBudgetComparativeAnalysis),
                ValueNode = () => ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State,
                ParentElement = stateColumn,
            };
            // The State field is shown only when the row and the field both have a value;
            // otherwise Text is null.
            stateSpan.Text = item.HasValue && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State.HasValue ? ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State : null;
            {
                if (stateSpan.Text is StringFormatValueWrapper)
                {
                    var sentencevalues = new List<dynamic>();
                    var tmpExpr = stateSpan.Text as StringFormatValueWrapper;
                    foreach (var val in tmpExpr.Values)
                        sentencevalues.Add(
                                        new { caption = string.Empty, name = val.HasValue ?val.Value : string.Empty }
                                    );
                    stateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
            }

            {
                /* Setting node identifier for label */
                if (item.HasValue && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State != null && ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State.IsEnabled)
                {
                    // Marks the State field with a node identifier only while the field exists and
                    // is enabled.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State);
                    nodeIdentifier.Name = string.Format("tdStateP2Gen_spnState_{0}", rowIdxBudgetComparativeAnalysis);
                    /* Assigning node id */
                    ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).State.NodeId = nodeIdentifier;
                }
                // Returned to the grid builder with or without a node identifier attached.
                return stateSpan;
            }
        }

        /// <summary>
        /// IC The EditComparativeAnalysisP3Gen link
        /// </summary>
        /// <param name="editColumn">Parent element for the EditComparativeAnalysisP3Gen link</param>
        /// <param name="item">The data item</param>
        /// <param name="rowIdxBudgetComparativeAnalysis">Row index for the BudgetComparativeAnalysis data grid</param>
        public virtual MVCViewLink InitializeEditComparativeAnalysisP3GenElement(MVCViewElement editColumn, GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxBudgetComparativeAnalysis)
        {
            // A single wrapper instance is shared by HelpText, Title and Text below, so all three
            // show the same fixed "Edit" caption.
            var editText = new StringValueWrapper("Edit");
            // EditComparativeAnalysisP3Gen
            MVCViewLink editLink;
            editLink = new MVCViewLink("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lnkEditComparativeAnalysisP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkEditComparativeAnalysisP3Gen_{0}", rowIdxBudgetComparativeAnalysis),
                ParentElement = editColumn,
                HelpText = editText,
                Title = editText,
                Text = editText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Whether this branch runs depends on the runtime type of the wrapper assigned to
            // Text. When it does run, the link gets the same data-sentencevalues attribute as the
            // spans.
            if (editLink.Text is StringFormatValueWrapper)
            {
                var sentencevalues = new List<dynamic>();
                var tmpExpr = editLink.Text as StringFormatValueWrapper;
                foreach (var val in tmpExpr.Values)
                    sentencevalues.Add(
                                    new { caption = string.Empty, name = val.HasValue ?val.Value : string.Empty }
                                );
                editLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
            }

            #region RedirectToAction-IfThen complex link-type action trigger
            // The click trigger redirects to Tendering/ComparativeAnalysisEdit/Update with three
            // named arguments. Unlike the spans, the link does not check item.HasValue before
            // building its arguments.
            editLink.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "ComparativeAnalysisEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The row's UniqueIdentifier is read from item.Value when the trigger
                            // is built, not lazily like the spans' ValueNode. prevCtxUrl and
                            // prevCtxLbl carry the current page's URL and name taken from the
                            // controller's Model.
                            Name = "docUniqueIdentifier",
                            Value = ((GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated)item.Value).UniqueIdentifier,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                    }),
                });
            #endregion

            // The key "ComparativeAnalysisEdit.Update" joins the controller and action names used
            // in the trigger, so renaming either one means updating both places. It is applied to
            // the link after the trigger has been added.
            GetServiceActionConfiguration(new string[] {
                "ComparativeAnalysisEdit.Update",
            }, editLink);
            // The configured link is returned for the parent edit column to hold.
            return editLink;
        }
    }
}
