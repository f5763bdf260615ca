/*
 * Converts public operation data between service contracts and MVC view models, in both
 * directions, through four Transform overloads. Going from contract to model, each copied field
 * gets its Value and its OriginalValue set to the same value, so freshly loaded data reads as
 * unchanged. The list overload merges a contract list into an existing model tree keyed by
 * InternalUID, and it calls the single-item overload both to build new entries and to refresh
 * existing ones. Going from model to contract, the marketplace query result models become
 * contracts, and only wrapped fields that hold a value are copied.
 */
using AlneDex.CommonBusiness.NWRoutingAPI.Controllers;
using AlneDex.CommonLibrary.Domain;
using AlneDex.CommonLibrary.Domain.Controllers;

using AlneDex.Mvc.Community.Cars.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Contracts;
using AlneDex.Mvc.Community.ExternalModels;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.PointsOfInterests.Models;
using AlneDex.Mvc.Community.PointsOfInterests.Models.Generated;
using AlneDex.Mvc.Community.Posts.Models.Generated;
using AlneDex.Mvc.Community.Travels.Models;
using AlneDex.Mvc.Community.Validation;
using AlneDex.Mvc.Community.Validation.ValidatableTypeValues;
using AlneDex.Mvc.Community.Collection.Models;

using AlneDex.Services.Community.Contracts.Cars;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.PointsOfInterests;
using AlneDex.Services.Community.Contracts.PointsOfInterests.Operations;
using AlneDex.Services.Community.Contracts.Posts;
using AlneDex.Services.Community.Contracts.Travels;
using AlneDex.Services.Community.Contracts.UsersManagement;
using AlneDex.Services.Community.Contracts.ExternalInformation;
using AlneDex.Services.Community.Contracts.Misc;

using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Collection;
using AlneDex.Mvc.Community.Posts.Models;
using AlneDex.Mvc.Community.ExternalModels.Models;
using AlneDex.Services.Community.Contracts.UsersManagement.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.PointsOfInterests.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {

        #region PublicOperation
        /// <summary>
        /// Fills model from dc and returns it, creating a new model when none is passed, so callers
        /// can use it both to load and to refresh an instance.
        /// </summary>
        public static PublicOperationModel Transform(PublicOperationModel model, PublicOperationUpdateDataContract dc)
        {
            // When dc is null nothing is touched and the incoming model comes back as is, which
            // may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PublicOperationModel();
                }
                // InternalUID is a plain property with no original-value tracking, and the list
                // overload uses it as the key for matching existing nodes.
                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue right after Value leaves the field with no pending change.
                // Id, Name, Reference, Description, ActivationState, UniqueIdentifier and
                // VersionNumber are copied unconditionally, so a null or default value on dc
                // overwrites whatever the model held.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                // Guarded fields are copied only when dc carries a non-null value. A refresh from
                // a contract that leaves one of them null keeps the model's earlier Value and
                // OriginalValue.
                if (dc.ResponsibleCompanyCode != null)
                {
                    model.ResponsibleCompanyCode.Value = dc.ResponsibleCompanyCode;
                    model.ResponsibleCompanyCode.OriginalValue = model.ResponsibleCompanyCode.Value;
                }

                if (dc.ResponsibleUserCode != null)
                {
                    model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
                    model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                if (dc.LocationUniqueIdentifier != null)
                {
                    model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
                    model.LocationUniqueIdentifier.OriginalValue = model.LocationUniqueIdentifier.Value;
                }

                if (dc.NumOfAssociatedRides != null)
                {
                    model.NumOfAssociatedRides.Value = dc.NumOfAssociatedRides;
                    model.NumOfAssociatedRides.OriginalValue = model.NumOfAssociatedRides.Value;
                }
                
                if (dc.LocationId != null)
                {
                    model.LocationId.Value = dc.LocationId;
                    model.LocationId.OriginalValue = model.LocationId.Value;
                }
                if (dc.LocationDescription != null)
                {
                    model.LocationDescription.Value = dc.LocationDescription;
                    model.LocationDescription.OriginalValue = model.LocationDescription.Value;
                }
                if (dc.OwnerCompanyId != null)
                {
                    model.OwnerCompanyId.Value = dc.OwnerCompanyId;
                    model.OwnerCompanyId.OriginalValue = model.OwnerCompanyId.Value;
                }
                if (dc.OwnerCompanyName != null)
                {
                    model.OwnerCompanyName.Value = dc.OwnerCompanyName;
                    model.OwnerCompanyName.OriginalValue = model.OwnerCompanyName.Value;
                }
                if (dc.ResponsibleCompanyId != null)
                {
                    model.ResponsibleCompanyId.Value = dc.ResponsibleCompanyId;
                    model.ResponsibleCompanyId.OriginalValue = model.ResponsibleCompanyId.Value;
                }
                if (dc.ResponsibleUserId != null)
                {
                    model.ResponsibleUserId.Value = dc.ResponsibleUserId;
                    model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
                }






                // ActivationState has no null guard, so it is always overwritten from dc.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Code is guarded like the fields above, while UniqueIdentifier and VersionNumber
                // below are copied unconditionally.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into the tree: contracts whose InternalUID is not yet present become new
        /// child nodes, and the rest update the matching model in place. A null or empty dcs
        /// returns list untouched, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<PublicOperationModelValueNode> Transform(NodeBase<PublicOperationModelValueNode> list, CustomListDataContract<PublicOperationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PublicOperationModelValueNode>();
                }
                // The paging flag is taken from the contract on every non-empty merge, which
                // replaces any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary is built from the nodes already in the tree.
                // Enumerable.ToDictionary throws if two existing nodes share an InternalUID.
                var lookUp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (PublicOperationUpdateDataContract dc in dcs.Items)
                {
                    if (!lookUp.ContainsKey(dc.InternalUID))
                    {
                        PublicOperationModel model = Transform(null, dc);
                        list.AddChildNode(new PublicOperationModelValueNode(model));
                        // Registering the new model here means a second contract with the same
                        // InternalUID in the same batch updates this model instead of adding
                        // another node. For example, two items with the same UID produce one node,
                        // and the second item's unconditional fields win.
                        lookUp.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An in-place update keeps the node's position in the tree, and the
                        // returned model is not needed because lookUp already references the
                        // node's instance.
                        Transform(lookUp[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #region GetPublicOperationByCodeInMarketplaceQueryResultSet

        /// <summary>
        /// Builds a query result contract from the model and returns null when the model is null.
        /// Wrappers that are null or have no value leave the contract property at its default.
        /// </summary>
        public static GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract Transform(GetPublicOperationByCodeInMarketplaceQueryResultSetModel model)
        {
            GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each wrapper is checked for null before HasValue, because model properties may
                // be missing entirely and not just empty.
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue)
                {
                    dc.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
                }
                if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
                {
                    dc.ResponsibleUserCode = model.ResponsibleUserCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                // LocationUniqueIdentifier is the last field copied here, so model fields such as
                // Id or VersionNumber have no counterpart on this contract.
                if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue)
                {
                    dc.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node to a contract in tree order. It returns null, not an empty
        /// list, when models is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract>();
                // Items is created explicitly because the new list contract is filled straight
                // away and the code does not rely on it having a default collection.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract>();

                foreach (GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model overload, so a node whose
                    // Value is null adds a null entry to Items.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        #endregion
    }
}
