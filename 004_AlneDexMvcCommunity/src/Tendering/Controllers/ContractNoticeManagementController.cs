/*
 * Builds, once each, the view elements that let a user pick companies in the contract notice
 * search: a lookup made of a hidden code field, a read-only text field and a button that opens a
 * company search page in a modal dialog, plus a tag list of the selected companies' VAT numbers.
 * Each initializer is guarded by a null check on its field and binds its element to a model node.
 * InitializeCompanyDataElement creates the lookup first and only then calls the hidden, text and
 * button initializers, so each child can take the lookup as its parent and be wired into it. The
 * tag list takes its parent from a container div field and its items route deletions back to an
 * action on this controller.
 */
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        protected MVCViewTextBox _txtProcedureDataAdvanced;
        /// <summary>
        /// Each of these fields stays null until its initializer runs, and the null check in that
        /// initializer turns later calls into no-ops.
        /// </summary>
        protected MVCViewLookup _lkpCompanyData;
        protected MVCViewHidden _hdnCompanyDataHidden;
        protected MVCViewTextBox _txtCompanyDataText;
        protected MVCViewDiv _divContainer_SelectedCompanyInfoContainer2;
        protected MVCViewButton _btnCompanyDataButton;
        protected MVCViewTag _tagCompanyDataVatsTag;

        /*----------------------------------------COMPANYDATA - TEXT------------------------------------------------*/
        public virtual void InitializeCompanyDataTextElement()
        {
            // Because of this guard, calling again keeps the element built the first time, with
            // the parent and value it had then.
            if (_txtCompanyDataText == null)
            {
                StringValueWrapper _CompanyDataTextPlaceHolder = new StringValueWrapper("");
                // ParentElement is read from _lkpCompanyData at this moment, so calling this
                // before the lookup exists leaves the text box without a parent;
                // InitializeCompanyDataElement calls it after creating the lookup.
                _txtCompanyDataText = new MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtCompanyDataText")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "txtCompanyDataText",
                    Name = "txtCompanyDataText",
                    ValueNode = () => Model.SearchCriteria.Value.CompanyData,
                    ParentElement = _lkpCompanyData,                     
                    HelpText = _CompanyDataTextPlaceHolder,
                    Title = _CompanyDataTextPlaceHolder, 
                    Value = Model.SearchCriteria.Value.CompanyData,
                    PlaceHolder = CommonLibrarySentences.CommonMessages.CompanyDataAdvancedSearchPlaceHolder,
                    IsEnabled = false,
                    IsReadOnly = true,
                };
                // The node identifier is attached only when the CompanyData node exists and is
                // enabled; otherwise its NodeId is left as it was. InitializeCompanyDataElement
                // later replaces this identifier with one named lkpCompanyData.
                if (((!object.ReferenceEquals(Model.SearchCriteria.Value.CompanyData, null)) && (Model.SearchCriteria.Value.CompanyData.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier __txtCompanyDataText__ModelNodeIdentifier__;
                    __txtCompanyDataText__ModelNodeIdentifier__ = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CompanyData);
                    __txtCompanyDataText__ModelNodeIdentifier__.Name = "txtCompanyDataText";
                    Model.SearchCriteria.Value.CompanyData.NodeId = __txtCompanyDataText__ModelNodeIdentifier__;
                }
            }
        }
        /*----------------------------------------COMPANYDATA - HIDDEN------------------------------------------------*/
        public virtual void InitializeCompanyDataHiddenElement()
        {
            if (_hdnCompanyDataHidden == null)
            {
                // The hidden field is bound to CompanyCode while the text field shows CompanyData,
                // so the lookup carries the code and the display text in separate nodes.
                _hdnCompanyDataHidden = new MVCViewHidden(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "hdnCompanyDataHidden",
                    Name = "hdnCompanyDataHidden",
                    ValueNode = () => Model.SearchCriteria.Value.CompanyCode,
                    ParentElement = _lkpCompanyData,
                    Value = Model.SearchCriteria.Value.CompanyCode,
                    IsEnabled = false,
                };
                // Same existence and enabled check as the text field, here applied to the
                // CompanyCode node.
                if (((!object.ReferenceEquals(Model.SearchCriteria.Value.CompanyCode, null)) && (Model.SearchCriteria.Value.CompanyCode.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier txtCompanyDataText_ModelNodeIdentifier;
                    txtCompanyDataText_ModelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CompanyCode);
                    txtCompanyDataText_ModelNodeIdentifier.Name = "txtCompanyDataText";
                    Model.SearchCriteria.Value.CompanyCode.NodeId = txtCompanyDataText_ModelNodeIdentifier;
                }
            }
        }
        /*----------------------------------------COMPANYDATA - BTNSELECTED------------------------------------------------*/
        public virtual void InitializeCompanyDataButtonElement()
        {
            if (this._btnCompanyDataButton == null)
            {
                this._btnCompanyDataButton = new MVCViewButton(null)
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "btnCompanyDataButton",
                    ParentElement = this._lkpCompanyData,
                };

                // When the button text is a format wrapper, its format values are written into a
                // data-sentencevalues attribute as name and value pairs with empty names; a value
                // without HasValue becomes an empty string, so values "A" and an unset one give
                // [{Name:"",Value:"A"},{Name:"",Value:""}].
                if (this._btnCompanyDataButton.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues__ = new List<object>();
                    var __stringFormagValueWrapper__ = this._btnCompanyDataButton.Text as StringFormatValueWrapper;
                    foreach (var __item__ in __stringFormagValueWrapper__.Values)
                    {
                        __sentenceValues__.Add(new { Name = string.Empty, Value = __item__.HasValue ? __item__.Value : string.Empty });
                    }
                    this._btnCompanyDataButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues__);
                }

                // A click opens the Companies area's CompanyDataSearchView Index page in a 760 by
                // 550 modal that Esc does not close, and the callback URL targets this
                // controller's CompanySelected action under the current model key so the search
                // page can hand back its choice.
                this._btnCompanyDataButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "CompanyDataSearchViewModal",
                    DialogHeight = 550,
                    DialogWidth = 760,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,                    
                    IframeScrollBar = true,                    
                    AreaName = "Companies",
                    ControllerName = "CompanyDataSearchView",
                    ActionName = "Index",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "ContractNoticeManagement", "CompanySelected", false)
                });

                this.GetServiceActionConfiguration(new string[] { "CompanyDataSearchView.Index" }, _btnCompanyDataButton);
            }
        }

        /*---------------------------TAGCompanyDataVats--------------------------*/
        public virtual void InitializeCompanyDataVatsTagElement()
        {
            if (_tagCompanyDataVatsTag == null)
            {
                StringValueWrapper _tagCompanyDataVatsTagPlaceHolder = new StringValueWrapper("");
                // The tag list shows Model.SelectedCompanyCodes; for each result-set node the
                // creator builds an item showing the VAT number and holding the company code as
                // its value, whose delete request goes to DeleteCompanyDataVATNumber on this
                // controller with the current context URL and model key.
                _tagCompanyDataVatsTag = new MVCViewTag("")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tagCompanyDataVatsTag",
                    ValueNode = () => Model.SelectedCompanyCodes,
                    ParentElement = _divContainer_SelectedCompanyInfoContainer2,
                    HelpText = _tagCompanyDataVatsTagPlaceHolder,
                    Title = _tagCompanyDataVatsTagPlaceHolder,
                    ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode, GetCompaniesInSearchViewByCodesQueryResultSetModel>(
                    Model.SelectedCompanyCodes,
                    new MVCViewTagItemValueNodeCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode, GetCompaniesInSearchViewByCodesQueryResultSetModel>(
                    item => new MVCViewTagItem(null)
                    {
                        Span = item.Value.VAT,
                        Value = item.Value.CompanyCode,
                        AreaName = new StringValueWrapper(this.AreaName),
                        Controller = new StringValueWrapper(this.ControllerName),
                        Action = new StringValueWrapper("DeleteCompanyDataVATNumber"),
                        ContextUrl = this.CurrentContextUrl,
                        ModelKey = new StringValueWrapper(this.ModelKey.Value)
                    })),
                };

                // Unlike the text and hidden fields, the identifier is attached without a null or
                // enabled check, so SelectedCompanyCodes must be non-null when this runs.
                var __CompanyDataVatsTagModelNodeIdentifier__ = new MVCViewElementNodeIdentifier(Model.SelectedCompanyCodes);
                __CompanyDataVatsTagModelNodeIdentifier__.Name = "tagCompanyDataVatsTag";
                Model.SelectedCompanyCodes.NodeId = __CompanyDataVatsTagModelNodeIdentifier__;

                // The label text is taken from the identifier's Label, which nothing in this
                // method sets.
                this._tagCompanyDataVatsTag.AssociatedLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.tagCompanyDataVatsTag")
                {
                    Id = "CompanyDataVatsTagLabel",
                    Controller = (MVCControllerBase)this,
                    Text = __CompanyDataVatsTagModelNodeIdentifier__.Label,
                };
            }
        }

        /*---------------------------COMPANYDATA - LOOKUP--------------------------*/        
        public virtual void InitializeCompanyDataElement()
        {
            if (_lkpCompanyData == null)
            {
                // The lookup renders without autocomplete, keeps the typed text, and copies the
                // selected content into the element with id divSelectedCompanyInfoContainer.
                _lkpCompanyData = new MVCViewLookup(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = "lkpCompanyData",
                    ValueNode = () => Model.SearchCriteria.Value.CompanyData,
                    Value = Model.SearchCriteria.Value.CompanyData,
                    HiddenValue = Model.SearchCriteria.Value.CompanyData,
                    RemoveInputText = false,
                    CopySelectedContentTo = "divSelectedCompanyInfoContainer",
                    RenderAsDiv = false,
                    UseAutoComplete = false,
                };

                // The child initializers run only after the lookup has been assigned to
                // _lkpCompanyData, because each reads that field as its ParentElement; each child
                // is then attached and given this controller again.
                this.InitializeCompanyDataHiddenElement();
                this._lkpCompanyData.HiddenField = this._hdnCompanyDataHidden;
                this._lkpCompanyData.HiddenField.Controller = this;

                this.InitializeCompanyDataTextElement();
                this._lkpCompanyData.TextField = this._txtCompanyDataText;
                this._lkpCompanyData.TextField.Controller = this;

                this.InitializeCompanyDataButtonElement();
                this._lkpCompanyData.OpenViewButton = this._btnCompanyDataButton;
                this._lkpCompanyData.OpenViewButton.Controller = this;
                     
                // AutoComplete is given the controller even though UseAutoComplete is false, so
                // the lookup must supply a non-null AutoComplete object here.
                this._lkpCompanyData.AutoComplete.Controller = this;
                this._lkpCompanyData.DisplayButton = true;

                // This replaces the NodeId the text initializer may have set, so the CompanyData
                // node always ends up with an identifier named lkpCompanyData.
                var __CompanyDataModelNodeIdentifier__ = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompanyData);
                __CompanyDataModelNodeIdentifier__.Name = "lkpCompanyData";
                this.Model.SearchCriteria.Value.CompanyData.NodeId = __CompanyDataModelNodeIdentifier__;

                // The label is set on the identifier before the associated label below copies it
                // as its text.
                __CompanyDataModelNodeIdentifier__.Label = CommonLibrarySentences.CommonMessages.CompanyDataAdvancedSearchLabel;

                this._lkpCompanyData.AssociatedLabel = new MVCViewLabel(null)
                {
                    Id = "CompanyDataLabel",
                    Controller = (MVCControllerBase)this,
                    Text = __CompanyDataModelNodeIdentifier__.Label
                };
            }
        }
    }
}
