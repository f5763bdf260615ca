/*
 * Converts interest view models into service data contracts, either one model at a time or all of
 * a tree node's children at once. Each single-model method copies a model field only when it is
 * non-null and reports HasValue, so any field left unset keeps the contract's default. Each list
 * overload runs its single-model method on every child node's Value, in the order ChildNodes
 * yields them. A null model gives a null contract, and a null node or a node without children
 * gives a null list, not an empty one.
 */
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.CommonBusiness.Mvc.SOA;
using AlneDex.Services.Community.Contracts.Interests.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.GenericLists;

namespace AlneDex.Mvc.Community.Interests.Models {
    public static partial class InterestsModelsAdapter {

        #region InterestDropDownDataContract

        /// <summary>
        /// Builds the drop-down contract from four fields only: InternalUID, Id, Reference and
        /// Title. For example, a model whose Title is null or has no value yields a contract with
        /// Title left at its default.
        /// </summary>
        public  static InterestDropDownDataContract TransformToDropDown(InterestModel model) {
            InterestDropDownDataContract contract = null;
            if (model != null) {
                contract = new InterestDropDownDataContract();

                // This inner null test is already guaranteed by the outer one, so InternalUID is
                // always copied once a contract exists.
                if (model != null) contract.InternalUID = model.InternalUID;
                // Id is read through two Value levels, while Reference and Title are read through
                // one.
                if (model.Id != null && model.Id.HasValue) contract.Id = model.Id.Value.Value;
                if (model.Reference != null && model.Reference.HasValue) contract.Reference = model.Reference.Value;
                if (model.Title != null && model.Title.HasValue) contract.Title = model.Title.Value;

            }
            return contract;
        }

        /// <summary>
        /// Wraps the drop-down contracts for a node's children in a CustomListDataContract whose
        /// Items list is created here.
        /// </summary>
        public static CustomListDataContract<InterestDropDownDataContract> TransformToDropDown(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestModelValueNode> models) {
            CustomListDataContract<InterestDropDownDataContract> datas = null;
            // Both conditions must hold before a list is made; otherwise the caller receives null.
            if (models != null && models.HasChildNodes) {
                datas = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestDropDownDataContract>();
                datas.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestDropDownDataContract>();
                foreach (var model in models.ChildNodes) {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    datas.Items.Add(TransformToDropDown(model.Value));
                }
            }
            return datas;
        }

        #endregion InterestDropDownDataContract
        #region InterestCreateDataContract

        /// <summary>
        /// Builds the create contract with the same per-field guard. It covers ownership, creator,
        /// descriptive text, price bounds and currency, the By flags, scope, visibility, market,
        /// creation type, Id and activation state.
        /// </summary>
        public  static InterestCreateDataContract TransformToCreate(InterestModel model) {
            InterestCreateDataContract contract = null;
            if (model != null) {
                contract = new InterestCreateDataContract();

                if (model != null) contract.InternalUID = model.InternalUID;
                if (model.OwnerId != null && model.OwnerId.HasValue) contract.OwnerId = model.OwnerId.Value.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) contract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.CreatedById != null && model.CreatedById.HasValue) contract.CreatedById = model.CreatedById.Value.Value;
                if (model.Reference != null && model.Reference.HasValue) contract.Reference = model.Reference.Value;
                if (model.Title != null && model.Title.HasValue) contract.Title = model.Title.Value;
                if (model.Description != null && model.Description.HasValue) contract.Description = model.Description.Value;
                if (model.StarterUsersGroup != null && model.StarterUsersGroup.HasValue) contract.StarterUsersGroup = model.StarterUsersGroup.Value;
                if (model.MinPriceValue != null && model.MinPriceValue.HasValue) contract.MinPriceValue = model.MinPriceValue.Value;
                if (model.MaxPriceValue != null && model.MaxPriceValue.HasValue) contract.MaxPriceValue = model.MaxPriceValue.Value;
                if (model.Scope != null && model.Scope.HasValue) contract.Scope = model.Scope.Value.Value;
                if (model.ByValue != null && model.ByValue.HasValue) contract.ByValue = model.ByValue.Value.Value;
                if (model.ByMarket != null && model.ByMarket.HasValue) contract.ByMarket = model.ByMarket.Value.Value;
                if (model.ByBusinessProcess != null && model.ByBusinessProcess.HasValue) contract.ByBusinessProcess = model.ByBusinessProcess.Value.Value;
                if (model.ByArea != null && model.ByArea.HasValue) contract.ByArea = model.ByArea.Value.Value;
                if (model.ByBuyer != null && model.ByBuyer.HasValue) contract.ByBuyer = model.ByBuyer.Value.Value;
                if (model.AccessedByAllUsers != null && model.AccessedByAllUsers.HasValue) contract.AccessedByAllUsers = model.AccessedByAllUsers.Value.Value;
                if (model.TenderMarketId != null && model.TenderMarketId.HasValue) contract.TenderMarketId = model.TenderMarketId.Value;
                // Collection fields are checked only for null, with no HasValue test. Each is
                // converted through TransformToCUDList or SOAAdapter.Transform rather than
                // assigned as it stands.
                if (model.TenderProcedureProfiles != null) contract.TenderProcedureProfiles = TransformToCUDList(model.TenderProcedureProfiles);
                if (model.InterestBuyersIds != null) contract.InterestBuyersIds = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.Transform(model.InterestBuyersIds);
                if (model.ManuallyIntroducedCategories != null) contract.ManuallyIntroducedCategories = TransformToCUDList(model.ManuallyIntroducedCategories);
                if (model.TenderCountries != null) contract.TenderCountries = TransformToCUDList(model.TenderCountries);
                if (model.CreationType != null && model.CreationType.HasValue) contract.CreationType = model.CreationType.Value.Value;
                // Id is copied here as well, so a model that already carries one passes it into
                // the create contract.
                if (model.Id != null && model.Id.HasValue) contract.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) contract.ActivationState = model.ActivationState.Value.Value;
                if (model.PriceCurrencyCode != null && model.PriceCurrencyCode.HasValue) contract.PriceCurrencyCode = model.PriceCurrencyCode.Value;
            }
            return contract;
        }

        /// <summary>
        /// Works the same way as the drop-down list overload, but each child is mapped with
        /// TransformToCreate.
        /// </summary>
        public static CustomListDataContract<InterestCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestModelValueNode> models) {
            CustomListDataContract<InterestCreateDataContract> datas = null;
            if (models != null && models.HasChildNodes) {
                datas = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCreateDataContract>();
                datas.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCreateDataContract>();
                foreach (var model in models.ChildNodes) {
                    datas.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Returns null when the node is missing or has no children.
            return datas;
        }

        #endregion InterestCreateDataContract
        }
}
