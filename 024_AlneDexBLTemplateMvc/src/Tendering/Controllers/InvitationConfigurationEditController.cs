/*
 * Drives the edit page that sets up supplier invitations for a tendering request. The user picks
 * the invitation scope and can select suppliers by category matching, by usual-supplier lists or
 * by a country of origin, and can add or remove companies by hand. Each action handler writes the
 * choice into the bound model, calls the tendering service client and copies the returned
 * invitation counters back. It then saves the configuration through SavePartial and re-renders
 * only the rows or grids it affects. The supplier list is loaded in windows of twice the default
 * grid page size, tracked by a start index, an end index and a page number on the model, and is
 * extended when a later page is requested. OnAfterModelBinds and OnBeforeInitializeElements
 * prepare the model before any element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Facades;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Overrides of the generated controller base. All state lives on this.Model, which the
    /// handlers read and write between service calls. The private helpers keep the invited parties
    /// list, the two invitation counters and the paging indexes consistent with each other.
    /// </summary>
    public class InvitationConfigurationEditController : InvitationConfigurationEditControllerGenerated
    {
        #region Overrides

        /// <summary>
        /// Gets the CurrentStep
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
        /// Gets the CurrentDocument
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // An amendment, when one is present, takes precedence over the request, so the
                // current document is the amendment while one exists.
                if (this.Model.CurrentAmendment.HasValue)
                {
                    return this.Model.CurrentAmendment.Value;
                }
                else
                {
                    return this.Model.CurrentRequest.Value;
                }
            }
        }

        /// <summary>
        /// Gets the ApprovalArea
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // No approval area is built for this page.
                return null;
            }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                // Always null. The setter discards any value, so nothing can be stored under this
                // key.
                return null;
            }

            set
            { }
        }

        /// <summary>
        /// Returns the action name for the initialization of the Edit model
        /// </summary>
        /// <returns>Returns the action name</returns>
        public override string GetInitActionName()
        {
            // The init action name is taken from the model's InitAction value, so it follows
            // whatever that field holds.
            return this.Model.InitAction.ToString();
        }

        /// <summary>
        /// Refreshes all of the Pages sub elements and collections
        /// </summary>
        public override void RefresPageElements()
        {
        }

        public override void OnBeforeInitializeElements()
        {
            // The evaluation column is hidden only when the supplier business card name equals the
            // fixed literal. This is set before the base initialization so the elements built
            // there read the final value. Equals is called on the value itself, so the name must
            // be bound and not null.
            this.Model.CanShowEvaluationColumn.Value = !this.Model.SupplierBusinessCardName.Value.Equals("Gov");
            base.OnBeforeInitializeElements();
            // The invited parties list is loaded after base initialization.
            // RetrieveInvitationListData decides which service call fills it.
            this.RetrieveInvitationListData();
        }

        public override void InitializeInvitationsElement()
        {
            base.InitializeInvitationsElement();
            if (this._grdInvitations.ActivePaginator != null)
            {
                // The grid page size is twice the default, the same size as the row window fetched
                // per search, so one fetch fills exactly one grid page.
                this._grdInvitations.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize * 2;
            }

            // Paging defaults are applied only when unset, so later calls from
            // RefreshInvitationsGrid keep the current window. With a default page size of 10, a
            // fresh page starts at rows 1 to 20 on page 0.
            if (!this.Model.CompaniesToInviteEndIndex.HasValue)
            {
                this.Model.CompaniesToInviteEndIndex.Value = CommonSettings.DefaultGridPageSize * 2;
            }

            if (!this.Model.CompaniesToInviteStartIndex.HasValue)
            {
                this.Model.CompaniesToInviteStartIndex.Value = 1;
            }

            if (!this.Model.CompaniesToInvitePageNumber.HasValue)
            {
                this.Model.CompaniesToInvitePageNumber.Value = 0;
            }
        }

        public override void InitializeNotificationSenderEmailRowElement()
        {
            base.InitializeNotificationSenderEmailRowElement();
            // The sender e-mail row is shown only when invitations exist and the sender mode is
            // OtherNotification. Any other mode, or no invitations, hides it.
            this._trNotificationSenderEmailRow.IsVisible = new BooleanValueWrapper(this.Model.CurrentRequestInvitations.HasValue && this.Model.CurrentRequestInvitations.Value.NotificationSenderMode.Value == AlneDex.Services.Marketplace.Contracts.Tendering.NotificationSenderTypeDataContract.OtherNotification);
        }

        public override void InitializeManualSuppliersSelectionButtonElement()
        {
            base.InitializeManualSuppliersSelectionButtonElement();
            // True only when the invitations exist, the category-supplier flag node has a value
            // and that value is true. Any missing level yields false.
            var supplierLocationFilterVisible = this.Model.CurrentRequestInvitations.HasValue && this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.HasValue && this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.HasValue ? this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.Value : false;

            // The button opens the company search in an 800 by 600 modal dialog. Its callback URL
            // points at this controller's OnSupplierSelected action under the same model key,
            // which is how the picked companies reach OnSupplierSelectedInternal. The
            // configuration id argument is sent only when the category-supplier flag is true and
            // is null otherwise.
            this._btnManualSuppliersSelectionButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "AddInvitation",
                DialogHeight = 600,
                DialogWidth = 800,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                Title = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InvitationConfigurationContractCompanySearchTitle.Value,
                AreaName = "Tendering",
                ControllerName = "ContractCompanySelection",
                ActionName = "CompanyInvitationSearch",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() { Name = "useCompanyCodesFilter", Value = new BooleanValueWrapper(false) },
                    new MVCViewArgument() { Name = "supplierBusinessCardName", Value = this.Model.CustomSupplierBusinessCardName },
                    new MVCViewArgument() { Name = "canShowEvaluationColumn", Value = this.Model.CanShowEvaluationColumn },
                    new MVCViewArgument() { Name = "filterByGeographicArea", Value = new BooleanValueWrapper(this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsVisible) },
                    new MVCViewArgument() { Name = "filterByUsualSupplierList", Value = new BooleanValueWrapper(this.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.IsVisible) },
                    new MVCViewArgument() { Name = "categorizationSystem", Value = this.Model.CategorizationSystemUniqueName },
                    new MVCViewArgument() { Name = "InvitationConfigId", Value = supplierLocationFilterVisible ? this.Model.CurrentRequestInvitations.Value.Id : null },
                    new MVCViewArgument() { Name = "RootCode", Value = this.Model.CountryRootCode }
                }),
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "InvitationConfigurationEdit", "OnSupplierSelected", false)
            });
        }

        /// <summary>
        /// Processes the invitation scope type selected action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult InvitationScopeTypeSelectedInternal()
        {
            // Without a scope in the request, nothing is stored or rendered and the empty result
            // is returned.
            if (this.InvitationScopeTypeSelectedInvitationScopeType.HasValue)
            {
                this.Model.CurrentRequestInvitations.Value.InvitationScope.Value = this.InvitationScopeTypeSelectedInvitationScopeType.Value;

                // The new scope is persisted first. The five rows below are then rebuilt from the
                // model and written together through one writer.
                this.SavePartial();

                this.InitializeCategoryInvitationRowElement();

                this.InitializeUsualSupplierInvitationRowElement();

                this.InitializeRegionInvitationRowElement();

                this.InitializeRow2Element();

                this.InitializeRow3Element();

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRow(writer, this._trCategoryInvitationRow);
                    this.WriteRow(writer, this._trUsualSupplierInvitationRow);
                    this.WriteRow(writer, this._trRegionInvitationRow);
                    this.WriteRow(writer, this._trRow2);
                    this.WriteRow(writer, this._trRow3);
                }
            }

            // EmptyResult is returned on both paths. Any markup comes only from the rows written
            // above.
            return new EmptyResult();
        }

        /// <summary>
        /// Processes the notification sender type selected action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult NotificationSenderTypeSelectedInternal()
        {
            // The selected sender type is stored and saved. Then only the sender e-mail row is
            // rebuilt and written, because its visibility depends on this mode.
            this.Model.CurrentRequestInvitations.Value.NotificationSenderMode.Value = this.NotificationSenderTypeSelectedNotificationSenderType;

            this.SavePartial();

            this.InitializeNotificationSenderEmailRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trNotificationSenderEmailRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Processes the choose by category matching selected action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult SelectCategorySuppliersChangedInternal(FormCollection frmData)
        {
            // An unset or false category-supplier flag means matching was turned off. The service
            // removes every invitee added by category match and returns new totals, which
            // overwrite both counters.
            if (!this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.HasValue || !this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.HasValue || !this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.Value)
            {
                RemoveAllInviteesByCategoryMatchResponseMessage removeAllModelsResponse = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    RemoveAllInviteesByCategoryMatchRequestMessage removeAllModelsRequest = new RemoveAllInviteesByCategoryMatchRequestMessage(this.CurrentUserContext);
                    removeAllModelsRequest.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;

                    removeAllModelsResponse = client.RemoveAllInviteesByCategoryMatch(removeAllModelsRequest);
                    this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = removeAllModelsResponse.InvitedCompaniesNumber;
                    this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = removeAllModelsResponse.DirectInvitedCompaniesNumber;
                }
            }
            else
            {
                // When the flag is true, matching suppliers are fetched and persisted through
                // GetInvitedParties. The count of added invitations it returns is not used here.
                this.GetInvitedParties(true);
            }

            // After either branch the configuration is saved. Then the category table row and the
            // manual-selection button are re-rendered, since the button's arguments depend on the
            // flag, and the supplier grid is reset to its first window.
            this.SavePartial();

            this.RefreshCategoryInvitationTableRow();

            this.RefreshManualSuppliersSelectionButton();

            return this.RefreshGrids(true, false, false);
        }

        /// <summary>
        /// Processes the select usual suppliers action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult SelectUsualSuppliersChangedInternal(FormCollection frmData)
        {
            // The usual-supplier filter is applied by the service. The region filter is rechecked
            // only when it is set and true, so the two filters combine. UpdateInvitationConfig
            // asks the service to store the change as well.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                FilterInvitedPartiesByUsualSuppliersMatchRequestMessage request = new FilterInvitedPartiesByUsualSuppliersMatchRequestMessage(this.CurrentUserContext);
                request.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;
                request.SelectUsualSuppliers = this.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.Value.Value;
                request.RecheckRegionSuppliersFilter = this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.HasValue && this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.HasValue ? this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.Value : false;
                request.InvitationScope = this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value;
                request.UpdateInvitationConfig = true;

                FilterInvitedPartiesByUsualSuppliersMatchResponseMessage response = client.FilterInvitedPartiesByUsualSuppliersMatch(request);
                // Counters change only when the response and each number are present. Otherwise
                // the previous totals stay.
                if (response != null)
                {
                    if (response.NumberInvitedCompanies.HasValue)
                    {
                        if (response.NumberInvitedCompanies.HasValue)
                        {
                            this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = response.NumberInvitedCompanies.Value;
                        }
                    }

                    if (response.NumberDirectInvitedCompanies.HasValue)
                    {
                        if (response.NumberDirectInvitedCompanies.HasValue)
                        {
                            this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = response.NumberDirectInvitedCompanies.Value;
                        }
                    }
                }
            }

            // The configuration is saved, and only the supplier grid is rebuilt from its first
            // window. Categories and regions are left untouched.
            this.SavePartial();

            return this.RefreshGrids(true, false, false);
        }

        /// <summary>
        /// Processes the select country supplier action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult SelectRegionSuppliersChangedInternal(FormCollection frmData)
        {
            // The region table row is re-rendered first, so it reflects the flag even when
            // filtering is postponed.
            this.RefreshRegionInvitationTableRow();

            // Turning the region filter on before a country is chosen stops here. The service is
            // not called and the grid is not refreshed until OnLocationSelectedInternal supplies a
            // country. Turning it off, or turning it on with a country already set, falls through
            // to the filter.
            if (this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.HasValue && this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.HasValue && this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.Value && string.IsNullOrEmpty(this.Model.CurrentRequestInvitations.Value.CountryOriginCode.Value))
            {
                return new EmptyResult();
            }

            // FilterInvitedPartiesByRegionSuppliersMatch saves the configuration itself, so no
            // separate save is needed here.
            this.FilterInvitedPartiesByRegionSuppliersMatch();

            return this.RefreshGrids(true, false, false);
        }

        /// <summary>
        /// Processes the on supplier selected action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult OnSupplierSelectedInternal()
        {
            // The popup's model is fetched by the key the callback carries. Its selection holds
            // one string node per chosen company.
            ContractCompanySelectionModel pipModel = this.GetModelInstance<ContractCompanySelectionModel>(this.OnSupplierSelectedPopupModelKey);

            if (pipModel.ContractCompanySelection != null && pipModel.ContractCompanySelection.Value.ChildNodesCount > 0)
            {
                this.Model.SelectedCompaniesToInvite.Value = pipModel.ContractCompanySelection.Value;

                // Under the SupplierMatchCategories scope, manual additions are refused. A
                // no-permission message is shown and no service call is made.
                if (this.Model.CurrentRequestInvitations.Value.InvitationScope.HasValue && this.Model.CurrentRequestInvitations.Value.InvitationScope.Value == InvitationScopeTypeDataContract.SupplierMatchCategories)
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.NoPermission, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddInvitationSupportConfigurationErrorInvitation.Value);
                }
                else if (this.Model.SelectedCompaniesToInvite.HasValue && this.Model.SelectedCompaniesToInvite.Value.ChildNodesCount > 0)
                {
                    AddInvitationToRequestResponseMessage response = null;

                    // The request's identifier is preferred. The amendment's identifier is used
                    // only when the request node is null, and null is sent when both are null.
                    string procedureRequestUniqueIdentifier = this.Model.CurrentRequest != null ?
                    this.Model.CurrentRequest.Value.UniqueIdentifier :
                    this.Model.CurrentAmendment != null ? this.Model.CurrentAmendment.Value.UniqueIdentifier : null;

                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        AddInvitationToRequestRequestMessage request = new AddInvitationToRequestRequestMessage(this.CurrentUserContext);
                        request.PPI = this.Model.PPI.Value;
                        request.RequestUniqueIdentifier = procedureRequestUniqueIdentifier;
                        request.InvitationScope = this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value;
                        request.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;
                        // ChoosedByCategoryMatching is false because these companies were picked
                        // by hand, unlike the ones added through GetInvitedParties.
                        request.ChoosedByCategoryMatching = false;

                        CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> companyVisibilityList =
                            new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract>();

                        // Each chosen company becomes a key/value pair. The key is its string
                        // value and the value is the text "True", which is what true.ToString()
                        // yields, so every added company is marked visible.
                        foreach (var contract in this.Model.SelectedCompaniesToInvite.Value.ChildNodes)
                        {
                            var visibilityCompany = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract();
                            visibilityCompany.Key = contract.Value;
                            visibilityCompany.Value = true.ToString();
                            companyVisibilityList.Add(visibilityCompany);
                        }

                        request.SelectedCompaniesVisibility = companyVisibilityList;
                        response = client.AddInvitationToRequest(request);
                    }

                    // The counters are replaced only when at least one invitation was added, with
                    // a missing total becoming 0. A success message is formatted with the added
                    // count, so 3 additions put 3 into the message. If none were added, the
                    // handler falls through to an empty result with no message.
                    if (response.AddedInvitations != null && response.AddedInvitations.Count > 0)
                    {
                        this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = response.NumberInvitedCompanies.HasValue ? response.NumberInvitedCompanies : new int?(0);
                        this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = response.NumberDirectInvitedCompanies.HasValue ? response.NumberDirectInvitedCompanies : new int?(0);
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Sucess, string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureRequestEditAddInvitationSupportSuccess.Value, response.AddedInvitations.Count));
                        return this.RefreshGrids(true, false, false);
                    }
                }
                else
                {
                    // A selection that was copied to the model but reads as empty there leads to a
                    // warning asking the user to pick a supplier.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AddInvitationSupportSelectSupplierToInvite.Value);
                }
            }

            // An empty or missing popup selection returns here without any message.
            return new EmptyResult();
        }

        /// <summary>
        /// Processes the on category selected action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult OnCategorySelectedInternal()
        {
            // groupResult stays null unless GetInvitedParties runs and reports added invitations.
            CategoryTreeViewModel pipModel = this.GetModelInstance<CategoryTreeViewModel>(this.OnCategorySelectedPopupModelKey);

            long? groupResult = null;

            if (pipModel != null && pipModel.SelectedCategories.HasValue && pipModel.SelectedCategories.Value.ChildNodesCount > 0)
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.AddSelectedCategoriesToInvitationRequestMessage categoryRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.AddSelectedCategoriesToInvitationRequestMessage(this.CurrentUserContext);
                    categoryRequest.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;
                    categoryRequest.CategoryTypeCode = (string)this.Model.CategorizationSystemUniqueName;
                    // The buyer dossier main category type is sent only while the model has no
                    // main category code. Once a code exists, the field is left unset.
                    if (string.IsNullOrEmpty(this.Model.BuyerDossierMainCategoryCode.Value))
                    {
                        categoryRequest.BuyerDossierMainCategoryTypeCode = this.Model.BuyerDossierMainCategoryTypeCode.Value;
                    }
                    // Each selected tree node contributes its string value as one category code.
                    categoryRequest.SelectedCategoryCodes = new CustomListDataContract<string>(new CustomList<string>(pipModel.SelectedCategories.Value.ChildNodes.Select(o => o.Value)));

                    AlneDex.BLTemplate.Services.Contracts.Tendering.AddSelectedCategoriesToInvitationResponseMessage response = serviceClient.AddSelectedCategoriesToInvitation(categoryRequest);

                    // New categories are appended to the manually introduced list. A category the
                    // service attached to the buyer dossier becomes the model's main category
                    // code, so the type is not sent again on the next selection.
                    if (response != null && response.AddedCategories != null && response.AddedCategories.Count > 0)
                    {
                        this.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.Value.AddChildNodes(TenderingModelsAdapter.Transform(null, response.AddedCategories));

                        if (!string.IsNullOrEmpty(response.AddedCategoryToBuyerDossier))
                        {
                            this.Model.BuyerDossierMainCategoryCode.Value = response.AddedCategoryToBuyerDossier;
                        }
                    }

                    // When the page is hosted in a ProcedureEditModel whose dossier already has a
                    // virtual category value, that value is replaced by the category the service
                    // added, keeping the parent page in step.
                    if (response.CategoryAddedToBuyerDossier != null && this.Model.ParentModel is ProcedureEditModel)
                    {
                        ProcedureEditModel model = (ProcedureEditModel)this.Model.ParentModel;
                        
                        if (model.CurrentDossier.Value.VirtualCategory.HasValue)
                        {
                            model.CurrentDossier.Value.VirtualCategory.Value = CategoriesModelsAdapter.Transform(null, response.CategoryAddedToBuyerDossier);
                        }
                    }

                    // The matches for the new categories are persisted. The returned count of
                    // added invitations decides whether the supplier grid is rebuilt.
                    groupResult = this.GetInvitedParties(true);
                }

                // For example, 5 added invitations rebuild both the suppliers and the categories
                // grids, while 0 or null rebuilds only the categories grid.
                if (groupResult.HasValue && groupResult.Value > 0)
                {
                    return this.RefreshGrids(true, true, false);
                }
                else
                {
                    return this.RefreshGrids(false, true, false);
                }
            }

            // With no selection, only the categories grid is re-rendered.
            return this.RefreshGrids(false, true, false);
        }

        /// <summary>
        /// Processes the on location selected call
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult OnLocationSelectedInternal()
        {
            // Only the first selected location is used. Its code, norm and version are read from
            // the location reference cache and copied onto the invitation as the country of
            // origin.
            LocationTreeViewModel pipModel = this.GetModelInstance<LocationTreeViewModel>(this.OnLocationSelectedPopupModelKey);

            if (pipModel.SelectedLocations != null && pipModel.SelectedLocations.Value != null)
            {
                var location = LocationRefDataCache.Instance.Get((string)pipModel.SelectedLocations.Value[0]);

                this.Model.CurrentRequestInvitations.Value.CountryOriginCode.Value = location.Code.Value;
                this.Model.CurrentRequestInvitations.Value.CountryOriginNorm.Value = location.Norm.Value;
                this.Model.CurrentRequestInvitations.Value.CountryOriginVersion.Value = location.Version.Value;

                // The region filter is rerun with the new country, which also saves the
                // configuration. Then the supplier grid and the regions search row are rebuilt.
                this.FilterInvitedPartiesByRegionSuppliersMatch();
                return this.RefreshGrids(true, false, true);
            }

            // Without a selection, nothing changes and nothing is rendered.
            return new EmptyResult();
        }

        /// <summary>
        /// Processes the remove supplier action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult RemoveInvitedPartiesInternal()
        {
            // Removal needs at least one marked id. Otherwise a warning asks the user to choose
            // suppliers.
            if (this.Model.InvitedPartiesIdsToRemove.HasValue && this.Model.InvitedPartiesIdsToRemove.Value.ChildNodesCount > 0)
            {
                // The ids come from the model's removal list, one long per node.
                bool result = this.RemoveInvitedSuppliers(new CustomListDataContract<long>(new CustomList<long>(this.Model.InvitedPartiesIdsToRemove.Value.ChildNodes.Select(o => o.Value.Value))));

                if (result)
                {
                    // On success the removal list is emptied so the same ids are not sent again, a
                    // success message is shown and the supplier grid is rebuilt. On failure the
                    // handler returns an empty result with no message.
                    this.Model.InvitedPartiesIdsToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Sucess, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InvitationConfigurationSelectSupplierToRemoveSuccess.Value);
                    return this.RefreshGrids(true, false, false);
                }
            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InvitationConfigurationSelectSupplierToRemove.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Processes the on remove category action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult RemoveCategoryInternal()
        {
            bool result = false;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // A single category, identified by the action's category id, is sent for removal
                // from the configuration.
                RemoveCategoriesFromInvitationRequestMessage request = new RemoveCategoriesFromInvitationRequestMessage(this.CurrentUserContext);
                request.CategoriesToRemovesIds = new CustomListDataContract<long>();
                request.CategoriesToRemovesIds.Add(this.RemoveCategoryCategoryId.Value);
                request.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;

                RemoveCategoriesFromInvitationResponseMessage response = client.RemoveCategoriesFromInvitation(request);
                result = response.Success;
                // The invited-company total is copied from the response whatever the Success flag
                // says. The direct-invitation total is not touched.
                this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = response.NumberOfInvitedCompanies;
            }

            if (result)
            {
                // The local category node with the same id is removed only after the service
                // reports success. The grids are rebuilt only when that node was found.
                var cat = this.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == this.RemoveCategoryCategoryId.Value);
                if (cat != null)
                {
                    this.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.Value.RemoveChildNode(cat);
                    return this.RefreshGrids(true, true, false);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Processes the on remove location action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult RemoveRegionInternal()
        {
            // Clearing all three country fields and rerunning the region filter drops the
            // geographic restriction. The filter call saves the configuration before the supplier
            // grid and the regions search row are rebuilt.
            this.Model.CurrentRequestInvitations.Value.CountryOriginCode.Value = null;
            this.Model.CurrentRequestInvitations.Value.CountryOriginNorm.Value = null;
            this.Model.CurrentRequestInvitations.Value.CountryOriginVersion.Value = null;
            this.FilterInvitedPartiesByRegionSuppliersMatch();
            return this.RefreshGrids(true, false, true);
        }

        /// <summary>
        /// Processes the defined select participant suppliers filter
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult FilterSuppliersInternal()
        {
            // The search replaces the list with the first window of rows that match the current
            // filter text and sets the page number to 0, so the grid is then rendered on its first
            // page.
            this.PerformSearch(false, true);

            this.RefreshInvitationsGrid(this.Model.CompaniesToInvitePageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Processes the update invitation category table action
        /// </summary>
        /// <returns>The Action result for the "controller action" that executes the logic</returns>
        protected override ActionResult RefreshCategoriesGridInternal()
        {
            // The category table is rebuilt from the model and written on its own. RefreshGrids
            // calls this as well when categories change.
            this.InitializeCategoryInvitationTableGridElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._tblCategoryInvitationTableGrid.Render(writer);
            }

            return new EmptyResult();
        }

        #endregion

        #region Private Methods

        private ActionResult RefreshManualSuppliersSelectionButton()
        {
            // Rebuilding the button renews its dialog arguments, including the configuration id,
            // which depends on the category-supplier flag.
            this.InitializeManualSuppliersSelectionButtonElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._btnManualSuppliersSelectionButton.Render(writer);
            }

            return new EmptyResult();
        }

        private void RetrieveInvitationListData()
        {
            // The list is created empty when absent, so the steps below and the grid find a list
            // to work with.
            if (!this.Model.InvitedParties.HasValue)
            {
                this.Model.InvitedParties.Value = new NodeBase<InvitedPartiesModelValueNode>();
            }

            // A missing CatalogChanged flag counts as false.
            bool catalogChanged = this.Model.CatalogChanged.HasValue ? this.Model.CatalogChanged.Value.Value : false;

            // When the scope is SupplierMatchAll or SupplierMatchGeographicArea and category-based
            // selection is on, the list comes from GetInvitedParties with persistence on and
            // paging reset to the first window.
            if (this.Model.CurrentRequestInvitations.Value.InvitationScope.HasValue && (this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value == InvitationScopeTypeDataContract.SupplierMatchAll || this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value == InvitationScopeTypeDataContract.SupplierMatchGeographicArea) && this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.HasValue && this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.Value)
            {
                // If categories were already imported, the configuration is saved only while the
                // current request's base state is Draft. If they were not yet imported, it is
                // always saved. For example, an imported configuration on a non-draft request is
                // fetched but not saved.
                bool mustSave = this.Model.CurrentRequestInvitations.Value.HasImportedCategories.Value.GetValueOrDefault() ? (this.Model.CurrentRequest.Value.BaseState.Value.HasValue && this.Model.CurrentRequest.Value.BaseState.Value.Value == ProcedureRequestStateDataContract.Draft) : true;

                this.GetInvitedParties(true, true);

                if (mustSave)
                {
                    this.SavePartial();
                }
            }
            else if (!this.Model.InvitedParties.HasValue || !this.Model.InvitedParties.HasChildNodes || this.Model.InvitedParties.Value.ChildNodesCount == 0 || catalogChanged)
            {
                // Otherwise a plain search replaces the list, but only when the list is empty or
                // the catalog changed. A list that is already loaded is kept as it is.
                this.PerformSearch(false, false);

                if (catalogChanged)
                {
                    // The flag is cleared so a later request does not search again for the same
                    // change.
                    this.Model.CatalogChanged.Value = false;
                }
            }

            // Both counters default to 0 when neither the model nor the service has set them.
            if (!this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.HasValue)
            {
                this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = 0;
            }

            if (!this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.HasValue)
            {
                this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = 0;
            }
        }

        /// <summary>
        /// Returns the number of invitations the service added, or null when category-based
        /// selection is off or the service reports no count. persist asks the service to store the
        /// matches. resetPaging fetches from row 1 and writes the default window end back into the
        /// model.
        /// </summary>
        private long? GetInvitedParties(bool persist, bool resetPaging = false)
        {
            var result = default(long?);
            if (this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.HasValue && this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.HasValue && this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.Value)
            {
                GetInvitedPartiesByInvitationConfigResponseMessage response = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    GetInvitedPartiesByInvitationConfigRequestMessage request = new GetInvitedPartiesByInvitationConfigRequestMessage(this.CurrentUserContext);
                    request.PPI = this.Model.PPI.Value;
                    // The request id comes from CurrentRequest only, unlike the amendment-aware
                    // identifier used when adding or removing invitations.
                    request.RequestId = this.Model.CurrentRequest.Value.Id.Value.Value;
                    request.LegalFrameworkCountryCode = this.Model.LegalFrameworkCountryCode.Value;
                    request.InvitationScope = this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value;
                    request.InvitationConfig = TenderingModelsAdapter.Transform(this.Model.CurrentRequestInvitations.Value);
                    request.SelectRegionSuppliers = this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.HasValue ? this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.GetValueOrDefault(false) : false;
                    request.Persist = persist;
                    request.StartIdx = resetPaging ? 1 : this.Model.CompaniesToInviteStartIndex.Value;
                    // With resetPaging, the assignment inside the expression also stores the new
                    // end index, for example 20 for a page size of 10, so later page requests
                    // continue from it.
                    request.EndIdx = resetPaging ? this.Model.CompaniesToInviteEndIndex.Value = CommonSettings.DefaultGridPageSize * 2 : this.Model.CompaniesToInviteEndIndex.Value;

                    response = client.GetInvitedPartiesByInvitationConfig(request);
                }

                if (response != null)
                {
                    if (response.InvitedParties != null)
                    {
                        // A returned list replaces the local one. A missing list leaves the old
                        // rows in place.
                        this.Model.InvitedParties.Value = TenderingModelsAdapter.Transform(null, response.InvitedParties);
                    }

                    if (persist)
                    {
                        // The configuration is marked as having imported categories.
                        // RetrieveInvitationListData reads this flag to decide whether to save.
                        this.Model.CurrentRequestInvitations.Value.HasImportedCategories.Value = true;
                    }

                    if (response.CountAddedInvitations!=null)
                    {
                        result = new long?(response.CountAddedInvitations.Value);
                    }

                    if (response.NumberInvitedCompanies.HasValue)
                    {
                        this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = response.NumberInvitedCompanies;
                    }

                    if (response.NumberDirectInvitedCompanies.HasValue)
                    {
                        this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = response.NumberDirectInvitedCompanies;
                    }
                }

                // A party can be selected only when the page is editable and the party was either
                // invited directly or chosen by category matching under any scope other than
                // SupplierMatchGeographicArea. The flag is recomputed for every row, including
                // rows kept from earlier when no new list came back.
                if (this.Model.CurrentRequestInvitations.HasValue && this.Model.InvitedParties.HasValue)
                {
                    foreach (InvitedPartiesModelValueNode invitedParty in this.Model.InvitedParties.Value)
                    {
                        invitedParty.Value.AlowSelection.Value = this.Model.IsEnabled && (invitedParty.Value.DirectInvitation.Value.Value || (invitedParty.Value.ChosenByCategoryMatching.Value.Value && this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value != InvitationScopeTypeDataContract.SupplierMatchGeographicArea));
                    }
                }
            }

            return result;
        }

        /// <inheritdoc/>
        public override void OnAfterModelBinds()
        {
            // The base binding runs first. Then the invitation model and its category list are
            // created when absent, so the handlers can use them without checks.
            base.OnAfterModelBinds();

            if (this.Model.CurrentRequestInvitations.Value == null)
            {
                this.Model.CurrentRequestInvitations.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModel();
            }

            if (this.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.Value == null)
            {
                this.Model.CurrentRequestInvitations.Value.ManuallyIntroducedCategories.Value = new NodeBase<InvitationCategoryModelValueNode>();
            }

            // Every bound request ends with a partial save, subject to the conditions in
            // SavePartial.
            this.SavePartial();
        }

        private bool RemoveInvitedSuppliers(CustomListDataContract<long> invitationsToRemove)
        {
            // As in OnSupplierSelectedInternal, the request's identifier is preferred over the
            // amendment's.
            string procedureRequestUniqueIdentifier = this.Model.CurrentRequest != null ?
                this.Model.CurrentRequest.Value.UniqueIdentifier :
                this.Model.CurrentAmendment != null ? this.Model.CurrentAmendment.Value.UniqueIdentifier : null;

            RemoveInvitationsFromRequestResponseMessage response = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                RemoveInvitationsFromRequestRequestMessage request = new RemoveInvitationsFromRequestRequestMessage(this.CurrentUserContext);
                request.SelectedInvitations = invitationsToRemove;
                request.RequestUniqueIdentifier = procedureRequestUniqueIdentifier;
                // The removal is recorded as done by the buyer.
                request.Removed = true;
                request.RemovedBy = InvitedPartyRemovedByDataContract.Buyer;

                request.InvitationScope = this.Model.CurrentRequestInvitations.Value.InvitationScope.Value;
                response = client.RemoveInvitationsFromRequest(request);
            }

            // On success both counters are replaced, with missing totals becoming 0, and the
            // removed rows are taken out of the local list by matching their ids. When the
            // response is null or not successful, false is returned and the model is left
            // unchanged.
            if (response != null && response.Success)
            {
                this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = response.NumberInvitedCompanies.HasValue ? response.NumberInvitedCompanies : new int?(0);
                this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = response.NumberDirectInvitedCompanies.HasValue ? response.NumberDirectInvitedCompanies : new int?(0);

                List<long> listToRemoveAux = invitationsToRemove.Items.ToList<long>();

                // The matching rows are gathered into a separate list before any of them is
                // removed from the invited parties.
                List<InvitedPartiesModelValueNode> modelsToRemove = this.Model.InvitedParties.Value.Where(x => listToRemoveAux.Contains(x.Value.Id.Value.Value)).ToList();
                foreach (var modelToRemove in modelsToRemove)
                {
                    this.Model.InvitedParties.Value.RemoveChildNode(modelToRemove);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends a reduced copy of the invitation configuration to the service. On success, the
        /// updated invitations are transformed into the parent ProcedureEditModel's invitation
        /// model so the hosting page shows the same data. Any other parent model is left alone.
        /// </summary>
        private void SavePartial()
        {
            // Saves only a configuration that already has a positive id and only while the page is
            // editable. Read-only views never write. A configuration without an id is skipped.
            if ((this.Model.CurrentRequestInvitations.Value.Id.Value.GetValueOrDefault() > 0) && this.Model.IsEnabled)
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    SaveInvitationConfigPartialllyRequestMessage request = new SaveInvitationConfigPartialllyRequestMessage(this.CurrentUserContext);
                    request.InvitationConfigToSave = TenderingModelsAdapter.TransformToPartialSave(this.Model.CurrentRequestInvitations.Value);

                    SaveInvitationConfigPartialllyResponseMessage response = client.SaveInvitationConfigPartiallly(request);

                    if (response != null && response.Success && response.UpdatedRequestInvitations != null)
                    {
                        if (this.Model.ParentModel is ProcedureEditModel)
                        {
                            ProcedureEditModel model = (ProcedureEditModel)this.Model.ParentModel;
                            TenderingModelsAdapter.Transform(model.CurrentRequestInvitations.Value, response.UpdatedRequestInvitations);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user pages the supplier grid. If the requested end lies past the rows
        /// loaded so far, the window moves to start just after the old end and to end at the larger
        /// of the requested end and the old end plus one window. With page size 10 and 20 rows
        /// loaded, a request up to row 40 sets start 21 and end max(40, 40) = 40.
        /// </summary>
        protected override ActionResult SelectedSuppliersGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > this.Model.InvitedParties.Value.ChildNodesCount)
            {
                this.Model.CompaniesToInviteStartIndex.Value = (this.Model.CompaniesToInviteEndIndex.Value + 1);
                int previousEndIndex = this.Model.CompaniesToInviteEndIndex.Value.Value;
                this.Model.CompaniesToInviteEndIndex.Value = Math.Max(endIdx, previousEndIndex + CommonSettings.DefaultGridPageSize * 2);

                // The fetch runs only when the end index grew, and it appends rows rather than
                // replacing them, so earlier pages stay loaded.
                if (previousEndIndex < this.Model.CompaniesToInviteEndIndex.Value)
                {
                    this.PerformSearch(true);
                }
            }

            // The grid is rendered at the requested page whether or not rows were fetched.
            this.RefreshInvitationsGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Fetches the visible invited parties of the configuration within the current row window,
        /// ordered by HasCatalog, with business cards filled and rows not visible to the buyer left
        /// out. mantainPreviousValues appends to the list instead of replacing it. resetPaging
        /// fetches from row 1, stores the default window end and sets the page back to 0.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues, bool resetPaging = false)
        {
            GetVisibleInvitedPartiesByInvitationConfigResponseMessage response = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                GetVisibleInvitedPartiesByInvitationConfigRequestMessage request = new GetVisibleInvitedPartiesByInvitationConfigRequestMessage(this.CurrentUserContext);
                request.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;
                request.StartIdx = resetPaging ? 1 : this.Model.CompaniesToInviteStartIndex.Value;
                request.EndIdx = resetPaging ? this.Model.CompaniesToInviteEndIndex.Value = CommonSettings.DefaultGridPageSize * 2 : this.Model.CompaniesToInviteEndIndex.Value;
                request.ReturnAlsoIsVisibleToBuyerFalse = false;
                request.OrderParam = GetVisibleInvitedPartiesByInvitationConfigurationOrderParamDataContract.HasCatalog;

                if (this.Model.SupplierFilterText != null && !string.IsNullOrEmpty(this.Model.SupplierFilterText.Value))
                {
                    // A non-empty filter text is sent surrounded by '%' characters. An empty or
                    // missing text sends no filter.
                    request.SupplierFilter = '%' + this.Model.SupplierFilterText.Value + '%';
                }
                else
                {
                    request.SupplierFilter = null;
                }

                request.FillBusinessCards = true;
                response = client.GetVisibleInvitedPartiesByInvitationConfig(request);
            }

            // An empty or missing result clears the list only when no appending was asked for. A
            // page fetch that returns nothing keeps the rows loaded before it.
            if (response != null && response.InvitedParties != null && response.InvitedParties.Count > 0)
            {
                if (mantainPreviousValues)
                {
                    this.Model.InvitedParties.Value.AddRange(TenderingModelsAdapter.Transform(null, response.InvitedParties));
                }
                else
                {
                    this.Model.InvitedParties.Value = TenderingModelsAdapter.Transform(null, response.InvitedParties);
                }
            }
            else if (!mantainPreviousValues)
            {
                this.Model.InvitedParties.Value = new NodeBase<InvitedPartiesModelValueNode>();
            }

            if (resetPaging)
            {
                this.Model.CompaniesToInvitePageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Applies the region filter through the service with the current country, which is null
        /// after RemoveRegionInternal. The usual-supplier filter is rechecked only when it is set
        /// and true, and UpdateInvitationConfig asks the service to store the change. Counters are
        /// replaced only when returned, and then the configuration is saved.
        /// </summary>
        private void FilterInvitedPartiesByRegionSuppliersMatch()
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                FilterInvitedPartiesByRegionSuppliersMatchRequestMessage request = new FilterInvitedPartiesByRegionSuppliersMatchRequestMessage(this.CurrentUserContext);
                request.InvitationConfigId = this.Model.CurrentRequestInvitations.Value.Id.Value.Value;
                request.SelectRegionSuppliers = this.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.Value;
                request.CountryOriginCode = this.Model.CurrentRequestInvitations.Value.CountryOriginCode.Value;
                request.RecheckUsualSuppliersFilter = this.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.HasValue && this.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.Value.HasValue ? this.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.Value.Value : false;
                request.InvitationScope = this.Model.CurrentRequestInvitations.Value.InvitationScope.Value.Value;
                request.UpdateInvitationConfig = true;

                FilterInvitedPartiesByRegionSuppliersMatchResponseMessage response = client.FilterInvitedPartiesByRegionSuppliersMatch(request);
                if (response != null)
                {
                    if (response.NumberInvitedCompanies.HasValue)
                    {
                        if (response.NumberInvitedCompanies.HasValue)
                        {
                            this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = response.NumberInvitedCompanies.Value;
                        }
                    }

                    if (response.NumberDirectInvitedCompanies.HasValue)
                    {
                        if (response.NumberDirectInvitedCompanies.HasValue)
                        {
                            this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value = response.NumberDirectInvitedCompanies.Value;
                        }
                    }
                }
            }

            this.SavePartial();
        }

        /// <summary>
        /// Re-renders the requested parts in a fixed order: categories grid, regions search row,
        /// then supplier grid. Refreshing categories also empties the list of ids marked for
        /// removal. The result is always empty, and the markup comes from the writers each part
        /// uses.
        /// </summary>
        private ActionResult RefreshGrids(bool refreshSuppliersGrid, bool refreshCategoriesGrid, bool refreshRegionsGrid)
        {
            if (refreshCategoriesGrid)
            {
                this.Model.InvitedPartiesIdsToRemove.Value = new NodeBase<Int64ValueNode>();
                this.RefreshCategoriesGridInternal();
            }

            if (refreshRegionsGrid)
            {
                this.RefreshRegionsSearchRow();
            }

            if (refreshSuppliersGrid)
            {
                this.ResetSuppliersGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Puts the supplier grid back on its first window and page, clears the companies picked in
        /// the popup, and reloads the list by replacing it.
        /// </summary>
        private void ResetSuppliersGrid()
        {
            this.Model.CompaniesToInviteEndIndex.Value = CommonSettings.DefaultGridPageSize * 2;
            this.Model.CompaniesToInviteStartIndex.Value = 1;
            this.Model.CompaniesToInvitePageNumber.Value = 0;
            this.Model.SelectedCompaniesToInvite.Value = new NodeBase<StringValueNode>();

            // Only an explicit false copies the direct-invitation count into the total. A null
            // flag compares unequal to false and leaves the total as it is.
            if (this.Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value == false)
            {
                this.Model.CurrentRequestInvitations.Value.NumberInvitedCompanies.Value = this.Model.CurrentRequestInvitations.Value.NumberDirectInvitedCompanies.Value;
            }

            this.PerformSearch(false);

            // The page number was just set to 0, so the grid is rendered on its first page.
            this.RefreshInvitationsGrid(this.Model.CompaniesToInvitePageNumber.Value.Value);
        }

        private void RefreshInvitationsGrid(int pageNumber)
        {
            // The page is stored first. The grid element is then rebuilt without reapplying its
            // paging defaults, because the indexes are already set, and the paginator is moved to
            // that page before rendering.
            this.Model.CompaniesToInvitePageNumber.Value = pageNumber;
            this.InitializeInvitationsElement();

            if (this.Model.CompaniesToInvitePageNumber.Value.HasValue && this._grdInvitations.ActivePaginator != null)
            {
                this._grdInvitations.ActivePaginator.CurrentPage = this.Model.CompaniesToInvitePageNumber.Value.Value;
            }

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._grdInvitations.Render(writer);
            }
        }

        private void RefreshCategoryInvitationTableRow()
        {
            // Rebuilds the category invitation table row from the model and writes it through its
            // own writer. It runs after the category-supplier flag changes.
            this.InitializeCategoryInvitationTableRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trCategoryInvitationTableRow);
            }
        }

        private void RefreshRegionInvitationTableRow()
        {
            // Rebuilds and writes the region invitation table row.
            // SelectRegionSuppliersChangedInternal calls it before any filtering.
            this.InitializeRegionInvitationTableRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trRegionInvitationTableRow);
            }
        }

        private void RefreshRegionsSearchRow()
        {
            // Rebuilds and writes the regions search row. RefreshGrids calls it when a country is
            // chosen or removed.
            this.InitializeRegionsSearchRowElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trRegionsSearchRow);
            }
        }

        #endregion
    }
}
