/*
 * Builds the view elements for two lookups on the annual purchasing plan management screen: a
 * location-code lookup and a business-operation lookup. Each non-row element is created once and
 * cached in a controller field, so a repeated call leaves the cached element as it is. The
 * location-code hidden field, text box and button take _lkpLocationCode as their parent when they
 * are created, so that lookup should exist before they are built or their parent is null. The
 * business-operation method builds its own hidden, text and button parts through sibling
 * initializers, wires an Ajax autocomplete fed by its text box, and publishes the lookup through
 * ViewData.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Translator;
    using AlneDex.BLTemplate.Mvc.App.Models;
    
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

        /// <summary>
        /// Creates the hidden field that carries the selected location code. The null check on the
        /// cached field means only the first call builds it.
        /// </summary>
        public virtual void InitializeLocationCodeHiddenElement()
        {
            if ((this._hdnLocationCodeHidden == null))
            {
                MVCViewHidden loc1 = new MVCViewHidden(null);
                loc1.Controller = this;
                loc1.Id = "hdnLocationCodeHidden";
                loc1.Name = "hdnLocationCodeHidden";
                // ValueNode is a lambda, so it reads whatever node the model holds when it is
                // evaluated, while Value below captures the node present at creation time.
                loc1.ValueNode = (() => { return this.Model.SearchCriteria.Value.LocationCode; });
                loc1.ParentElement = this._lkpLocationCode;
                loc1.Value = this.Model.SearchCriteria.Value.LocationCode;
                this._hdnLocationCodeHidden = loc1;
                // A node identifier is attached only when search criteria exist, the location code
                // node is non-null and it is enabled. In any other case the node's NodeId is left
                // untouched.
                if ((this.Model.SearchCriteria.HasValue && (this.Model.SearchCriteria.Value.LocationCode != null)))
                {
                    if (this.Model.SearchCriteria.Value.LocationCode.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier loc2 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.LocationCode);
                        loc2.Name = "txtLocationCodeText";
                        this.Model.SearchCriteria.Value.LocationCode.NodeId = loc2;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the free-text box of the location-code lookup once, bound to the model's
        /// LocationCodeText node.
        /// </summary>
        public virtual void InitializeLocationCodeTextElement()
        {
            if ((this._txtLocationCodeText == null))
            {
                // A single empty wrapper instance is shared by both HelpText and Title, so both
                // start out empty.
                StringValueWrapper loc1 = new StringValueWrapper("");
                MVCViewTextBox loc2 = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagement.txtLocationCodeText");
                loc2.Controller = this;
                loc2.Id = "txtLocationCodeText";
                loc2.Name = "txtLocationCodeText";
                loc2.ValueNode = (() => { return this.Model.LocationCodeText; });
                loc2.ParentElement = this._lkpLocationCode;
                loc2.HelpText = loc1;
                loc2.Title = loc1;
                loc2.Value = this.Model.LocationCodeText;
                this._txtLocationCodeText = loc2;
                // As with the hidden field, only a non-null, enabled text node receives an
                // identifier named after this text box.
                if (((this.Model.LocationCodeText != null) 
                            && this.Model.LocationCodeText.IsEnabled))
                {
                    MVCViewElementNodeIdentifier loc3 = new MVCViewElementNodeIdentifier(this.Model.LocationCodeText);
                    loc3.Name = "txtLocationCodeText";
                    this.Model.LocationCodeText.NodeId = loc3;
                }
            }
        }

        /// <summary>
        /// Creates the button that opens the location picker popup, once, parented to the
        /// location-code lookup.
        /// </summary>
        public virtual void InitializeLocationCodeButtonElement()
        {
            if ((this._btnLocationCodeButton == null))
            {
                MVCViewButton loc1 = new MVCViewButton(null);
                loc1.Controller = this;
                loc1.Id = "btnLocationCodeButton";
                loc1.ParentElement = this._lkpLocationCode;
                this._btnLocationCodeButton = loc1;
                // When the button's Text is a format wrapper, each of its values becomes an entry
                // of the form {Value: "", Text: value} in the data-sentencevalues attribute, and a
                // value that is missing becomes an empty string. For example, the values "A" and a
                // missing one give [{Value:"",Text:"A"},{Value:"",Text:""}].
                if ((this._btnLocationCodeButton.Text is StringFormatValueWrapper))
                {
                    List<object> loc2 = new List<object>();
                    StringFormatValueWrapper loc3 = (this._btnLocationCodeButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in loc3.Values)
                    {
                        loc2.Add(new
                        {
                            Value = string.Empty,
                            Text = (item.HasValue ? item.Value : string.Empty),
                        });
                    }
                    this._btnLocationCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(loc2);
                }
                // A click opens Referencedata/LocationTreeView/Index in a resizable, scrollable
                // popup 747 wide. It allows single selection without automatic child selection,
                // rooted at the model's CountryRootCode. The callback URL, built from the model
                // key, targets this controller's CountrySingleSelected action.
                this._btnLocationCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                        {
                            AreaName = "Referencedata",
                            ControllerName = "LocationTreeView",
                            ActionName = "Index",
                            PopupWindowName = "RegionsSelection",
                            PopupWidth = 747,
                            ShowScrollBars = true,
                            PopupResizable = true,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                    Name = "locationsRefDataCodeList", 
                                    Value = new StringValueWrapper("")
                                }, new MVCViewArgument() {
                                    Name = "hasMultiSelection", 
                                    Value = new BooleanValueWrapper(false)
                                }, new MVCViewArgument() {
                                    Name = "childrenAutoSelection", 
                                    Value = new BooleanValueWrapper(false)
                                }, new MVCViewArgument() {
                                    Name = "selectedCodes", 
                                    Value = new StringValueWrapper("")
                                }, new MVCViewArgument() {
                                    Name = "rootCode", 
                                    Value = this.Model.CountryRootCode
                                }),
                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanManagement", "CountrySingleSelected", false),
                        });
                // Passes the popup's controller-and-action key together with the button to the
                // base class's service action configuration.
                base.GetServiceActionConfiguration(new string[] {
                            "LocationTreeView.Index"}, this._btnLocationCodeButton);
            }
        }

        /// <summary>
        /// Builds a fresh span for one autocomplete row on every call, with no caching. The row
        /// index makes the id unique, so row 3 gets "spnLocationCodeSpanFriendlyId_3".
        /// </summary>
        public virtual MVCViewSpan InitializeLocationCodeSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxLocationCodeAutoComplete)
        {
            MVCViewSpan loc1 = new MVCViewSpan(null);
            loc1.Controller = this;
            loc1.Id = string.Format("spnLocationCodeSpanFriendlyId_{0}", rowIdxLocationCodeAutoComplete);
            loc1.ParentElement = parent;
            MVCViewSpan loc2 = loc1;
            // The span shows the item's display value only when both the item and its value are
            // present. Otherwise Text is null, the format-wrapper check fails and no
            // data-sentencevalues attribute is written.
            loc2.Text = (item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null);
            if ((loc2.Text is StringFormatValueWrapper))
            {
                List<object> loc3 = new List<object>();
                StringFormatValueWrapper loc4 = (loc2.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in loc4.Values)
                {
                    loc3.Add(new
                    {
                        Value = string.Empty,
                        Text = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                    });
                }
                loc2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(loc3);
            }
            return loc2;
        }

        /// <summary>
        /// Assembles the business-operation lookup once. The lookup is built from a hidden field
        /// for the key, a text box for the display text, a button, an autocomplete and a label.
        /// </summary>
        public virtual void InitializeBusinessOperationIdElement()
        {
            if ((this._lkpBusinessOperationId == null))
            {
                MVCViewLookup loc1 = new MVCViewLookup(null);
                loc1.Controller = this;
                loc1.Id = "lkpBusinessOperationId";
                loc1.ValueNode = (() => { return this.Model.BusinessOperationIdText; });
                loc1.Value = this.Model.BusinessOperationIdText;
                // The hidden value is read from SearchCriteria.Value here without the HasValue
                // check that the location-code hidden field uses.
                loc1.HiddenValue = this.Model.SearchCriteria.Value.BusinessOperationId;
                loc1.RemoveInputText = true;
                this._lkpBusinessOperationId = loc1;
                // Each sibling initializer must run before its cached field is read on the next
                // line. The lookup then sets itself as the controller of each part it takes over.
                this.InitializeBusinessOperationIdHiddenElement();
                this._lkpBusinessOperationId.HiddenField = this._hdnBusinessOperationIdHidden;
                this._lkpBusinessOperationId.HiddenField.Controller = this;
                this.InitializeBusinessOperationIdTextElement();
                this._lkpBusinessOperationId.TextField = this._txtBusinessOperationIdText;
                this._lkpBusinessOperationId.TextField.Controller = this;
                this.InitializeBusinessOperationIdButtonElement();
                this._lkpBusinessOperationId.OpenViewButton = this._btnBusinessOperationIdButton;
                this._lkpBusinessOperationId.OpenViewButton.Controller = this;
                this._lkpBusinessOperationId.AutoComplete.Controller = this;
                // Binding issues an Ajax GET to BusinessOperationIdAutoCompleteAction that blocks
                // the form while it runs. The request sends the text box's current content,
                // URI-encoded, as inputString. The text box is resolved through a lambda, so it is
                // looked up when the trigger runs rather than here.
                this._lkpBusinessOperationId.BindTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AnnualPurchasingPlanManagement",
                        ActionName = "BusinessOperationIdAutoCompleteAction",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                Name = "inputString", 
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => { return this._txtBusinessOperationIdText; }, 
                                    AddEncodeUri = true
                                }
                            }),
                    };
                this._lkpBusinessOperationId.DisplayButton = true;
                // Each datasource item yields one row with a single column. The column stores the
                // item's key as HiddenValue and its display value as TextValue, which are
                // presumably copied into the hidden field and text box on selection. It also holds
                // a span built by the sibling initializer with the same row index.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowCreator = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((int rowIdxAutoComplete1, KeyValuePairModelValueNode item) =>
                        {
                            MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(this._lkpBusinessOperationId.AutoComplete, rowIdxAutoComplete1, null);
                            MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row, null);
                            column.DataKeyValues.Add("HiddenValue", item.Value.Key);
                            column.DataKeyValues.Add("TextValue", item.Value.Value);
                            row.Columns.Add(column);
                            MVCViewSpan span = this.InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(row, item, rowIdxAutoComplete1);
                            column.Elements.Add(span);
                            return row;
                        });
                // Pairs the model's autocomplete datasource with the per-item row creator, so rows
                // are produced from whatever items the datasource holds.
                this._lkpBusinessOperationId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(this.Model.BusinessOperationIdAutoCompleteDatasource, rowCreator);
                // Unlike the location-code elements, the identifier is attached here without any
                // null or enabled check, so BusinessOperationIdText must be non-null at this
                // point.
                MVCViewElementNodeIdentifier loc2 = null;
                loc2 = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationIdText);
                loc2.Name = "lkpBusinessOperationId";
                this.Model.BusinessOperationIdText.NodeId = loc2;
                // The same label wrapper object is shared by the node identifier and the label
                // element below, so both show "Business Operation".
                loc2.Label = new StringValueWrapper("Business Operation");
                MVCViewLabel loc3 = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lkpBusinessOperationId");
                loc3.Id = "BusinessOperationIdLabel";
                loc3.Controller = this;
                loc3.Text = loc2.Label;
                this._lkpBusinessOperationId.AssociatedLabel = loc3;
                // Registers the finished lookup in ViewData under its element id.
                this.ViewData["lkpBusinessOperationId"] = this._lkpBusinessOperationId;
            }
        }
    }
}
