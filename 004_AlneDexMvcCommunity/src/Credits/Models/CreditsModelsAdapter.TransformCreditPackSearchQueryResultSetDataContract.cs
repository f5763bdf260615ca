/*
 * Converts credit pack data between service data contracts and MVC models in both directions.
 * Search results come in as data contracts and are copied onto result models, either one at a time
 * or as a list that is merged into an existing tree of value nodes keyed by InternalUID. Edited
 * credit pack models go back out as CreditPackDataContract objects, singly or as a
 * CustomListDataContract built from a node's children, reusing the single-item overload for each
 * entry.
 */
namespace AlneDex.Mvc.Community.Credits.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Services.Community.Contracts.Credits;
    using AlneDex.Services.Community.Contracts.Credits.Generated;

    public static partial class CreditsModelsAdapter
    {
        /// <summary>
        /// Returns the given model unchanged, possibly null, when dc is null; otherwise creates a
        /// model if none was passed and copies dc onto it.
        /// </summary>
        public static CreditPackSearchQueryResultSetModel Transform(CreditPackSearchQueryResultSetModel model, CreditPackSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CreditPackSearchQueryResultSetModel();

                // InternalUID is always copied, since the list overload uses it as the key to find
                // this model again.
                model.InternalUID = dc.InternalUID;
                // Each field is overwritten only when the contract carries a value, so a null in
                // dc keeps whatever the model already held. OriginalValue is set to the same
                // value, so after loading the current and original values agree.
                if (dc.PackId.HasValue)
                {
                    model.PackId.Value = dc.PackId;
                    model.PackId.OriginalValue = model.PackId.Value;
                }
                if (dc.PackCode != null)
                {
                    model.PackCode.Value = dc.PackCode;
                    model.PackCode.OriginalValue = model.PackCode.Value;
                }
                if (dc.PackName != null)
                {
                    model.PackName.Value = dc.PackName;
                    model.PackName.OriginalValue = model.PackName.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.CreditsType.HasValue)
                {
                    model.CreditsType.Value = dc.CreditsType;
                    model.CreditsType.OriginalValue = model.CreditsType.Value;
                }
                if (dc.NrCredits.HasValue)
                {
                    model.NrCredits.Value = dc.NrCredits;
                    model.NrCredits.OriginalValue = model.NrCredits.Value;
                }
                if (dc.PackPrice.HasValue)
                {
                    model.PackPrice.Value = dc.PackPrice;
                    model.PackPrice.OriginalValue = model.PackPrice.Value;
                }
                if (dc.PackCurrency != null)
                {
                    model.PackCurrency.Value = dc.PackCurrency;
                    model.PackCurrency.OriginalValue = model.PackCurrency.Value;
                }
                if (dc.StartDate.HasValue)
                {
                    model.StartDate.Value = dc.StartDate;
                    model.StartDate.OriginalValue = model.StartDate.Value;
                }
                if (dc.EndDate.HasValue)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                if (dc.NrDays.HasValue)
                {
                    model.NrDays.Value = dc.NrDays;
                    model.NrDays.OriginalValue = model.NrDays.Value;
                }
                if (dc.Status.HasValue)
                {
                    model.Status.Value = dc.Status;
                    model.Status.OriginalValue = model.Status.Value;
                }
            }

            return model;
        }
        public static NodeBase<CreditPackSearchQueryResultSetModelValueNode> Transform(NodeBase<CreditPackSearchQueryResultSetModelValueNode> list, CustomListDataContract<CreditPackSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns list as passed, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditPackSearchQueryResultSetModelValueNode>();

                // Tells the tree whether the service reported more results beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID so incoming rows can update
                // them in place instead of adding copies; ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, CreditPackSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CreditPackSearchQueryResultSetModel model;

                // New UIDs get a fresh model and node, and are added to dict at once. If dcs holds
                // the same UID twice, say rows A then B, A creates the node and B is copied over
                // A's model, so one node remains with B's non-null fields on top of A's.
                foreach (CreditPackSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CreditPackSearchQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model; otherwise builds a new contract field by field.
        /// </summary>
        public static CreditPackDataContract Transform(CreditPackModel model)
        {
            CreditPackDataContract entity = null;

            if (model != null)
            {
                entity = new CreditPackDataContract();

                if (model != null)
                    entity.InternalUID = model.InternalUID;

                // Each field is copied only when its wrapper exists and reports HasValue, so unset
                // fields keep the contract's defaults.
                if (model.Code != null)
                {
                    if (model.Code.HasValue)
                        entity.Code = model.Code.Value;
                }

                if (model.Name != null)
                {
                    if (model.Name.HasValue)
                        entity.Name = model.Name.Value;
                }

                if (model.Description != null)
                {
                    if (model.Description.HasValue)
                        entity.Description = model.Description.Value;
                }

                if (model.Credits != null)
                {
                    if (model.Credits.HasValue)
                        entity.Credits = model.Credits.Value.Value;
                }
                if (model.Type != null)
                {
                    if (model.Type.HasValue)
                        entity.Type = model.Type.Value.Value;
                }
                if (model.ExpirationPeriod != null)
                {
                    if (model.ExpirationPeriod.HasValue)
                        entity.ExpirationPeriod = model.ExpirationPeriod.Value.Value;
                }
                if (model.StartDate != null)
                {
                    if (model.StartDate.HasValue)
                        entity.StartDate = model.StartDate.Value;
                }
                if (model.EndDate != null)
                {
                    if (model.EndDate.HasValue)
                        entity.EndDate = model.EndDate.Value;
                }
                if (model.Days != null)
                {
                    if (model.Days.HasValue)
                        entity.Days = model.Days.Value;
                }
                if (model.State != null)
                {
                    if (model.State.HasValue)
                        entity.State = model.State.Value.Value;
                }
                if (model.CurrencyValue != null)
                {
                    if (model.CurrencyValue.HasValue)
                        entity.CurrencyValue = model.CurrencyValue.Value.Value;
                }
                if (model.Id != null)
                {
                    if (model.Id.HasValue)
                        entity.Id = model.Id.Value.Value;
                }
                if (model.CurrencyCode != null)
                {
                    if (model.CurrencyCode.HasValue)
                        entity.CurrencyCode = model.CurrencyCode.Value;
                }

                // Called last, with the contract fully populated, passing both the contract and
                // the model it came from.
                ModelHelper.FillAuditData(entity, model);
            }

            return entity;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<CreditPackDataContract> Transform(NodeBase<CreditPackModelValueNode> models)
        {
            CustomListDataContract<CreditPackDataContract> items = null;

            if (models != null && models.HasChildNodes)
            {
                items = new CustomListDataContract<CreditPackDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditPackDataContract>();
                // Contracts are added in child-node order, one per node, each built by the
                // single-model Transform above.
                foreach (CreditPackModelValueNode node in models.ChildNodes)
                {
                    items.Items.Add(Transform(node.Value));
                }
            }

            return items;
        }
    }
}
