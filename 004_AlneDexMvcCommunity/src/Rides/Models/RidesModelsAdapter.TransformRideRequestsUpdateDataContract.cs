/*
 * Converts ride-related MVC models, held singly or as child nodes of a NodeBase tree, to and from
 * service data contracts. Model-to-contract overloads copy only the fields whose wrapper is
 * non-null and has a value, and the list overloads run each child node's value through the
 * single-item overload. Contract-to-model overloads set each field's Value and OriginalValue
 * together. The merge overloads match existing nodes to incoming contracts by InternalUID,
 * updating matches in place and appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {

        /// <summary>
        /// Merges ride-request contracts into a node tree. When dcs is null or empty, nothing runs
        /// and the given list, possibly null, is returned as is; in that case HasMoreChildNodes is
        /// also left untouched.
        /// </summary>
        public static NodeBase<RideRequestsModelValueNode> Transform(NodeBase<RideRequestsModelValueNode> list, CustomListDataContract<RideRequestsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is created only once there is at least one contract to add, so a null
                // list stays null for empty input.
                if (list == null)
                    list = new NodeBase<RideRequestsModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing nodes by InternalUID so each contract can find its model.
                // ToDictionary throws if two existing nodes share an InternalUID, and every node
                // must have a non-null Value.
                Dictionary<Guid, RideRequestsModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the contracts are A then B. A's model is
                    // refreshed in place, and B becomes a new node after A.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((RideRequestsModel)null, dc);

                        list.AddChildNode(new RideRequestsModelValueNode(model));

                        // Recording the new model here means a later contract with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Mutates the existing model object, so the node keeps its position and
                        // the return value is not needed.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model. Fields that are not set keep the new contract's default
        /// values.
        /// </summary>
        public static PublicOperationRidesSearchQueryResultSetDataContract Transform(PublicOperationRidesSearchQueryResultSetModel model)
        {
            PublicOperationRidesSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new PublicOperationRidesSearchQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                // Id, PublishDate, RequiresAuthorization and ActivationState take a second .Value
                // to unwrap the value held inside the field wrapper before it is assigned.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;

                if (model.PublishDate != null && model.PublishDate.HasValue)
                    dc.PublishDate = model.PublishDate.Value.Value;

                if (model.RequiresAuthorization != null && model.RequiresAuthorization.HasValue)
                    dc.RequiresAuthorization = model.RequiresAuthorization.Value.Value;

                if (model.QuestionaireFileId != null && model.QuestionaireFileId.HasValue)
                    dc.QuestionaireFileId = model.QuestionaireFileId.Value;

                if (model.CategoryCode != null && model.CategoryCode.HasValue)
                    dc.CategoryCode = model.CategoryCode.Value;

                if (model.POName != null && model.POName.HasValue)
                    dc.POName = model.POName.Value;

                if (model.POOwner != null && model.POOwner.HasValue)
                    dc.POOwner = model.POOwner.Value;

                if (model.RideOwner != null && model.RideOwner.HasValue)
                    dc.RideOwner = model.RideOwner.Value;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Builds a contract list from the tree's child nodes. A null tree, or one without
        /// children, yields null rather than an empty list. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<PublicOperationRidesSearchQueryResultSetDataContract> Transform(NodeBase<PublicOperationRidesSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<PublicOperationRidesSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublicOperationRidesSearchQueryResultSetDataContract>();

                dcs.Items = new CustomList<PublicOperationRidesSearchQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Each node value goes through the single-model overload, so a node with a
                    // null value adds a null item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills a model from a contract, creating the model when null is passed. A null contract
        /// returns the given model unchanged. Each field wrapper is used without a null check, so
        /// the model must already hold all of them.
        /// </summary>
        public static PublicOperationRidesSearchQueryResultSetModel Transform(PublicOperationRidesSearchQueryResultSetModel model, PublicOperationRidesSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PublicOperationRidesSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes a model filled from the
                // service start with current and original values equal.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;

                model.PublishDate.Value = dc.PublishDate;
                model.PublishDate.OriginalValue = model.PublishDate.Value;

                model.RequiresAuthorization.Value = dc.RequiresAuthorization;
                model.RequiresAuthorization.OriginalValue = model.RequiresAuthorization.Value;

                model.QuestionaireFileId.Value = dc.QuestionaireFileId;
                model.QuestionaireFileId.OriginalValue = model.QuestionaireFileId.Value;

                model.CategoryCode.Value = dc.CategoryCode;
                model.CategoryCode.OriginalValue = model.CategoryCode.Value;

                model.POName.Value = dc.POName;
                model.POName.OriginalValue = model.POName.Value;

                model.POOwner.Value = dc.POOwner;
                model.POOwner.OriginalValue = model.POOwner.Value;

                model.RideOwner.Value = dc.RideOwner;
                model.RideOwner.OriginalValue = model.RideOwner.Value;

                // Unlike the fields above, CompanyCode and ActivationState are copied only when
                // the contract carries a value. When an existing model is updated, a null here
                // keeps the model's earlier value instead of clearing it.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.ActivationState.HasValue)
                {
                    model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the ride-request overload, applied to search result rows. Nodes that have
        /// no matching contract are kept, and new rows are appended in contract order.
        /// </summary>
        public static NodeBase<PublicOperationRidesSearchQueryResultSetModelValueNode> Transform(NodeBase<PublicOperationRidesSearchQueryResultSetModelValueNode> list, CustomListDataContract<PublicOperationRidesSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PublicOperationRidesSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws on duplicate InternalUIDs among the existing nodes, because ToDictionary
                // rejects repeated keys.
                Dictionary<Guid, PublicOperationRidesSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((PublicOperationRidesSearchQueryResultSetModel)null, dc);

                        list.AddChildNode(new PublicOperationRidesSearchQueryResultSetModelValueNode(model));

                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the matched model in place through the single-item overload.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Converts query parameters for the authorized-companies lookup. The ride identifier and
        /// the StartIdx/EndIdx range are copied only when set. A null model yields null.
        /// </summary>
        public static GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract Transform(GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel model)
        {
            GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.RideUniqueIdentifier != null && model.RideUniqueIdentifier.HasValue)
                    dc.RideUniqueIdentifier = model.RideUniqueIdentifier.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                // OrderParam needs a second unwrap, like the nullable fields in the search-result
                // overload.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Same null-or-empty rule as the other list overload: it returns null instead of an empty
        /// contract list.
        /// </summary>
        public static CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract>();

                dcs.Items = new CustomList<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
    }
}
