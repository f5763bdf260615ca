/*
 * Builds the view elements for two category pickers on the buyer catalog bulk action screen. One
 * is a button that opens a category tree popup with CPV arguments. The other is an autocomplete
 * lookup for CALVALIO that combines a hidden field, a text box and a button. Each single-instance
 * initializer builds its element only while the backing field is null, links it to the controller
 * and a parent element, and stores it, so repeated calls keep the first instance. The lookup
 * stores itself before calling the hidden, text and button initializers, because they read that
 * field as their parent. The span initializers run once per autocomplete row and return a fresh
 * span each time.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JqGrid;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Page;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Base class for the BuyerCatalogManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel> {
        
        #region Element initialization
        
        #region Element MainCategoryCPVButton
        /// <summary>
        /// Initializes the button element with the name MainCategoryCPVButton.
        /// </summary>
        public virtual void InitializeMainCategoryCPVButtonElement() {
            // The null guard builds the button once per controller instance. ParentElement takes
            // whatever _lkpMainCategoryCPV holds at that moment, so if the lookup has not been
            // stored yet, the parent stays null for the life of the button.
            if ((this._btnMainCategoryCPVButton == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tmpbtnMainCategoryCPVButton;
                _tmpbtnMainCategoryCPVButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                _tmpbtnMainCategoryCPVButton.Controller = this;
                _tmpbtnMainCategoryCPVButton.Id = "btnMainCategoryCPVButton";
                // Is this the main element, is the nested in another element?
                _tmpbtnMainCategoryCPVButton.ParentElement = this._lkpMainCategoryCPV;
                this._btnMainCategoryCPVButton = _tmpbtnMainCategoryCPVButton;
                // Text is not assigned in this method, so this branch runs only if the button
                // already carries a StringFormatValueWrapper. Each wrapped value becomes an entry
                // with an empty Text and a HiddenValue, which is the value or an empty string when
                // the wrapper has none. For example, values "A" and an empty wrapper give two
                // entries with HiddenValue "A" and "". The list is then serialized into
                // data-sentencevalues.
                if ((this._btnMainCategoryCPVButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> _values = new List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _wrapper = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnMainCategoryCPVButton.Text));
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _iterator in _wrapper.Values) {
                        _values.Add(new { @Text = string.Empty, HiddenValue = ((_iterator.HasValue ? _iterator.Value : string.Empty)) });
                    }
                    this._btnMainCategoryCPVButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values);
                }
                // The click trigger opens the Categories area's CategoryTreeView.Index as a
                // resizable, scrollable popup. Its CallBackUrl is built from the model key, this
                // controller's area, the BuyerCatalogManagementBulkAction controller and the
                // MainCategoryCPVSingleSelected action. Because of the null guard, this trigger is
                // appended only once, not once per call.
                this._btnMainCategoryCPVButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger() {
                            AreaName = "Categories",
                            ControllerName = "CategoryTreeView",
                            ActionName = "Index",
                            ShowScrollBars = true,
                            PopupResizable = true,
                            Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // All three popup arguments are fixed strings wrapped
                                            // in StringValueWrapper, so their values do not depend
                                            // on the model or on user input.
                                            Name = "categTypeCode",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CPV"),
                                        },
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "categSelectionRule",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1"),
                                        },
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "extraCallBackArgument",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CPV"),
                                        },
                                    }),
                            CallBackUrl = global::Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagementBulkAction", "MainCategoryCPVSingleSelected"),
                        });
                // The key "CategoryTreeView.Index" is in Controller.Action form and matches the
                // controller and action the click trigger opens. It is passed together with the
                // button the configuration applies to.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoryTreeView.Index"}, this._btnMainCategoryCPVButton);
            }
        }

        /// <summary>
        /// There is no null guard and no backing field, so each call returns a new span that the
        /// caller must place itself. The row index makes ids unique per row: row 2 yields
        /// "spnMainCategoryCPVSpanFriendlyId_2".
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainCategoryCPVSpanFriendlyIdElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxMainCategoryCPVAutoComplete) {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tmpspnMainCategoryCPVSpanFriendlyId;
            _tmpspnMainCategoryCPVSpanFriendlyId = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            _tmpspnMainCategoryCPVSpanFriendlyId.Controller = this;
            _tmpspnMainCategoryCPVSpanFriendlyId.Id = string.Format("spnMainCategoryCPVSpanFriendlyId_{0}", rowIdxMainCategoryCPVAutoComplete);
            // Is this the main element, is the nested in another element?
            _tmpspnMainCategoryCPVSpanFriendlyId.ParentElement = parent;
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tmpCPVSpan = _tmpspnMainCategoryCPVSpanFriendlyId;
            // Text is the pair's Value only when both the item and that Value have values, and is
            // null otherwise. For example, an item holding Key "k1" and Value "Office" shows
            // "Office", and an item with no value shows nothing.
            _tmpCPVSpan.Text = (((item.HasValue && ((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(item.Value)).Value).HasValue)) ? (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(item.Value)).Value) : null));
            // Same sentence-value handling as the button: each wrapped value is serialized as an
            // entry with an empty Text and its HiddenValue.
            if ((_tmpCPVSpan.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> _values = new List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _wrapper = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_tmpCPVSpan.Text));
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _iterator in _wrapper.Values) {
                    _values.Add(new { @Text = string.Empty, HiddenValue = ((_iterator.HasValue ? _iterator.Value : string.Empty)) });
                }
                _tmpCPVSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_values);
            }
            // The span is returned without being cached, so calling this twice for the same row
            // produces two separate spans with the same id.
            return _tmpCPVSpan;
        }

        #endregion
        
        #region Element MainCategoryCALVALIO
        /// <summary>
        /// Builds the lookup once. It must be stored before its parts are created, because the
        /// hidden, text and button initializers all take it as their parent.
        /// </summary>
        public virtual void InitializeMainCategoryCALVALIOElement() {
            if ((this._lkpMainCategoryCALVALIO == null)) {
                // One empty wrapper instance serves as both HelpText and Title, so both point to
                // the same object.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _tmplkpMainCategoryCALVALIO;
                _tmplkpMainCategoryCALVALIO = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null);
                _tmplkpMainCategoryCALVALIO.Controller = this;
                _tmplkpMainCategoryCALVALIO.Id = "lkpMainCategoryCALVALIO";
                // ValueNode is a lambda that reads the model property when it is evaluated,
                // whereas Value keeps the node the property holds right now.
                _tmplkpMainCategoryCALVALIO.ValueNode = (() => this.Model.MainCategoryCALVALIOText);
                _tmplkpMainCategoryCALVALIO.HelpText = _helpText;
                _tmplkpMainCategoryCALVALIO.Title = _helpText;
                _tmplkpMainCategoryCALVALIO.Value = this.Model.MainCategoryCALVALIOText;
                // The lookup pairs the visible text from Model.MainCategoryCALVALIOText with a
                // hidden value taken from the search criteria. This line dereferences
                // SearchCriteria.Value directly.
                _tmplkpMainCategoryCALVALIO.HiddenValue = this.Model.SearchCriteria.Value.MainCategoryCALVALIO;
                _tmplkpMainCategoryCALVALIO.RemoveInputText = true;
                // The lookup is stored here, before its parts exist, so that ParentElement in the
                // hidden and text initializers points at it rather than at null.
                this._lkpMainCategoryCALVALIO = _tmplkpMainCategoryCALVALIO;
                // Each part initializer has its own null guard. A part created earlier is reused
                // as it was, including the parent it was given then. Controller is assigned again
                // on each part.
                this.InitializeMainCategoryCALVALIOHiddenElement();
                this._lkpMainCategoryCALVALIO.HiddenField = this._hdnMainCategoryCALVALIOHidden;
                this._lkpMainCategoryCALVALIO.HiddenField.Controller = this;
                this.InitializeMainCategoryCALVALIOTextElement();
                this._lkpMainCategoryCALVALIO.TextField = this._txtMainCategoryCALVALIOText;
                this._lkpMainCategoryCALVALIO.TextField.Controller = this;
                this.InitializeMainCategoryCALVALIOButtonElement();
                this._lkpMainCategoryCALVALIO.OpenViewButton = this._btnMainCategoryCALVALIOButton;
                this._lkpMainCategoryCALVALIO.OpenViewButton.Controller = this;
                this._lkpMainCategoryCALVALIO.AutoComplete.Controller = this;
                // Typing in the lookup posts to MainCategoryCALVALIOAutoCompleteAction via AJAX and
                // blocks the form while the request runs.
                this._lkpMainCategoryCALVALIO.BindTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "BuyerCatalogManagementBulkAction",
                            ActionName = "MainCategoryCALVALIOAutoCompleteAction",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "inputString",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                // The text box is resolved through a lambda when the
                                                // argument is evaluated, not when the trigger is
                                                // built. The typed text is sent URI-encoded as
                                                // inputString.
                                                Element = (() => this._txtMainCategoryCALVALIOText),
                                                AddEncodeUri = true,
                                            },
                                        },
                                    }),
                        };
                // DisplayButton shows the OpenViewButton that was attached above next to the
                // lookup.
                this._lkpMainCategoryCALVALIO.DisplayButton = true;
                // Called with a row index and a node, this creates one row on the lookup's
                // autocomplete with a single column. The column's data keys are HiddenValue, set
                // to the pair's Key, and TextValue, set to the pair's Value. For row 0 with Key
                // "k1" and Value "Office", that gives HiddenValue "k1" and TextValue "Office". The
                // row is also passed as parent to the friendly-id span for that row. The cast
                // expects item.Value to be a KeyValuePairModelGenerated.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> _row0Creator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>((int rowIdxMainCategoryCALVALIOAutoComplete, global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item) => {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow _generatedRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(this._lkpMainCategoryCALVALIO.AutoComplete, rowIdxMainCategoryCALVALIOAutoComplete);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn _generatedColumnMainCategoryCALVALIO = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(_generatedRow0);
                            _generatedColumnMainCategoryCALVALIO.DataKeyValues.Add("HiddenValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(item.Value)).Key);
                            _generatedColumnMainCategoryCALVALIO.DataKeyValues.Add("TextValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)(item.Value)).Value);
                            _generatedRow0.Columns.Add(_generatedColumnMainCategoryCALVALIO);
                            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _generatedMainCategoryCALVALIOSpanFriendlyId = this.InitializeMainCategoryCALVALIOSpanFriendlyIdElement(_generatedRow0, item, rowIdxMainCategoryCALVALIOAutoComplete);
                            _generatedColumnMainCategoryCALVALIO.Elements.Add(_generatedMainCategoryCALVALIOSpanFriendlyId);
                            return _generatedRow0;
                });
                // Rows are produced from the model's MainCategoryCALVALIOAutoCompleteDatasource, one
                // call of the row creator per node.
                this._lkpMainCategoryCALVALIO.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.MainCategoryCALVALIOAutoCompleteDatasource, _row0Creator);
                // The identifier wraps the text node and is given the lookup's element id as its
                // name.
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _lkpMainCategoryCALVALIONodeId = null;
                _lkpMainCategoryCALVALIONodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MainCategoryCALVALIOText);
                _lkpMainCategoryCALVALIONodeId.Name = "lkpMainCategoryCALVALIO";
                // This overwrites the NodeId that the text box initializer set earlier on the same
                // model node. The node therefore ends up named lkpMainCategoryCALVALIO, not
                // txtMainCategoryCALVALIOText. Keep the order if anything looks the node up by name.
                this.Model.MainCategoryCALVALIOText.NodeId = _lkpMainCategoryCALVALIONodeId;
                // The same label wrapper becomes the MVCViewLabel's Text, so the node identifier
                // and the visible label share one instance.
                _lkpMainCategoryCALVALIONodeId.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category CALVALIO");
                // The label key follows the same
                // BusinessLine.Tendering.BuyerCatalogManagementBulkAction.<element id> pattern as
                // the text box's key.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _tmpMainCategoryCALVALIOLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpMainCategoryCALVALIO");
                _tmpMainCategoryCALVALIOLabel.Id = "MainCategoryCALVALIOLabel";
                _tmpMainCategoryCALVALIOLabel.Controller = this;
                _tmpMainCategoryCALVALIOLabel.Text = _lkpMainCategoryCALVALIONodeId.Label;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lkpMainCategoryCALVALIOLabel = _tmpMainCategoryCALVALIOLabel;
                this._lkpMainCategoryCALVALIO.AssociatedLabel = _lkpMainCategoryCALVALIOLabel;
                // The lookup is exposed to the view under its element id. This happens inside the
                // guard, so the entry is written only on the first call.
                this.ViewData["lkpMainCategoryCALVALIO"] = ((object)(this._lkpMainCategoryCALVALIO));
            }
        }
        
        /// <summary>
        /// Creates the hidden field once. It reads its parent from _lkpMainCategoryCALVALIO, so it
        /// depends on the lookup being stored first.
        /// </summary>
        public virtual void InitializeMainCategoryCALVALIOHiddenElement() {
            if ((this._hdnMainCategoryCALVALIOHidden == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _tmphdnMainCategoryCALVALIOHidden;
                _tmphdnMainCategoryCALVALIOHidden = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                _tmphdnMainCategoryCALVALIOHidden.Controller = this;
                _tmphdnMainCategoryCALVALIOHidden.Id = "hdnMainCategoryCALVALIOHidden";
                _tmphdnMainCategoryCALVALIOHidden.Name = "hdnMainCategoryCALVALIOHidden";
                // The lambda follows the search-criteria property at evaluation time, while Value
                // fixes the current node. Value reads SearchCriteria.Value before the HasValue
                // check below.
                _tmphdnMainCategoryCALVALIOHidden.ValueNode = (() => this.Model.SearchCriteria.Value.MainCategoryCALVALIO);
                _tmphdnMainCategoryCALVALIOHidden.ParentElement = this._lkpMainCategoryCALVALIO;
                _tmphdnMainCategoryCALVALIOHidden.Value = this.Model.SearchCriteria.Value.MainCategoryCALVALIO;
                this._hdnMainCategoryCALVALIOHidden = _tmphdnMainCategoryCALVALIOHidden;
                // A node identifier is attached only when search criteria exist and their
                // MainCategoryCALVALIO node is non-null and enabled. Otherwise the node keeps
                // whatever NodeId it had.
                if (this.Model.SearchCriteria.HasValue) {
                    if ((!object.ReferenceEquals(this.Model.SearchCriteria.Value.MainCategoryCALVALIO, null) && this.Model.SearchCriteria.Value.MainCategoryCALVALIO.IsEnabled)) {
                        global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtMainCategoryCALVALIOTextNodeId = null;
                        _txtMainCategoryCALVALIOTextNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MainCategoryCALVALIO);
                        // The hidden field's criteria node is named "txtMainCategoryCALVALIOText",
                        // so for a time two model nodes carry that name until the lookup renames
                        // the text node.
                        _txtMainCategoryCALVALIOTextNodeId.Name = "txtMainCategoryCALVALIOText";
                        this.Model.SearchCriteria.Value.MainCategoryCALVALIO.NodeId = _txtMainCategoryCALVALIOTextNodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the text box once. The constructor's string is the same kind of BusinessLine key
        /// that the lookup's label uses.
        /// </summary>
        public virtual void InitializeMainCategoryCALVALIOTextElement() {
            // The null check makes this idempotent. The text box gets its parent from
            // _lkpMainCategoryCALVALIO, so the lookup must be stored first.
            if ((this._txtMainCategoryCALVALIOText == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _helpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _tmptxtMainCategoryCALVALIOText;
                _tmptxtMainCategoryCALVALIOText = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtMainCategoryCALVALIOText");
                _tmptxtMainCategoryCALVALIOText.Controller = this;
                _tmptxtMainCategoryCALVALIOText.Id = "txtMainCategoryCALVALIOText";
                _tmptxtMainCategoryCALVALIOText.Name = "txtMainCategoryCALVALIOText";
                // The lambda tracks Model.MainCategoryCALVALIOText when it is evaluated, while
                // Value fixes the current node. Both point at the same node that the lookup binds
                // to.
                _tmptxtMainCategoryCALVALIOText.ValueNode = (() => this.Model.MainCategoryCALVALIOText);
                _tmptxtMainCategoryCALVALIOText.ParentElement = this._lkpMainCategoryCALVALIO;
                _tmptxtMainCategoryCALVALIOText.HelpText = _helpText;
                _tmptxtMainCategoryCALVALIOText.Title = _helpText;
                _tmptxtMainCategoryCALVALIOText.Value = this.Model.MainCategoryCALVALIOText;
                // The text box is stored before its node identifier is set, so a later call
                // returns at the guard even if the condition below was false.
                this._txtMainCategoryCALVALIOText = _tmptxtMainCategoryCALVALIOText;
                // A node identifier is attached only when the text node exists and is enabled. The
                // lookup initializer then replaces it with one named lkpMainCategoryCALVALIO.
                if (((!object.ReferenceEquals(this.Model.MainCategoryCALVALIOText, null) && this.Model.MainCategoryCALVALIOText.IsEnabled) && !object.ReferenceEquals(this.Model.MainCategoryCALVALIOText, null))) {
                    // Name and Id are both "txtMainCategoryCALVALIOText", and the identifier
                    // reuses that value as its name.
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtMainCategoryCALVALIOTextNodeId = null;
                    _txtMainCategoryCALVALIOTextNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MainCategoryCALVALIOText);
                    _txtMainCategoryCALVALIOTextNodeId.Name = "txtMainCategoryCALVALIOText";
                    this.Model.MainCategoryCALVALIOText.NodeId = _txtMainCategoryCALVALIOTextNodeId;
                }
            }
        }
        #endregion
        #endregion
    }
}
