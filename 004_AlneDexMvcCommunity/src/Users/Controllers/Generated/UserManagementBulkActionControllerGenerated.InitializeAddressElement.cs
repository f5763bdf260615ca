/*
 * Builds the address-search controls of the bulk user-management page on demand: three text boxes,
 * a country drop-down and a search button. Each Initialize method does work only while its backing
 * field is null, so later calls keep the first element. Each control is bound to a node of
 * Model.SearchCriteria.Value, which in turn gets a NodeId carrying the element name and a caption,
 * and is published in ViewData under its Id. Model and its SearchCriteria must be set before any
 * of these methods runs, since every one dereferences them. The button triggers an Ajax GET to
 * QuickSearchAjax that also sends the text of _txtAllWords2Search.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        /// <summary>
        /// Lazily creates the address text box, links it to the Address search node in both
        /// directions, gives it a label and registers it in ViewData.
        /// </summary>
        public virtual void InitializeAddressElement()
        {
            // Guard that makes the method idempotent: a second call leaves the existing element,
            // its label and its ViewData entry untouched.
            if (_txtAddress is null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // text.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a delegate that re-reads Model.SearchCriteria each time it is
                // invoked, while Value captures the node present at this moment; both refer to the
                // same node unless SearchCriteria is replaced later.
                var __element = _txtAddress = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtAddress")
                {
                    Controller = this,
                    Id = "txtAddress",
                    Name = "txtAddress",
                    ValueNode = () => Model.SearchCriteria.Value.Address,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Address,
                    MaxLength = 100
                };

                // The identifier ties the model node back to this control: its Name equals the
                // element's Id and Name, and its Label is the caption reused by the label below.
                var __nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Address);
                __nodeId.Name = "txtAddress";
                Model.SearchCriteria.Value.Address.NodeId = __nodeId;
                // Must be assigned before the label is built, because the label's Text is read
                // from __nodeId.Label at construction; reordering would leave the label without
                // this caption.
                __nodeId.Label = new StringValueWrapper("Address");

                var label = new MVCViewLabel("Community.Users.UserManagement.txtAddress")
                {
                    Id = "AddressLabel",
                    Controller = this,
                    Text = __nodeId.Label
                };

                // Attaching the label here lets the text box and its caption travel together as
                // one view element.
                _txtAddress.AssociatedLabel = label;
                

                // The ViewData key matches the element Id, which is how the view finds this
                // control.
                ViewData["txtAddress"] = _txtAddress;
            }
        }

        /// <summary>
        /// Same steps as the address box, bound to the ZipCode search node with a 100-character
        /// limit.
        /// </summary>
        public virtual void InitializeZipCodeElement()
        {
            if (_txtZipCode is null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                var __element = _txtZipCode = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtZipCode")
                {
                    Controller = this,
                    Id = "txtZipCode",
                    Name = "txtZipCode",
                    ValueNode = () => Model.SearchCriteria.Value.ZipCode,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.ZipCode,
                    MaxLength = 100
                };

                var __nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ZipCode);
                __nodeId.Name = "txtZipCode";
                Model.SearchCriteria.Value.ZipCode.NodeId = __nodeId;
                __nodeId.Label = new StringValueWrapper("ZipCode");

                var label = new MVCViewLabel("Community.Users.UserManagement.txtZipCode")
                {
                    Id = "ZipCodeLabel",
                    Controller = this,
                    Text = __nodeId.Label
                };

                _txtZipCode.AssociatedLabel = label;
                

                ViewData["txtZipCode"] = _txtZipCode;
            }
        }

        /// <summary>
        /// Same steps as the address box, bound to the Province node; its caption reads
        /// "State/Province" rather than the field name.
        /// </summary>
        public virtual void InitializeProvinceElement()
        {
            if (_txtProvince is null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                var __element = _txtProvince = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtProvince")
                {
                    Controller = this,
                    Id = "txtProvince",
                    Name = "txtProvince",
                    ValueNode = () => Model.SearchCriteria.Value.Province,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Province,
                    MaxLength = 100
                };

                var __nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Province);
                __nodeId.Name = "txtProvince";
                Model.SearchCriteria.Value.Province.NodeId = __nodeId;
                __nodeId.Label = new StringValueWrapper("State/Province");

                var label = new MVCViewLabel("Community.Users.UserManagement.txtProvince")
                {
                    Id = "ProvinceLabel",
                    Controller = this,
                    Text = __nodeId.Label
                };

                _txtProvince.AssociatedLabel = label;
                

                ViewData["txtProvince"] = _txtProvince;
            }
        }

        /// <summary>
        /// Builds the country drop-down with the same lazy guard, node link, label and ViewData
        /// steps as the text boxes, plus an option list.
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if (_selCountry is null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // ItemCreator maps each entry of Model.GetLocationRefDataList() to an option whose
                // text is the entry's Description and whose value is its Code. An option is marked
                // Selected only when Country has a value equal to that entry's Code; the HasValue
                // check short-circuits first, so an empty Country selects nothing and never reads
                // Country.Value.
                var __element = _selCountry = new MVCViewSelect("Community.Users.UserManagementBulkAction.selCountry")
                {
                    Controller = this,
                    Id = "selCountry",
                    Name = "selCountry",
                    ValueNode = () => Model.SearchCriteria.Value.Country,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.LeftAlign,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>
                    (Model.GetLocationRefDataList(),
                    new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item =>
                    new MVCViewOption(null)
                    {
                        Text = new StringValueWrapper(item
                        .Value.Description
                            .Value),
                        Value = item
                        .Value.Code,
                        Selected = Model.SearchCriteria
                        .Value.Country.HasValue &&
                        Model.SearchCriteria
                        .Value.Country.Value.Equals(item
                        .Value.Code.Value)
                    }))
                };

                // The identifier is named after the select element so that the Country node points
                // back to selCountry.
                var __nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Country);
                __nodeId.Name = "selCountry";
                Model.SearchCriteria.Value.Country.NodeId = __nodeId;
                __nodeId.Label = new StringValueWrapper("Country");

                var label = new MVCViewLabel("Community.Users.UserManagement.selCountry")
                {
                    Id = "CountryLabel",
                    Controller = this,
                    Text = __nodeId.Label
                };

                _selCountry.AssociatedLabel = label;
                

                ViewData["selCountry"] = _selCountry;
            }
        }

        /// <summary>
        /// Lazily creates the search button and wires its click to an Ajax quick search.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton is null)
            {
                // "Search" is used at once as tooltip, title and visible caption.
                StringValueWrapper helpText = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Users.UserManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // Runs only when the button text is a format wrapper; its format values are then
                // exposed to the client as a JSON attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper stringFormatValueArg)
                {
                    var sentenceValues = new List<object>();

                    foreach (var __value in stringFormatValueArg.Values)
                    {
                        // Each format value becomes an object with an empty id, and a value that
                        // has none is sent as an empty string.
                        sentenceValues.Add(new { id = "", value = __value.HasValue ? __value.Value : string.Empty });
                    }

                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger calls QuickSearchAjax on the UserManagementBulkAction controller in
                // AREA_NAME with an HTTP GET, blocking the form while the request runs.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]{
                            new MVCViewArgument() {
                                // Perspective and init action are turned into strings now, so the
                                // request carries the values the model held when the button was
                                // created. The search words are instead read from the
                                // _txtAllWords2Search element through a delegate when the argument
                                // is resolved, URI-encoded, and displayAdvancedParams is always
                                // sent as "false".
                                Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                            new MVCViewArgument() {
                                Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                            new MVCViewArgument() {
                                Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtAllWords2Search,
                                    AddEncodeUri = true
                                }},
                            new MVCViewArgument() {
                                Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}})
                });

                // The button is registered in ViewData before the service action rules for
                // UserManagementBulkAction.QuickSearchAjax are loaded against it.
                ViewData["btnGoButton"] = _btnGoButton;

                //load service action rules
                GetServiceActionConfiguration(new[] { "UserManagementBulkAction.QuickSearchAjax" } ,_btnGoButton);

            }
        }
    }
}
