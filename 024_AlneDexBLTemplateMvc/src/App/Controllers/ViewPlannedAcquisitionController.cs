/*
 * Fills the read-only text of a planned acquisition view from the codes stored in its model, after
 * the generated base code has built its elements. OnBeforeInitializeElements runs the sequence: it
 * resolves the sub-procedure type label from cached support data and fetches the business
 * operation name from the tendering service. It then builds the category list from the category
 * cache and passes the cached location to UpdateLocationFieldsStrings. That method walks the
 * location's parent chain to fill country, city and province names. Two element initializers
 * replace the budget origin and future budget state texts with translated sentences.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Caching;
using System;
using System.Linq;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Services.Marketplace.Contracts.Operations;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public class ViewPlannedAcquisitionController : ViewPlannedAcquisitionControllerGenerated
    {
        #region Overrides

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // Runs only for a set, non-empty code; when no cached item has a matching identifier,
            // the label falls back to "-".
            if (Model.SubProcedureTypeCode.HasValue && Model.SubProcedureTypeCode.Value.Length > 0)
            {
                var dataModelList = (CustomListDataContract<SubProcedureTypeItemDataContract>)SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.SubProcedureType, UserContext.CurrentUserContext.GetCompanyCode());
                // The typed null root makes the adapter build a fresh tree from the cached
                // sub-procedure list of the current user's company.
                var modelRoot = SupportDataModelsAdapter.Transform((NodeBase<SubProcedureTypeItemModelValueNode>)null, dataModelList);
                // Convert from IModel to Model
                var rootNodeCollection = new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode();
                rootNodeCollection.Value = new NodeBase<SubProcedureTypeItemModelValueNode>();
                // Matching is by exact identifier; if several items share it, the first one's
                // description is used.
                var filteredItems = modelRoot.Where(item => item.Value.UniqueIdentifier.Value == this.Model.SubProcedureTypeCode.Value);
                if (filteredItems.Count() > 0)
                    this.Model.SubProcedureTypeLabel.Value = filteredItems.First().Value.Description.Value;
                else
                    this.Model.SubProcedureTypeLabel.Value = "-";


            }


            // The service is called only when the plan carries an operation id, and the client is
            // disposed when the using block ends.
            if (this.Model.CurrentAnnualPurchasingPlanNA.Value.OperationId.HasValue)
            {
                GetBusinessOperationByIdRequestMessage requestMessageBOGet = new GetBusinessOperationByIdRequestMessage(CurrentUserContext);
                GetBusinessOperationByIdResponseMessage resqustMessageBOGetResult = null;

                using (Services.Contracts.Tendering.TenderingServiceClient tendering = new Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // OperationId wraps a nullable value, so two Value reads are needed to reach
                    // the raw id.
                    requestMessageBOGet.Id = this.Model.CurrentAnnualPurchasingPlanNA.Value.OperationId.Value.Value;
                    resqustMessageBOGetResult = tendering.GetBusinessOperationById(requestMessageBOGet);

                    this.Model.BusinessOperationName.Value = resqustMessageBOGetResult.Operation.Name;
                }

            }
            


            // The category list is replaced with an empty root first, so categories from an
            // earlier pass are not appended twice.
            this.Model.AcquisitionCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            if (this.Model.CurrentAnnualPurchasingPlanNA.Value.Categories.HasValue)
            {
                foreach (string categoryCode in this.Model.CurrentAnnualPurchasingPlanNA.Value.ListOfCategories)
                {
                    // Each category code is looked up within the model's categorization code.
                    CategoryRefDataModel dataModel = CategoryRefDataCache.Instance.Get(categoryCode, (string)this.Model.CategorizationCode);
                    CategoryRefDataModelValueNode node = new CategoryRefDataModelValueNode(dataModel);
                    // The shown text is "code - description" in the user's language, for example
                    // code 30 with description Paper gives "30 - Paper".
                    node.Value.Description.Value = string.Format("{0} - {1}", dataModel.Code, dataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
                    node.Value.DefaultLanguage.Value = "en";
                    this.Model.AcquisitionCategoryList.Value.AddChildNode(node);
                }
            }


            // With a location code, the names come from the cached location. Otherwise every
            // location field is cleared and the list and selected location become empty instances,
            // so no earlier location stays on screen.
            if (this.Model.CurrentAnnualPurchasingPlanNA.Value != null && this.Model.CurrentAnnualPurchasingPlanNA.Value.LocationCode != null && this.Model.CurrentAnnualPurchasingPlanNA.Value.LocationCode.HasValue)
            {
                LocationRefDataModel chosenLocation = LocationRefDataCache.Instance.Get(this.Model.CurrentAnnualPurchasingPlanNA.Value.LocationCode.Value);
                UpdateLocationFieldsStrings(chosenLocation);
            }
            else
            {
                this.Model.CurrentAnnualPurchasingPlanNA.Value.LocationCode.Value = null;
                this.Model.CurrentAnnualPurchasingPlanNA.Value.LocationVersion.Value = null;
                this.Model.CurrentAnnualPurchasingPlanNA.Value.LocationNorm.Value = null;
                this.Model.SelectedLocationName.Value = null;
                this.Model.SelectedCountryName.Value = null;
                this.Model.SelectedCityName.Value = null;
                this.Model.SelectedProvinceName.Value = null;
                this.Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
                this.Model.SelectedLocationDelete.Value = new LocationRefDataModel();
            }

        }

        #endregion

        #region UIElement properties changed events

        public override void InitializeBudgetOriginElement()
        {
            base.InitializeBudgetOriginElement();

            //PASSO 5 - traduzir o item da data list que está selecionado
            if (Model.BudgetOrigin.HasValue)
            {
                // The key is the fixed prefix plus the selected value, so a value of X looks up
                // "CommonLibrary.Common.BudgetOriginLOV.X", asked for in lower case.
                string translationKey = "CommonLibrary.Common.BudgetOriginLOV." + Model.BudgetOrigin.Value;
                _spnBudgetOrigin.Text.Value = TranslatorManager.GetSentenceValue(translationKey, SentenceTypeDataContract.LowerCase);
            }     
        }       

        public override void InitializeFutureBudgetStateElement()
        {
            base.InitializeFutureBudgetStateElement();

            if (Model.FutureBudgetState.HasValue)
            {
                // Same scheme as the budget origin, with the FutureBudgetStateLOV prefix before
                // the selected value.
                string translationKey = "CommonLibrary.Common.FutureBudgetStateLOV." + Model.FutureBudgetState.Value;
                _spnFutureBudgetState.Text.Value = TranslatorManager.GetSentenceValue(translationKey, SentenceTypeDataContract.LowerCase);
            }

        }

        #endregion

        #region Private methods

        /// <summary>
        /// Does nothing for a null location. Otherwise the list gets a single node for the chosen
        /// location, and its description is then rewritten from the names found on the parent
        /// chain.
        /// </summary>
        private void UpdateLocationFieldsStrings(LocationRefDataModel chosenLocation)
        {
            if (chosenLocation != null)
            {
                // The selected name is "code - description" of the chosen location itself, not of
                // its parents.
                this.Model.SelectedLocationName.Value = chosenLocation.Code.Value + " - " + chosenLocation.Description.Value;
                this.Model.SelectedLocationDelete.Value = chosenLocation;
                this.Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
                this.Model.AcquisitionLocationList.Value.AddChildNode(new LocationRefDataModelValueNode(chosenLocation));
                // Climbs from the chosen location to the root through ParentLocation. Level 1 sets
                // the country, level 2 the city and level 3 the province, and other levels are
                // ignored. If two locations on the chain share a level, the one nearer the root
                // wins because it is written last.
                while (chosenLocation != null)
                {
                    int? currentLocationLevel = chosenLocation.Level.Value;
                    if (currentLocationLevel.Value == 1)
                    {
                        this.Model.SelectedCountryName.Value = chosenLocation.Description.Value;
                    }
                    else if (currentLocationLevel.Value == 2)
                    {
                        this.Model.SelectedCityName.Value = chosenLocation.Description.Value;
                    }
                    else if (currentLocationLevel.Value == 3)
                    {
                        this.Model.SelectedProvinceName.Value = chosenLocation.Description.Value;
                    }

                    chosenLocation = chosenLocation.ParentLocation.Value;
                }
                // The node's description is "city - province" when a province was found, else the
                // city alone, else the country. If none of the three is set, the chosen location's
                // own description stays.
                if (this.Model.SelectedProvinceName.HasValue)
                    this.Model.AcquisitionLocationList.Value.First().Value.Description.Value = this.Model.SelectedCityName.Value + " - " + this.Model.SelectedProvinceName.Value;
                else
                    if (this.Model.SelectedCityName.HasValue)
                    this.Model.AcquisitionLocationList.Value.First().Value.Description.Value = this.Model.SelectedCityName.Value;
                else
                        if (this.Model.SelectedCountryName.HasValue)
                    this.Model.AcquisitionLocationList.Value.First().Value.Description.Value = this.Model.SelectedCountryName.Value;

            }
        }

        #endregion
    }
}
