/*
 * Backs the first step of editing a buyer dossier. It adjusts a generated tree-model page, seeds
 * currency defaults from the company's default values, and answers many small AJAX requests.
 * Nearly every handler does the same things in order. It changes values on Model, often copying
 * them into a parent BuyerDossierEditModel or BuyerDossierWorkAreaModel. It reruns the matching
 * Initialize...Element method so the view element is rebuilt from the new values, renders that
 * element through the writer from CreateHtmlTextWriter, and returns an EmptyResult. Location
 * changes share one path: a location is fetched through CommonServiceClient, or taken from a popup
 * model, and written to DossierMainLocation, DossierLocationStreetAddress and
 * ContractLocationUniqueIdentifier.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using CommonServiceClient = AlneDex.Services.Community.Contracts.Common.CommonServiceClient;
using CommonModelsAdapter = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter;
using TenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  /// <summary>
  /// Overrides Initialize...Element methods of the generated base to customise single view
  /// elements, and supplies bodies for its ...Internal actions. Each underscore element field is
  /// filled by its matching Initialize method, as InitializeDurationTypeP2GenElement does for
  /// _selDurationTypeP2Gen, so a handler must call that method before rendering the field.
  /// </summary>
  public class BuyerDossierEditFirstStepController : BuyerDossierEditFirstStepControllerGenerated
  {
    private StringValueNode selection = new StringValueNode();
    private StringValueNode supplementarySelection = new StringValueNode();
    /// <summary>
    /// Holds the company default currency between calls within this controller instance; an empty
    /// string means "not fetched yet". Each InitFields check therefore calls GetDefaultCurrencyCode
    /// only while the cache is still empty. If the company has no default row, or its default is
    /// empty, the cache stays empty. A single InitFields run with all three currency fields missing
    /// then calls the service up to three times.
    /// </summary>
    private string defaultCurrencyCode = "";
    /// <summary>
    /// Filled from the same company defaults row as defaultCurrencyCode, in the same call.
    /// </summary>
    private string defaultLanguageCode = "";

    /// <summary>
    /// Lets the base copy the init response into the model, then builds the display address text
    /// from the main location. With no main location the street address node keeps whatever the
    /// base put there.
    /// </summary>
    protected override void FillModel(InitBuyerDossierEditFirstStepModelResponseMessage resp)
    {
      // Must come first, so the address below is derived from the location the response produced
      // rather than from an earlier value.
      base.FillModel(resp);

      if(this.Model.DossierMainLocation.Value != null)
        this.Model.DossierLocationStreetAddress.Value = this.Model.DossierMainLocation.Value.GetFullLocation();
    }

    /// <summary>
    /// Builds the duration-type dropdown by hand instead of through the base. It binds the select
    /// to CurrentDossier.DurationType and creates one option per entry in Model.DurationTypes.
    /// </summary>
    public override void InitializeDurationTypeP2GenElement()
    {
      // The element is built once; later calls return and keep the first instance and its option
      // list. To rebuild it, _selDurationTypeP2Gen must be set back to null first.
      if (this._selDurationTypeP2Gen != null)
      {
        return;
      }

      var viewElement = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selDurationTypeP2Gen");
      viewElement.Controller = this;
      viewElement.Id = "selDurationTypeP2Gen";
      viewElement.Name = "selDurationTypeP2Gen";
      // A lambda, so the bound node is read from the current dossier each time the element asks
      // for it, not captured once here.
      viewElement.ValueNode = () => this.Model.CurrentDossier.Value.DurationType;
      viewElement.ParentElement = this._fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2;
      viewElement.HelpText = "".ToValueWrapper();
      viewElement.Title = "".ToValueWrapper();
      // For each duration type the option gets the resource key
      // "Marketplace.Tendering.DurationTypeLov." plus the enum name. Its text is the enum name and
      // its value is the enum's integer. For example, a member whose underlying value is 3 posts
      // "3". An option is marked selected only when the dossier has a duration type equal to that
      // entry.
      viewElement.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DurationTypeLovValueNode, DurationTypeLovDataContract?>( 
          this.Model.DurationTypes, 
          (itemDurationType) => 
              new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemDurationType.Value.ToString())  
              {
                  Text = itemDurationType.Value.ToString().ToValueWrapper(), 
                  Value = ((int)itemDurationType.Value).ToString().ToValueWrapper(), 
                  Selected = this.Model.CurrentDossier.Value.DurationType.HasValue && this.Model.CurrentDossier.Value.DurationType.Value.Equals(itemDurationType.Value)
              }
          );
      this._selDurationTypeP2Gen = viewElement;
      // ReferenceEquals bypasses any equality operator defined on the value node type, so only a
      // missing node is tested here. The identifier ties the model node to the element name
      // "selDurationTypeP2Gen".
      if (this.Model.CurrentDossier.HasValue && !ReferenceEquals(this.Model.CurrentDossier.Value.DurationType, null))
      {
        MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.DurationType);
        identifier.Name = "selDurationTypeP2Gen";
        this.Model.CurrentDossier.Value.DurationType.NodeId = identifier;
      }
      // Registered under "DurationTypeP2Gen", which differs from the element's Id and Name
      // "selDurationTypeP2Gen"; lookups by instance key must use the shorter name.
      this.AddViewElementInstance("DurationTypeP2Gen", this._selDurationTypeP2Gen);
    }

    /// <summary>
    /// Runs InitFields before the base builds the container, so defaults are seeded when only this
    /// container is rebuilt. InitFields also runs from InitializeElements; repeating it only fills
    /// fields that are still empty.
    /// </summary>
    public override void InitializeBuyerDossierFirstStepTableContainerElement()
    {
        InitFields();
        base.InitializeBuyerDossierFirstStepTableContainerElement();
    }

    /// <summary>
    /// After the base call, sorts the model's ContractTypes list in place by each entry's
    /// Description. An absent or empty list is left unsorted.
    /// </summary>
    public override void InitializeTypeOfContractSelectElement()
    {
      base.InitializeTypeOfContractSelectElement();

      if (this.Model.ContractTypes.HasValue && this.Model.ContractTypes.Value.HasChildNodes)
        this.Model.ContractTypes.Value.OrderChildNodesBy(item => item.Value.Description.Value);
    }

    /// <summary>
    /// Same in-place Description sort as for contract types, applied to ContractSubTypes; an absent
    /// or empty list is skipped.
    /// </summary>
    public override void InitializeSubTypeOfContractSelectedElement()
    {
        base.InitializeSubTypeOfContractSelectedElement();

        if (this.Model.ContractSubTypes.HasValue && this.Model.ContractSubTypes.Value.HasChildNodes)
            this.Model.ContractSubTypes.Value.OrderChildNodesBy(item => item.Value.Description.Value);
    }

    /// <summary>
    /// Seeds defaults through InitFields before the base initializes every element, so elements
    /// bound to the currency codes find them already set.
    /// </summary>
    public override void InitializeElements()
    {
        InitFields();
        base.InitializeElements();
    }

    /// <summary>
    /// Applies two fixed adjustments before elements are built. In the UpdateDossier perspective it
    /// hides the anchor bar. It also fills any of the three dossier currency codes that have no
    /// value with the company default.
    /// </summary>
    private void InitFields()
    {
        // The anchor bar is hidden only if it already exists at this point; when it has not been
        // created yet the null check skips the change.
        if (this.Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier && this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar != null)
            this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar.IsVisible = false.ToValueWrapper();

        // Each code is checked on its own. For example, a dossier with only ProcedureCurrencyCode
        // set keeps that value, and the range and localization codes both receive the one cached
        // company default.
        if (!this.Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue)
        {
            if (string.IsNullOrEmpty(this.defaultCurrencyCode))
                this.GetDefaultCurrencyCode();

            this.Model.CurrentDossier.Value.ProcedureCurrencyCode.Value = this.defaultCurrencyCode;
        }

        if (!this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.HasValue)
        {
            if (string.IsNullOrEmpty(this.defaultCurrencyCode))
                this.GetDefaultCurrencyCode();

            this.Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.Value = this.defaultCurrencyCode;
        }

        if (!this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue)
        {
            if (string.IsNullOrEmpty(this.defaultCurrencyCode))
                this.GetDefaultCurrencyCode();

            this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value = this.defaultCurrencyCode;
        }
    }

    /// <summary>
    /// When the page is opened with the View init action, disables the dossier header,
    /// classification, duration, operation and object description fields on top of the base setup.
    /// Any other init action returns straight after the base. Fields not named here, such as the
    /// budget and location fields, keep the state the base gave them.
    /// </summary>
    public override void OnAfterInitializeElements()
    {
        base.OnAfterInitializeElements();

        if (this.Model.InitAction != BuyerDossierEditFirstStepInitActionEnum.View)
            return;

        this.Model.CurrentDossier.Value.Reference.IsEnabled = false;
        this.Model.CurrentDossier.Value.Name.IsEnabled = false;
        this.Model.CurrentDossier.Value.Description.IsEnabled = false;
        this.Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsEnabled = false;
        this.Model.RelatedDossierName.IsEnabled = false;

        this.Model.CurrentDossier.Value.TypeOfContractCode.IsEnabled = false;
        this.Model.CurrentDossier.Value.SubProcedureTypeCode.IsEnabled = false;
        this.Model.CurrentDossier.Value.SubTypeOfContractCode.IsEnabled = false;
        this.Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsEnabled = false;
        this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled = false;
        this.Model.CurrentDossier.Value.Duration.IsEnabled = false;
        this.Model.CurrentDossier.Value.DurationType.IsEnabled = false;
        this.Model.CurrentDossier.Value.VirtualCategory.IsEnabled = false;
        this.Model.CurrentDossier.Value.SameAddressOfOperation.IsEnabled = false;
        this.Model.BusinessOperationName.IsEnabled = false;
        this.Model.CurrentDossier.Value.OperationId.IsEnabled = false;
        this.Model.CurrentDossier.Value.ObjectDescription.IsEnabled = false;
    }

    /// <summary>
    /// Reads the default values of the user's current company through the companies service and
    /// caches the language and currency codes from the result. The using block disposes the client
    /// even if the call fails.
    /// </summary>
    private void GetDefaultCurrencyCode()
    {
        using(var companiesService = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient())
        {
            var req = new GetCompanyDefaultValuesByCodeRequestMessage(this.CurrentUserContext);
            var resp = new GetCompanyDefaultValuesByCodeResponseMessage();

            req.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract();
            // The query key is the current company code from the user context, so every user of
            // the same company gets the same defaults.
            req.QueryParameters.Code = this.CurrentUserContext.CurrentCompanyCode;

            resp = companiesService.GetCompanyDefaultValuesByCodeGateway(req);

            // Uses the first matching row only; with no row the defaults stay empty.
            var res = resp.QueryResult.FirstOrDefault();

            if (res != null)
            {
                this.defaultLanguageCode = res.DefaultLanguageCode;
                this.defaultCurrencyCode = res.DefaultCurrencyCode;
            }
        }
    }

    /// <summary>
    /// Handles a pick from the operation autocomplete. If the dossier should use the operation's
    /// address, it first copies that address through SetDossierLocation. When no location can be
    /// resolved, the pick is rejected: the operation id and name are cleared and an error is shown
    /// instead of notifying the parent.
    /// </summary>
    protected override ActionResult RefreshOperationLookupAutoCompleteInternal()
    {
        bool addressOfOperationIsValid = true;
        if (this.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
        {
            // This is also the step that writes the operation's location into this model and the
            // parent model; with the checkbox off the dossier location is left untouched.
            addressOfOperationIsValid = this.SetDossierLocation(this.RefreshOperationLookupAutoCompleteId.Value);
        }

        if (addressOfOperationIsValid)
        {
            // RefreshOperationLookupAutoCompleteId and RefreshOperationLookupAutoCompleteName come
            // from the request, and the name is stored only when the location step succeeded.
            this.Model.CurrentDossier.Value.OperationId.Value = RefreshOperationLookupAutoCompleteId;
            this.Model.BusinessOperationName.Value = RefreshOperationLookupAutoCompleteName;
        }
        else
        {
            this.Model.CurrentDossier.Value.OperationId.Value = null;
            this.Model.BusinessOperationName.Value = null;
        }

        // Both elements are rebuilt after the model changes, so the lookup and the contract
        // details show the new operation and address. They are rendered in that order.
        this.InitializeBusinessOperationElement();
        this.InitializeObjectContractAreaContractDetailsElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            _lkpBusinessOperation.Render(writer);
            _fdsObjectContractAreaTblContractDetails.Render(writer);
        }

        if (addressOfOperationIsValid)
        {
            // On success this always calls BuyerDossierEdit's OnOperationSelected with the parent
            // model key. The popup handler below instead picks the target from the parent
            // controller's name.
            this.CallAction("Tendering", "BuyerDossierEdit", "OnOperationSelected", this.Model.ParentModel.ModelKey.Value);
        }
        else
        {
            AddMessageToPanel(MessageType.Error, TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Handles an operation chosen in the selection popup. The popup model is found by its key.
    /// Then the same address and validity steps as the autocomplete run, and the parent model's
    /// operation name is updated too.
    /// </summary>
    protected override ActionResult RefreshOperationLookupInternal()
    {
        var selectedOperation = this.GetModelInstance<SelectBusinessOperationModel>(this.RefreshOperationLookupPopUpModelKey);

        var addressOfOperationIsValid = true;
        if (this.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
        {
            addressOfOperationIsValid = this.SetDossierLocation(selectedOperation.SelectedOperationId.Value.Value);
        }

        if (this.Model.ParentModel is BuyerDossierEditModel)
        {
            var parentModel = this.GetModelInstance<BuyerDossierEditModel>(this.Model.ParentModel.ModelKey.Value);
            // On failure the parent's operation name is set to null, so it matches the cleared
            // operation here.
            parentModel.BusinessOperationName.Value = addressOfOperationIsValid ? selectedOperation.SelectedOperationName.Value : null;
        }

        if (addressOfOperationIsValid)
        {
            // The popup's id is wrapped in a new long?, so the dossier holds the chosen number.
            this.Model.CurrentDossier.Value.OperationId.Value = new long?(selectedOperation.SelectedOperationId.Value.Value);
            this.Model.BusinessOperationName.Value = selectedOperation.SelectedOperationName.Value;
        }
        else
        {
            this.Model.CurrentDossier.Value.OperationId.Value = null;
            this.Model.BusinessOperationName.Value = null;
        }

        this.InitializeBusinessOperationElement();
        this.InitializeObjectContractAreaContractDetailsElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            _lkpBusinessOperation.Render(writer);
            _fdsObjectContractAreaTblContractDetails.Render(writer);
        }

        if (addressOfOperationIsValid)
        {
            // Routing goes by the parent's full controller name. A BuyerDossierEditController
            // parent is told through BuyerDossierEdit, a BuyerDossierWorkAreaController parent
            // through EditBuyerDossierSupport. Any other parent gets no call, although the model
            // has already been updated. Renaming either controller changes which branch matches.
            if (this.Model.ParentModel.CurrentControllerName == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditController")
            {
                this.CallAction("Tendering", "BuyerDossierEdit", "OnOperationSelected", this.Model.ParentModel.ModelKey.Value);
            }
            else if (this.Model.ParentModel.CurrentControllerName == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierWorkAreaController")
            {
                this.CallAction("Tendering", "EditBuyerDossierSupport", "OnOperationSelected", this.Model.ParentModel.ModelKey.Value);
            }
        }
        else
        {
            AddMessageToPanel(MessageType.Error, TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Copies the operation's main location into the dossier and the parent model and returns true
    /// only when a location was resolved. It loads the operation, reads its location identifier,
    /// fetches that location through CommonServiceClient and turns the result into a LocationModel.
    /// </summary>
    private bool SetDossierLocation(long operationId)
    {
        OperationModel operation = OperationModel.GetById(operationId);
        LocationModel mainLocation = null;

        // The cast turns the identifier into a string for the emptiness test. An unknown operation
        // or one without a location skips the service call entirely.
        if (operation != null && !string.IsNullOrEmpty((string)operation.LocationUniqueIdentifier))
        {
            using (CommonServiceClient client = new CommonServiceClient())
            {
                LocationGetByUniqueIdentifierRequestMessage req = new LocationGetByUniqueIdentifierRequestMessage(this.CurrentUserContext)
                {
                    UniqueIdentifier = operation.LocationUniqueIdentifier
                };
                LocationGetByUniqueIdentifierResponseMessage resp = client.LocationGetByUniqueIdentifier(req);

                if (resp != null && resp.QueryResult != null)
                {
                    mainLocation = CommonModelsAdapter.Transform(null, resp.QueryResult);
                }
            }

            if (mainLocation != null)
            {
                this.Model.DossierMainLocation.Value = mainLocation;
                this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = mainLocation.UniqueIdentifier.Value;
                this.Model.DossierLocationStreetAddress.Value = mainLocation.GetFullLocation();
            }
        }

        // Covers every failure path: unknown operation, no location identifier, no response and no
        // query result. Each leaves a blank LocationModel, a null contract location identifier and
        // a null street address.
        if (mainLocation == null)
        {
            this.Model.DossierMainLocation.Value = new LocationModel();
            this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = null;
            this.Model.DossierLocationStreetAddress.Value = null;
        }

        // Only the main location and contract location identifier are copied to the parent here.
        // Its street address is left as it was, whereas SameAddressOfOperationChangedInternal
        // copies it as well.
        if (this.Model.ParentModel is BuyerDossierEditModel)
        {
            BuyerDossierEditModel parentModel = (BuyerDossierEditModel)this.Model.ParentModel;
            parentModel.DossierMainLocation.Value = this.Model.DossierMainLocation.Value;
            parentModel.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value;
        }

        return !(mainLocation == null);
    }

    /// <summary>
    /// Rebuilds the contracting authority fieldset and writes it out, so its lookup shows current
    /// model values.
    /// </summary>
    public ActionResult RefreshCompaniesLookup()
    {
        this.InitializeContractingAuthorityAreaElement();
        using(var writer = this.CreateHtmlTextWriter())
        {
            _fdsContractingAuthorityArea.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Rebuilds and renders the header fieldset, which holds the related dossier lookup.
    /// </summary>
    public ActionResult RefreshRelatedDossierLookup()
    {
        this.InitializeHeaderElement();
        using(var writer = this.CreateHtmlTextWriter())
        {
            _fdsHeader.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Feeds the business operation autocomplete. It searches valid operations of the user's
    /// company whose text contains the typed input, and returns the first page of matches.
    /// </summary>
    protected override ActionResult GetBusinessOperationsInternal()
    {
        // Filtering by type happens only when the allowed list has entries. For example, allowed
        // types "A" and "B" send FilterOperationTypes true with a two-item list. An absent or
        // empty list sends false and a null list, so no type restriction is applied.
        var filterByOperationType = this.Model.AllowedOperationTypeFilters.HasValue && this.Model.AllowedOperationTypeFilters.Value.ChildNodesCount > 0;
        StringListDataRecord allowedOperationTypes = new StringListDataRecord();
        if (filterByOperationType)
        {
            foreach (var item in this.Model.AllowedOperationTypeFilters.Value)
            {
                allowedOperationTypes.Add(item.Value);
            }
        }
        using (OperationsServiceClient client = new OperationsServiceClient())
        {
            var request = new OperationSupportSearchRequestMessage(UserContext.CurrentUserContext)
            {
                QueryParameters = new OperationSupportSearchQueryParametersDataContract
                {
                    OperationFilter = "%" + this.GetBusinessOperationsInputText.Trim() + "%",
                    StartIdx = 1,
                    EndIdx = 10,
                    CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode,
                    FilterOperationTypes = filterByOperationType,
                    ActivationState = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Valid,
                    AllowedOperationTypes = filterByOperationType ? allowedOperationTypes : null,
                    UserCode = this.CurrentUserContext.UserCode
                }
            };

            var response = client.OperationSupportSearch(request);
            // The results are stored on the model before the lookup is rebuilt, so the
            // autocomplete lists them. Only the autocomplete part of the lookup is rendered.
            this.Model.FoundBusinessOperations.Value = OperationsModelsAdapter.Transform(null, response.QueryResult);
        }

        this.InitializeBusinessOperationElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            _lkpBusinessOperation.AutoComplete.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Feeds the related-dossier autocomplete. It searches buyer dossiers whose words start with
    /// the typed input, leaves out the dossier being edited, and can be narrowed by allowed
    /// procedure states and types.
    /// </summary>
    protected override ActionResult GetDossiersInternal()
    {
        CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> queryResult = null;
        using (TenderingServiceClient service = new TenderingServiceClient())
        {
            var request = new BuyerRelatedDossierSearchRequestMessage(UserContext.CurrentUserContext)
            {
                QueryParameters = new BuyerRelatedDossierSearchQueryParametersDataContract
                {
                    AllWords2Search = this.GetDossiersInputText.Trim() + "%",
                    StartIdx = 1,
                    EndIdx = 10,
                }
            };
            // A dossier that has not been saved yet has no unique identifier, so no exclusion is
            // sent and every match can appear.
            if (this.Model.CurrentDossier.Value.UniqueIdentifier.HasValue)
            {
                request.QueryParameters.UniqueIdentifierToExlude = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;
            }

            // Each filter is switched on only when its list has entries. For example, two allowed
            // states and no allowed types send FilterByProcedureStates true with both states and
            // FilterByProcedureTypes false.
            bool filterByProcedureStates = this.Model.AllowedProcedureStatesList.HasValue && this.Model.AllowedProcedureStatesList.Value.ChildNodesCount > 0;
            bool filterByProcedureTypes = this.Model.AllowedProcedureTypesList.HasValue && this.Model.AllowedProcedureTypesList.Value.ChildNodesCount > 0;

            if (filterByProcedureStates)
            {
                request.QueryParameters.FilterByProcedureStates = true;
                request.QueryParameters.AllowedProcedureStates = new StringListDataRecord();

                foreach (var item in this.Model.AllowedProcedureStatesList.Value)
                {
                    request.QueryParameters.AllowedProcedureStates.Add(item.Value);
                }
            }
            else
            {
                request.QueryParameters.FilterByProcedureStates = false;
            }

            if (filterByProcedureTypes)
            {
                request.QueryParameters.FilterByProcedureTypes = true;
                request.QueryParameters.AllowedProcedureTypes = new StringListDataRecord();

                foreach (var item in this.Model.AllowedProcedureTypesList.Value)
                {
                    request.QueryParameters.AllowedProcedureTypes.Add(item.Value);
                }
            }
            else
            {
                request.QueryParameters.FilterByProcedureTypes = false;
            }

            var response = service.BuyerRelatedDossierSearch(request);
            queryResult = response.QueryResult;
            this.Model.FoundDossiers.Value = TenderingModelsAdapter.Transform(null, queryResult);
        }

        // The related dossier lookup is rebuilt after FoundDossiers is set, so its autocomplete
        // lists the new matches; only that autocomplete is written.
        this.InitializeRelatedDossierElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            _lkpRelatedDossier.AutoComplete.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Rebuilds and renders the company selection table; the posted form data isn't read here, so
    /// the table is built from the model as it stands.
    /// </summary>
    protected override ActionResult ContractingIsTheManagingChangedInternal(FormCollection frmData)
    {
        this.InitializeCompanySelectionElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _tblCompanySelection.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Rebuilds and renders the header table from the current model; frmData is not read.
    /// </summary>
    protected override ActionResult RelatedToAnotherDossierChangedInternal(FormCollection frmData)
    {
        this.InitializeHeaderTableElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _tblHeaderTable.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Stores the chosen sub type of contract and clears both justification values. A justification
    /// picked under the previous sub type is not carried over. Only the two justification rows are
    /// then rebuilt and written.
    /// </summary>
    protected override ActionResult ChangeSubTypeOfContractInternal()
    {
        this.Model.CurrentDossier.Value.SubTypeOfContractCode.Value = this.ChangeSubTypeOfContractSubTypeOfContractSelected;
        this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = null;
        this.Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.Value = null;

        this.InitializeJustificationTypeOfContractElement();
        this.InitializeJustificationTypeOfContractFreeTextElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            base.WriteRow(writer, _trJustificationTypeOfContract);
            base.WriteRow(writer, _trJustificationTypeOfContractFreeText);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// A new type of contract resets the whole chain below it. The sub type, justification code and
    /// justification free text are all cleared, and the three rows are rebuilt. They are written in
    /// the order sub type, justification, free text.
    /// </summary>
    protected override ActionResult ChangeTypeOfContractInternal()
    {
        this.Model.CurrentDossier.Value.TypeOfContractCode.Value = this.ChangeTypeOfContractTypeOfContractSelected;
        this.Model.CurrentDossier.Value.SubTypeOfContractCode.Value = null;

        this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = null;
        this.Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.Value = null;

        this.InitializeSubTypeOfContractRowGenElement();
        this.InitializeJustificationTypeOfContractElement();
        this.InitializeJustificationTypeOfContractFreeTextElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            base.WriteRow(writer, _trSubTypeOfContractRowGen);
            base.WriteRow(writer, _trJustificationTypeOfContract);
            base.WriteRow(writer, _trJustificationTypeOfContractFreeText);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Stores the chosen justification, recomputes the model's required attributes and rebuilds the
    /// free text and IsPublic rows.
    /// </summary>
    protected override ActionResult ChangeJustificationTypeOfContractInternal()
    {
        this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = this.ChangeJustificationTypeOfContractJustificationTypeOfContractSelected;
        // Called after the code is set and before the elements are rebuilt, so whatever it derives
        // from the model sees the new justification.
        this.Model.FillRequiredModelAttributes();
        this.InitializeJustificationTypeOfContractFreeTextElement();
        this.InitializeIsPublicElement();

        // Only the exact value "ContractingServices" forces IsPublic to false; a null or empty
        // selection skips the check. The value is set after InitializeIsPublicElement has already
        // run, just before rendering.
        if (!String.IsNullOrEmpty(this.ChangeJustificationTypeOfContractJustificationTypeOfContractSelected) &&
            this.ChangeJustificationTypeOfContractJustificationTypeOfContractSelected.Equals("ContractingServices"))
        {
            this.Model.CurrentDossier.Value.IsPublic.Value = false;
        }

        using (var writer = this.CreateHtmlTextWriter())
        {
            base.WriteRow(writer, _trJustificationTypeOfContractFreeText);
            base.WriteRow(writer, _trIsPublic);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Stores the chosen sub-procedure type and rebuilds the justification rows. It then drops the
    /// current justification when that code no longer appears in the justification list.
    /// </summary>
    protected override ActionResult ChangeSubProcedureTypeInternal()
    {
        this.Model.CurrentDossier.Value.SubProcedureTypeCode.Value = this.ChangeSubProcedureTypeSubProcedureTypeSelected;
        this.Model.FillRequiredModelAttributes();

        this.InitializeJustificationTypeOfContractElement();
        this.InitializeJustificationTypeOfContractFreeTextElement();

        // The check runs only for a justification that has a value and is visible. For example, a
        // current code "X" against list entries with ExternalID "Y" and "Z" finds no match and is
        // cleared, while "Y" would be kept.
        if (this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue &&
            this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible)
        {
            var justificationCompatible = this.Model.JustificationTypeOfContractList.Value.ChildNodes
                                              .FirstOrDefault(o => o.Value.ExternalID.Value
                                                                    == this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value);

            if (justificationCompatible == null)
                this.Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = null;
        }

        // Recomputed a second time so the required attributes take any justification cleared above
        // into account.
        this.Model.FillRequiredModelAttributes();

        using (var writer = this.CreateHtmlTextWriter())
        {
            base.WriteRow(writer, _trJustificationTypeOfContract);
            base.WriteRow(writer, _trJustificationTypeOfContractFreeText);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Keeps the exact-value choice and the dossier flag in line with the range radio.
    /// "BudgetExactValue" selects the exact choice and sets IsEstimatedValueExact to true. Any
    /// other value, null included, selects "BudgetRangeValue" and sets the flag to false. Then the
    /// budget fieldset is rebuilt and rendered.
    /// </summary>
    protected override ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData)
    {
        if (this.Model.SelectedBudgetChoiceRange.Value == "BudgetExactValue")
        {
            this.Model.SelectedBudgetChoiceExact.Value = "BudgetExactValue";
            this.Model.CurrentDossier.Value.IsEstimatedValueExact.Value = true;
        }
        else
        {
            this.Model.SelectedBudgetChoiceExact.Value = "BudgetRangeValue";
            this.Model.CurrentDossier.Value.IsEstimatedValueExact.Value = false;
        }

        this.InitializeBudgetInfoElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _fdsBudgetInfo.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Merges the agreements chosen in the popup into the dossier's list. An agreement whose
    /// UniqueIdentifier is already present is skipped; string.Equals compares case-sensitively. For
    /// example, a list holding A plus a selection of A and B adds only B. With nothing selected,
    /// nothing changes and nothing is rendered.
    /// </summary>
    protected override ActionResult OnCommercialAgreementAddedInternal()
    {
        var selectedAgreements = this.GetModelInstance<SelectCommercialAgreementModel>(this.OnCommercialAgreementAddedPopupModelKey);

        if (selectedAgreements != null && selectedAgreements.CommercialAgreementsSelected != null && selectedAgreements.CommercialAgreementsSelected.ChildNodesCount > 0)
        {
            if (this.Model.CurrentDossier.Value.CommercialAgreements.Value == null)
            {
                // Creates the list on first use, so the duplicate check and AddChildNode below
                // have a list to work on.
                this.Model.CurrentDossier.Value.CommercialAgreements.Value = new NodeBase<CommercialAgreementModelValueNode>();
            }

            foreach (var commercialAgreementsSelected in selectedAgreements.CommercialAgreementsSelected.Value)
            {
                if (this.Model.CurrentDossier.Value.CommercialAgreements.Value.Exists(o => string.Equals(o.Value.UniqueIdentifier.Value, commercialAgreementsSelected.Value.UniqueIdentifier.Value)) == false)
                {
                    // Only the identifier and description are copied into a new agreement model;
                    // no other data from the popup entry is kept.
                    var commercialAgreementModel = new CommercialAgreementModelValueNode();
                    commercialAgreementModel.Value = new CommercialAgreementModel();
                    commercialAgreementModel.Value.UniqueIdentifier.Value = new StringValueNode(commercialAgreementsSelected.Value.UniqueIdentifier.Value);
                    commercialAgreementModel.Value.Description.Value = new StringValueNode(commercialAgreementsSelected.Value.Description.Value);

                    this.Model.CurrentDossier.Value.CommercialAgreements.Value.AddChildNode(commercialAgreementModel);
                }
            }

            this.RenderCommercialAgreementGrid();
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Removes each agreement whose identifier is ticked in the grid. Identifiers with no matching
    /// agreement are ignored. An empty selection only posts an error message and leaves the grid
    /// unrendered.
    /// </summary>
    protected override ActionResult OnCommercialAgreementRemovedInternal()
    {
        if (this.Model.CommercialAgreementsSelected != null && this.Model.CommercialAgreementsSelected.ChildNodesCount > 0)
        {
            CommercialAgreementModelValueNode item = null;
            foreach (var uniqueIdentifier in this.Model.CommercialAgreementsSelected.Value)
            {
                item = this.Model.CurrentDossier.Value.CommercialAgreements.Value.FirstOrDefault(o => String.Equals(o.Value.UniqueIdentifier.Value, uniqueIdentifier.Value));
                if (item != null)
                {
                    this.Model.CurrentDossier.Value.CommercialAgreements.Value.RemoveChildNode(item);
                }
            }

            this.RenderCommercialAgreementGrid();
        }
        else
        {
            this.AddMessageToPanel(MessageType.Error, TenderingMessages.BuyerDossierEditMissingCommercialAgreementOnRemove.Value);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Clears every agreement from the dossier whatever the change was, then renders the empty
    /// grid. A dossier with no agreement list goes straight to rendering.
    /// </summary>
    protected override ActionResult CommercialAgreementChangedInternal(FormCollection frmData)
    {
        if (this.Model.CurrentDossier.Value.CommercialAgreements.Value != null)
        {
            this.Model.CurrentDossier.Value.CommercialAgreements.Value.ClearChildNodes();
        }
        this.RenderCommercialAgreementGrid();

        return new EmptyResult();
    }

    /// <summary>
    /// Replaces the grid selection with an empty list before rebuilding the row, so no identifier
    /// stays ticked after an add, remove or clear.
    /// </summary>
    private void RenderCommercialAgreementGrid()
    {
        this.Model.CommercialAgreementsSelected.Value = new NodeBase<StringValueNode>();
        this.InitializeCommercialAgreementGridRowElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            base.WriteRow(writer, this._trCommercialAgreementGridRow);
        }
    }

    /// <summary>
    /// Applies the "same address as operation" checkbox. When it is ticked with an operation
    /// chosen, the operation's location is fetched and copied. When it is ticked without an
    /// operation, it is unticked with an error. When it is unticked and a saved main location
    /// exists, the main location, street address, contract location identifier and additional
    /// locations are cleared. Unticked with no location changes nothing. The object contract area
    /// is rendered in every case.
    /// </summary>
    protected override ActionResult SameAddressOfOperationChangedInternal(FormCollection frmData)
    {
        if (this.Model.CurrentDossier.Value.OperationId.HasValue
            && this.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
        {
            // The location lookup repeats SetDossierLocation's steps. On failure, though, it
            // leaves the current location in place and unticks the checkbox instead of blanking
            // the address.
            OperationModel operation = OperationModel.GetById(this.Model.CurrentDossier.Value.OperationId.Value.Value);

            if (operation != null && !string.IsNullOrEmpty((string)operation.LocationUniqueIdentifier))
            {
                LocationModel mainLocation = null;
                using (CommonServiceClient client = new CommonServiceClient())
                {
                    LocationGetByUniqueIdentifierRequestMessage req = new LocationGetByUniqueIdentifierRequestMessage(this.CurrentUserContext)
                    {
                        UniqueIdentifier = operation.LocationUniqueIdentifier
                    };

                    LocationGetByUniqueIdentifierResponseMessage resp = client.LocationGetByUniqueIdentifier(req);

                    if (resp != null && resp.QueryResult != null)
                    {
                        mainLocation = CommonModelsAdapter.Transform(null, resp.QueryResult);
                    }
                }

                if (mainLocation != null)
                {
                    this.Model.DossierMainLocation.Value = mainLocation;
                    this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = mainLocation.UniqueIdentifier.Value;
                    // The full location text is used here, while CommonLocation stores only the
                    // location's StreetAddress.
                    this.Model.DossierLocationStreetAddress.Value = mainLocation.GetFullLocation();

                    if (this.Model.ParentModel is BuyerDossierEditModel)
                    {
                        BuyerDossierEditModel parentModel = (BuyerDossierEditModel)this.Model.ParentModel;
                        parentModel.DossierMainLocation.Value = this.Model.DossierMainLocation.Value;
                        parentModel.DossierLocationStreetAddress.Value = this.Model.DossierLocationStreetAddress.Value;
                        parentModel.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = this.Model.DossierMainLocation.Value.UniqueIdentifier.Value;
                    }
                }
                else
                {
                    // Location not found: the checkbox is unticked again so the dossier doesn't
                    // claim an address it does not have, and a warning is shown.
                    this.Model.CurrentDossier.Value.SameAddressOfOperation.Value = false;
                    this.AddMessageToPanel(MessageType.Warning, "Location not found!");
                }
            }
            else
            {
                this.Model.CurrentDossier.Value.SameAddressOfOperation.Value = false;
                AddMessageToPanel(MessageType.Error, TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
            }
        }
        else if (!this.Model.CurrentDossier.Value.OperationId.HasValue
            && this.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
        {
            this.AddMessageToPanel(MessageType.Error, TenderingMessages.BuyerDossierEditSameAddressOfOperationChangedOperationValidation.Value);
            this.Model.CurrentDossier.Value.SameAddressOfOperation.Value = false;
        }
        else if (!this.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value
            && this.Model.DossierMainLocation.HasValue && this.Model.DossierMainLocation.Value.UniqueIdentifier.HasValue)
        {
            // Unticking also empties the additional locations list. The empty list is then written
            // to whichever parent model type is present.
            this.Model.DossierMainLocation.Value = new LocationModel();
            this.Model.DossierLocationStreetAddress.Value = string.Empty;
            this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = null;
            this.Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();

            if (this.Model.ParentModel is BuyerDossierEditModel)
            {
                (this.Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value
                    = this.Model.AdditionalLocationsList.Value;
            }

            if (this.Model.ParentModel is BuyerDossierWorkAreaModel)
            {
                (this.Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value
                    = this.Model.AdditionalLocationsList.Value;
            }
        }

        this.RefreshObjectContractArea();

        return new EmptyResult();
    }

    /// <summary>
    /// Flips the address-details flag and rerenders the object contract area; true becomes false
    /// and false becomes true. A null flag stays null because the lifted ! operator returns null
    /// for null.
    /// </summary>
    protected override ActionResult DetailAddressInternal()
    {
        this.Model.ViewAddressDetails.Value = (bool?)!this.Model.ViewAddressDetails.Value;
        this.RefreshObjectContractArea();

        return new EmptyResult();
    }

    /// <summary>
    /// With the details shown, the button's text, title and help text are all switched to the "hide
    /// details" message. Otherwise they keep the text the base set.
    /// </summary>
    public override void InitializeDetailAddressOfOperationElement()
    {
        base.InitializeDetailAddressOfOperationElement();
        if (this.Model.ViewAddressDetails.Value.Value)
        {
            this._btnDetailAddressOfOperation.Text = TenderingMessages.BuyerDossierEditHideDetails;
            this._btnDetailAddressOfOperation.Title = this._btnDetailAddressOfOperation.Text;
            this._btnDetailAddressOfOperation.HelpText = this._btnDetailAddressOfOperation.Text;
        }
    }

    /// <summary>
    /// Shared by SameAddressOfOperationChangedInternal and DetailAddressInternal. It rebuilds the
    /// entire object contract area fieldset and writes it out, so the response can be longer than a
    /// single-row update.
    /// </summary>
    private void RefreshObjectContractArea()
    {
        this.InitializeObjectContractAreaElement();
        using(var writer = this.CreateHtmlTextWriter())
        {
            _fdsObjectContractArea.Render(writer);
        }
    }

    /// <summary>
    /// Removes each additional location whose identifier is ticked, updates the parent model's
    /// list, then clears the selection and rerenders the contract details. The render runs whenever
    /// a selection node exists, even when it holds no identifiers.
    /// </summary>
    protected override ActionResult RemoveSelectedAdditionalLocationsInternal()
    {
        bool shouldRender = false;

        if (this.Model.AdditionalLocationsSelected.HasValue)
        {
            shouldRender = true;
            foreach (var uniqueIdentifier in this.Model.AdditionalLocationsSelected.Value)
            {
                this.Model.AdditionalLocationsList.Value.RemoveChildNode(
                    this.Model.AdditionalLocationsList.Value.FirstOrDefault(obj => obj.Value.UniqueIdentifier.Value == uniqueIdentifier.Value));

                // The parent list is assigned inside the loop, once per removed identifier. Either
                // parent model type receives the list.
                if (this.Model.ParentModel is BuyerDossierEditModel)
                {
                    (this.Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value
                        = this.Model.AdditionalLocationsList.Value;
                }

                if (this.Model.ParentModel is BuyerDossierWorkAreaModel)
                {
                    (this.Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value
                        = this.Model.AdditionalLocationsList.Value;
                }

            }
        }

        if (shouldRender)
        {
            this.Model.AdditionalLocationsSelected.Value = new NodeBase<StringValueNode>();
            this.InitializeObjectContractAreaContractDetailsElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                _fdsObjectContractAreaTblContractDetails.Render(writer);
            }
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Sets the dossier's main location from a location popup and rerenders the contract details. A
    /// select popup supplies identifiers to fetch; an edit popup supplies the location itself. Any
    /// other model type, or a fetch that returns nothing, leads to CleanDossierAddress.
    /// </summary>
    public ActionResult UpdateDossierMainLocation(string popupModelKey)
    {
        var model = GetModelInstance(popupModelKey);
        LocationModel location = null;

        if (model is LocationSelectViewInMarketplaceModel)
        {
            var selectedLocationModel = (LocationSelectViewInMarketplaceModel)model;

            using (CommonServiceClient client = new CommonServiceClient())
            {
                LocationGetByUniqueIdentifierRequestMessage req = new LocationGetByUniqueIdentifierRequestMessage(this.CurrentUserContext)
                {
                    UniqueIdentifier = selectedLocationModel.SelectedLocation.Value[0].Value
                };

                LocationGetByUniqueIdentifierResponseMessage resp = client.LocationGetByUniqueIdentifier(req);

                if (resp != null && resp.QueryResult != null)
                {
                    location = CommonModelsAdapter.Transform(null, resp.QueryResult);
                }
            }
        }
        else if (model is LocationEditInMarketplaceModel)
        {
            var locationModel = (LocationEditInMarketplaceModel)model;
            location = locationModel.CurrentLocation.Value;
        }

        if (location != null)
        {
            this.CommonLocation(location);
        }
        else
        {
            this.CleanDossierAddress();
        }

        this.InitializeObjectContractAreaContractDetailsElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _fdsObjectContractAreaTblContractDetails.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Writes one location into this model and, for a BuyerDossierEditModel parent, into the parent
    /// as well. The address text is the location's StreetAddress, not the fuller GetFullLocation
    /// string.
    /// </summary>
    private void CommonLocation(LocationModel location)
    {
        this.Model.DossierMainLocation.Value = location;
        this.Model.DossierLocationStreetAddress.Value = location.StreetAddress.Value;
        this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = location.UniqueIdentifier.Value;

        if (this.Model.ParentModel is BuyerDossierEditModel)
        {
            BuyerDossierEditModel parentModel = (BuyerDossierEditModel)this.Model.ParentModel;
            parentModel.DossierMainLocation.Value = location;
            parentModel.DossierLocationStreetAddress.Value = location.StreetAddress.Value;
            parentModel.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = location.UniqueIdentifier.Value;
        }
    }

    /// <summary>
    /// Resets the dossier's main location in this model and a BuyerDossierEditModel parent. The
    /// address and contract location identifier become empty strings; SetDossierLocation sets them
    /// to null instead.
    /// </summary>
    private void CleanDossierAddress()
    {
        this.Model.DossierMainLocation.Value = new LocationModel();
        this.Model.DossierLocationStreetAddress.Value = "";
        this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = "";

        if (this.Model.ParentModel is BuyerDossierEditModel)
        {
            BuyerDossierEditModel parentModel = (BuyerDossierEditModel)this.Model.ParentModel;
            parentModel.DossierMainLocation.Value = new LocationModel();
            parentModel.DossierLocationStreetAddress.Value = "";
            parentModel.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = "";
        }
    }

    /// <summary>
    /// Copies the location saved in the edit popup into this model as the main location and shows
    /// its full address text. The parent model isn't updated here. A missing popup model returns
    /// without rendering.
    /// </summary>
    public ActionResult RefreshEditLocationData(string popupModelKey)
    {
        var editModel = this.GetModelInstance<LocationEditInMarketplaceModel>(popupModelKey);
        if (editModel == null)
        {
            return new EmptyResult();
        }

        this.Model.DossierMainLocation.Value = editModel.CurrentLocation.Value;
        this.Model.DossierLocationStreetAddress.Value = editModel.CurrentLocation.Value.GetFullLocation();
        this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = editModel.CurrentLocation.Value.UniqueIdentifier.Value;

        this.InitializeObjectContractAreaContractDetailsElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _fdsObjectContractAreaTblContractDetails.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Replaces an edited additional location in the list with the popup's version, matched by Id.
    /// The edited location must already be in the list for First to find it. The updated list is
    /// written to the parent, and the additional location fieldset is rerendered.
    /// </summary>
    public ActionResult RefreshAdditionalLocationsList(string popupModelKey)
    {
        var locationEditModel = this.GetModelInstance<LocationEditInMarketplaceModel>(popupModelKey);
        if (locationEditModel == null)
        {
            return new EmptyResult();
        }

        this.Model.AdditionalLocationsList.Value.First(item => item.Value.Id.Value == locationEditModel.CurrentLocation.Value.Id.Value).Value = locationEditModel.CurrentLocation.Value;

        if (this.Model.ParentModel is BuyerDossierEditModel)
        {
            (this.Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value
                = this.Model.AdditionalLocationsList.Value;
        }

        if (this.Model.ParentModel is BuyerDossierWorkAreaModel)
        {
            (this.Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value
                = this.Model.AdditionalLocationsList.Value;
        }

        this.InitializeAdditionalLocationElement();

        using (var writer = this.CreateHtmlTextWriter())
        {
            _fdsAdditionalLocation.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Adds the location picked in the popup to the additional locations list. It fetches the first
    /// selected identifier, appends the result unless a location with the same UniqueIdentifier is
    /// already listed, renders the contract details and updates the parent. A missing popup model
    /// or an empty selection returns at once.
    /// </summary>
    public ActionResult AddAdditionalLocation(string popupModelKey)
    {
        var selectedLocationModel = this.GetModelInstance<LocationSelectViewInMarketplaceModel>(popupModelKey);
        if (selectedLocationModel == null)
        {
            return new EmptyResult();
        }

        StringValueNode selection = new StringValueNode();
        if (selectedLocationModel.SelectedLocation.HasValue)
        {
            selectedLocationModel.SelectedLocation.Value.Each(
                item => selection.AddChildNode(item));
        }

        // The local selection node is checked here, so a popup with no pick ends without a service
        // call.
        if (selection.ChildNodesCount < 1)
            return new EmptyResult();

        LocationModel location = null;
        using (CommonServiceClient client = new CommonServiceClient())
        {
            LocationGetByUniqueIdentifierRequestMessage req = new LocationGetByUniqueIdentifierRequestMessage(this.CurrentUserContext)
            {
                UniqueIdentifier = selection[0].ToString()
            };

            LocationGetByUniqueIdentifierResponseMessage resp = client.LocationGetByUniqueIdentifier(req);

            if (resp != null && resp.QueryResult != null)
            {
                location = CommonModelsAdapter.Transform(null, resp.QueryResult);
            }
        }

        if (location != null)
        {
            // For example, with L1 already listed, picking L1 again changes and renders nothing,
            // while picking L2 appends it and renders. A missing list is created first.
            if (!this.Model.AdditionalLocationsList.HasValue
                    || !this.Model.AdditionalLocationsList.Value.ChildNodes.Any
                        (item => item.Value.UniqueIdentifier.Value.Equals(location.UniqueIdentifier.Value)))
            {
                if (!this.Model.AdditionalLocationsList.HasValue)
                {
                    this.Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
                }

                this.Model.AdditionalLocationsList.Value.AddChildNode(new LocationModelValueNode(location));
                this.InitializeObjectContractAreaContractDetailsElement();
                using (var writer = this.CreateHtmlTextWriter())
                {
                    _fdsObjectContractAreaTblContractDetails.Render(writer);
                }

                if (this.Model.ParentModel is BuyerDossierEditModel)
                {
                    (this.Model.ParentModel as BuyerDossierEditModel).AdditionalLocationsList.Value
                        = this.Model.AdditionalLocationsList.Value;
                }

                if (this.Model.ParentModel is BuyerDossierWorkAreaModel)
                {
                    (this.Model.ParentModel as BuyerDossierWorkAreaModel).AdditionalLocationsList.Value
                        = this.Model.AdditionalLocationsList.Value;
                }
            }
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Feeds the dossier location autocomplete with the current company's locations. The typed text
    /// becomes a contains filter on the address, e.g. "park" becomes "%park%". Empty input sends no
    /// address filter and so returns the first ten locations of the company.
    /// </summary>
    protected override ActionResult GetLocationsInternal()
    {
        using (CommonServiceClient client = new CommonServiceClient())
        {
            var request = new SearchLocationsRequestMessage(UserContext.CurrentUserContext)
            {
                QueryParameters = new SearchLocationsQueryParametersDataContract
                {
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode
                }
            };

            if (!string.IsNullOrEmpty(this.GetLocationsInputText))
            {
                request.QueryParameters.Address = "%" + this.GetLocationsInputText + "%";
            }

            request.QueryParameters.StartIdx = 1;
            request.QueryParameters.EndIdx = 10;

            var response = client.SearchLocations(request);
            this.Model.FoundLocations.Value = CommonModelsAdapter.Transform(null, response.QueryResult);
        }

        // The result of RefreshLocationLookup is discarded; what it renders is the response, and
        // this method returns its own EmptyResult.
        this.RefreshLocationLookup();
        return new EmptyResult();
    }

    /// <summary>
    /// Rebuilds the same-address details table and writes the location lookup, its autocomplete and
    /// that table, in that order.
    /// </summary>
    public ActionResult RefreshLocationLookup()
    {
        this.InitializeSameAddressOfOperationDetailsTableElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _lkpDossierLocation.Render(writer);
            _lkpDossierLocation.AutoComplete.Render(writer);
            _tblSameAddressOfOperationDetailsTable.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// Runs when the location text field changes, through the trigger added in
    /// InitializeDossierLocationElement. It looks up the posted id among the last autocomplete
    /// results and applies it through CommonLocation. With no id or no found locations the address
    /// is cleared.
    /// </summary>
    protected override ActionResult FillContactLocationInternal()
    {
        LocationModelValueNode location = new LocationModelValueNode();

        if (this.FillContactLocationLocationId.HasValue && this.Model.FoundLocations.ChildNodesCount > 0)
        {
            // A posted id that is not among the found locations clears the address.
            location = this.Model.FoundLocations.Value
                .FirstOrDefault(loc => loc.Value.Id.Value.Equals(this.FillContactLocationLocationId.Value));

            if (location != null && location.HasValue)
            {
                this.CommonLocation(location.Value);
            }
            else
            {
                this.CleanDossierAddress();
            }
        }
        else
        {
            this.CleanDossierAddress();
        }

        // Only the location details include is rebuilt and written, not the whole lookup.
        this.InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement();
        using (var writer = this.CreateHtmlTextWriter())
        {
            _tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.Render(writer);
        }

        return new EmptyResult();
    }

    /// <summary>
    /// After the base builds the location lookup, attaches an AJAX GET to the text field's change
    /// event. The trigger calls this controller's FillContactLocation action with the hidden
    /// field's value as locationId.
    /// </summary>
    public override void InitializeDossierLocationElement()
    {
        base.InitializeDossierLocationElement();
        this._lkpDossierLocation.TextField.OnChange.Add(
            new MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "BuyerDossierEditFirstStep",
                ActionName = "FillContactLocation",
                UseAjax = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(
                    new[]{
                        new MVCViewArgument()
                        {
                            // Element is a lambda, so the hidden field is read when the argument
                            // is evaluated, not when the trigger is created.
                            Name = "locationId",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._hdnDossierLocationHidden
                            }
                        }
                    })
            });
    }

    /// <summary>
    /// Replaces a grid location's text with its place in the reference location tree. The walk
    /// starts at the location's own description and moves up through its parents, putting each
    /// non-empty parent description in front. For example, C under B under A gives "B &gt; C" and
    /// then "A &gt; B &gt; C". An empty code or a code missing from the cache keeps the base text.
    /// </summary>
    public override MVCViewSpan InitializeLocationElement(MVCViewElement locationColumnColumn, LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
    {
        MVCViewSpan view = base.InitializeLocationElement(locationColumnColumn, item, rowIdxAdditionalLocationsGrid);
        if (!String.IsNullOrEmpty(item.Value.SelectedLocationCode.Value))
        {
            LocationRefDataModel position = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);

            if (position != null)
            {
                string displayText = position.Description.Value;
                while (position.ParentLocation != null && position.ParentLocation.Value != null)
                {
                    position = position.ParentLocation.Value;
                    if (!String.IsNullOrEmpty(position.Description.Value))
                    {
                        displayText = String.Format("{1} > {0}", displayText, position.Description.Value);
                    }
                }

                view.Text = displayText.ToValueWrapper();
            }
        }
        return view;
    }

    /// <summary>
    /// Maps the step to the model's CurrentStep node in both directions.
    /// </summary>
    public override StepMetaDataModel CurrentStep
    {
        get
        {
            return this.Model.CurrentStep.Value;
        }
        set
        {
            this.Model.CurrentStep.Value = value;
        }
    }

    /// <summary>
    /// The procedure document for this step is the dossier being edited.
    /// </summary>
    public override IProcedureDocumentModel CurrentDocument
    {
        get
        {
            return this.Model.CurrentDossier.Value;
        }
    }

    /// <summary>
    /// This step has no approval area, so null is returned.
    /// </summary>
    protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
    {
        get
        {
            return null;
        }
    }

    /// <summary>
    /// This step keeps no approval task key: the getter returns null and the setter discards the
    /// value.
    /// </summary>
    public override StringValueNode TaskApprovalModelKey
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    /// <summary>
    /// Gives the enum member's name, e.g. "View" for the View init action.
    /// </summary>
    public override string GetInitActionName()
    {
        return this.Model.InitAction.ToString();
    }

    /// <summary>
    /// Rebuilds every element through InitializeElements, so InitFields also runs again and refills
    /// any empty currency codes.
    /// </summary>
    public override void RefresPageElements()
    {
        this.InitializeElements();
    }

    /// <summary>
    /// Checks the budget range only when both bounds are present and posts an error when
    /// DossierHelper rejects it. No model value is changed and nothing is rendered.
    /// </summary>
    protected override ActionResult ValidateBudgetRangeInternal()
    {
        if (ValidateBudgetRangeFromValue.HasValue && ValidateBudgetRangeToValue.HasValue)
        {
            if (!DossierHelper.ValidateBudgetRange(ValidateBudgetRangeFromValue.Value, ValidateBudgetRangeToValue.Value))
                this.AddMessageToPanel(MessageType.Error, TenderingMessages.BuyerDossierEditBudgetRangeValidation.Value);
        }
        return new EmptyResult();
    }
  }
}
