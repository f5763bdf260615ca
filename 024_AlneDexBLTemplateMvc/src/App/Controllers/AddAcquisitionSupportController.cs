/*
 * Drives a modal form that edits one acquisition need of an annual purchasing plan: its
 * categories, location, business operation, procedure type and subtype, contacts and general
 * fields. All state lives in the shared Model; OnBeforeInitializeElements fills it once, on the
 * first request only, and every later AJAX action changes it and writes just the affected fragment
 * through CreateHtmlTextWriter before returning EmptyResult. Saving runs in order:
 * SaveAcquisitionInternal checks the semi-mandatory rules, then either opens a confirmation
 * dialog, whose confirm action saves with HasImportErrors set to true, or calls Save directly.
 * Save builds the request, calls the App service and closes the modal by calling back the opener's
 * AfterSaveAcquisition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigator;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;

using Fenlalio.CommonLibrary.Maps;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.CommonBusiness.Mvc.Referencedata;
using AlneDex.CommonBusiness.Mvc.Categories;

using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.App;

using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.SupportData.Models;

using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Caching;
using System.Configuration;
using System.Text.RegularExpressions;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public class AddAcquisitionSupportController : AddAcquisitionSupportControllerGenerated
    {
        /// <summary>
        /// Upper limit on the number of selected categories checked in ValidateSemiMandatoryRules.
        /// Each validation run replaces it with the MaxCategoriesToSave app setting when that
        /// parses as an int; otherwise it keeps its current value, which starts at 200.
        /// </summary>
        protected int MaxCategoriesToSave = 200;

        #region Override Methods

        /// <summary>
        /// Gets the  current step.
        /// </summary>
        /// <value>The  current step.</value>
        public override StepMetaDataModel CurrentStep
        {
            // Both accessors go through the step node held in the model, so the step is kept with
            // the model state rather than in the controller.
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        /// <summary>
        /// Gets the  current document.
        /// </summary>
        /// <value>The  current document.</value>
        public override IProcedureDocumentModel CurrentDocument
        {
            // Reads CurrentAnnualPurchasingPlan, not the CurrentAnnualPurchasingPlanA node that
            // the rest of this controller edits and saves.
            get { return Model.CurrentAnnualPurchasingPlan.Value; }
        }

        /// <summary>
        /// Gets or sets the task type code.
        /// </summary>
        /// <value>
        /// The task type code.
        /// </value>
        public override StringValueNode TaskApprovalModelKey
        {
            get { return Model.TaskApprovalModelKey; }
            // Copies only the string into the model's existing node, so the node object and
            // anything bound to it stay in place.
            set { Model.TaskApprovalModelKey.Value = value.Value; }
        }

        /// <summary>
        /// Gets the approval area.
        /// </summary>
        /// <value>
        /// The approval area.
        /// </value>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // No approval area is built for this form.
                return null;
            }
        }

        /// <summary>
        /// Gets the init action name.
        /// </summary>
        /// <returns></returns>
        public override string GetInitActionName()
        {
            // The action name is the string form of the model's InitAction value.
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Refreshes the page elements.
        /// </summary>
        public override void RefresPageElements()
        {
        }

        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
        }


        /// <summary>
        /// Add mandatory validation rules
        /// </summary>
        protected override void AddValidationNodesForSaveAcquisition()
        {
            // Registers the document's nodes with the current validation context; which nodes take
            // part is decided by GetDocumentNodesForValidation.
            NodeValidationContext.Current.AddNodes(GetDocumentNodesForValidation());
        }

        /// <summary>
        /// Oneses the before initialize elements.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first; the screen code added next makes the validation message
            // sentences of that screen available, and AddIfNew keeps it from being listed twice.
            base.OnBeforeInitializeElements();

            base.IncludedScreenCodes.AddIfNew(@"Marketplace.App.AnnualPurchasingPlanNA.ValidationMessages");

            // Everything inside this block runs once per model: IsPostBack is set to true right
            // away, so later requests on the same model skip the rebuild and keep what the user
            // has edited.
            if (!Model.IsPostBack.HasValue || Model.IsPostBack.Value == false)
            {
                Model.IsPostBack.Value = true;

                // The category tag list is rebuilt from the stored plan's ListOfCategories, each
                // code resolved through the category cache with the model's categorization code.
                Model.AcquisitionCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();

                if (Model.CurrentAnnualPurchasingPlanA.Value.Categories.HasValue)
                {
                    foreach (string item in Model.CurrentAnnualPurchasingPlanA.Value.ListOfCategories)
                    {
                        var categoryRefDataModel = CategoryRefDataCache.Instance.Get(item, Model.CategorizationCode);
                        var newItem = new CategoryRefDataModelValueNode(categoryRefDataModel);

                        // Display text is "code - description", with the description taken in the
                        // current user's language, the same format SelectCategoryInternal uses for
                        // newly picked categories.
                        newItem.Value.Description.Value = string.Format("{0} - {1}", categoryRefDataModel.Code,
                            categoryRefDataModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode()));
                        newItem.Value.DefaultLanguage.Value = "en";

                        Model.AcquisitionCategoryList.Value.AddChildNode(newItem);
                    }
                }


                // With a stored location code the cached location fills the name, country, city,
                // province and tag list fields; no markup is rendered here because the whole form
                // is rendered later.
                if (Model.CurrentAnnualPurchasingPlanA.Value != null
                    && Model.CurrentAnnualPurchasingPlanA.Value.LocationCode != null
                    && Model.CurrentAnnualPurchasingPlanA.Value.LocationCode.HasValue)
                {
                    var Location = LocationRefDataCache.Instance.Get(Model.CurrentAnnualPurchasingPlanA.Value.LocationCode.Value);
                    UpdateLocationFieldsStrings(Location);
                }
                else
                {
                    // Without a location code, every location field is reset, matching the cleared
                    // state that UpdateLocationFields produces.
                    Model.CurrentAnnualPurchasingPlanA.Value.LocationCode.Value = null;
                    Model.CurrentAnnualPurchasingPlanA.Value.LocationVersion.Value = null;
                    Model.CurrentAnnualPurchasingPlanA.Value.LocationNorm.Value = null;
                    Model.SelectedLocationName.Value = null;
                    Model.SelectedCountryName.Value = null;
                    Model.SelectedCityName.Value = null;
                    Model.SelectedProvinceName.Value = null;
                    Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
                    Model.SelectedLocationDelete.Value = new LocationRefDataModel();
                }


                // Fills SubProcedureTypeListFiltered for the stored procedure type before the
                // subtype visibility is decided.
                LoadCurrentProcedures();

                // The subtype field is shown only when the XML map has an entry for the selected
                // procedure type with at least one subtype; a missing key, an empty list or no
                // procedure type all hide it.
                if (Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue)
                {
                    var listSubType = ProcedureWithSubTypeList();
                    if (listSubType.Where(item => item.Key == Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value && item.Value.Count > 0).Count() > 0)
                    {
                        Model.ShowSubProcedureType.Value = true;
                    }
                    else
                    {
                        Model.ShowSubProcedureType.Value = false;
                    }
                }
                else
                {
                    Model.ShowSubProcedureType.Value = false;
                }

                // Normalises the framework agreement flag: a null node, a node with no value or a
                // false or null value all become an explicit false.
                if (Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco == null
                    || !Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.HasValue
                    || !(Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.Value ?? false))
                {
                    Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.Value = false;
                }

                // The procedure type combo is enabled only when the framework agreement flag is
                // not true; TypeAcuerdoMarcoChangedInternal keeps the same rule when the flag
                // changes.
                Model.EnableProcedureType.Value = !(Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.Value ?? false);
            }
        }

        /// <summary>
        /// Builds the subtype options allowed for the current procedure type. It always starts from
        /// an empty list, so with no procedure type or no matching XML key the list stays empty.
        /// Example: if the map gives a procedure type the subtypes S1 and S2, only the
        /// SubProcedureTypeList items whose UniqueIdentifier is S1 or S2 are kept.
        /// </summary>
        private void LoadCurrentProcedures()
        {
            Model.SubProcedureTypeListFiltered.Value = new NodeBase<SubProcedureTypeItemModelValueNode>();

            if (Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue)
            {
                var listSubType = ProcedureWithSubTypeList();

                // Keys are compared with the procedure type's unique name, exactly and
                // case-sensitively, as string equality does.
                var filteredListSubType = listSubType.Where(item => item.Key == Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value);

                if (filteredListSubType.Count() > 0)
                {
                    // Dictionary keys are unique, so at most one entry can match and First takes
                    // it.
                    var ListaSubTypes = filteredListSubType.First().Value;

                    IEnumerable<SubProcedureTypeItemModelValueNode> filteredList = Model.SubProcedureTypeList.Value.Where(item => ListaSubTypes.Contains(item.Value.UniqueIdentifier));

                    Model.SubProcedureTypeListFiltered.Value.AddRange(filteredList);
                }
            }
        }
        #endregion

        #region Actions

        /// <summary>
        /// Refreshes the operation lookup auto complete internal.
        /// </summary>
        protected override ActionResult RefreshOperationLookupAutoCompleteInternal()
        {
            // Takes the id and name posted by the autocomplete, then rebuilds and renders the
            // whole lookup element so the control shows the new selection.
            Model.CurrentAnnualPurchasingPlanA.Value.OperationId.Value = RefreshOperationLookupAutoCompleteOperationId;
            Model.BusinessOperationName.Value = RefreshOperationLookupAutoCompleteName;

            InitializeBusinessOperationElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _lkpBusinessOperation.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the operation lookup internal.
        /// </summary>
        protected override ActionResult RefreshOperationLookupInternal()
        {
            // Reads the selection from the popup's own model, found by the key passed with the
            // request, and copies the chosen operation id and name into this form.
            SelectBusinessOperationModel selOpMdl = GetModelInstance<SelectBusinessOperationModel>(RefreshOperationLookupPopUpModelKey);

            Model.CurrentAnnualPurchasingPlanA.Value.OperationId.Value = selOpMdl.SelectedOperationId.Value;
            Model.BusinessOperationName.Value = selOpMdl.SelectedOperationName.Value;

            InitializeBusinessOperationElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _lkpBusinessOperation.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Gets the business operations internal.
        /// </summary>
        protected override ActionResult GetBusinessOperationsInternal()
        {
            // Filtering by operation type is turned on only when the model has at least one
            // allowed type; otherwise the request sends FilterOperationTypes false and a null type
            // list.
            bool vFilterOperationTypes = Model.AllowedOperationTypeFilters.HasValue && Model.AllowedOperationTypeFilters.Value.ChildNodesCount > 0;

            StringListDataRecord vAllowedOperationTypes = new StringListDataRecord();
            if (vFilterOperationTypes)
            {
                foreach (var v in Model.AllowedOperationTypeFilters.Value)
                {
                    vAllowedOperationTypes.Add(v.Value);
                }
            }

            // The service client is disposed by the using block once the search response has been
            // read.
            using (OperationsServiceClient svc = new OperationsServiceClient())
            {

                //perform the service request
                AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchRequestMessage request = new OperationSupportSearchRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new OperationSupportSearchQueryParametersDataContract
                    {
                        OperationFilter = "%" + GetBusinessOperationsInputText.Trim() + "%",
                        StartIdx = 1,
                        EndIdx = 10,
                        CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode,
                        FilterOperationTypes = vFilterOperationTypes,
                        ActivationState = BaseStateDataContract.ACTIVE,
                        AllowedOperationTypes = vFilterOperationTypes ? vAllowedOperationTypes : null,
                        UserCode = CurrentUserContext.UserCode
                    }
                };
                // The search text is trimmed and wrapped in percent signs, so " road " becomes
                // "%road%" and matches anywhere in the name; rows 1 to 10 of active operations for
                // the user's company are asked for.
                var response = svc.OperationSupportSearch(request);

                // The service result replaces FoundBusinessOperations as a whole, so no earlier
                // matches remain.
                Model.FoundBusinessOperations.Value = OperationsModelsAdapter.Transform(null, response.QueryResult);
            }
            InitializeBusinessOperationElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                // Only the autocomplete part of the lookup is written, so the suggestion list is
                // refreshed without redrawing the rest of the lookup.
                _lkpBusinessOperation.AutoComplete.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Called when [location selected internal].
        /// </summary>
        protected override ActionResult OnLocationSelectedInternal()
        {
            // Reads the location tree popup's model by its key. An absent or empty selection
            // clears the location, and otherwise only the first selected location is used.
            var locationTreeViewModel = GetModelInstance<AlneDex.CommonBusiness.Mvc.Referencedata.Models.LocationTreeViewModel>(OnLocationSelectedPopupModelKey);

            if (!locationTreeViewModel.SelectedLocations.HasValue || (locationTreeViewModel.SelectedLocations.Value.ChildNodesCount == 0))
            {
                UpdateLocationFields(null);
                return new EmptyResult();
            }

            UpdateLocationFields(locationTreeViewModel.SelectedLocations.Value[0].Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Clears every location field first. The previous location's country, city or province
        /// names therefore never survive into a new choice or a clear. The location tag is
        /// re-rendered when refreshOtherFields is true, even when the code is null or empty.
        /// </summary>
        private void UpdateLocationFields(string selectedLocationCode, bool refreshOtherFields = true)
        {
            // Clears the plan's location code, version and norm too, so a selection that is later
            // cleared leaves no stored location behind.
            Model.CurrentAnnualPurchasingPlanA.Value.LocationCode.Value = null;
            Model.CurrentAnnualPurchasingPlanA.Value.LocationVersion.Value = null;
            Model.CurrentAnnualPurchasingPlanA.Value.LocationNorm.Value = null;
            Model.SelectedLocationName.Value = null;
            Model.SelectedCountryName.Value = null;
            Model.SelectedCityName.Value = null;
            Model.SelectedProvinceName.Value = null;
            Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
            Model.SelectedLocationDelete.Value = new LocationRefDataModel();

            if (!string.IsNullOrEmpty(selectedLocationCode))
            {
                // Code, version and norm are copied from the cached location model, so the saved
                // reference is whatever the cache holds for that code.
                var locationModel = LocationRefDataCache.Instance.Get(selectedLocationCode);

                Model.CurrentAnnualPurchasingPlanA.Value.LocationCode.Value = locationModel.Code.Value;
                Model.CurrentAnnualPurchasingPlanA.Value.LocationVersion.Value = locationModel.Version.Value;
                Model.CurrentAnnualPurchasingPlanA.Value.LocationNorm.Value = locationModel.Norm.Value;
                UpdateLocationFieldsStrings(locationModel);
            }

            // DeleteLocationTagInternal passes false here and writes the tag itself, so the markup
            // goes out once per request.
            if (refreshOtherFields)
            {
                // Initialize Tag Location Element
                InitializeLocationTagElement();

                // Render
                using (HtmlTextWriter vHtmlTextWriter = CreateHtmlTextWriter())
                {
                    _tagLocationTag.Render(vHtmlTextWriter);
                }
            }
        }

        /// <summary>
        /// Fills the display fields from a location and its ancestors; a null location changes
        /// nothing, so callers clear the fields first.
        /// </summary>
        private void UpdateLocationFieldsStrings(LocationRefDataModel chosenLocation)
        {
            if (chosenLocation != null)
            {
                // The tag list is reset to hold only this location, so one location is selected at
                // a time.
                Model.SelectedLocationName.Value = chosenLocation.Code.Value + " - " + chosenLocation.Description.Value;
                Model.SelectedLocationDelete.Value = chosenLocation;
                Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
                Model.AcquisitionLocationList.Value.AddChildNode(new LocationRefDataModelValueNode(chosenLocation));
                // Walks up through ParentLocation until it is null. Level 1 fills the country,
                // level 2 the city and level 3 the province name; other levels are passed over.
                for (; chosenLocation != null; chosenLocation = chosenLocation.ParentLocation.Value)
                {
                    if (chosenLocation.Level.Value.Value == 1)
                    {
                        Model.SelectedCountryName.Value = chosenLocation.Description.Value;
                    }
                    else if (chosenLocation.Level.Value.Value == 2)
                    {
                        Model.SelectedCityName.Value = chosenLocation.Description.Value;
                    }
                    else if (chosenLocation.Level.Value.Value == 3)
                    {
                        Model.SelectedProvinceName.Value = chosenLocation.Description.Value;
                    }
                }

                // The tag text prefers "city - province", then the city, then the country.
                // Example: a level 3 location whose parent is level 2 and grandparent level 1 ends
                // up with all three names, and its tag shows "CityName - ProvinceName".
                if (Model.SelectedProvinceName.HasValue)
                {
                    Model.AcquisitionLocationList.Value.First().Value.Description.Value = Model.SelectedCityName.Value + " - " + Model.SelectedProvinceName.Value;
                }
                else if (Model.SelectedCityName.HasValue)
                {
                    Model.AcquisitionLocationList.Value.First().Value.Description.Value = Model.SelectedCityName.Value;
                }
                else if (Model.SelectedCountryName.HasValue)
                {
                    Model.AcquisitionLocationList.Value.First().Value.Description.Value = Model.SelectedCountryName.Value;
                }
            }
        }

        /// <summary>
        /// Deletes the tag location tag internal.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DeleteLocationTagInternal()
        {
            // UpdateLocationFields is told not to render, so the tag markup is written once here.
            UpdateLocationFields(null, false);
            // The tag element is rebuilt from the cleared model before it is rendered, so it shows
            // no location.
            InitializeLocationTagElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _tagLocationTag.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Checks the use application contact changed internal.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        protected override ActionResult CheckUseAppContactChangedInternal(FormCollection frmData)
        {
            // Rebuilds column 2 of rows 0, 1 and 2 of the responsible contact table, then writes
            // all three in the same order into one response.
            InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element();
            InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell2Element();
            InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell2Element();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.Render(htmlWriter);
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.Render(htmlWriter);
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Selects the category internal.
        /// </summary>
        protected override ActionResult SelectCategoryInternal()
        {
            // Each selected category code is resolved with the popup's ExtraCallBackArgument as
            // the categorization code, not with Model.CategorizationCode.
            var selCatViewModel = GetModelInstance<CategoryTreeViewModel>(SelectCategoryPopupModelKey);

            if (selCatViewModel.SelectedCategories.HasValue && selCatViewModel.SelectedCategories.Value.ChildNodesCount > 0)
            {
                CategoryRefDataModel categoryModel;
                foreach (StringValueNode selectedCategory in selCatViewModel.SelectedCategories.Value.ChildNodes)
                {
                    categoryModel = CategoryRefDataCache.Instance.Get(selectedCategory.Value, selCatViewModel.ExtraCallBackArgument.Value);
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(categoryModel);

                    // Codes already in the list are skipped. Each new item joins the list at once,
                    // so a code repeated within one selection is also added only once.
                    if (Model.AcquisitionCategoryList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        itemModel.Value.Description.Value = string.Format(@"{0} - {1}", categoryModel.Code, categoryModel.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode()));
                        itemModel.Value.DefaultLanguage.Value = "en";

                        Model.AcquisitionCategoryList.Value.AddChildNode(itemModel);
                    }
                }

                // The tag is re-rendered only when the popup returned at least one category; an
                // empty selection writes nothing.
                InitializeCategoryTagElement();

                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    _tagCategoryTag.Render(htmlWriter);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Deletes the category tag internal.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DeleteCategoryTagInternal()
        {
            // Finds the node whose code equals the posted tag value; First throws
            // InvalidOperationException when no node matches.
            CategoryRefDataModelValueNode categoryModel = Model.AcquisitionCategoryList.Value.Where(itemAcqCode => itemAcqCode.Value.Code == DeleteCategoryTagSelected).First();

            Model.AcquisitionCategoryList.Value.RemoveChildNode(categoryModel);

            InitializeCategoryTagElement();

            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _tagCategoryTag.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Called when [change comply with minimal purchase internal].
        /// </summary>
        /// <returns></returns>
        protected override ActionResult OnChangeComplyWithMinimalPurchaseInternal()
        {
            // The posted value is stored first and may be null.
            Model.CurrentAnnualPurchasingPlanA.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value = OnChangeComplyWithMinimalPurchaseValue;

            // The null-coalesce to true means only an explicit false clears
            // HasItemsNotRelatedToTheArticle; true and null both keep it.
            if (!(OnChangeComplyWithMinimalPurchaseValue ?? true))
            {
                Model.CurrentAnnualPurchasingPlanA.Value.HasItemsNotRelatedToTheArticle.Value = null;
            }

            // The dependent row is rebuilt and written through WriteRow so its visibility and
            // value follow the new answer.
            InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowElement();
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                WriteRow(htmlWriter, _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Saves the acquisition internal.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        protected override ActionResult SaveAcquisitionInternal(FormCollection frmData)
        {
            // Semi-mandatory rules run only after the model passes its normal validation; an
            // invalid model returns EmptyResult without saving.
            if (Model.IsValid)
            {
                // Fills ValidationListErrors from scratch. Any entry opens the confirmation dialog
                // instead of saving, and the save then waits for
                // ValidationListConfirmPlanInternal.
                ValidateSemiMandatoryRules();

                if (Model.ValidationListErrors.Value.ChildNodesCount > 0) OpenModalDialogAction();
                else
                {
                    // A save with no semi-mandatory errors marks the plan as having no import
                    // errors.
                    Model.CurrentAnnualPurchasingPlanA.Value.HasImportErrors.Value = BooleanValueWrapper.FALSE.Value;

                    return Save();
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeProcedureTypeInternal(FormCollection frmData)
        {
            // The subtype options and visibility are rebuilt for the newly chosen procedure type
            // with the same rule as the first load.
            LoadCurrentProcedures();

            if (Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue)
            {
                var listSubType = ProcedureWithSubTypeList();
                if (listSubType.Where(item => item.Key == Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value && item.Value.Count > 0).Count() > 0)
                {
                    Model.ShowSubProcedureType.Value = true;
                }
                else
                {
                    Model.ShowSubProcedureType.Value = false;
                }
            }
            else
            {
                Model.ShowSubProcedureType.Value = false;
            }

            // Initialize elements
            this.InitializeElements();

            // Render
            using (HtmlTextWriter vHtmlTextWriter = CreateHtmlTextWriter())
            {
                // The whole form is rendered, not just the combo, because the subtype field may
                // appear or disappear.
                _frmForm.Render(vHtmlTextWriter);
            }

            return new EmptyResult();
        }

        protected override ActionResult ValidationListConfirmPlanInternal(FormCollection frmData)
        {
            // Confirming through the validation dialog saves anyway and marks the plan as having
            // import errors.
            Model.CurrentAnnualPurchasingPlanA.Value.HasImportErrors.Value = BooleanValueWrapper.TRUE.Value;

            // The ActionResult from Save is not returned here; this action answers with
            // EmptyResult.
            Save();

            return new EmptyResult();
        }

        /// <summary>
        /// Builds and sends the save request. The plan's Type is always set to NONE before the
        /// request is built, and with an invalid model no service call is made.
        /// </summary>
        private ActionResult Save()
        {
            Model.CurrentAnnualPurchasingPlanA.Value.Type.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract.NONE;

            SaveAcquisitionNeedRequestMessage requestMessage = new SaveAcquisitionNeedRequestMessage(this.CurrentUserContext);

            SaveAcquisitionNeedResponseMessage responseMessage = null;

            if (Model.IsValid)
            {
                //Concatenate all categories ID's
                string vCategoriesResult = "";
                // Joins the category codes with semicolons: codes A, B and C become "A;B;C", and
                // an empty or missing list stores null rather than an empty string.
                if (Model.AcquisitionCategoryList != null && Model.AcquisitionCategoryList.HasValue)
                {
                    foreach (CategoryRefDataModelValueNode item in Model.AcquisitionCategoryList.Value.ChildNodes)
                    {
                        if (vCategoriesResult.Length == 0)
                            vCategoriesResult = item.Value.Code.Value;
                        else
                            vCategoriesResult += ";" + item.Value.Code.Value;
                    }
                }

                if (vCategoriesResult.Length > 0)
                    Model.CurrentAnnualPurchasingPlanA.Value.Categories.Value = vCategoriesResult;
                else
                    Model.CurrentAnnualPurchasingPlanA.Value.Categories.Value = null;

                // The procedure type and its id and name are cleared when the combo is disabled or
                // no procedure type is chosen, so a framework agreement plan is saved without one.
                if (!Model.EnableProcedureType.Value.Value || Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName == null || !Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue)
                {
                    //Clean PPC and Subtype
                    Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value = null;
                    Model.CurrentAnnualPurchasingPlanA.Value.PPCIdId.Value = null;
                    Model.CurrentAnnualPurchasingPlanA.Value.PPCName.Value = null;
                }

                // The subtype is cleared whenever the combo is disabled or the subtype field is
                // not shown, so a subtype left over from an earlier procedure type is not saved.
                if (!Model.EnableProcedureType.Value.Value || Model.ShowSubProcedureType == null || !Model.ShowSubProcedureType.HasValue || !Model.ShowSubProcedureType.Value.Value)
                    Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.Value = null;

                // The App service client is disposed by the using block once the save response has
                // been received.
                using (AppServiceClient acqSvc = new AppServiceClient())
                {
                    requestMessage.CategorizationCode = Model.CategorizationCode;
                    // The plan id is read from CurrentAnnualPurchasingPlan, while the acquisition
                    // data comes from CurrentAnnualPurchasingPlanA.
                    requestMessage.AppId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                    requestMessage.CategorizationMainIdentifier = Model.CategorizationMainIdentifier.Value;
                    requestMessage.AcquisitionNeedToSave = AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlanA.Value);

                    // When the category list exists but has no children, it is replaced with a
                    // fresh empty node before it is converted for the request.
                    if (Model.AcquisitionCategoryList == null || Model.AcquisitionCategoryList.HasValue && Model.AcquisitionCategoryList.Value.ChildNodesCount == 0)
                    {
                        Model.AcquisitionCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();
                    }

                    requestMessage.AcquisitionCategoryCurrentList = CoreModelsAdapter.Transform(Model.AcquisitionCategoryList.Value);

                    // Looks up the catalog entry by the procedure type's unique name to send its
                    // numeric id. After the clearing above the name may be null; then nothing
                    // matches and PPCIdId keeps the value from the transformed plan.
                    var PPCList = Model.ProcedureProfileCatalogList.Value.Where(item => item.Value.UniqueName.Value == Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value);

                    ProcedureProfileCatalogModelValueNode ppcModelNode = PPCList.FirstOrDefault();

                    if (ppcModelNode != null)
                    {
                        requestMessage.AcquisitionNeedToSave.PPCIdId = ppcModelNode.Value.Id.Value.Value;
                    }

                    responseMessage = acqSvc.SaveAcquisitionNeed(requestMessage);
                }

                // On success the saved data from the service is copied back into the form model
                // and a success message is shown. Both branches then close the modal and call the
                // opener's AfterSaveAcquisition, passing UpdateApp true on success and false
                // otherwise.
                if (responseMessage != null && responseMessage.SavedAcquisitionNeedToSave != null)
                {
                    //Update current AnnualPurchasingPlanNAModel
                    AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlanA.Value, responseMessage.SavedAcquisitionNeedToSave);
                    AddMessageToPanel(MessageType.Information, TranslatorManager.GetSentenceValue("Translator.Core.MvcResources.SuccessfullySaved", SentenceTypeDataContract.MESSAGES, "Saved with success!"));

                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("UpdateApp", true);

                    return CloseModalAndCallOpenerAction("App", "AnnualPurchasingPlanEdit", "AfterSaveAcquisition", this.ModelKey.Value, parameters);
                }
                else
                {
                    // Stores the error code in the model so the opener can see why the save was
                    // not applied.
                    Model.OperationErrorMessage.Value = responseMessage.ErrorCode;

                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("UpdateApp", false);

                    return CloseModalAndCallOpenerAction("App", "AnnualPurchasingPlanEdit", "AfterSaveAcquisition", this.ModelKey.Value, parameters);
                }
            }

            // When the model is invalid, no request is sent and responseMessage stays null, so
            // this branch adds no message and the method returns EmptyResult.
            if (responseMessage != null)
                AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue(responseMessage.ErrorCode, @"Validations"));
            return new EmptyResult();
        }

        /// <summary>
        /// open Modal Dialog Action
        /// </summary>
        public ActionResult OpenModalDialogAction()
        {
            //Initialize element
            InitializeValidationDialogElement();

            // The dialog title is a translated confirmation sentence, with its default text as
            // fallback.
            _mdboxValidationDialog.DialogTitle = new StringValueWrapper(TranslatorManager.GetSentenceValue(
                BusinessLineSentences.AnnualPurchasingPlanMessages.ConfirmationMessage.Value,
                SentenceTypeDataContract.MESSAGES,
                BusinessLineSentences.AnnualPurchasingPlanMessages.ConfirmationMessage.DefaultValue.Value));

            // Render
            using (HtmlTextWriter vHtmlTextWriter = CreateHtmlTextWriter())
            {
                _mdboxValidationDialog.Render(vHtmlTextWriter);
            }

            // The trigger refers to the dialog only by this id string, so it has to match the id
            // of the dialog rendered above.
            var openModalDialogBoxTrigger = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = "mdboxValidationDialog"
            };

            // A bare button is created only to host the trigger's script rendering; it is never
            // added to the page.
            MVCViewButton MyButton = new MVCViewButton(null) { Controller = this };

            using (HtmlTextWriter vHtmlTextWriter = CreateHtmlTextWriter())
            {
                // The trigger script goes inside a script block written after the dialog markup,
                // so the dialog exists in the page when the script runs.
                vHtmlTextWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                openModalDialogBoxTrigger.Render(MyButton, vHtmlTextWriter, "");
                vHtmlTextWriter.Write("</script>");
            }

            return new EmptyResult();
        }
        #endregion

        protected override ActionResult TypeAcuerdoMarcoChangedInternal(FormCollection frmData)
        {
            // Changing the framework agreement flag always drops the chosen procedure type and
            // hides the subtype field.
            Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value = null;
            Model.ShowSubProcedureType.Value = false;
            // The combo is enabled only when the new flag value is false, the same rule used on
            // the first load.
            Model.EnableProcedureType.Value = !(Model.CurrentAnnualPurchasingPlanA.Value.SeleccionAbreviadaAcuerdoMarco.Value);

            // Initialize elements
            this.InitializeElements();

            // Render
            using (HtmlTextWriter vHtmlTextWriter = CreateHtmlTextWriter())
            {
                // The whole form is re-rendered so that the combo's enabled state and the subtype
                // field both reflect the change.
                _frmForm.Render(vHtmlTextWriter);
            }

            return new EmptyResult();
        }

        #region AUX Methods

        /// <summary>
        /// Collects the semi-mandatory rules that fail. Each rule applies only when its field is
        /// visible and marked semi-required and has no value, and it adds a translated message
        /// rather than blocking the save. A non-empty list makes SaveAcquisitionInternal ask for
        /// confirmation.
        /// </summary>
        public void ValidateSemiMandatoryRules()
        {
            // The list starts empty on every run, so old messages never carry over.
            Model.ValidationListErrors.Value = new NodeBase<StringValueNode>();


            if (Model.CurrentAnnualPurchasingPlanA.Value.CategoryIds.IsVisible && Model.CurrentAnnualPurchasingPlanA.Value.CategoryIds.IsSemiRequired)
            {
                // The category rule checks the tag list, not the CategoryIds node, because the
                // selected categories are held in the list until Save writes them back.
                if (!Model.AcquisitionCategoryList.HasValue
                    || Model.AcquisitionCategoryList.Value.Count() == 0)
                {
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqCategory.Value);
                }
            }

            int vNumber;
            // A missing or non-numeric MaxCategoriesToSave setting leaves the current limit in
            // place.
            if (int.TryParse(ConfigurationManager.AppSettings["MaxCategoriesToSave"], out vNumber))
            {
                MaxCategoriesToSave = vNumber;
            }

            // More categories than the limit adds a message with the limit filled in: with a limit
            // of 150, a list of 151 categories fails and 150 passes. This check needs only
            // visibility, not the semi-required flag.
            if (Model.CurrentAnnualPurchasingPlanA.Value.CategoryIds.IsVisible && Model.AcquisitionCategoryList.Value.Count() > MaxCategoriesToSave)
            {
                Model.ValidationListErrors.Value.AddChildNode(string.Format(BusinessLineSentences.AnnualPurchasingPlanMessages.exceedsCategories.Value, MaxCategoriesToSave));
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.Description.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.Description.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.Description.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqDescription.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedBeginDate.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedDueDateReceivingReplies.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedDuration.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.HasValue)
            {
                // The unit message is added only when its text differs from the duration message,
                // so the same sentence is not listed twice when both fields are empty.
                if (BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedDurationUnit.Value != BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedDuration.Value)
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedDurationUnit.Value);
            }

            // A missing procedure type counts only while the combo is enabled; framework agreement
            // plans do not need one.
            if (Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue
                && Model.EnableProcedureType.Value.Value)
            {
                // Procedure type is a mandatory field
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqPPCUniqueName.Value);
            }

            // The subtype is checked only while the subtype field is shown, which needs subtypes
            // defined for the chosen procedure type.
            if (Model.ShowSubProcedureType.HasValue && Model.ShowSubProcedureType.Value.Value
                && Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.HasValue)
            {
                // Sub Procedure Type is a mandatory field
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqSubProcedureTypeCode.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.BudgetOrigin.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqBudgetOrigin.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ExpectedTotalValue.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedTotalValue.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ExpectedValueActualBudget.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqExpectedValueActualBudget.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqFutureBudgetRequired.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetState.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqFutureBudgetState.Value);
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.OperationId.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.OperationId.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.OperationId.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqOperationId.Value);
            }

            // The location rule reads the visibility flags of the SelectedLocationDelete node but
            // checks the AcquisitionLocationList tag list for a value.
            if (Model.SelectedLocationDelete.IsVisible
                && Model.SelectedLocationDelete.IsSemiRequired)
            {
                if (!Model.AcquisitionLocationList.HasValue
                    || Model.AcquisitionLocationList.Value.Count() == 0)
                {
                    Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqSelectedLocationDelete.Value);
                }
            }

            if (Model.CurrentAnnualPurchasingPlanA.Value.ContactName.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ContactName.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ContactName.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqContactName.Value);
            }

            // The format check in the else branch runs whenever a phone number is present, whether
            // or not the field is visible or semi-required, and tests it against
            // RegexExpressions.PhoneNumberPAA.
            if (Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqContactPhone.Value);
            }
            else if (Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.HasValue
                && !Regex.IsMatch(Model.CurrentAnnualPurchasingPlanA.HasValue ? (Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.HasValue ? Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.Value : string.Empty) : string.Empty, RegexExpressions.PhoneNumberPAA))
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.invalidContactPhone.Value);
            }

            // As with the phone, an entered email is always tested against the inline pattern, and
            // an empty one is only reported through the semi-mandatory rule.
            if (Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.IsVisible
                && Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.IsSemiRequired
                && !Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.HasValue)
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.requiredAcqContactEmail.Value);
            }
            else if (Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.HasValue
                && !Regex.IsMatch(Model.CurrentAnnualPurchasingPlanA.HasValue ? (Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.HasValue ? Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.Value : string.Empty) : string.Empty, "^(?(\")(\".+?\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,6}))$"))
            {
                Model.ValidationListErrors.Value.AddChildNode(BusinessLineSentences.AnnualPurchasingPlanMessages.invalidContactEmail.Value);
            }
        }

        /// <summary>
        /// Parses Model.ProcedureWithSubTypeListXML on every call. Each child of the root becomes a
        /// key named after the element's local name, mapped to the string values of that child's
        /// own elements, in document order. Example: a child PPC1 holding two elements with values
        /// X and Y becomes the entry PPC1 mapped to X and Y. ToDictionary throws ArgumentException
        /// if two children share a name.
        /// </summary>
        private Dictionary<string, List<string>> ProcedureWithSubTypeList()
        {
            var listSubType = new DicTempClass1();
            using (XmlReader reader = XmlReader.Create(new StringReader(Model.ProcedureWithSubTypeListXML)))
            {
                listSubType.DicTempProperties = XElement.Load(reader).Elements().ToDictionary(e => e.Name.LocalName, e => e.Elements().Select(v => (string)v).ToList());
            }
            return listSubType.DicTempProperties;
        }

        /// <summary>
        /// Builds the procedure type combo only once per controller instance; later calls leave the
        /// existing element as it is.
        /// </summary>
        public override void InitializeTypeComboElement()
        {
            MVCViewElementNodeIdentifier nodeId;

            if (_selTypeCombo == null)
            {
                // Options come from ProcedureProfileCatalogList, valued by each entry's unique
                // name. The text is a translated label whose sentence code is mapped from that
                // name, with the catalog label as fallback, and an option is selected when its
                // name equals the plan's stored procedure type.
                _selTypeCombo = new MVCViewSelect(null)
                {
                    Controller = this,
                    Id = "selTypeCombo",
                    Name = "selTypeCombo",
                    ValueNode = () => Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName,
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2,
                    HelpText = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AddAcquisition.selTypeCombo", ScopeCode = SentenceTypeDataContract.HELP_TEXTS },
                    Title = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AddAcquisition.selTypeCombo", ScopeCode = SentenceTypeDataContract.ELEMENT_TITLES },
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(
                        Model.ProcedureProfileCatalogList,
                        new MVCViewOptionValueNodeCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(item => new MVCViewOption()
                        {
                            Text = new StringValueWrapper(TranslatorManager.GetSentenceValue(
                                ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(item.Value.UniqueName.Value),
                                SentenceTypeDataContract.LABELS, item.Value.Label.Value))
                            ,
                            Value = item.Value.UniqueName,
                            Selected = Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue
                                && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value.Equals(item.Value.UniqueName.Value)
                        }))
                };

                // Each change posts the form by AJAX to ChangeProcedureType and blocks the form
                // until the reply arrives; that action recomputes the subtypes and re-renders the
                // form.
                _selTypeCombo.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ChangeProcedureType",
                    UseAjax = true,
                    BlockForm = true
                });

                #region NodeId

                // The node id is attached only while the procedure type node is enabled, which
                // links the node to the element named selTypeCombo.
                if (Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName != null
                    && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.IsEnabled)
                {
                    nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName)
                    {
                        Name = "selTypeCombo"
                    };
                    Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.NodeId = nodeId;
                }

                #endregion

                // Applies the service action configuration for
                // AddAcquisitionSupport.ChangeProcedureType to the combo.
                GetServiceActionConfiguration(
                    new[] { "AddAcquisitionSupport.ChangeProcedureType" },
                    _selTypeCombo);

                // Registers the combo under TypeCombo so that other code can reach it by that key.
                AddViewElementInstance("TypeCombo", _selTypeCombo);
            }
        }
        #endregion
    }
}
