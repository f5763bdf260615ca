/*
 * Converts interest search result sets and interests between the tree-based MVC models and the
 * service data contracts, in both directions. The model-to-contract aggregations flatten a node's
 * direct children into a CustomListDataContract, while the contract-to-model aggregation merges
 * incoming result-set contracts into an existing node tree keyed by InternalUID. Each aggregation
 * delegates the per-item work to an atomic Transform overload, so a change to item mapping belongs
 * in those overloads. No state is kept between calls; every method works only on its arguments.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Interests.Models
{
    using AlneDex.Services.Community.Contracts.Interests;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.ContractsExtensions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class InterestsModelsAdapter
    {
        #region Agregations

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's value is converted by the one-argument Transform overload for the
        /// result-set model and added in child order.
        /// </summary>
        public static CustomListDataContract<InterestSearchQueryResultSetDataContract> Transform(NodeBase<InterestSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<InterestSearchQueryResultSetDataContract> entities = null;

            if (models != null && models.HasChildNodes)
            {
                entities = new CustomListDataContract<InterestSearchQueryResultSetDataContract>();
                entities.Items = new CustomList<InterestSearchQueryResultSetDataContract>();

                foreach (InterestSearchQueryResultSetModelValueNode childItem in models.ChildNodes)
                {
                    entities.Items.Add(Transform(childItem.Value));
                }
            }

            return entities;
        }

        #endregion Agregations

        #region Atomic

        /// <summary>
        /// Copies a result-set contract onto a model, creating the model when none is passed; a
        /// null contract returns the given model untouched, which may itself be null. Every copied
        /// field gets the same Value and OriginalValue, so the loaded state counts as the unchanged
        /// baseline. DisplayName, StarterUsersGroup, CreationType and VAT are only written when the
        /// contract carries them, so a model being refreshed keeps its earlier values for those
        /// when the contract omits them.
        /// </summary>
        public static InterestSearchQueryResultSetModel Transform(InterestSearchQueryResultSetModel model, InterestSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;

                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;

                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }

                model.AccessedByAllUsers.Value = dc.AccessedByAllUsers;
                model.AccessedByAllUsers.OriginalValue = model.AccessedByAllUsers.Value;

                if (dc.StarterUsersGroup != null)
                {
                    model.StarterUsersGroup.Value = dc.StarterUsersGroup;
                    model.StarterUsersGroup.OriginalValue = model.StarterUsersGroup.Value;
                }

                if (dc.CreationType.HasValue)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }

                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
            }

            return model;
        }

        #endregion Atomic

        #region Agregations

        /// <summary>
        /// Merges a page of contracts into the tree instead of replacing it. For example, with
        /// nodes A and B and contracts B and C, B is updated in place, C is appended as a new node,
        /// and A stays. A null or empty contract list returns the tree unchanged, possibly null,
        /// and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<InterestSearchQueryResultSetModelValueNode> Transform(NodeBase<InterestSearchQueryResultSetModelValueNode> list, CustomListDataContract<InterestSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<InterestSearchQueryResultSetModelValueNode>();
                    }

                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // The lookup is built from the nodes already present, so ToDictionary throws
                    // if two existing nodes share an InternalUID.
                    var list1 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    InterestSearchQueryResultSetModel item;
                    foreach (InterestSearchQueryResultSetDataContract dc in dcs.Items)
                    {
                        if (!list1.ContainsKey(dc.InternalUID))
                        {
                            // A null model makes the atomic overload build a fresh one, which is
                            // then wrapped in a new child node.
                            item = Transform(null, dc);
                            list.AddChildNode(new InterestSearchQueryResultSetModelValueNode(item));
                            // Registering the new item means a later contract with the same
                            // InternalUID in this batch updates this item instead of adding a
                            // second node.
                            list1.Add(dc.InternalUID, item);
                        }
                        else
                        {
                            // The model object held by the existing node is changed in place, so
                            // the return value of the call is not needed.
                            Transform(list1[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }

        #endregion Agregations

        /// <summary>
        /// Builds an interest contract from the model, returning null for a null model. Each scalar
        /// is copied only when its wrapper exists and HasValue is true; otherwise the contract
        /// keeps its default for that field. The double Value on some fields reads the wrapper's
        /// nullable value and then its underlying value.
        /// </summary>
        public static InterestDataContract Transform(InterestModel model)
        {
            InterestDataContract dc = null;

            if (model != null)
            {
                dc = new InterestDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;

                if (model.OwnerId != null && model.OwnerId.HasValue) dc.OwnerId = model.OwnerId.Value.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.CreatedById != null && model.CreatedById.HasValue) dc.CreatedById = model.CreatedById.Value.Value;
                if (model.Reference != null && model.Reference.HasValue) dc.Reference = model.Reference.Value;
                if (model.Title != null && model.Title.HasValue) dc.Title = model.Title.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.StarterUsersGroup != null && model.StarterUsersGroup.HasValue) dc.StarterUsersGroup = model.StarterUsersGroup.Value;
                if (model.MinPriceValue != null && model.MinPriceValue.HasValue) dc.MinPriceValue = model.MinPriceValue.Value;
                if (model.MaxPriceValue != null && model.MaxPriceValue.HasValue) dc.MaxPriceValue = model.MaxPriceValue.Value;
                if (model.Scope != null && model.Scope.HasValue) dc.Scope = model.Scope.Value.Value;
                if (model.ByValue != null && model.ByValue.HasValue) dc.ByValue = model.ByValue.Value.Value;
                if (model.ByMarket != null && model.ByMarket.HasValue) dc.ByMarket = model.ByMarket.Value.Value;
                if (model.ByBusinessProcess != null && model.ByBusinessProcess.HasValue) dc.ByBusinessProcess = model.ByBusinessProcess.Value.Value;
                if (model.ByArea != null && model.ByArea.HasValue) dc.ByArea = model.ByArea.Value.Value;
                if (model.ByBuyer != null && model.ByBuyer.HasValue) dc.ByBuyer = model.ByBuyer.Value.Value;
                if (model.AccessedByAllUsers != null && model.AccessedByAllUsers.HasValue) dc.AccessedByAllUsers = model.AccessedByAllUsers.Value.Value;
                if (model.TenderMarketId != null && model.TenderMarketId.HasValue) dc.TenderMarketId = model.TenderMarketId.Value;
                
                // The list fields only require the wrapper to be non-null; they are converted by
                // TransformToCUDList or SOAAdapter.Transform and otherwise left unset on the
                // contract.
                if (model.TenderProcedureProfiles != null) dc.TenderProcedureProfiles = TransformToCUDList(model.TenderProcedureProfiles);
                if (model.InterestBuyersIds != null) dc.InterestBuyersIds = SOAAdapter.Transform(model.InterestBuyersIds);
                if (model.ManuallyIntroducedCategories != null) dc.ManuallyIntroducedCategories = TransformToCUDList(model.ManuallyIntroducedCategories);
                if (model.TenderCountries != null) dc.TenderCountries = TransformToCUDList(model.TenderCountries);
                if (model.CreationType != null && model.CreationType.HasValue) dc.CreationType = model.CreationType.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                if (model.PriceCurrencyCode != null && model.PriceCurrencyCode.HasValue) dc.PriceCurrencyCode = model.PriceCurrencyCode.Value;
                // Runs after all field copies and receives both the contract and the model.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Same flattening as the result-set overload: null when there are no children, otherwise
        /// one contract per child, in child order, built by the InterestModel overload above.
        /// </summary>
        public static CustomListDataContract<InterestDataContract> Transform(NodeBase<InterestModelValueNode> models)
        {
            CustomListDataContract<InterestDataContract> dataContract = null;

            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<InterestDataContract>();
                dataContract.Items = new CustomList<InterestDataContract>();

                foreach (InterestModelValueNode childItem in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(childItem.Value));
                }
            }

            return dataContract;
        }
    }
}
