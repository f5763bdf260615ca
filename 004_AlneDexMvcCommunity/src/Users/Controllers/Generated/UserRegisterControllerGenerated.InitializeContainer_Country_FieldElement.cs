/*
 * Lazily builds the registration page's view elements for the country select, the country
 * mandatory marker and the company name block with its label, lookup and autocomplete. Each
 * initializer creates its element only while the backing field is null, so repeated calls reuse
 * the same instance. Container initializers assign their own field first, then call each child
 * initializer and add the child field. Children take that container field as ParentElement, so a
 * child built before its container would get a null parent. The elements read their values from
 * Model through lambdas and are wired to controller actions through triggers.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Claims;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Mvc.Models;
using System.Web.Mvc.Html;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.Services.Community.Contracts.Users.Enums;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies.Messages;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        /// <summary>
        /// Builds the country select under _divContainer_Country, which must already be initialized
        /// because its value is read here as the parent.
        /// </summary>
        public virtual void InitializeContainer_Country_FieldElement()
        {
            if (this._selContainer_Country_Field == null)
            {
                // Initializa element.
                StringValueWrapper defValue = new StringValueWrapper("");


                // ValueNode is a lambda, so CountryCode is read when the element uses it, not now.
                // Options come from Model.GetLocationRefDataList(), one per location item, with
                // Description as text and Code as value. An option is preselected only when
                // CountryCode has a value equal to that item's code. With no country chosen yet,
                // HasValue is false and no option is selected.
                this._selContainer_Country_Field = new MVCViewSelect("Community.Users.UserRegister.selContainer_Country_Field") { Controller = this, Id = "selContainer_Country_Field", Name = "selContainer_Country_Field", ValueNode = () => { return Model.UserToRegister.Value.CountryCode; }, ParentElement = _divContainer_Country, HelpText = defValue, Title = defValue, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Cascade, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.GetLocationRefDataList(), item => { return new MVCViewOption { Text = new StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = Model.UserToRegister.Value.CountryCode.HasValue && Model.UserToRegister.Value.CountryCode.Value.Equals(item.Value.Code.Value) }; }) };

                // On change, posts the form by Ajax to this controller's ValidateCountry action.
                // BypassFormSubmit is false, so the form's values go with the request, and
                // BlockForm locks the form while it runs.
                this._selContainer_Country_Field.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ValidateCountry", UseAjax = true, BlockForm = true });

                // The checks short-circuit, so a missing user model or a null CountryCode is never
                // dereferenced. A disabled code gets no node identifier.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.CountryCode != null && Model.UserToRegister.Value.CountryCode.IsEnabled)
                {
                    // Links the model node to the element by naming its identifier after the
                    // select's Id.
                    MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.CountryCode);
                    nodeID.Name = "selContainer_Country_Field";

                    Model.UserToRegister.Value.CountryCode.NodeId = nodeID;
                }

                // Binds the select to the "UserRegister.ValidateCountry" service action
                // configuration.
                this.GetServiceActionConfiguration(new[] {
                    "UserRegister.ValidateCountry"
                }, this._selContainer_Country_Field);
            }
        }

        /// <summary>
        /// Builds the validation span shown beside the country field, parented to
        /// _divContainer_Country.
        /// </summary>
        public virtual void InitializeContainer_Country_MandatoryElement()
        {
            if (this._spnContainer_Country_Mandatory == null)
            {
                // Initializa element.


                this._spnContainer_Country_Mandatory = new MVCViewSpan() { Controller = this, Id = "spnContainer_Country_Mandatory", CssClass = "Validation formLabelField", ParentElement = _divContainer_Country };

                // Text is not assigned in this method, so this branch runs only if the span's own
                // Text is already a format wrapper.
                if (this._spnContainer_Country_Mandatory.Text is StringFormatValueWrapper)
                {
                    List<object> attrSentence = new List<object>();
                    StringFormatValueWrapper sentenceValues = this._spnContainer_Country_Mandatory.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValues.Values)
                    {
                        // Each format value becomes one {guid, sentence} entry, and a value
                        // without HasValue contributes an empty sentence.
                        attrSentence.Add(new { guid = string.Empty, sentence = value.HasValue ? value.Value : string.Empty });
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute on
                    // the span.
                    this._spnContainer_Country_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrSentence);
                }
            }
        }

        /// <summary>
        /// Builds the company name container under _divContainer_Main_Left, with children in the
        /// order label, lookup, mandatory span.
        /// </summary>
        public virtual void InitializeContainer_CompanyNameElement()
        {
            if (this._divContainer_CompanyName == null)
            {
                // Initializa element.


                this._divContainer_CompanyName = new MVCViewDiv() { Controller = this, Id = "divContainer_CompanyName", CssClass = "FullWidth IWantToJoin_ValidBox", ParentElement = _divContainer_Main_Left };

                // A fresh collection is assigned before any Add, so children are added in exactly
                // the order below.
                this._divContainer_CompanyName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add, because Add takes the field's
                // current value and would add null otherwise.
                this.InitializeContainer_CompanyName_LabelElement();
                this._divContainer_CompanyName.ChildElements.Add(this._lblContainer_CompanyName_Label);
                this.InitializeCompanyNameElement();
                this._divContainer_CompanyName.ChildElements.Add(this._lkpCompanyName);
                this.InitializeContainer_CompanyName_MandatoryElement();
                this._divContainer_CompanyName.ChildElements.Add(this._spnContainer_CompanyName_Mandatory);
            }
        }

        public virtual void InitializeContainer_CompanyName_LabelElement()
        {
            if (this._lblContainer_CompanyName_Label == null)
            {
                // Initializa element.                
                StringFormatValueWrapper labelValue = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Company Name{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };


                // AssociatedElementId points at txtCompanyNameText, the text input that
                // InitializeCompanyNameTextElement creates inside the lookup.
                this._lblContainer_CompanyName_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_CompanyName_Label") { Controller = this, Id = "lblContainer_CompanyName_Label", CssClass = "Bold Label Width30 AlignRight formLabelField", ParentElement = _divContainer_CompanyName, AssociatedElementId = "txtCompanyNameText" };
                // Format "Company Name{0}" with the single value ":" renders as "Company Name:".
                this._lblContainer_CompanyName_Label.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Company Name{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };

                // Text was just set to a format wrapper, so this branch always runs and yields one
                // entry whose sentence is ":".
                if (this._lblContainer_CompanyName_Label.Text is StringFormatValueWrapper)
                {
                    List<object> attrSentence = new List<object>();
                    StringFormatValueWrapper sentenceValues = this._lblContainer_CompanyName_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceValues.Values)
                    {
                        attrSentence.Add(new { guid = string.Empty, sentence = value.HasValue ? value.Value : string.Empty });
                    }
                    this._lblContainer_CompanyName_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrSentence);
                }
            }
        }

        /// <summary>
        /// Builds the company lookup. Model.CompanyName feeds both the live ValueNode and the
        /// initial Value, and Model.CompanyCode seeds the hidden value.
        /// </summary>
        public virtual void InitializeCompanyNameElement()
        {
            if (this._lkpCompanyName == null)
            {
                // Initializa element.


                this._lkpCompanyName = new MVCViewLookup() { Controller = this, Id = "lkpCompanyName", ValueNode = () => { return Model.CompanyName; }, CssClass = "registrationLookup", Alt = new StringValueWrapper("The name of the company you work for (indicate your name if you are an independent worker)"), ParentElement = _divContainer_CompanyName, Value = Model.CompanyName, HiddenValue = Model.CompanyCode, RemoveInputText = false, CopySelectedContentTo = "divSelectedCompanyInfoContainer", RenderAsDiv = true };

                // The hidden field must be initialized before it is attached. Its Controller is
                // then set to this controller.
                this.InitializeCompanyNameHiddenElement();
                _lkpCompanyName.HiddenField = _hdnCompanyNameHidden;
                _lkpCompanyName.HiddenField.Controller = this;

                // The text field is attached the same way, and BindTrigger below reads it back.
                this.InitializeCompanyNameTextElement();
                _lkpCompanyName.TextField = _txtCompanyNameText;
                _lkpCompanyName.TextField.Controller = this;


                // AutoComplete is used without creating it here, so it must already exist on a new
                // MVCViewLookup.
                _lkpCompanyName.AutoComplete.Controller = this;
                // Suggestions come from an Ajax GET to SuggestCompanies. The companyName argument
                // is read from the text field when the trigger fires, not when it is built, and is
                // URI-encoded.
                _lkpCompanyName.BindTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "UserRegister", ActionName = "SuggestCompanies", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "companyName", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtCompanyNameText; }, AddEncodeUri = true } } }) };

                // For each result item, builds a row with one column. That column stores the
                // item's Code as HiddenValue and Name as TextValue, the values a selected row
                // hands to the lookup's hidden and text fields. It also holds a company info div
                // built for that row index.
                MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode> rowcreator =
                    new MVCViewAutoCompleteRowCreator< AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>((rowIdxCompanyTemplate, item) =>
                    {
                        MVCViewAutoCompleteRow _rowCompanyTemplate = new MVCViewAutoCompleteRow(_lkpCompanyName.AutoComplete, rowIdxCompanyTemplate);
                        MVCViewAutoCompleteColumn _column0 = new MVCViewAutoCompleteColumn(_rowCompanyTemplate);
                        _column0.DataKeyValues.Add("HiddenValue", item.Value.Code);
                        _column0.DataKeyValues.Add("TextValue", item.Value.Name);
                        _rowCompanyTemplate.Columns.Add(_column0);
                        MVCViewDiv _divCompanyInfo = this.InitializeCompanyInfoContainerElement(_rowCompanyTemplate, item, rowIdxCompanyTemplate);
                        _column0.Elements.Add(_divCompanyInfo);

                        return _rowCompanyTemplate;

                    });

                // Rows are generated from Model.CompaniesList through the row creator above.
                this._lkpCompanyName.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetCompanyInfoForAutocompleteQueryResultSetModel>(Model.CompaniesList, rowcreator);

                // Names the CompanyName node's identifier after the lookup and labels it
                // "Company".
                MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.CompanyName);
                nodeID.Name = "lkpCompanyName";
                Model.CompanyName.NodeId = nodeID;
                nodeID.Label = new StringValueWrapper("Company");

                // The associated label reuses the identifier's Label wrapper object instead of
                // creating a second one.
                MVCViewLabel associatedLabel = new MVCViewLabel() { Id = "CompanyNameLabel", Controller = this, Text = nodeID.Label };
                this._lkpCompanyName.AssociatedLabel = associatedLabel;
            }
        }
    }
}
