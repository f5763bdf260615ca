/*
 * Renders one reply evaluation's weighted score column of the comparative evaluation flat tree.
 * Each instance is bound to a ReplyEvaluationId and, for every row, looks that evaluation up in
 * the model of the edit or grid controller that owns the cell. What goes in the cell depends on
 * the row creator type: item rows show the matching criterion's weighted score, the title row a
 * translated "Weighted Score" label, the total row the overall score with an optional edit button
 * that opens a modal dialog, and input rows nothing. IsOddColumn switches between dark and light
 * shading so adjacent reply columns alternate.
 */
using System.Linq;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    /// <summary>This class is responsible to create the grid cell that contains the weighted score.</summary>
    [global::System.Serializable]
    public class ComparativeEvaluationItemWeigthedScoreCellCreator : Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>Gets or sets the ReplyEvaluationId</summary>
        public long ReplyEvaluationId { get; set; }

        /// <summary>Gets or sets the IsOddColumn</summary>
        public bool IsOddColumn { get; set; }

        /// <summary>Gets or sets the ModelKey value.</summary>
        public string ModelKey { get; set; }

        /// <summary>Gets or sets the ShowReplyEvaluationEditButton value.</summary>
        public bool ShowReplyEvaluationEditButton { get; set; }

        /// <summary>Gets the user/supplier comparative evaluation</summary>
        public ReplyEvaluationModel GetEvaluation(long id, MVCControllerBase ctrl)
        {
            // Both branches search the controller model's evaluation nodes by id; First throws if
            // none matches, so the id must exist in that model. Null comes back only for other
            // controller types, and AddRowContent then adds nothing but CSS.
            if (ctrl is ComparativeEvaluationEditController)
            {
                return ((ComparativeEvaluationEditController)ctrl).Model.Evaluations.Value.ChildNodes.First(o => o.Value.Id.Value.Value == id).Value;
            }
            else if (ctrl is ComparativeEvaluationGridController)
            {
                return ((ComparativeEvaluationGridController)ctrl).Model.Evaluations.Value.ChildNodes.First(o => o.Value.Id.Value.Value == id).Value;
            }

            return null;
        }

        /// <summary>Adds content to the header cell</summary>
        public void AddHeaderContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell cell)
        {
        }

        /// <summary>Adds content to the row cell</summary>
        public void AddRowContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRowData rowData)
        {
            // These classes go on every row before the lookup, so even a cell with no evaluation
            // keeps the column's alignment and separator.
            cell.CssClass += " LeftSeparator NoBreakLine AlignRight";

            // The caller sets IsOddColumn; the dark or light class here is the body shading, and
            // header and total rows add to or reuse it below.
            if (IsOddColumn)
            {
                cell.CssClass += " FltExtraColumnDarkCell";
            }
            else
            {
                cell.CssClass += " FltExtraColumnLightCell";
            }

            // The lookup runs once per row, so a tree with n rows scans the evaluation list n
            // times for this column.
            ReplyEvaluationModel reply = GetEvaluation(ReplyEvaluationId, cell.Controller);

            if (reply != null)
            {
                if (rowData.RowCreator is ComparativeEvaluationItemModelRowCreator)
                {
                    ComparativeEvaluationItemModelRowCreator creator = (ComparativeEvaluationItemModelRowCreator)rowData.RowCreator;

                    cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    string criteriaIdentifier = creator.Tag.Model.CriteriaIdentifier.Value;

                    // The criteria identifier links the tree's item row to the reply's item; a
                    // reply without that criterion returns null and the cell stays empty.
                    ReplyEvaluationItemModel item = reply.GetChildEvaluationCriteriaByIdentifier(criteriaIdentifier);

                    // If it exists
                    if (item != null)
                    {
                        MvcViewNumericBox score = new MvcViewNumericBox();

                        score.Controller = cell.Controller;
                        // This shows the item's weighted score rather than its weight, with the
                        // same percentage mask and two decimals as the weight column.
                        score.Value = item.WeightedScore;
                        score.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
                        score.DecimalDigits = new ShortValueWrapper(2);

                        // Apply random color.
                        score.FontColor = creator.GetRandomColour(creator.Tag.Model.Depth.Value.Value);

                        score.IsEnabled = false;

                        cell.ChildElements.Add(score);
                    }
                }
                else if (rowData.RowCreator is ComparativeEvaluationInputModelRowCreator)
                {
                    // Do not show anything.
                }
                else if (rowData.RowCreator is ComparativeEvaluationModelTitleRowCreator)
                {
                    cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The header shading class is appended after the body shading class from
                    // above, so the title cell carries both.
                    if (IsOddColumn)
                    {
                        cell.CssClass += " FltExtraColumnDarkHeaderCell";
                    }
                    else
                    {
                        cell.CssClass += " FltExtraColumnLightHeaderCell";
                    }

                    cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    MVCViewSpan title = new MVCViewSpan();
                    // The label comes from the translator with this screen code, falling back to
                    // the English default when no translation is found.
                    title.Text = new TranslatorValueWrapper { ScreenCode = "Global.Actions.WeightedScore", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Weighted Score") };
                    cell.ChildElements.Add(title);
                }
                else if (rowData.RowCreator is ComparativeEvaluationModelTotalRowCreator)
                {
                    ComparativeEvaluationModelTotalRowCreator creator = (ComparativeEvaluationModelTotalRowCreator)rowData.RowCreator;

                    cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // In order to cope with idiotic requirements on look and feel, we need to apply a design that allows aligning the button to the right.
                    // At the same time it provides a different background to the cell to reinforce it's functionality.
                    string cssClass = null;

                    // The leading space lets this value be joined straight onto "AlignRight",
                    // giving for example "AlignRight FltExtraColumnDarkCell" on each inner cell.
                    if (IsOddColumn)
                    {
                        cssClass = " FltExtraColumnDarkCell";
                    }
                    else
                    {
                        cssClass = " FltExtraColumnLightCell";
                    }

                    // A full-width inner table with two cells: a 20px left cell for the edit
                    // button and a right cell for the score, with outer padding removed so both
                    // sit flush with the outer cell.
                    MVCViewTable table = CreateTable(cell);
                    table.CssClass = "FullWidth";

                    MVCViewTableRow row = CreateRow(table);

                    MVCViewTableCell firstInnerCell = CreateCell(row);
                    firstInnerCell.CssClass = "AlignRight" + cssClass;
                    firstInnerCell.Width = new Unit("20px");
                    firstInnerCell.PaddingLeft = new Unit("0");

                    MVCViewTableCell secondInnerCell = CreateCell(row);
                    secondInnerCell.PaddingRight = new Unit("0");
                    secondInnerCell.CssClass = "AlignRight" + cssClass;

                    // Without the flag only the total score is shown, and the left inner cell
                    // stays empty.
                    if (ShowReplyEvaluationEditButton)
                    {
                        // Build the callback URL.
                        string redirectCallBackUrl = string.Empty;

                        // The dialog's callback points at the RefreshTree action of whichever
                        // controller rendered the tree; for any other controller the URL stays an
                        // empty string.
                        if (cell.Controller is ComparativeEvaluationEditController)
                        {
                            redirectCallBackUrl = MVCHelper.CreateUrl(ModelKey, "Tendering", "ComparativeEvaluationEdit", "RefreshTree", false);
                        }
                        else if (cell.Controller is ComparativeEvaluationGridController)
                        {
                            redirectCallBackUrl = MVCHelper.CreateUrl(ModelKey, "Tendering", "ComparativeEvaluationGrid", "RefreshTree", false);
                        }

                        // The button goes into the left inner cell, whose child collection
                        // CreateCell already set up.
                        MVCViewButton edit = new MVCViewButton();
                        edit.Controller = cell.Controller;
                        edit.CssClass = "ChangeButton";
                        firstInnerCell.ChildElements.Add(edit);

                        ((MVCViewElement)edit).OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                        {
                            AreaName = cell.Controller.AreaName,
                            ControllerName = "ReplyEvaluationEdit",
                            ActionName = reply.Id.IsEnabled ? "Update" : "View",

                            // Dialog modal config
                            IframeScrollBar = true,
                            DialogWidth = 950,
                            DialogHeight = 450,
                            ShowTitle = true,
                            ModalClose = true,
                            ModalDialogId = "ReplyEvaluationEditModal",

                            Arguments = new MVCViewArgumentCollection(new[]
                            {
                                new MVCViewArgument
                                {
                                    // The dialog opens ReplyEvaluationEdit with the reply's Id
                                    // passed as replyEvaluationId, using the Update action when
                                    // that Id wrapper is enabled and View otherwise.
                                    Name = "replyEvaluationId",
                                    Value = reply.Id
                                }
                            }),

                            CallBackUrl = redirectCallBackUrl
                        });
                    }

                    // The reply's overall score is shown bold and enlarged in the right inner
                    // cell, read-only like the item scores.
                    MvcViewNumericBox weightedScore = new MvcViewNumericBox();

                    weightedScore.Controller = cell.Controller;
                    weightedScore.Value = reply.Score;
                    weightedScore.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
                    weightedScore.DecimalDigits = new ShortValueWrapper(2);
                    weightedScore.CssClass = "Bold BigText";
                    weightedScore.IsEnabled = false;

                    secondInnerCell.ChildElements.Add(weightedScore);
                }
            }
        }

        /// <summary>
        /// The table is attached to the cell's children, so the cell's ChildElements must already
        /// exist, which the total-row branch ensures first; Rows is created so CreateRow can add to
        /// it.
        /// </summary>
        private static MVCViewTable CreateTable(MVCViewTableCell cell)
        {
            MVCViewTable result = new MVCViewTable();

            result.Controller = cell.Controller;

            result.Rows = new MVCViewTableRowCollection();

            cell.ChildElements.Add(result);

            return result;
        }

        /// <summary>
        /// The row takes the table's controller and is appended to its rows, and Cells is created
        /// so CreateCell can add to it.
        /// </summary>
        private static MVCViewTableRow CreateRow(MVCViewTable table)
        {
            MVCViewTableRow result = new MVCViewTableRow();

            result.Controller = table.Controller;

            result.Cells = new MVCViewTableCellCollection();

            table.Rows.Add(result);

            return result;
        }

        /// <summary>
        /// The new cell inherits the row's controller, and callers add buttons and score boxes
        /// straight into its ChildElements.
        /// </summary>
        private static MVCViewTableCell CreateCell(MVCViewTableRow row)
        {
            MVCViewTableCell result = new MVCViewTableCell();

            result.Controller = row.Controller;

            // Quick hack to avoid null reference exceptions.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Cells are appended in call order, so the first one created becomes the left column.
            row.Cells.Add(result);

            return result;
        }
    }
}
