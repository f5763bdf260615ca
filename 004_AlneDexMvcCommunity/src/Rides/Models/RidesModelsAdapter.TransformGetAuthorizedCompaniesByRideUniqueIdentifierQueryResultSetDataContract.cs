/*
 * Converts between tree-shaped MVC models and service data contracts for ride queries and company
 * results. Contract lists are merged into an existing tree keyed by InternalUID: unseen items
 * become new child nodes, and known items are updated in place. Going from model to contract, only
 * wrapper fields that hold a value are copied. Going from contract to model, both Value and
 * OriginalValue are set, so freshly loaded data starts unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        public static NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, which may still be null,
            // and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>();

                // Overwritten with each merged page, so the paging flag always reflects the latest
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children already share an id.
                Dictionary<Guid, GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel> listIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the incoming list is [A, B, B]. A is updated,
                    // B is appended once, and the second B then updates the model created from the
                    // first.
                    if (!listIds.ContainsKey(dc.InternalUID))
                    {
                        // Builds a fresh model from the contract. It is recorded in listIds so
                        // later duplicates in the same batch update it.
                        var listValue = Transform(null, dc);
                        list.AddChildNode(new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode(listValue));
                        listIds.Add(dc.InternalUID, listValue);
                    }
                    else
                    {
                        // Mutates the model already held by its node, so the tree reflects the
                        // change without re-adding anything.
                        Transform(listIds[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        public static GetRidesByPublicOperationCodeQueryParametersDataContract Transform(GetRidesByPublicOperationCodeQueryParametersModel model)
        {
            // A null model yields a null contract rather than an empty one.
            GetRidesByPublicOperationCodeQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetRidesByPublicOperationCodeQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Fields whose wrapper holds no value are skipped, leaving the contract's defaults
                // in place.
                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                    dc.PublicOperationCode = model.PublicOperationCode.Value;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;
            }

            return dc;
        }

        public static CustomListDataContract<GetRidesByPublicOperationCodeQueryParametersDataContract> Transform(NodeBase<GetRidesByPublicOperationCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetRidesByPublicOperationCodeQueryParametersDataContract> retList = null;
            // Returns null, not an empty list, when the tree is null or has no children, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                retList = new CustomListDataContract<GetRidesByPublicOperationCodeQueryParametersDataContract>();
                retList.Items = new CustomList<GetRidesByPublicOperationCodeQueryParametersDataContract>();
                foreach (GetRidesByPublicOperationCodeQueryParametersModelValueNode n in models.ChildNodes)
                {
                    // Children are converted in ChildNodes order. A child whose Value is null
                    // contributes a null item.
                    retList.Items.Add(Transform(n.Value));
                }
            }
            return retList;
        }

        public static GetRidesByPublicOperationCodeQueryParametersModel Transform(GetRidesByPublicOperationCodeQueryParametersModel model, GetRidesByPublicOperationCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetRidesByPublicOperationCodeQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                // These two fields are copied unconditionally, and OriginalValue is matched to
                // Value so the model starts with no pending change.
                model.PublicOperationCode.Value = dc.PublicOperationCode;
                model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                // The paging and ordering fields are copied only when the contract carries them.
                // When an existing model is updated, an absent value keeps the model's previous
                // one.
                Nullable<long> NnStartIdx = dc.StartIdx;

                if (NnStartIdx != null && NnStartIdx.HasValue) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }

                if (dc.EndIdx != null && dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
                if (dc.OrderParam != null && dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
            }
            return model;
        }

        public static NodeBase<GetRidesByPublicOperationCodeQueryParametersModelValueNode> Transform(NodeBase<GetRidesByPublicOperationCodeQueryParametersModelValueNode> list, CustomListDataContract<GetRidesByPublicOperationCodeQueryParametersDataContract> dcs)
        {
            // Uses the same merge as the company results, keyed by InternalUID, with the per-item
            // overload above doing creation and updates.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetRidesByPublicOperationCodeQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws on duplicate InternalUIDs already in the tree. Duplicates in the incoming
                // list instead update the same model in turn.
                Dictionary<Guid, GetRidesByPublicOperationCodeQueryParametersModel> listIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!listIds.ContainsKey(dc.InternalUID))
                    {
                        var listValue = Transform(null, dc);
                        list.AddChildNode(new GetRidesByPublicOperationCodeQueryParametersModelValueNode(listValue));
                        listIds.Add(dc.InternalUID, listValue);
                    }
                    else
                    {
                        // Updates in place through the model-and-contract overload, which creates
                        // nothing when the model is non-null.
                        Transform(listIds[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        public static RidesSearchQueryParametersDataContract Transform(RidesSearchQueryParametersModel model)
        {
            // Returns null for a null model. Otherwise only search criteria that carry a value are
            // copied.
            RidesSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new RidesSearchQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.CategoryCode != null && model.CategoryCode.HasValue)
                    dc.CategoryCode = model.CategoryCode.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;

                if (model.PublicOperationName != null && model.PublicOperationName.HasValue)
                    dc.PublicOperationName = model.PublicOperationName.Value;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                // The date range is copied field by field, so a filter with only a lower or only
                // an upper bound is passed through as is.
                if (model.PublishDateFrom != null && model.PublishDateFrom.HasValue)
                    dc.PublishDateFrom = model.PublishDateFrom.Value;

                if (model.PublishDateTo != null && model.PublishDateTo.HasValue)
                    dc.PublishDateTo = model.PublishDateTo.Value;

                if (model.TotalBuyersWaitingFrom != null && model.TotalBuyersWaitingFrom.HasValue)
                    dc.TotalBuyersWaitingFrom = model.TotalBuyersWaitingFrom.Value;

                if (model.TotalBuyersWaitingTo != null && model.TotalBuyersWaitingTo.HasValue)
                    dc.TotalBuyersWaitingTo = model.TotalBuyersWaitingTo.Value;

                if (model.TotalBuyersWithRideFrom != null && model.TotalBuyersWithRideFrom.HasValue)
                    dc.TotalBuyersWithRideFrom = model.TotalBuyersWithRideFrom.Value;

                if (model.TotalBuyersWithRideTo != null && model.TotalBuyersWithRideTo.HasValue)
                    dc.TotalBuyersWithRideTo = model.TotalBuyersWithRideTo.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                // Unwrapped twice, in the same way as the operation-code parameters.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
            }

            return dc;
        }

        public static CustomListDataContract<RidesSearchQueryParametersDataContract> Transform(NodeBase<RidesSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<RidesSearchQueryParametersDataContract> retList = null;
            // Like the operation-code list conversion, an absent or childless tree gives null
            // rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                retList = new CustomListDataContract<RidesSearchQueryParametersDataContract>();
                retList.Items = new CustomList<RidesSearchQueryParametersDataContract>();
                foreach (RidesSearchQueryParametersModelValueNode n in models.ChildNodes)
                {
                    retList.Items.Add(Transform(n.Value));
                }
            }
            return retList;
        }
    }
}
