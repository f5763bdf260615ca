/*
 * Builds, on first call only, part of the evaluation configuration edit view as a tree of view
 * elements held in controller fields: a div holding three criteria buttons, and a separator table
 * row with one cell. Each Initialize method creates its element only while its field is null, sets
 * the element's parent from another field, stores it, and then registers it under a string key
 * through AddViewElementInstance. A container initializes its children only after storing itself,
 * so each child reads a non-null parent field. Each button posts back by AJAX to its own action
 * and sends the "EvaluationData" view model as JSON.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Globalization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Class that represents inheritable controller for EvaluationConfigEditController.
    /// Inherite from this class if you want to implemented or override generated methods.
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        #region Initialization Methods

        /// <summary>
        /// Creates the div that holds the simple-criteria buttons, then creates its three children
        /// in a fixed order: check sum, remove selected, add top-level item. Because of the null
        /// guard, calling it again leaves the existing div and its children as they are and adds no
        /// duplicates.
        /// </summary>
        public virtual void InitializeSimpleCriteriaButtonsElement()
        {

            // The null test makes this method lazy and idempotent, so callers can invoke it before
            // any access without checking.
            if (_divSimpleCriteriaButtons == null)
            {
                MVCViewDiv viewElement = new MVCViewDiv(null);
                viewElement.Controller = this;
                viewElement.Id = @"divSimpleCriteriaButtons";
                viewElement.CssClass = @"FenlalioButtonLine";
                // Visibility is wrapped in a lambda that reads Model when the wrapper is
                // evaluated, not when the div is built. It is true only outside the View
                // perspective and when the evaluation method is set and equals Simple. Because &&
                // short-circuits, EvaluationMethod.Value is never read when HasValue is false.
                viewElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                              !Model.CurrentPerspective.Equals(EvaluationConfigEditPerspectiveEnum.View)
                                              && Model.CurrentEval.Value.EvaluationMethod.HasValue
                                              && Model.CurrentEval.Value.EvaluationMethod.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.Simple));
                // The parent is read from _trRowCriteriaTdCell1 as it is at this moment. If that
                // cell is not initialized yet, the div keeps a null parent, because the guard
                // stops a later call from rebuilding it.
                viewElement.ParentElement = _trRowCriteriaTdCell1;
                // The field must be assigned before the child initializers run, because each child
                // copies _divSimpleCriteriaButtons as its ParentElement. Swapping these steps
                // would give every button a null parent.
                this._divSimpleCriteriaButtons = viewElement;
                _divSimpleCriteriaButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCheckSumGenElement();
                _divSimpleCriteriaButtons.ChildElements.Add(_btnCheckSumGen);
                InitializeRemoveSelectedGenElement();
                _divSimpleCriteriaButtons.ChildElements.Add(_btnRemoveSelectedGen);
                InitializeAddTopLevelItemGenElement();
                _divSimpleCriteriaButtons.ChildElements.Add(_btnAddTopLevelItemGen);
                AddViewElementInstance("SimpleCriteriaButtons", _divSimpleCriteriaButtons);
            }
        }

        /// <summary>
        /// Creates the "Check Sum" button inside the simple-criteria div and wires its click to the
        /// CheckSum action.
        /// </summary>
        public virtual void InitializeCheckSumGenElement()
        {

            if (_btnCheckSumGen == null)
            {
                // The same wrapper instance supplies help text, title and text, so all three show
                // the same string.
                StringValueWrapper __giRsrTextValue__ = new StringValueWrapper("Check Sum");

                MVCViewButton viewElement2 = new MVCViewButton(@"BusinessLine.Tendering.EvaluationConfigEdit.btnCheckSumGen");
                viewElement2.Controller = this;
                viewElement2.Id = @"btnCheckSumGen";
                // Enabled state is computed once, here, from the model: the perspective must not
                // be View and EvaluationEditable must be non-null and true. A null
                // EvaluationEditable therefore disables the button. Unlike the div's visibility,
                // this value does not follow later changes to the model.
                viewElement2.IsEnabled = !Model.CurrentPerspective.Equals(EvaluationConfigEditPerspectiveEnum.View) && Model.EvaluationEditable != null && Model.EvaluationEditable.Value == true;
                viewElement2.ParentElement = _divSimpleCriteriaButtons;
                viewElement2.HelpText = __giRsrTextValue__;
                viewElement2.Title = __giRsrTextValue__;
                viewElement2.Text = __giRsrTextValue__;
                this._btnCheckSumGen = viewElement2;
                // When the text is a format wrapper, each of its values becomes an object with an
                // empty Key. A value that is missing is replaced by an empty string. The list is
                // serialized into the data-sentencevalues HTML attribute. For two values, "A" and
                // a missing one, the attribute holds the pairs {Key:"", Value:"A"} and {Key:"",
                // Value:""}.
                if (_btnCheckSumGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper stringValue = _btnCheckSumGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in stringValue.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }

                    _btnCheckSumGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The click trigger posts to the CheckSum action of this controller's area and
                // controller by AJAX. It does not bypass the form submit, and it blocks the form
                // while the request runs.
                _btnCheckSumGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CheckSum",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument
						{
							// The action receives this parameter, whose value is the JSON of the
							// view model named "EvaluationData". The other two buttons send the
							// same parameter, so their actions read the same data.
							Name = "viewModelsDataJSONStringEvaluation",
							Value = new MVCViewGetViewModelsJSONArgumentValue
							{
								ViewModelName = new StringValueWrapper("EvaluationData")
							}
						}
						})
                }

                    );

                // Passes the button, together with the key "EvaluationConfigEdit.CheckSum", to
                // GetServiceActionConfiguration. This happens after the click trigger is added.
                GetServiceActionConfiguration(new string[] { "EvaluationConfigEdit.CheckSum" }, _btnCheckSumGen);
                AddViewElementInstance("CheckSumGen", _btnCheckSumGen);
            }
        }

        /// <summary>
        /// Creates the "Remove Selected" button with the same enabling rule and layout as the check
        /// sum button. Its click goes to RemoveSelectedCriteriaItems.
        /// </summary>
        public virtual void InitializeRemoveSelectedGenElement()
        {

            if (_btnRemoveSelectedGen == null)
            {
                StringValueWrapper __giRsrTextValue__ = new StringValueWrapper("Remove Selected");

                MVCViewButton viewElement3 = new MVCViewButton(@"BusinessLine.Tendering.EvaluationConfigEdit.btnRemoveSelectedGen");
                viewElement3.Controller = this;
                viewElement3.Id = @"btnRemoveSelectedGen";
                // The rule matches the other two buttons. A change to when editing is allowed has
                // to be made in all three initializers.
                viewElement3.IsEnabled = !Model.CurrentPerspective.Equals(EvaluationConfigEditPerspectiveEnum.View) && Model.EvaluationEditable != null && Model.EvaluationEditable.Value == true;
                viewElement3.ParentElement = _divSimpleCriteriaButtons;
                viewElement3.HelpText = __giRsrTextValue__;
                viewElement3.Title = __giRsrTextValue__;
                viewElement3.Text = __giRsrTextValue__;
                this._btnRemoveSelectedGen = viewElement3;
                if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper stringValue = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in stringValue.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }

                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // The action name "RemoveSelectedCriteriaItems" must match an action on this
                // controller, because the trigger uses this controller's AreaName and
                // ControllerName.
                _btnRemoveSelectedGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RemoveSelectedCriteriaItems",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument
						{
							Name = "viewModelsDataJSONStringEvaluation",
							Value = new MVCViewGetViewModelsJSONArgumentValue
							{
								ViewModelName = new StringValueWrapper("EvaluationData")
							}
						}
						})
                }

                    );

                // The configuration key mirrors the action name, with the "EvaluationConfigEdit."
                // prefix.
                GetServiceActionConfiguration(new string[] { "EvaluationConfigEdit.RemoveSelectedCriteriaItems" }, _btnRemoveSelectedGen);
                AddViewElementInstance("RemoveSelectedGen", _btnRemoveSelectedGen);
            }
        }

        /// <summary>
        /// Creates the "Add Top Level Item" button, which posts to AddTopCriteriaItem. Its parent,
        /// rules and arguments are the same as those of the two other buttons.
        /// </summary>
        public virtual void InitializeAddTopLevelItemGenElement()
        {

            if (_btnAddTopLevelItemGen == null)
            {
                StringValueWrapper __giRsrTextValue__ = new StringValueWrapper("Add Top Level Item");

                MVCViewButton viewElement4 = new MVCViewButton(@"BusinessLine.Tendering.EvaluationConfigEdit.btnAddTopLevelItemGen");
                viewElement4.Controller = this;
                viewElement4.Id = @"btnAddTopLevelItemGen";
                viewElement4.IsEnabled = !Model.CurrentPerspective.Equals(EvaluationConfigEditPerspectiveEnum.View) && Model.EvaluationEditable != null && Model.EvaluationEditable.Value == true;
                viewElement4.ParentElement = _divSimpleCriteriaButtons;
                viewElement4.HelpText = __giRsrTextValue__;
                viewElement4.Title = __giRsrTextValue__;
                viewElement4.Text = __giRsrTextValue__;
                this._btnAddTopLevelItemGen = viewElement4;
                if (_btnAddTopLevelItemGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();

                    StringFormatValueWrapper stringValue = _btnAddTopLevelItemGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperValue in stringValue.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }

                    _btnAddTopLevelItemGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // As with the other buttons, the whole "EvaluationData" view model is sent, not
                // only the selected row.
                _btnAddTopLevelItemGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "AddTopCriteriaItem",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument
						{
							Name = "viewModelsDataJSONStringEvaluation",
							Value = new MVCViewGetViewModelsJSONArgumentValue
							{
								ViewModelName = new StringValueWrapper("EvaluationData")
							}
						}
						})
                }

                    );

                // The key "EvaluationConfigEdit.AddTopCriteriaItem" pairs this button with the
                // action that its trigger posts to.
                GetServiceActionConfiguration(new string[] { "EvaluationConfigEdit.AddTopCriteriaItem" }, _btnAddTopLevelItemGen);
                AddViewElementInstance("AddTopLevelItemGen", _btnAddTopLevelItemGen);
            }
        }

        /// <summary>
        /// Creates the second separator row of the evaluation criteria table and gives it a single
        /// cell. The row is parented to _fdsEvalRulesTblEvalCriteria, so that table's field should
        /// already be set.
        /// </summary>
        public virtual void InitializeEvalRulesEvalCriteriaSeparator2Element()
        {

            if (_fdsEvalRulesTblEvalCriteriaTrSeparator2 == null)
            {
                MVCViewTableRow viewElement5 = new MVCViewTableRow(null);
                viewElement5.Controller = this;
                viewElement5.Id = @"fdsEvalRules_tblEvalCriteria_trSeparator2";
                viewElement5.ParentElement = _fdsEvalRulesTblEvalCriteria;
                // The row is stored before its cell is initialized, so the cell picks up this row
                // as its ParentElement.
                this._fdsEvalRulesTblEvalCriteriaTrSeparator2 = viewElement5;
                // The cell collection is created fresh. The row therefore holds only the cell
                // added on the next lines.
                _fdsEvalRulesTblEvalCriteriaTrSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeEvalRulesEvalCriteriaSeparator2Cell1Element();
                _fdsEvalRulesTblEvalCriteriaTrSeparator2.Cells.Add(_fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1);
                AddViewElementInstance("EvalRulesEvalCriteriaSeparator2", _fdsEvalRulesTblEvalCriteriaTrSeparator2);
            }
        }

        /// <summary>
        /// Creates the one cell of the separator row, spanning three columns so that it covers the
        /// table's width as a single cell.
        /// </summary>
        public virtual void InitializeEvalRulesEvalCriteriaSeparator2Cell1Element()
        {

            if (_fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1 == null)
            {
                MVCViewTableCell viewElement6 = new MVCViewTableCell(null);
                viewElement6.Controller = this;
                viewElement6.Id = @"fdsEvalRules_tblEvalCriteria_trSeparator2_tdCell1";
                viewElement6.ParentElement = _fdsEvalRulesTblEvalCriteriaTrSeparator2;
                // ColumnSpan is set before and after the field assignment, both times to 3, so the
                // cell spans three columns either way.
                viewElement6.ColumnSpan = new IntValueWrapper(3);
                this._fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1 = viewElement6;
                _fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1.ColumnSpan = new IntValueWrapper(3);
                // Registers the cell under its own key, so it can be looked up apart from its row.
                AddViewElementInstance("EvalRulesEvalCriteriaSeparator2Cell1", _fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1);
            }
        }
        #endregion

    }

}
