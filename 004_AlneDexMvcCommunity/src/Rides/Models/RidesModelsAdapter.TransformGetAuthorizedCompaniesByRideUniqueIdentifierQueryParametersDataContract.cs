/*
 * Converts ride query-parameter data between service contracts and MVC models. For the
 * authorized-companies query, contract data is copied into a new or existing model. A list
 * overload merges a contract list into a tree node, matching items by InternalUID so that existing
 * models are updated instead of duplicated. For public-operation ride searches the direction is
 * reversed: a model becomes a contract holding only the fields that have values, and the node
 * overload passes each child through the single-item overload.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Rides;

namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        #region GetAuthorizedCompaniesByRideUniqueIdentifierQueryParameters
        /// <summary>
        /// Fills model from dc and creates model only when it is null. When dc is null the method
        /// does nothing and returns model as passed, which may itself be null. After each copy,
        /// OriginalValue is set from Value, so the field's original and current values match right
        /// after loading.
        /// </summary>
        public static GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel Transform(GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel model, GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // RideUniqueIdentifier is copied whether or not the contract has a value, unlike
                // the optional fields below. It dereferences model.RideUniqueIdentifier, so that
                // wrapper must already exist on the model.
                model.RideUniqueIdentifier.Value = dc.RideUniqueIdentifier;
                model.RideUniqueIdentifier.OriginalValue = model.RideUniqueIdentifier.Value;
                // Optional fields are written only when the contract carries them. An existing
                // model passed in therefore keeps its earlier StartIdx, EndIdx or OrderParam when
                // dc leaves them null.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into the tree node list. A null or empty dcs returns list untouched,
        /// including its HasMoreChildNodes flag. A null list is created only when there is
        /// something to merge.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed on the InternalUID of the models already in the node.
                // ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel> lookUpData = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModel itemModel;
                foreach (GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: list already holds A, and dcs contains A then B. A's existing model
                    // is refreshed in place, and B gets a new model appended as a child node.
                    // Adding B to lookUpData means a later B in the same dcs updates that model
                    // rather than adding a second node.
                    if (!lookUpData.ContainsKey(dc.InternalUID))
                    {
                        itemModel = Transform(null, dc);
                        list.AddChildNode(new GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValueNode(itemModel));
                        lookUpData.Add(dc.InternalUID, itemModel);
                    }
                    else
                    {
                        Transform(lookUpData[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region PublicOperationRidesSearchQueryParameters
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract in which every field
        /// left unset on the model keeps the contract's default.
        /// </summary>
        public static PublicOperationRidesSearchQueryParametersDataContract Transform(PublicOperationRidesSearchQueryParametersModel model)
        {
            PublicOperationRidesSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new PublicOperationRidesSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field needs both a non-null wrapper and HasValue. An empty wrapper is
                // treated the same as a missing one, and nothing is copied for it.
                if ((model.PublicOperationName != null) && model.PublicOperationName.HasValue)
                {
                    dc.PublicOperationName = model.PublicOperationName.Value;
                }
                if ((model.CategoryCode != null) && model.CategoryCode.HasValue)
                {
                    dc.CategoryCode = model.CategoryCode.Value;
                }
                if ((model.POCompanyCode != null) && model.POCompanyCode.HasValue)
                {
                    dc.POCompanyCode = model.POCompanyCode.Value;
                }
                if ((model.RideCompanyCode != null) && model.RideCompanyCode.HasValue)
                {
                    dc.RideCompanyCode = model.RideCompanyCode.Value;
                }
                if ((model.Name != null) && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if ((model.Description != null) && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if ((model.ReplyUniqueIdentifier != null) && model.ReplyUniqueIdentifier.HasValue)
                {
                    dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                }
                if ((model.CurrentCompanyCode != null) && model.CurrentCompanyCode.HasValue)
                {
                    dc.CurrentCompanyCode = model.CurrentCompanyCode.Value;
                }
                if ((model.PublishDateFrom != null) && model.PublishDateFrom.HasValue)
                {
                    dc.PublishDateFrom = model.PublishDateFrom.Value;
                }
                if ((model.PublishDateTo != null) && model.PublishDateTo.HasValue)
                {
                    dc.PublishDateTo = model.PublishDateTo.Value;
                }
                if ((model.State != null) && model.State.HasValue)
                {
                    // The model's state value is explicitly cast to the contract's state type.
                    // This relies on the two types having matching underlying values.
                    dc.State = (BaseStateDataContract)model.State.Value;
                }
                if ((model.StartIdx != null) && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if ((model.EndIdx != null) && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if ((model.OrderParam != null) && model.OrderParam.HasValue)
                {
                    // OrderParam is mapped the same way as State, through an explicit cast to the
                    // contract's order type.
                    dc.OrderParam = (PublicOperationRidesSearchOrderParamDataContract)model.OrderParam.Value;
                }
                if ((model.AllWords2Search != null) && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// Otherwise each child's Value goes through the single-model overload, so the output
        /// follows the child order.
        /// </summary>
        public static CustomListDataContract<PublicOperationRidesSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublicOperationRidesSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<PublicOperationRidesSearchQueryParametersDataContract> dcs = null;
            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublicOperationRidesSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<PublicOperationRidesSearchQueryParametersDataContract>();
                foreach (PublicOperationRidesSearchQueryParametersModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        #endregion
    }
}
