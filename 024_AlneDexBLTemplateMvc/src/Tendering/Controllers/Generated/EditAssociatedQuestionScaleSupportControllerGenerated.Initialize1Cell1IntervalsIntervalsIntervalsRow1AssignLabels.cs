/*
 * Builds the view elements for the intervals part of the associated question scale editor. For
 * each interval row it builds a cell holding a multiline text area bound to that interval's
 * matching score label. It also builds a second table row whose button line holds Remove Selected
 * and Add Interval buttons. The per-row methods make new elements on every call and put the row
 * index in their IDs, while the row-2 methods build their backing fields once and do nothing on
 * later calls. Each row-2 initializer calls the next deeper one before adding that field, and it
 * reads its parent field when the element is created, so parents must already be built.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.CommonService;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Class that implements the presentation logic for the view <c>EditAssociatedQuestionScaleSupport</c>.
    /// </summary>
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel> {

        /// <summary>
        /// Initializes the MVCViewTableCell element with ID <c>tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdAssignLabels</c>.
        /// </summary>
        /// <returns>The configured element.</returns>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1AssignLabelsElement(MVCViewElement parent,  AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item,  int rowIdxIntervals) {
            // A new cell is made on every call with no caching, so calling twice for the same row
            // index gives two elements with the same Id.
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdAssignLabels", rowIdxIntervals),
                    CssClass = "LeftSeparator IntervalLineCell",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> {
                            // The delegate is run each time visibility is read, so the cell
                            // follows the current model. It shows only when AssignLabelsToScores
                            // has a value and that value is true; null or false hides it.
                            return Model.ScaleInEdition.Value.AssignLabelsToScores.HasValue && object.Equals(Model.ScaleInEdition.Value.AssignLabelsToScores.Value, true);
                    }),
                    ParentElement = parent
            };
            // The collection is created before the text area is added. The text area gets this
            // cell as its parent, which keeps the tree links consistent.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTextArea txaAssignLabelsGen = InitializeAssignLabelsGenElement(result, item,  rowIdxIntervals);
            result.ChildElements.Add(txaAssignLabelsGen);
            return result;
        }

        /// <summary>
        /// Initializes the MVCViewTextArea element with ID <c>txaAssignLabelsGen_{0}</c> and NAME <c>BusinessLine.Tendering.EditAssociatedQuestionScale.txaAssignLabelsGen@</c>.
        /// </summary>
        /// <returns>The configured element.</returns>
        public virtual MVCViewTextArea InitializeAssignLabelsGenElement(MVCViewElement parent,  AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item,  int rowIdxIntervals) {
            // One empty wrapper is shared by HelpText and Title, so both always show the same
            // text.
            StringValueWrapper customStringValueWrapper = new StringValueWrapper("");
            // ValueNode is a lambda that is evaluated later, whereas Value is read from the same
            // label once, here at construction.
            MVCViewTextArea result = new MVCViewTextArea("BusinessLine.Tendering.EditAssociatedQuestionScale.txaAssignLabelsGen@") {
                Controller = this,
                Id = string.Format("txaAssignLabelsGen_{0}", rowIdxIntervals),
                Name = string.Format("txaAssignLabelsGen_{0}", rowIdxIntervals),
                ValueNode = ()=>item.Value.MatchingScore.Value.Label,
                Width = new System.Web.UI.WebControls.Unit("200px"),
                ParentElement = parent, 
                HelpText = customStringValueWrapper, 
                Title = customStringValueWrapper
                , DataFormat = MVCViewDataFormatEnum.MultilineText
                , Value = item.Value.MatchingScore.Value.Label
                , MaxLength = 200
                , Rows = new ShortValueWrapper(3)
            };
            // Each edit posts back by Ajax to IntervalChanged with the form submitted and blocked
            // during the request. This trigger uses the AreaName and ControllerName properties,
            // whereas the buttons below use the AREA_NAME and CONTROLLER_NAME constants.
            result.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "IntervalChanged", UseAjax = true, BlockForm = true });
            // The node identifier is attached only when the item and its matching score have
            // values and the label is non-null and enabled. Otherwise the label's NodeId is left
            // as it was.
            if (item.HasValue && item.Value.MatchingScore.HasValue &&  !object.ReferenceEquals(item.Value.MatchingScore.Value.Label, null) && item.Value.MatchingScore.Value.Label.IsEnabled)
            {
                // The identifier's Name matches the text area's Name for this row, which ties the
                // model label node to the posted field.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MatchingScore.Value.Label) { Name = string.Format("txaAssignLabelsGen_{0}", rowIdxIntervals) };
                item.Value.MatchingScore.Value.Label.NodeId =  nodeIdentifier ;
            }
            // Applies the service action configuration keyed
            // "EditAssociatedQuestionScaleSupport.IntervalChanged" to the text area.
            GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.IntervalChanged" }, result);
            return result;
        }


        /// <summary>
        /// Initializes the MVCViewTableRow element with ID <c>tblIntervals_trRow2</c>.
        /// </summary>
        public virtual void InitializeIntervalsRow2Element() {
            // Built only once: if the row already exists, the call returns without touching its
            // cells, so changes to child fields made after that are not picked up here.
            if (_tblIntervalsTrRow2 == null) {
                _tblIntervalsTrRow2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblIntervals_trRow2",
                        ParentElement = _tblIntervals
                    };
                // The cell initializer runs before Add, so _tblIntervalsTrRow2TdCell1 is set when
                // it is added. That cell reads _tblIntervalsTrRow2 as its parent, which was
                // assigned just above.
                _tblIntervalsTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeIntervalsRow2Cell1Element();
                _tblIntervalsTrRow2.Cells.Add(_tblIntervalsTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element with ID <c>tblIntervals_trRow2_tdCell1</c>.
        /// </summary>
        public virtual void InitializeIntervalsRow2Cell1Element() {
            // Same once-only pattern as the row. ParentElement is taken from _tblIntervalsTrRow2
            // at this moment, so calling this before the row exists leaves the parent null.
            if (_tblIntervalsTrRow2TdCell1 == null) {
                _tblIntervalsTrRow2TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblIntervals_trRow2_tdCell1",
                        ParentElement = _tblIntervalsTrRow2
                    };
                _tblIntervalsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div must be initialized first so the field added on the next line is not
                // null.
                this.InitializeIntervalsRow2Cell1ButtonsElement();
                _tblIntervalsTrRow2TdCell1.ChildElements.Add((_tblIntervalsTrRow2TdCell1DivButtons));
            }
        }

        /// <summary>
        /// Initializes the MVCViewDiv element with ID <c>tblIntervals_trRow2_tdCell1_divButtons</c>.
        /// </summary>
        public virtual void InitializeIntervalsRow2Cell1ButtonsElement() {
            // Once-only as well. The div uses the "FenlalioButtonLine" style and gets its buttons
            // in a fixed order, Remove Selected then Add Interval, which is their order in the
            // child collection.
            if (_tblIntervalsTrRow2TdCell1DivButtons == null) {
                _tblIntervalsTrRow2TdCell1DivButtons = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "tblIntervals_trRow2_tdCell1_divButtons",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _tblIntervalsTrRow2TdCell1
                    };
                _tblIntervalsTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRemoveSelectedGenElement();
                _tblIntervalsTrRow2TdCell1DivButtons.ChildElements.Add((_btnRemoveSelectedGen));
                this.InitializeAddIntervalGenElement();
                _tblIntervalsTrRow2TdCell1DivButtons.ChildElements.Add((_btnAddIntervalGen));
            }
        }

        /// <summary>
        /// Initializes the MVCViewButton element with ID <c>btnRemoveSelectedGen</c> and NAME <c>BusinessLine.Tendering.EditAssociatedQuestionScale.btnRemoveSelectedGen</c>.
        /// </summary>
        public virtual void InitializeRemoveSelectedGenElement() {
            if (_btnRemoveSelectedGen == null) {
                // One wrapper serves as button text, tooltip and help text, so all three show
                // "Remove Selected".
                var customStringValueWrapper = new StringValueWrapper("Remove Selected");
                _btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.EditAssociatedQuestionScale.btnRemoveSelectedGen") {
                        Controller = this,
                        Id = "btnRemoveSelectedGen",
                        ParentElement = _tblIntervalsTrRow2TdCell1DivButtons
                        , HelpText = customStringValueWrapper, Title = customStringValueWrapper,
                        Text = customStringValueWrapper
                        };
                // This branch runs only when Text is a StringFormatValueWrapper. Each format
                // parameter becomes an object with an empty SpecificFormat and the parameter's
                // value, or an empty string if the parameter has none. For example, parameters "3"
                // and one with no value give
                // [{SpecificFormat:"",Value:"3"},{SpecificFormat:"",Value:""}], stored in the
                // data-sentencevalues attribute.
                if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper) {
                    var tooltipSentenceParameters = new List<dynamic>();
                    var stringFormatValueWrapper = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
                    foreach (var parameter in stringFormatValueWrapper.Values) {
                        tooltipSentenceParameters.Add(new { SpecificFormat = string.Empty, Value = parameter.HasValue ? parameter.Value : string.Empty });
                    }
                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tooltipSentenceParameters);
                }
                // A click calls RemoveSelectedIntervals by Ajax with HTTP GET and blocks the form
                // while it runs. Unlike the text area's postback trigger, this is a call-action
                // trigger.
                _btnRemoveSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "RemoveSelectedIntervals", UseAjax = true, BlockForm = true,
Method = HttpVerbs.Get});
                // Applies the service action configuration for RemoveSelectedIntervals to this
                // button.
                GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.RemoveSelectedIntervals" }, _btnRemoveSelectedGen);
            }
        }

        /// <summary>
        /// Initializes the MVCViewButton element with ID <c>btnAddIntervalGen</c> and NAME <c>BusinessLine.Tendering.EditAssociatedQuestionScale.btnAddIntervalGen</c>.
        /// </summary>
        public virtual void InitializeAddIntervalGenElement() {
            // Follows the Remove Selected pattern; the button is created only while
            // _btnAddIntervalGen is null.
            if (_btnAddIntervalGen == null) {
                // The same wrapper is used for text, title and help text, so all read "Add
                // Interval".
                var customStringValueWrapper = new StringValueWrapper("Add Interval");
                _btnAddIntervalGen = new MVCViewButton("BusinessLine.Tendering.EditAssociatedQuestionScale.btnAddIntervalGen") {
                        Controller = this,
                        Id = "btnAddIntervalGen",
                        ParentElement = _tblIntervalsTrRow2TdCell1DivButtons
                        , HelpText = customStringValueWrapper, Title = customStringValueWrapper,
                        Text = customStringValueWrapper
                        };
                // Serializes format parameters into data-sentencevalues in the same way as for the
                // Remove Selected button, with missing values becoming empty strings.
                if (_btnAddIntervalGen.Text is StringFormatValueWrapper) {
                    var tooltipSentenceParameters = new List<dynamic>();
                    var stringFormatValueWrapper = _btnAddIntervalGen.Text as StringFormatValueWrapper;
                    foreach (var parameter in stringFormatValueWrapper.Values) {
                        tooltipSentenceParameters.Add(new { SpecificFormat = string.Empty, Value = parameter.HasValue ? parameter.Value : string.Empty });
                    }
                    _btnAddIntervalGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tooltipSentenceParameters);
                }
                // A click calls AddInterval by Ajax GET with the form blocked.
                _btnAddIntervalGen.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "AddInterval", UseAjax = true, BlockForm = true,
Method = HttpVerbs.Get});
                // Applies the service action configuration keyed
                // "EditAssociatedQuestionScaleSupport.AddInterval" to this button.
                GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.AddInterval" }, _btnAddIntervalGen);
            }
        }
    }
}
