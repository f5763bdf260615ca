/*
 * Builds the location lookup control of an edit form from a hidden code field, a text box and a
 * popup button. Each part is created once and cached in its field. InitializeLocationElement
 * creates the lookup, then creates the three children in order and attaches them. It wires the
 * AJAX calls for typed text and for a chosen suggestion, and defines how each suggestion row is
 * drawn from the found locations. The button opens a location tree popup whose callback returns to
 * the same controller. Enabled model nodes are tagged with identifiers that all name
 * "txtLocationText", so input from the hidden code and the name maps to the visible text box.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated {
    using AlneDex.Mvc.Community.Common.ModelLib.Descriptor.Form;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using System;
    using System.Collections.Generic;
    using AlneDex.CommonBusiness.Services.Contracts.Member.DataContracts;
    using AlneDex.Mvc.Community.Common.ModelLib.Service;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using System.Web;
    using System.Collections;
    using System.Web.UI;
    using AlneDex.Mvc.Community.Common.DataProviders;
    using AlneDex.Mvc.Community.Common.Navigation;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Mvc.Community.Common.ModelLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    public abstract partial class LocationEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.LocationEditModel> {
        
        public virtual void InitializeLocationElement() {
            // The null check makes the method idempotent: a second call keeps the cached lookup
            // and its triggers and does not add a duplicate select trigger.
            if((_lkpLocation == null)) {
                // The lookup is disabled only in the ViewLocation perspective. It shows the
                // selected name while keeping the current location code as its hidden value.
                this._lkpLocation = new MVCViewLookup(null) {
                        Controller = this, 
                        Id = "lkpLocation", 
                        ValueNode = () => { return Model.SelectedLocationName; }, 
                        IsEnabled = (false == object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Common.Models.LocationEditPerspectiveEnum.ViewLocation)), 
                        ParentElement = _tblContentTableTrRowLocationTdCell2, 
                        Value = Model.SelectedLocationName, 
                        HiddenValue = Model.CurrentLocation.Value.SelectedLocationCode, 
                        RemoveInputText = true};
                // The children set ParentElement from _lkpLocation, so they must be created after
                // the assignment above, or their parent would stay null.
                InitializeLocationHiddenElement();
                _lkpLocation.HiddenField = _hdnLocationHidden;
                _lkpLocation.HiddenField.Controller = this;
                InitializeLocationTextElement();
                _lkpLocation.TextField = _txtLocationText;
                _lkpLocation.TextField.Controller = this;
                InitializeLocationButtonElement();
                _lkpLocation.OpenViewButton = _btnLocationButton;
                _lkpLocation.OpenViewButton.Controller = this;
                // The autocomplete part needs the controller too, because it builds its own rows
                // and URLs.
                _lkpLocation.AutoComplete.Controller = this;
                // As the user types, the text box content is URI-encoded and sent as "inputText"
                // in a GET to GetLocations. The form stays blocked until the call returns.
                this._lkpLocation.BindTrigger = new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "LocationEdit", 
                        ActionName = "GetLocations", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                    Name = "inputText", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => { return _txtLocationText; }, 
                                            AddEncodeUri = true}}), };
                // Choosing a suggestion sends the hidden field's value, which is the code the row
                // wrote into it, to OnLocationSelectedAutocomplete.
                this._lkpLocation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "LocationEdit", 
                        ActionName = "OnLocationSelectedAutocomplete", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                    Name = "value", 
                                    Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => { return _hdnLocationHidden; }, 
                                            AddEncodeUri = true}}), });
                _lkpLocation.DisplayButton = true;
                // Builds one row with a single column for each found location. The column's data
                // keys say what a chosen row writes into the hidden and text fields. For a code
                // "A1" with description "North", the hidden value becomes "A1" and the text
                // becomes "A1 - North".
                MVCViewAutoCompleteRowCreator<LocationRefDataModelValueNode> autoCompleteLocationCreateItem = (int rowIdxAutoCompleteLocation, LocationRefDataModelValueNode item) => {
                    MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpLocation.AutoComplete, rowIdxAutoCompleteLocation, null);
                    MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row, null);
                    column.DataKeyValues.Add("HiddenValue", item.Value.Code);
                    column.DataKeyValues.Add("TextValue", new StringFormatValueWrapper() {
                                FormatString = new StringValueWrapper("{0} - {1}"), 
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                        item.Value.Code, 
                                        item.Value.Description})});
                    row.Columns.Add(column);
                    // The three spans are added in display order: code, separator, name.
                    MVCViewSpan itemLocationCode = InitializeLocationAutoCompleteLocationItemLocationCodeElement(row, item, rowIdxAutoCompleteLocation);
                    column.Elements.Add(itemLocationCode);
                    MVCViewSpan locationSeparator = InitializeLocationAutoCompleteLocationLocationSeparatorElement(row, item, rowIdxAutoCompleteLocation);
                    column.Elements.Add(locationSeparator);
                    MVCViewSpan itemLocationName = InitializeLocationAutoCompleteLocationItemLocationNameElement(row, item, rowIdxAutoCompleteLocation);
                    column.Elements.Add(itemLocationName);
                    return row;
                };
                // The rows come from Model.FoundLocations, so the suggestions shown are whatever
                // the last lookup left in the model.
                this._lkpLocation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.FoundLocations, autoCompleteLocationCreateItem);
                // This runs after InitializeLocationTextElement has set a name-only identifier on
                // the same node, and replaces it with one that also has a label and a sentence
                // code. A null or disabled node keeps the earlier one.
                if ((false == object.ReferenceEquals(Model.SelectedLocationName, null))) {
                    if (Model.SelectedLocationName.IsEnabled) {
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedLocationName);
                        nodeId.Name = "txtLocationText";
                        nodeId.Label = new StringValueWrapper("Location");
                        nodeId.SentenceCode = new StringValueWrapper("Community.Common.LocationEdit.lblLocationLabel");
                        Model.SelectedLocationName.NodeId = nodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the hidden field that holds the selected location code and posts it as
        /// "hdnLocationHidden".
        /// </summary>
        public virtual  void InitializeLocationHiddenElement() {
            if((_hdnLocationHidden == null)) {
                this._hdnLocationHidden = new MVCViewHidden(null) {
                        Controller = this, 
                        Id = "hdnLocationHidden", 
                        Name = "hdnLocationHidden", 
                        ValueNode = () => { return Model.CurrentLocation.Value.SelectedLocationCode; }, 
                        ParentElement = _lkpLocation, 
                        Value = Model.CurrentLocation.Value.SelectedLocationCode};
                // The code node is tagged only when a current location exists and its code node is
                // present and enabled. The tag names the text box, so the code is identified by
                // the visible input.
                if((Model.CurrentLocation.HasValue && (false == object.ReferenceEquals(Model.CurrentLocation.Value.SelectedLocationCode, null)))) {
                    if (Model.CurrentLocation.Value.SelectedLocationCode.IsEnabled) {
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.SelectedLocationCode);
                        nodeId.Name = "txtLocationText";
                        Model.CurrentLocation.Value.SelectedLocationCode.NodeId = nodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the text box that shows and posts the selected location name. Its text key is
        /// "Community.Common.LocationEdit.txtLocationText".
        /// </summary>
        public virtual  void InitializeLocationTextElement() {
            if((_txtLocationText == null)) {
                // One empty wrapper instance is shared by HelpText and Title, so neither shows any
                // text.
                StringValueWrapper emptyText = new StringValueWrapper("");
                this._txtLocationText = new MVCViewTextBox("Community.Common.LocationEdit.txtLocationText") {
                        Controller = this, 
                        Id = "txtLocationText", 
                        Name = "txtLocationText", 
                        ValueNode = () => { return Model.SelectedLocationName; }, 
                        ParentElement = _lkpLocation, 
                        HelpText = emptyText, 
                        Title = emptyText, 
                        Value = Model.SelectedLocationName};
                // Gives the name node a name-only identifier. InitializeLocationElement replaces
                // it with a fuller one once this method returns.
                if((false == object.ReferenceEquals(Model.SelectedLocationName, null))) {
                    if (Model.SelectedLocationName.IsEnabled) {
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedLocationName);
                        nodeId.Name = "txtLocationText";
                        Model.SelectedLocationName.NodeId = nodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the button that opens the location tree as a popup.
        /// </summary>
        public virtual  void InitializeLocationButtonElement() {
            if((_btnLocationButton == null)) {
                this._btnLocationButton = new MVCViewButton(null) {
                        Controller = this, 
                        Id = "btnLocationButton", 
                        ParentElement = _lkpLocation};
                // When the button text is a format wrapper, its argument values are written to the
                // button as JSON in the "data-sentencevalues" attribute. Each value has an empty
                // key, and a value with no content becomes an empty string.
                if((_btnLocationButton.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatText = (_btnLocationButton.Text as StringFormatValueWrapper);
                    // The enumerator is walked by hand, and the finally block disposes it even if
                    // reading a value throws.
                    System.Collections.Generic.IEnumerator<IValueWrapper<string>> valuesEnumerator = formatText.Values.GetEnumerator();
                    try {
                        while (valuesEnumerator.MoveNext()) {
                            IValueWrapper<string> formatValue = valuesEnumerator.Current;
                            sentenceValues.Add(new {
                                    Key = string.Empty, 
                                    Value = ((formatValue.HasValue) ? formatValue.Value : string.Empty)});
                        }
                    }
                    finally{
                        System.IDisposable disposableEnumerator = (valuesEnumerator as System.IDisposable);
                        if((null != disposableEnumerator)) {
                            disposableEnumerator.Dispose();
                        }
                    }
                    _btnLocationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The popup opens the tree at Model.LocationRefDataRootCode in single-select mode
                // and passes "Location" as an extra callback argument. Its callback URL points to
                // OnLocationSelected and carries the model key.
                this._btnLocationButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                        AreaName = "Referencedata", 
                        ControllerName = "LocationTreeView", 
                        ActionName = "Index", 
                        PopupWindowName = "LocationTreeView", 
                        PopupWidth = 747, 
                        ShowScrollBars = true, 
                        PopupResizable = true, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                                    Name = "rootCode", 
                                    Value = Model.LocationRefDataRootCode}, new MVCViewArgument() {
                                    Name = "hasMultiSelection", 
                                    Value = new StringValueWrapper("False")}, new MVCViewArgument() {
                                    Name = "extraCallBackArgument", 
                                    Value = new StringValueWrapper("Location")}), 
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "LocationEdit", "OnLocationSelected", false)});
                // The button and the "LocationTreeView.Index" action key are passed to the base
                // class's service action configuration.
                base.GetServiceActionConfiguration(new string[] {
                            "LocationTreeView.Index"}, _btnLocationButton);
            }
        }
    }
}
