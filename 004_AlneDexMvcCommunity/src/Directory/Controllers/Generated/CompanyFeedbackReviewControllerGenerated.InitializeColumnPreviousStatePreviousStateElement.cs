/*
 * Builds the view elements for a feedback review screen: spans for each row of a log grid, and the
 * bottom row of the main form's table, which holds a toolbar. The four span builders take a log
 * row node and its row index and return a new span on each call, whose text comes from one field
 * of that row. The table-row, cell and toolbar builders instead fill shared controller fields only
 * when they are still null, so repeated calls build the element tree once. The row builder calls
 * the cell builder, which calls the toolbar builder, so each child can read its parent's field.
 * The toolbar builder also reads `_tbToolBar`, so that field must already be set.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Exceptions.Core;
    using Fenlalio.CommonLibrary.Exceptions.Generated;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Validator;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Security;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Properties;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Enumerations;
    using Fenlalio.CommonLibrary.Serialization.Serializers;
    using Fenlalio.CommonLibrary.Translations;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.Requests;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
    
    
    /// <summary>
    /// Controller for CompanyFeedbackReview
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
    {
        
        /// <summary>
        /// Method that initializes element PreviousState
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnPreviousStatePreviousStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnPreviousStateColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModelValueNode item, int rowIdxGridLogs) {
            // Registers the state screen code with the controller; AddIfNew keeps the list free of
            // duplicates, though this runs once per grid row.
            IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackState");
            var controller = this;
            // The span's constructor argument is the screen code joined with the previous state
            // value, for example "Community.Directory.CompanyFeedbackState." plus the value's
            // text; an empty row gets the bare prefix ending in a dot.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("Community.Directory.CompanyFeedbackState." + (item.HasValue ? item.Value.PreviousState.Value.ToString() : string.Empty))) {
                    // The Id carries the row index so spans in different rows stay distinct; row 3
                    // gives "tdColumnPreviousState_spnPreviousState_3". ValueNode is a lambda, so
                    // it reads the row's PreviousState when invoked rather than now.
                    Controller = (controller),
                    Id = (("tdColumnPreviousState_spnPreviousState_" + rowIdxGridLogs)),
                    ValueNode = (() => item.Value.PreviousState),
                    ParentElement = (columnPreviousStateColumn)
                };
            // Text stays null when the row is empty or the field has no value, so the span shows
            // nothing in either case.
            newElement.Text = (item.HasValue && item.Value.PreviousState.HasValue ? item.Value.PreviousState : null);
            // Only formatted text carries its parameter values to the page. Each value becomes a
            // label/value pair with an empty label, and a missing value becomes an empty string.
            // For two values where the second is missing, the result is [{label:"", value:v1},
            // {label:"", value:""}], serialized into the data-sentencevalues attribute.
            if ((newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var sentenceMarkerAttributes = new List<object>();
                var sentenceMarkerValues = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceMarkerValue in sentenceMarkerValues.Values) {
                    sentenceMarkerAttributes.Add(new { label = "", value = (sentenceMarkerValue.HasValue ? sentenceMarkerValue.Value : string.Empty) });
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMarkerAttributes);
            }
            // Only an enabled field is linked back to the element. The node identifier is named
            // exactly like the span's Id, so the model node and the rendered span share one name.
            if (((item.HasValue && (item.Value.PreviousState != null)) && item.Value.PreviousState.IsEnabled)) {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PreviousState);
                nodeIdentifier.Name = (("tdColumnPreviousState_spnPreviousState_" + rowIdxGridLogs));
                item.Value.PreviousState.NodeId = nodeIdentifier;
            }
            return newElement;
        }
        
        /// <summary>
        /// Method that initializes element NextState
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnNextStateNextStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnNextStateColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModelValueNode item, int rowIdxGridLogs) {
            // Same registration as for the previous-state column; both columns share one screen
            // code.
            IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackState");
            var controller = this;
            // Builds its constructor argument from NextState the same way the previous-state span
            // does, with the same bare-prefix result for an empty row.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("Community.Directory.CompanyFeedbackState." + (item.HasValue ? item.Value.NextState.Value.ToString() : string.Empty))) {
                    Controller = (controller),
                    Id = (("tdColumnNextState_spnNextState_" + rowIdxGridLogs)),
                    ValueNode = (() => item.Value.NextState),
                    ParentElement = (columnNextStateColumn)
                };
            // Null text when the row is empty or NextState has no value.
            newElement.Text = (item.HasValue && item.Value.NextState.HasValue ? item.Value.NextState : null);
            if ((newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var sentenceMarkerAttributes = new List<object>();
                var sentenceMarkerValues = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceMarkerValue in sentenceMarkerValues.Values) {
                    sentenceMarkerAttributes.Add(new { label = "", value = (sentenceMarkerValue.HasValue ? sentenceMarkerValue.Value : string.Empty) });
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMarkerAttributes);
            }
            // Names the identifier after this span's Id, for example
            // "tdColumnNextState_spnNextState_0" for the first row, so that name and Id stay in
            // step.
            if (((item.HasValue && (item.Value.NextState != null)) && item.Value.NextState.IsEnabled)) {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.NextState);
                nodeIdentifier.Name = (("tdColumnNextState_spnNextState_" + rowIdxGridLogs));
                item.Value.NextState.NodeId = nodeIdentifier;
            }
            return newElement;
        }
        
        /// <summary>
        /// Method that initializes element Reason
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReasonElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnReasonColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModelValueNode item, int rowIdxGridLogs) {
            // Unlike the state columns, this span registers no screen code and passes null to its
            // constructor; only the Id and text tie it to the row.
            var controller = this;
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                    Controller = (controller),
                    Id = (("spnReason_" + rowIdxGridLogs)),
                    ValueNode = (() => item.Value.Reason),
                    ParentElement = (columnReasonColumn)
                };
            // Reason is shown as it is, and stays null for an empty row or a missing reason.
            newElement.Text = (item.HasValue && item.Value.Reason.HasValue ? item.Value.Reason : null);
            if ((newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var sentenceMarkerAttributes = new List<object>();
                var sentenceMarkerValues = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceMarkerValue in sentenceMarkerValues.Values) {
                    sentenceMarkerAttributes.Add(new { label = "", value = (sentenceMarkerValue.HasValue ? sentenceMarkerValue.Value : string.Empty) });
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMarkerAttributes);
            }
            // Enabled Reason nodes get an identifier named "spnReason_" plus the row index,
            // matching the span's Id.
            if (((item.HasValue && (item.Value.Reason != null)) && item.Value.Reason.IsEnabled)) {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Reason);
                nodeIdentifier.Name = (("spnReason_" + rowIdxGridLogs));
                item.Value.Reason.NodeId = nodeIdentifier;
            }
            return newElement;
        }
        
        /// <summary>
        /// Method that initializes element UserIdentification
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUserIdentificationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnUserAuthorCodeColumn, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackLogModelValueNode item, int rowIdxGridLogs) {
            // This span has no ValueNode, and no node identifier is attached below, so nothing
            // links the UserAuthorCode field back to the element; only its text is set.
            var controller = this;
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                    Controller = (controller),
                    Id = (("spnUserIdentification_" + rowIdxGridLogs)),
                    ParentElement = (columnUserAuthorCodeColumn)
                };
            // The text comes from UserAuthorCode even though the element is named after user
            // identification; it is null for an empty row or a missing code.
            newElement.Text = (item.HasValue && item.Value.UserAuthorCode.HasValue ? item.Value.UserAuthorCode : null);
            if ((newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var sentenceMarkerAttributes = new List<object>();
                var sentenceMarkerValues = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceMarkerValue in sentenceMarkerValues.Values) {
                    sentenceMarkerAttributes.Add(new { label = "", value = (sentenceMarkerValue.HasValue ? sentenceMarkerValue.Value : string.Empty) });
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMarkerAttributes);
            }
            return newElement;
        }
        
        /// <summary>
        /// Method that initializes element MainForm_tblMainTable_trRowBottom
        /// </summary>
        public virtual void InitializeMainFormMainTableRowBottomElement() {
            // The null check makes this method idempotent: once the row exists, later calls leave
            // it and its cells unchanged.
            if ((_frmMainFormTblMainTableTrRowBottom == null)) {
                var controller = this;
                // The row is stored in its field before the cell is built, because the cell
                // builder reads this field as its ParentElement.
                _frmMainFormTblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = (controller),
                        Id = "frmMainForm_tblMainTable_trRowBottom",
                        ParentElement = (_frmMainFormTblMainTable)
                    };
                // The Cells collection must exist before the cell is added to it.
                _frmMainFormTblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRowBottomCell1Element();
                _frmMainFormTblMainTableTrRowBottom.Cells.Add(_frmMainFormTblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Method that initializes element MainForm_tblMainTable_trRowBottom_tdCell1
        /// </summary>
        public virtual void InitializeMainFormMainTableRowBottomCell1Element() {
            // Same lazy pattern as the row; a second call returns without building a second cell
            // or adding the toolbar twice.
            if ((_frmMainFormTblMainTableTrRowBottomTdCell1 == null)) {
                var controller = this;
                _frmMainFormTblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = (controller),
                        Id = "frmMainForm_tblMainTable_trRowBottom_tdCell1",
                        ParentElement = (_frmMainFormTblMainTableTrRowBottom)
                    };
                // The child collection is created first, and the toolbar is then built so it can
                // read this cell's field as its parent.
                _frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceholderElement();
                _frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements.Add(_tbToolBarPlaceholder);
            }
        }
        
        /// <summary>
        /// Method that initializes element tbToolBarPlaceholder
        /// </summary>
        public virtual void InitializeToolBarPlaceholderElement() {
            if ((_tbToolBarPlaceholder == null)) {
                var controller = this;
                // The placeholder copies DefaultSelected and Selected from `_tbToolBar` when it is
                // built, so later changes to `_tbToolBar` are not reflected here.
                _tbToolBarPlaceholder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>(null) {
                        Controller = (controller),
                        Id = "tbToolBarPlaceholder",
                        CssClass = "ToolBarPlaceHolder",
                        ParentElement = (_frmMainFormTblMainTableTrRowBottomTdCell1),
                        DefaultSelected = _tbToolBar.DefaultSelected,
                        Selected = _tbToolBar.Selected,
                        ReleaseName = "Community",
                        TranslatedTextFunction = ((string folderName, string folderLabel) => {
                            // The folder name is ignored; the label is wrapped and shown as it is,
                            // with no lookup.
                            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                        })
                    };
                // The back button is the only left-side element.
                _tbToolBarPlaceholder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeToolBarPlaceholderBackElement();
                _tbToolBarPlaceholder.LeftElements.Add(_tbToolBarPlaceholderBtnBack);
                // The right side gets save, cancel and close-popup in that order, and the order of
                // the Add calls sets their order in the collection.
                _tbToolBarPlaceholder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeToolBarPlaceholderSaveButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSaveButton);
                InitializeToolBarPlaceholderCancelButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnCancelButton);
                InitializeToolBarPlaceholderClosePopUpElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);
                // The page hook runs last, after every button has been added, so it sees the
                // complete toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceholder);
            }
        }
    }
}
