/*
 * Builds, on first use, the view elements for a company filter on a contract-notice search screen.
 * The filter has a tag list of selected companies and a lookup made of a hidden code field, a
 * read-only text field and a button. Each Initialize method creates its element only while its
 * field is null. It binds the element to a Model node through a ValueNode lambda and stamps that
 * node with an MVCViewElementNodeIdentifier. The lookup must be created before its children,
 * because each child reads the lookup field as its ParentElement at construction time.
 */
using System;

using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : Generated.ContractNoticeManagementControllerGenerated
    {
        protected MVCViewTextBox _txtCompanyDataAdvanced;



        /// <summary>
        /// Hidden half of the company lookup, bound to the SearchCriteria CompanyCode node.
        /// </summary>
        protected MVCViewHidden _hdnCompanyDataHidden;

        /// <summary>
        /// Read-only display half of the company lookup, bound to the SearchCriteria CompanyData
        /// node.
        /// </summary>
        protected MVCViewTextBox _txtCompanyDataText;




        private MVCViewSelect _selRequestStatus;

        private MVCViewSelect _selMarket;


        public virtual void InitializeCompanyDataVatsTagElement()
        {
            // This guard lets repeated calls reuse the existing tag element and its label instead
            // of building new ones.
            if (_tagCompanyDataVatsTag == null)
            {
                var emptyString = new StringValueWrapper("");
                // Each entry of SelectedCompanyCodes becomes one tag item. The item shows the
                // company's VAT, carries its CompanyCode as value, and targets this controller's
                // DeleteCompanyDataVATNumber action with the current model key. The parent div
                // field is read here, so it should already be initialized or the tag gets a null
                // parent.
                this._tagCompanyDataVatsTag = new MVCViewTag(@""){Controller = this,Id = @"tagCompanyDataVatsTag", ValueNode = () => { return Model.SelectedCompanyCodes; }, ParentElement = _divContainer_SelectedCompanyInfoContainer2, HelpText = emptyString, Title = emptyString, ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode, GetCompaniesInSearchViewByCodesQueryResultSetModel>(Model.SelectedCompanyCodes, new MVCViewTagItemValueNodeCreator<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode, GetCompaniesInSearchViewByCodesQueryResultSetModel>((item) =>
                {
                    return new MVCViewTagItem(null){
                        Span = item.Value.VAT,
                        Value = item.Value.CompanyCode,
                        AreaName = new StringValueWrapper(AreaName),
                        Controller = new StringValueWrapper(ControllerName),
                        Action = new StringValueWrapper(@"DeleteCompanyDataVATNumber"),
                        ContextUrl = CurrentContextUrl,
                        ModelKey = new StringValueWrapper(base.ModelKey.Value),
                    };
                }))};

                var __label0 = new MVCViewElementNodeIdentifier(Model.SelectedCompanyCodes);
                __label0.Name = @"tagCompanyDataVatsTag";
                // The identifier is attached to the node before the label is built, so the next
                // lines can copy its Label text into the visible label.
                Model.SelectedCompanyCodes.NodeId = __label0;
                // Each alias should have its own label, created when the alias is initialized, otherwise, the labels
                // will lose reference when creating a new control (and the text set in the label might be lost or won't be available)
                var __label1 = new MVCViewLabel(@"Community.Tendering.ContractNoticeManagement.tagCompanyDataVatsTag");
                __label1.Id = @"CompanyDataVatsTagLabel";
                __label1.Controller = this;
                __label1.Text = __label0.Label;
                var __label0_associatedlabel = __label1;
                _tagCompanyDataVatsTag.AssociatedLabel = __label0_associatedlabel;
            }
        }

        public virtual void InitializeCompanyDataElement()
        {
            if (_lkpCompanyData == null)
            {
                // ValueNode, Value and HiddenValue all point at the same CompanyData node.
                // CopySelectedContentTo names the div that receives the selected content.
                this._lkpCompanyData = new MVCViewLookup(null){Controller = this,Id = @"lkpCompanyData", ValueNode = () => { return base.Model.SearchCriteria.Value.CompanyData; }, Value = base.Model.SearchCriteria.Value.CompanyData, HiddenValue = base.Model.SearchCriteria.Value.CompanyData, RemoveInputText = false, CopySelectedContentTo = @"divSelectedCompanyInfoContainer", RenderAsDiv = false, UseAutoComplete = false};
                // The child initializers run only after the lookup exists, because each child
                // captures _lkpCompanyData as its ParentElement when constructed. They skip their
                // work once their field is set, so an earlier call would leave that child with a
                // null parent permanently.
                InitializeCompanyDataHiddenElement();
                _lkpCompanyData.HiddenField = _hdnCompanyDataHidden;
                _lkpCompanyData.HiddenField.Controller = this;

                InitializeCompanyDataTextElement();
                _lkpCompanyData.TextField = _txtCompanyDataText;
                _lkpCompanyData.TextField.Controller = this;

                InitializeCompanyDataButtonElement();
                _lkpCompanyData.OpenViewButton = _btnCompanyDataButton;
                _lkpCompanyData.OpenViewButton.Controller = this;
                _lkpCompanyData.AutoComplete.Controller = this;
                _lkpCompanyData.DisplayButton = true;
                var __label2 = new MVCViewElementNodeIdentifier((base.Model.SearchCriteria.Value.CompanyData));
                __label2.Name = @"lkpCompanyData";
                (base.Model.SearchCriteria.Value.CompanyData).NodeId = __label2;
                // The label text is set on the identifier first and then copied into the visible
                // label, so both carry CommonMessages.CompanyDataAdvancedSearchLabel.
                __label2.Label = CommonMessages.CompanyDataAdvancedSearchLabel;
                var __label3 = new MVCViewLabel(null);
                __label3.Id = @"CompanyDataLabel";
                __label3.Controller = this;
                __label3.Text = __label2.Label;
                var __label2_associatedlabel = __label3;
                _lkpCompanyData.AssociatedLabel = __label2_associatedlabel;
            }
        }

        public virtual void InitializeCompanyDataHiddenElement()
        {
            if (_hdnCompanyDataHidden == null)
            {
                this._hdnCompanyDataHidden = new MVCViewHidden(null){Controller = this,Id = @"hdnCompanyDataHidden", ValueNode = () => { return base.Model.SearchCriteria.Value.CompanyCode; }, ParentElement = _lkpCompanyData, Value = base.Model.SearchCriteria.Value.CompanyCode, IsEnabled = false};
                _hdnCompanyDataHidden.Name = @"hdnCompanyDataHidden";
                // The node identifier is attached only when CompanyCode exists and is enabled.
                // Otherwise the hidden field keeps its value binding but its node gets no id.
                if (base.Model.SearchCriteria.Value.CompanyCode != null && base.Model.SearchCriteria.Value.CompanyCode.IsEnabled)
                {
                    var __label4 = new MVCViewElementNodeIdentifier((base.Model.SearchCriteria.Value.CompanyCode));
                    __label4.Name = @"txtCompanyDataText";
                    (base.Model.SearchCriteria.Value.CompanyCode).NodeId = __label4;
                }
            }
        }

        public virtual void InitializeCompanyDataTextElement()
        {
            if (_txtCompanyDataText == null)
            {
                var emptyString = new StringValueWrapper("");
                // The text box is disabled and read-only, and it starts from the CompanyData value
                // with the shared placeholder from CommonMessages.
                this._txtCompanyDataText = new MVCViewTextBox(@"Community.Tendering.ContractNoticeManagement.txtCompanyDataText"){Controller = this,Id = @"txtCompanyDataText", ValueNode = () => { return base.Model.SearchCriteria.Value.CompanyData; }, ParentElement = _lkpCompanyData, HelpText = emptyString, Title = emptyString, Value = base.Model.SearchCriteria.Value.CompanyData, PlaceHolder = CommonMessages.CompanyDataAdvancedSearchPlaceHolder, IsEnabled = false, IsReadOnly = true};
                _txtCompanyDataText.Name = @"txtCompanyDataText";
                // This is the same guard as for the hidden field: a null or disabled CompanyData
                // node gets no identifier.
                if (base.Model.SearchCriteria.Value.CompanyData != null && base.Model.SearchCriteria.Value.CompanyData.IsEnabled)
                {
                    var __label5 = new MVCViewElementNodeIdentifier((base.Model.SearchCriteria.Value.CompanyData));
                    __label5.Name = @"txtCompanyDataText";
                    (base.Model.SearchCriteria.Value.CompanyData).NodeId = __label5;
                }
            }
        }
    }
}
