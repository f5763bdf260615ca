/*
 * Builds, once per controller instance, a multi-select grid that lists the model's tie-breaking
 * rules with a checkbox column followed by rule level, rule type, description and criteria
 * columns. InitializeGridRulesElement creates the grid and its five header columns, then hands a
 * per-row factory to a collection rows creator bound to Model.TieBreakingRules, which calls the
 * factory with each item and its row index. Each row's checkbox state is read from
 * Model.SelectedRules, a hidden field carries the rule id, and the data cells are filled by
 * per-cell initializer methods such as InitializeRuleLevelP2GenRuleLevelElement. The grid reads
 * _fdsRulesP2GenTblContentTrRow3TdCell1 as its parent when it is built, so that element has to be
 * initialized first.
 */
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Enums;
using AlneDex.Mvc.Marketplace.Common.Data;
using AlneDex.Mvc.Marketplace.ReferenceData.Data.Attributes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ReferenceData.Mvc.Data.ViewElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.Mvc.Marketplace.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.ReferenceData.Mvc.Data.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<Models.EvaluationSystemEditModel>
    {
        /// <summary>
        /// The null check on _grdGridRules makes this idempotent: only the first call builds the
        /// grid, and later calls leave the existing grid and its configuration untouched.
        /// </summary>
        public virtual void InitializeGridRulesElement()
        {
            if (_grdGridRules == null)
            {
                // A single wrapper instance is assigned to both HelpText and Title, so the two
                // properties share one object rather than holding separate copies.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.TieBreakingRules is read whenever the grid
                // evaluates it, whereas ParentElement takes the field's current value at this
                // point. IsSelectable with IsMultiSelection lets several rows be selected, which
                // the checkbox column below relies on.
                this._grdGridRules = new MVCViewGrid("EvaluationManagement.Evaluation.EvaluationSystemEdit.grdGridRules")
                {
                    Controller = this,
                    Id = "grdGridRules",
                    ValueNode = () => Model.TieBreakingRules,
                    ParentElement = _fdsRulesP2GenTblContentTrRow3TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };
                // The Id "grdGridRules_thCheck" is what each row's checkbox cell names as its
                // HeaderId, so the two strings must stay identical. Sorting is off and the column
                // is fixed at 5% width.
                var headerelement = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdGridRules_thCheck",
                    Text = new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                _grdGridRules.HeaderColumns.Add(headerelement);

                // Each data header's Id is referenced by the HeaderId of the matching row cell
                // built in the row creator; renaming one without the other breaks the link between
                // header and cells.
                var headerruleLevelP2Gen = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdRuleLevelP2Gen@")
                {
                    Id = "grdGridRules_thRuleLevel",
                    Text = new StringValueWrapper("Rule Level"),
                    DisplayOrderBy = false,
                };
                _grdGridRules.HeaderColumns.Add(headerruleLevelP2Gen);

                var headerruleTypeP2Gen = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdRuleTypeP2Gen@")
                {
                    Id = "grdGridRules_thRuleType",
                    Text = new StringValueWrapper("Rule Type"),
                    DisplayOrderBy = false,
                };
                _grdGridRules.HeaderColumns.Add(headerruleTypeP2Gen);

                var headerdescriptionP2Gen = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationSystemEdit.tdDescriptionP2Gen@")
                {
                    Id = "grdGridRules_thDescription",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                };
                _grdGridRules.HeaderColumns.Add(headerdescriptionP2Gen);

                // Unlike the three headers above, the criteria header is built with the
                // parameterless constructor and empty text, so it gets no resource key.
                var headercriteria = new MVCViewGridHeaderColumn()
                {
                    Id = "grdGridRules_thCriteria",
                    Text = new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                };
                _grdGridRules.HeaderColumns.Add(headercriteria);
                // The factory receives the zero-based row index and the item's value node and adds
                // cells in the same order as the header columns were added: checkbox, rule level,
                // rule type, description, criteria.
                MVCViewGridRowCreator<TieBreakingRuleModelValueNode> rowCreatorTieBreakingRules = new MVCViewGridRowCreator<TieBreakingRuleModelValueNode>(
                                                (rowIdxRules, item) =>
                                                {
                                                    var row = new MVCViewGridRow(_grdGridRules, rowIdxRules)
                                                    {
                                                        Controller = this
                                                    };
                                                    // Visibility is copied from the grid when the row is
                                                    // created, so a later change to the grid's IsVisible
                                                    // does not reach rows that already exist.
                                                    row.IsVisible = this._grdGridRules.IsVisible;
                                                    var rowCheckbox = new MVCViewGridColumn(row)
                                                    {
                                                        Id = "grdGridRules_tdCheck",
                                                        HeaderId = "grdGridRules_thCheck",
                                                        CssClass = "GridSelectionCell",
                                                    };
                                                    row.Columns.Add(rowCheckbox);
                                                    // The row index in the Id keeps each checkbox
                                                    // unique, while the shared Name groups all of them.
                                                    // IsChecked is true only when SelectedRules has a
                                                    // value and one of its entries equals this rule's
                                                    // Id; with no SelectedRules every box starts
                                                    // unchecked.
                                                    var checkboxElement = new MVCViewCheckBox
                                                    {
                                                        Id = String.Format("grdGridRules_chkCheck_{0}", rowIdxRules),
                                                        IsVisible = BooleanValueWrapper.TRUE,
                                                        Name = "grdGridRules_chkCheck",
                                                        IsChecked = this.Model.SelectedRules.HasValue && this.Model.SelectedRules.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                                                        Controller = this
                                                    };
                                                    rowCheckbox.Elements.Add(checkboxElement);
                                                    // The hidden field renders the rule's Id inside the
                                                    // same cell as the checkbox, with a Name shared
                                                    // across all rows, so each row carries its rule id
                                                    // next to its selection box.
                                                    var RowCheckboxIdHiddenElement = new MVCViewHidden
                                                    {
                                                        Id = String.Format("grdGridRules_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRules),
                                                        Name = "grdGridRules_hdfRowValue",
                                                        Value = item.Value.Id,
                                                        Controller = this
                                                    };
                                                    rowCheckbox.Elements.Add(RowCheckboxIdHiddenElement);
                                                    // The cell Id is the same for every row; uniqueness
                                                    // per row comes from the inner element, whose
                                                    // initializer appends the row index.
                                                    var rowruleLevelP2GenCell = new MVCViewGridColumn(row)
                                                    {
                                                        Id = "grdGridRulestd_thRuleLevel",
                                                        HeaderId = "grdGridRules_thRuleLevel"
                                                    };
                                                    row.Columns.Add(rowruleLevelP2GenCell);
                                                    // Each cell initializer receives the cell as parent
                                                    // together with the item and row index, and returns
                                                    // the element that is then added to the cell.
                                                    var rowruleLevelP2GenElement = InitializeRuleLevelP2GenRuleLevelElement(rowruleLevelP2GenCell, item, rowIdxRules);
                                                    rowruleLevelP2GenCell.Elements.Add(rowruleLevelP2GenElement);
                                                    var rowruleTypeP2GenCell = new MVCViewGridColumn(row)
                                                    {
                                                        Id = "grdGridRulestd_thRuleType",
                                                        HeaderId = "grdGridRules_thRuleType"
                                                    };
                                                    row.Columns.Add(rowruleTypeP2GenCell);
                                                    // The rule type cell follows the same pattern,
                                                    // delegating element creation to its own overridable
                                                    // initializer.
                                                    var rowruleTypeP2GenElement = InitializeRuleTypeP2GenRuleTypeElement(rowruleTypeP2GenCell, item, rowIdxRules);
                                                    rowruleTypeP2GenCell.Elements.Add(rowruleTypeP2GenElement);
                                                    var rowdescriptionP2GenCell = new MVCViewGridColumn(row)
                                                    {
                                                        Id = "grdGridRulestd_thDescription",
                                                        HeaderId = "grdGridRules_thDescription"
                                                    };
                                                    row.Columns.Add(rowdescriptionP2GenCell);
                                                    // The description cell is filled the same way by its
                                                    // own initializer.
                                                    var rowdescriptionP2GenElement = InitializeDescriptionP2GenDescriptionElement(rowdescriptionP2GenCell, item, rowIdxRules);
                                                    rowdescriptionP2GenCell.Elements.Add(rowdescriptionP2GenElement);
                                                    var rowcriteriaCell = new MVCViewGridColumn(row)
                                                    {
                                                        Id = "grdGridRulestd_thCriteria",
                                                        HeaderId = "grdGridRules_thCriteria"
                                                    };
                                                    row.Columns.Add(rowcriteriaCell);
                                                    // The criteria cell's element comes from a dedicated
                                                    // initializer, so subclasses can override how
                                                    // criteria are rendered.
                                                    var rowcriteriaElement = InitializeGridRulesCriteriaCriteriaDescriptorElement(rowcriteriaCell, item, rowIdxRules);
                                                    rowcriteriaCell.Elements.Add(rowcriteriaElement);
                                                    return row;
                                                });
                // Here Model.TieBreakingRules is passed by value at this moment, not through a
                // lambda, so if the model's collection is later replaced the rows creator keeps
                // the old instance while the grid's ValueNode lambda sees the new one.
                _grdGridRules.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TieBreakingRuleModelValueNode, TieBreakingRuleModel>(Model.TieBreakingRules, rowCreatorTieBreakingRules);

                // The node gets an identifier named after the grid Id only when the collection
                // exists and is enabled; otherwise NodeId is left as it was.
                if (!ReferenceEquals(Model.TieBreakingRules, null) && Model.TieBreakingRules.IsEnabled)
                {
                    Model.TieBreakingRules.NodeId = new MVCViewElementNodeIdentifier(Model.TieBreakingRules)
                    {
                        Name = "grdGridRules"
                    };
                }
            }
        }

        /// <summary>
        /// Builds the read-only span for one row's rule level; for row index 2 the span Id becomes
        /// "tdRuleLevelP2Gen_spnRuleLevel_2". The ValueNode lambda reads item.Value.RuleLevel on
        /// each evaluation.
        /// </summary>
        public virtual MVCViewSpan InitializeRuleLevelP2GenRuleLevelElement(MVCViewElement ruleLevelColumn, TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            var tdRuleLevelP2GenspnRuleLevel = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", (int)rowIdxRules),
                ValueNode = new Func<INode>(() => item.Value.RuleLevel),
                ParentElement = ruleLevelColumn
            };
            // The span text is the RuleLevel wrapper itself when both the item and its RuleLevel
            // have values; in every other case it is null, and the type check below then fails.
            tdRuleLevelP2GenspnRuleLevel.Text = item.HasValue && item.Value.RuleLevel.HasValue ? item.Value.RuleLevel : null;
            // For a format wrapper, each format value is turned into an object with an empty type
            // and its text, using an empty string for missing values, and the list is serialized
            // into the data-sentencevalues attribute; values "A" and a missing one give two
            // entries, the second with value "".
            if (tdRuleLevelP2GenspnRuleLevel.Text is StringFormatValueWrapper)
            {
                List<object> tdRuleLevelP2GenspnRuleLevelclientSentenceValues = new List<object>();
                var helperStringValuesTdRuleLevelP2GenspnRuleLevel = tdRuleLevelP2GenspnRuleLevel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> spnValue in helperStringValuesTdRuleLevelP2GenspnRuleLevel.Values)
                {
                    tdRuleLevelP2GenspnRuleLevelclientSentenceValues.Add(new { type = "", value = spnValue.HasValue ? spnValue.Value : string.Empty });
                }
                tdRuleLevelP2GenspnRuleLevel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tdRuleLevelP2GenspnRuleLevelclientSentenceValues);
            }
            // The node identifier reuses the span's Id string, tying the RuleLevel node to this
            // span; it is skipped when the item is empty, RuleLevel is null, or RuleLevel is
            // disabled.
            if (item.HasValue && !ReferenceEquals(item.Value.RuleLevel, null) && item.Value.RuleLevel.IsEnabled)
            {
                item.Value.RuleLevel.NodeId = new MVCViewElementNodeIdentifier(item.Value.RuleLevel)
                {
                    Name = String.Format("tdRuleLevelP2Gen_spnRuleLevel_{0}", (int)rowIdxRules)
                };
            }
            // The caller adds the returned span to the rule level cell; this method only sets the
            // cell as ParentElement.
            return tdRuleLevelP2GenspnRuleLevel;
        }
    }
}
