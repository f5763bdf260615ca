/*
 * Copies the data of an InitInvitationConfigurationEditModelResponseMessage into the controller's
 * invitation configuration edit model. FillModel goes through the response one field at a time.
 * For each field that carries data, it writes the model field's Value and then sets OriginalValue
 * to that same value. Composite values first pass through the matching models adapter's Transform,
 * and the two id lists are rebuilt as node trees. Fields that are null, unset or empty are
 * skipped, so the model keeps what it held before. Only after all fields does FillModel call
 * OnAfterFillModel, so any work there sees the filled model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;

    /// <summary>
    /// The <see cref="InvitationConfigurationEditControllerGenerated"/> is a generated abstract base class for managing the UI for the <see cref="InvitationConfigurationEditModel"/>.
    /// </summary>
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
    {

        /// <summary>
        /// This method is invoked to fill the model with the response message.
        /// </summary>
        /// <param name = "resp">The response message which contains the service response data to transfer to the UI.</param>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitInvitationConfigurationEditModelResponseMessage resp)
        {
            // resp must not be null: its members are read without a check, so a null response
            // throws NullReferenceException here, before any model field changes. Each block below
            // follows one pattern. A null response field is skipped and leaves the model field as
            // it was. A present field sets Value and then OriginalValue to that same value, so the
            // two agree after filling.
            if ((resp.CurrentStep != null))
            {
                // Transform receives both the model's current CurrentStep value and the response
                // value, and its result replaces the model value. The same two-argument form is
                // used for every composite field below, with the adapter taken from the namespace
                // of the value's type.
                this.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, resp.CurrentStep);
                // OriginalValue is assigned the result Transform returned, not a copy of it. When
                // that result is a reference type, Value and OriginalValue point at the same
                // instance, so a later change made inside that object shows through both.
                this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
            }
            if ((resp.LegalFrameworkCountryCode != null))
            {
                // Strings are copied directly, with no trimming or validation. An empty string is
                // not null, so it passes this test and overwrites the model value.
                this.Model.LegalFrameworkCountryCode.Value = resp.LegalFrameworkCountryCode;
                this.Model.LegalFrameworkCountryCode.OriginalValue = this.Model.LegalFrameworkCountryCode.Value;
            }
            if ((resp.CurrentRequest != null))
            {
                this.Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, resp.CurrentRequest);
                this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
            }
            if ((resp.CurrentAmendment != null))
            {
                this.Model.CurrentAmendment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentAmendment.Value, resp.CurrentAmendment);
                this.Model.CurrentAmendment.OriginalValue = this.Model.CurrentAmendment.Value;
            }
            if ((resp.CurrentRequestInvitations != null))
            {
                this.Model.CurrentRequestInvitations.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentRequestInvitations.Value, resp.CurrentRequestInvitations);
                this.Model.CurrentRequestInvitations.OriginalValue = this.Model.CurrentRequestInvitations.Value;
            }
            // Lists need both a non-null reference and at least one element. An empty list from
            // the service is therefore ignored rather than clearing the model: if the model held
            // three invited parties and the response has zero, the model still holds three
            // afterwards.
            if (((resp.InvitedParties != null)
                        && (resp.InvitedParties.Count > 0)))
            {
                this.Model.InvitedParties.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.InvitedParties.Value, resp.InvitedParties);
                this.Model.InvitedParties.OriginalValue = this.Model.InvitedParties.Value;
            }
            if ((resp.SupplierBusinessCardName != null))
            {
                this.Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                this.Model.SupplierBusinessCardName.OriginalValue = this.Model.SupplierBusinessCardName.Value;
            }
            if ((resp.CustomSupplierBusinessCardName != null))
            {
                this.Model.CustomSupplierBusinessCardName.Value = resp.CustomSupplierBusinessCardName;
                this.Model.CustomSupplierBusinessCardName.OriginalValue = this.Model.CustomSupplierBusinessCardName.Value;
            }
            // Nullable values are tested with HasValue instead of a null test. When one is set,
            // the whole nullable is assigned, so the model field's Value has a nullable type as
            // well.
            if (resp.SupplierBusinessCardType.HasValue)
            {
                this.Model.SupplierBusinessCardType.Value = resp.SupplierBusinessCardType;
                this.Model.SupplierBusinessCardType.OriginalValue = this.Model.SupplierBusinessCardType.Value;
            }
            if (resp.SupplierBusinessCardLocation.HasValue)
            {
                this.Model.SupplierBusinessCardLocation.Value = resp.SupplierBusinessCardLocation;
                this.Model.SupplierBusinessCardLocation.OriginalValue = this.Model.SupplierBusinessCardLocation.Value;
            }
            {
                // The local only serves the HasValue test; the assignment below reads
                // resp.CanShowEvaluationColumn again. The nested braces scope such locals and
                // change neither the order of steps nor which fields get filled.
                bool? __transferVariable2 = resp.CanShowEvaluationColumn;
                if (__transferVariable2.HasValue)
                {
                    this.Model.CanShowEvaluationColumn.Value = resp.CanShowEvaluationColumn;
                    this.Model.CanShowEvaluationColumn.OriginalValue = this.Model.CanShowEvaluationColumn.Value;
                }
                if ((resp.PPI != null))
                {
                    // PPI is assigned as received, without going through an adapter.
                    this.Model.PPI.Value = resp.PPI;
                    this.Model.PPI.OriginalValue = this.Model.PPI.Value;
                }
                if ((resp.ProcedureProfileName != null))
                {
                    this.Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
                    this.Model.ProcedureProfileName.OriginalValue = this.Model.ProcedureProfileName.Value;
                }
                if ((resp.Market != null))
                {
                    this.Model.Market.Value = resp.Market;
                    this.Model.Market.OriginalValue = this.Model.Market.Value;
                }
                if (resp.BasePrice.HasValue)
                {
                    // BasePrice is passed through unchanged, with no rounding or range check.
                    this.Model.BasePrice.Value = resp.BasePrice;
                    this.Model.BasePrice.OriginalValue = this.Model.BasePrice.Value;
                }
                if ((resp.OriginatorParty != null))
                {
                    this.Model.OriginatorParty.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.OriginatorParty.Value, resp.OriginatorParty);
                    this.Model.OriginatorParty.OriginalValue = this.Model.OriginatorParty.Value;
                }
                // The ids to remove are rebuilt from scratch rather than passed to an adapter. A
                // new node replaces any previous one, and each id in Items becomes one
                // Int64ValueNode child, in the order Items yields them.
                if (((resp.InvitedPartiesIdsToRemove != null)
                            && (resp.InvitedPartiesIdsToRemove.Count > 0)))
                {
                    this.Model.InvitedPartiesIdsToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    // OriginalValue is set before the loop, to the same node object that the loop
                    // then fills, so it holds all the children once the loop ends. For Items 5 and
                    // 9, the node gets two children, 5 then 9, and both are seen through Value and
                    // through OriginalValue.
                    this.Model.InvitedPartiesIdsToRemove.OriginalValue = this.Model.InvitedPartiesIdsToRemove.Value;
                    // The guard tests Count, but the children come from Items, so the number of
                    // child nodes is whatever Items yields.
                    foreach (Int64 __item in resp.InvitedPartiesIdsToRemove.Items)
                    {
                        this.Model.InvitedPartiesIdsToRemove.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(__item));
                    }
                }
                {
                    bool? __transferVariable3 = resp.RemoveSuppliersFromList;
                    if (__transferVariable3.HasValue)
                    {
                        this.Model.RemoveSuppliersFromList.Value = resp.RemoveSuppliersFromList;
                        this.Model.RemoveSuppliersFromList.OriginalValue = this.Model.RemoveSuppliersFromList.Value;
                    }
                    // The companies to invite are rebuilt the same way as the removal ids, with
                    // one StringValueNode for each string. Each string in Items is handed to
                    // StringValueNode unchanged.
                    if (((resp.SelectedCompaniesToInvite != null)
                                && (resp.SelectedCompaniesToInvite.Count > 0)))
                    {
                        this.Model.SelectedCompaniesToInvite.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                        this.Model.SelectedCompaniesToInvite.OriginalValue = this.Model.SelectedCompaniesToInvite.Value;
                        foreach (String __item in resp.SelectedCompaniesToInvite.Items)
                        {
                            this.Model.SelectedCompaniesToInvite.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(__item));
                        }
                    }
                    if ((resp.CompaniesToInviteSearchCriteria != null))
                    {
                        // Only the reference is tested, so a criteria object whose members are all
                        // empty still goes through Transform and replaces the model's criteria.
                        this.Model.CompaniesToInviteSearchCriteria.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesToInviteSearchCriteria.Value, resp.CompaniesToInviteSearchCriteria);
                        this.Model.CompaniesToInviteSearchCriteria.OriginalValue = this.Model.CompaniesToInviteSearchCriteria.Value;
                    }
                    if (((resp.CompaniesToInviteSearchResult != null)
                                && (resp.CompaniesToInviteSearchResult.Count > 0)))
                    {
                        // Like the other lists, search results replace the model only when they
                        // are non-empty. A search that finds nothing therefore leaves the earlier
                        // result in the model.
                        this.Model.CompaniesToInviteSearchResult.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesToInviteSearchResult.Value, resp.CompaniesToInviteSearchResult);
                        this.Model.CompaniesToInviteSearchResult.OriginalValue = this.Model.CompaniesToInviteSearchResult.Value;
                    }
                    if (((resp.CompaniesToInviteByCategorySearchResult != null)
                                && (resp.CompaniesToInviteByCategorySearchResult.Count > 0)))
                    {
                        this.Model.CompaniesToInviteByCategorySearchResult.Value = AlneDex.Mvc.Community.Interests.Models.InterestsModelsAdapter.Transform(this.Model.CompaniesToInviteByCategorySearchResult.Value, resp.CompaniesToInviteByCategorySearchResult);
                        this.Model.CompaniesToInviteByCategorySearchResult.OriginalValue = this.Model.CompaniesToInviteByCategorySearchResult.Value;
                    }
                    {
                        // The start index, end index and page number are copied independently.
                        // Nothing here checks that start is at most end or that the page matches
                        // them. A response with start 20 and no end index keeps the model's
                        // previous end index beside the new start.
                        int? __transferVariable4 = resp.CompaniesToInviteStartIndex;
                        if (__transferVariable4.HasValue)
                        {
                            this.Model.CompaniesToInviteStartIndex.Value = resp.CompaniesToInviteStartIndex;
                            this.Model.CompaniesToInviteStartIndex.OriginalValue = this.Model.CompaniesToInviteStartIndex.Value;
                        }
                        {
                            int? __transferVariable5 = resp.CompaniesToInviteEndIndex;
                            if (__transferVariable5.HasValue)
                            {
                                this.Model.CompaniesToInviteEndIndex.Value = resp.CompaniesToInviteEndIndex;
                                this.Model.CompaniesToInviteEndIndex.OriginalValue = this.Model.CompaniesToInviteEndIndex.Value;
                            }
                            if (resp.CompaniesToInvitePageNumber.HasValue)
                            {
                                this.Model.CompaniesToInvitePageNumber.Value = resp.CompaniesToInvitePageNumber;
                                this.Model.CompaniesToInvitePageNumber.OriginalValue = this.Model.CompaniesToInvitePageNumber.Value;
                            }
                            if ((resp.CurrentInvitedParty != null))
                            {
                                this.Model.CurrentInvitedParty.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentInvitedParty.Value, resp.CurrentInvitedParty);
                                this.Model.CurrentInvitedParty.OriginalValue = this.Model.CurrentInvitedParty.Value;
                            }
                            if ((resp.CompanySearchCategory != null))
                            {
                                // The search category goes through the reference-data adapter,
                                // unlike the other composite fields.
                                this.Model.CompanySearchCategory.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CompanySearchCategory.Value, resp.CompanySearchCategory);
                                this.Model.CompanySearchCategory.OriginalValue = this.Model.CompanySearchCategory.Value;
                            }
                            if ((resp.CategorizationSystemUniqueName != null))
                            {
                                this.Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                                this.Model.CategorizationSystemUniqueName.OriginalValue = this.Model.CategorizationSystemUniqueName.Value;
                            }
                            if ((resp.BuyerDossierMainCategoryTypeCode != null))
                            {
                                this.Model.BuyerDossierMainCategoryTypeCode.Value = resp.BuyerDossierMainCategoryTypeCode;
                                this.Model.BuyerDossierMainCategoryTypeCode.OriginalValue = this.Model.BuyerDossierMainCategoryTypeCode.Value;
                            }
                            if ((resp.BuyerDossierMainCategoryCode != null))
                            {
                                this.Model.BuyerDossierMainCategoryCode.Value = resp.BuyerDossierMainCategoryCode;
                                this.Model.BuyerDossierMainCategoryCode.OriginalValue = this.Model.BuyerDossierMainCategoryCode.Value;
                            }
                            if (((resp.NotificationSenderEmails != null)
                                        && (resp.NotificationSenderEmails.Count > 0)))
                            {
                                // The sender emails use the common adapter and the sender types
                                // below use the tendering adapter. Both lists are applied only
                                // when they hold at least one element.
                                this.Model.NotificationSenderEmails.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(this.Model.NotificationSenderEmails.Value, resp.NotificationSenderEmails);
                                this.Model.NotificationSenderEmails.OriginalValue = this.Model.NotificationSenderEmails.Value;
                            }
                            if (((resp.InvitationScopes != null)
                                        && (resp.InvitationScopes.Count > 0)))
                            {
                                this.Model.InvitationScopes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.InvitationScopes.Value, resp.InvitationScopes);
                                this.Model.InvitationScopes.OriginalValue = this.Model.InvitationScopes.Value;
                            }
                            if (((resp.NotificationSenderTypes != null)
                                        && (resp.NotificationSenderTypes.Count > 0)))
                            {
                                this.Model.NotificationSenderTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.NotificationSenderTypes.Value, resp.NotificationSenderTypes);
                                this.Model.NotificationSenderTypes.OriginalValue = this.Model.NotificationSenderTypes.Value;
                            }
                            if (resp.CatalogChanged.HasValue)
                            {
                                this.Model.CatalogChanged.Value = resp.CatalogChanged;
                                this.Model.CatalogChanged.OriginalValue = this.Model.CatalogChanged.Value;
                            }
                            if ((resp.SupplierFilterText != null))
                            {
                                this.Model.SupplierFilterText.Value = resp.SupplierFilterText;
                                this.Model.SupplierFilterText.OriginalValue = this.Model.SupplierFilterText.Value;
                            }
                            // ManualSuppliersInvitation is tested for null and then assigned
                            // directly, without an adapter.
                            if ((resp.ManualSuppliersInvitation != null))
                            {
                                this.Model.ManualSuppliersInvitation.Value = resp.ManualSuppliersInvitation;
                                this.Model.ManualSuppliersInvitation.OriginalValue = this.Model.ManualSuppliersInvitation.Value;
                            }
                            if ((resp.CountryRootCode != null))
                            {
                                this.Model.CountryRootCode.Value = resp.CountryRootCode;
                                this.Model.CountryRootCode.OriginalValue = this.Model.CountryRootCode.Value;
                            }
                            // OnAfterFillModel runs once, after every field has been processed,
                            // whether or not any field was present. It is skipped only if an
                            // earlier step throws, such as a Transform call or the first read of a
                            // null resp.
                            this.OnAfterFillModel();
                        }
                    }
                }
            }
        }
    }
}
