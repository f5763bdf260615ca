/*
 * Handles partial-page callbacks that edit the current amendment of a change-request step. Each
 * action updates fields on Model.CurrentAmendment, re-initializes the affected view element and
 * writes that element's HTML through CreateHtmlTextWriter. It then returns an EmptyResult, so the
 * response body is only the fragment written. The awarded company can be chosen two ways: through
 * a CRM quick search that feeds an autocomplete lookup, or through a popup search model read by
 * key. Both paths end by re-rendering the publicity table. A private helper flattens a step
 * metadata node collection into a plain list.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Crm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {

        #region Current Step
        #endregion


        #region Actions

        /// <summary>
        /// The order of steps matters: the model value is set and HasItemsNotRelatedToTheArticle is
        /// cleared before ShowHideProperties and the row re-initialization, so the written row
        /// reflects the new state. Only an explicit false clears the related value, while true or
        /// null leave it untouched.
        /// </summary>
        protected override ActionResult
                ComplyWithMinimalPurchaseValueChangedInternal()
        {
            // set the new value
            this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value = this.ComplyWithMinimalPurchaseValueChangedValue;

            // if the radio value is set to TRUE, than it shows for HasItemsNotRelatedToTheArticle (in the documents) a text value in such way that it can't be modified
            // In the moment that the value is changed, it should be updated also the property HasItemsNotRelatedToTheArticle
            if (this.ComplyWithMinimalPurchaseValueChangedValue != null && !this.ComplyWithMinimalPurchaseValueChangedValue.GetValueOrDefault())
            {
                // set the value for the Has Items Not Related
                this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle.Value = null;                
            }

            // refresh the properties
            this.ShowHideProperties();

            // re-initialize the part
            this.InitializeHasItemsNotRelatedRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                // Only the HasItemsNotRelated row is written, and the using block disposes the
                // writer once that row has been output.
                this.WriteRow(writer, _trHasItemsNotRelatedRow);
            }

            // An EmptyResult adds no view of its own, so the client receives just the HTML written
            // above.
            return new EmptyResult();
        }

        /// <summary>
        /// When the publicity-only flag is false, the awarded company code and name are both
        /// cleared; when it is true they keep their current values.
        /// </summary>
        protected override ActionResult OnlyPublicityAmendmentChangedInternal()
        {
            // in the moment that the flag 'only public amendment' has been changed, the fields 'awarded company' and fields of artical 49 (property 140) should be reseted
            if (!this.Model.CurrentAmendment.Value.OnlyPublicity.Value.Value)
            {
                this.Model.CurrentAmendment.Value.AwardedCompanyCode.Value = null;
                this.Model.CurrentAmendment.Value.AwardedCompanyName.Value = null;
            }

            // Both awarded-company properties are looked up by their model path name and passed to
            // base.OverrideProperty whichever way the flag changed, so their settings are applied
            // again after the change.
            var awardedCompanyProperty = this.CurrentStep.Properties.Value.FirstOrDefault(p => p.Value.Name.Value == "Model_CurrentAmendment_AwardedCompanyName").Value;
            base.OverrideProperty(awardedCompanyProperty);

            var awardedCompanyCodeProperty = this.CurrentStep.Properties.Value.FirstOrDefault(p => p.Value.Name.Value == "Model_CurrentAmendment_AwardedCompanyCode").Value;
            base.OverrideProperty(awardedCompanyCodeProperty);

            // The whole publicity table is rebuilt and rendered so that any cleared company fields
            // appear empty on the client.
            this.InitializePublicityFieldAPublicityTableAElement();
            this._fdsPublicityFieldATblPublicityTableA.Render(this.CreateHtmlTextWriter());

            return new EmptyResult();
        }

        protected override ActionResult FilterAwardedCompanyAInternal()
        {
            this.InitializeAwardedCompanyRowAElement();

            using (var componentServiceClient = new CrmServiceClient())
            {
                // QuickSearch wraps the typed text in wildcards, so "abc" becomes "%abc%" and
                // matches anywhere in a name. StartIdx 1 and EndIdx 10 request only the first
                // window of ten results.
                var companySearchRequestMessage = new AccountCompanySearchRequestMessage((IRequestCaller)this.CurrentUserContext)
                {
                    Perspective = "Single",
                    Active = true,
                    SelectAlsoCompanyGroups = true,
                    ExcludeOwnCompany = true,
                    QuickSearch = "%" + this.FilterAwardedCompanyAName + "%",
                    StartIdx = 1,
                    EndIdx = 10
                };

                var companySearchResponseMessage = componentServiceClient.AccountCompanySearch(companySearchRequestMessage);

                // The CRM response companies are converted into the model collection that the
                // autocomplete lookup reads when it renders.
                this.Model.AwardedCompanySearchResults.Value = CompaniesModelsAdapter.Transform(null, companySearchResponseMessage.Companies);
            }

            // Only the autocomplete list of the lookup is rendered, not the surrounding row.
            this._lkpAwardedCompanyA.AutoComplete.Render(this.CreateHtmlTextWriter());

            return new EmptyResult();
        }

        protected override ActionResult OnAwardedCompanySelectedAutoCompleteAInternal()
        {
            // An empty code means no selection was made, so the model is left unchanged and
            // nothing is rendered.
            if (String.IsNullOrEmpty(this.OnAwardedCompanySelectedAutoCompleteACompanyCode))
            {
                return new EmptyResult();
            }

            this.Model.CurrentAmendment.Value.AwardedCompanyCode.Value = this.OnAwardedCompanySelectedAutoCompleteACompanyCode;
            this.Model.CurrentAmendment.Value.AwardedCompanyName.Value = this.OnAwardedCompanySelectedAutoCompleteACompanyName;

            this.InitializePublicityFieldAPublicityTableAElement();
            this._fdsPublicityFieldATblPublicityTableA.Render(this.CreateHtmlTextWriter());

            return new EmptyResult();
        }

        protected override ActionResult OnAwardedCompanySelectedAInternal()
        {            
            // The popup's selections are stored under OnAwardedCompanySelectedAPopupModelKey and
            // are read back from there.
            var popupModel = this.GetModelInstance<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullModel>(OnAwardedCompanySelectedAPopupModelKey);

            // The method returns without change when the selection is missing, empty, or its first
            // code is empty.
            if (popupModel.SelectedCompanies.Value == null || !popupModel.SelectedCompanies.Value.Any() || String.IsNullOrEmpty(popupModel.SelectedCompanies.Value.FirstOrDefault().Value))
            {
                return new EmptyResult();
            }

            // Only the first selected company is used, even if the popup returned several.
            var selectedCompanyCode = popupModel.SelectedCompanies.Value.FirstOrDefault().Value;

            // Apply the selected company code
            if (this.Model.CurrentAmendment.Value.AwardedCompanyCode.Value != selectedCompanyCode)
            {
                // Set the code
                this.Model.CurrentAmendment.Value.AwardedCompanyCode.Value = selectedCompanyCode;

                // Get the selected company name
                this.Model.CurrentAmendment.Value.AwardedCompanyName.Value = popupModel.CompaniesSearchResult.Value
                    .FirstOrDefault(c => c.Value.CompanyCode.Value == selectedCompanyCode).Value.CompanyName;

                // The table is re-rendered only when the code differed, so picking the company
                // already set writes nothing. The name shown is the one found in
                // CompaniesSearchResult by matching the code.
                this.InitializePublicityFieldAPublicityTableAElement();
                this._fdsPublicityFieldATblPublicityTableA.Render(this.CreateHtmlTextWriter());
            }

            return new EmptyResult();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Converts the <see cref="StepMetaDataModelValueNodeCollectionValueNode"/> to a list of steps
        /// </summary>
        /// <param name="stepsMetaDataModel">The current <see cref="StepMetaDataModelValueNodeCollectionValueNode"/> value</param>
        /// <returns>Returns the list of steps</returns>
        private CustomList<StepMetaDataModel> ConvertStepsMetaDataModel(StepMetaDataModelValueNodeCollectionValueNode stepsMetaDataModel)
        {
            // The result is never null: a null node or one with no value yields an empty list.
            var steps = new CustomList<StepMetaDataModel>();

            if (stepsMetaDataModel != null && stepsMetaDataModel.HasValue)
            {
                foreach (var stepNode in stepsMetaDataModel.Value.ChildNodes)
                {
                    // Steps are added in ChildNodes order, so the list keeps the metadata
                    // sequence.
                    steps.Add(stepNode.Value);
                }
            }

            return steps;
        }

        #endregion

    }
}
