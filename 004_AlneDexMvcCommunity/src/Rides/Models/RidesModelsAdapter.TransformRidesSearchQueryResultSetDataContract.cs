/*
 * Converts rides search results, search request parameters and authorized-company results between
 * MVC models and service data contracts. The single-item Transform overloads copy fields one by
 * one. After each copy into a model, the field's OriginalValue is set to its new Value, so freshly
 * loaded data starts out as the unmodified baseline. The list overloads walk a NodeBase tree or a
 * CustomListDataContract and call the matching single-item overload for each entry. When contracts
 * are merged into an existing tree, items are matched by InternalUID, so a contract whose
 * InternalUID is already present refreshes that model in place instead of adding a second node.
 */
using Newtonsoft.Json;
using System;
using AlneDex;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Rides;
namespace AlneDex.Mvc.Community.Rides.Models
{
    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// Fills an existing model, or a new one when model is null, from the contract. When dc is
        /// null, the model passed in is returned untouched, which may itself be null.
        /// </summary>
        public static RidesSearchQueryResultSetModel Transform(RidesSearchQueryResultSetModel model, RidesSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RidesSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // RideDescription and CategoryCode are copied only when the contract holds a
                // non-null value, so a null here keeps whatever an existing model already had. All
                // other fields are overwritten unconditionally, including with nulls or defaults.
                if (dc.RideDescription != null) 
                {
                    model.RideDescription.Value = dc.RideDescription;
                    model.RideDescription.OriginalValue = model.RideDescription.Value;
                }
                if (dc.CategoryCode != null) 
                {
                    model.CategoryCode.Value = dc.CategoryCode;
                    model.CategoryCode.OriginalValue = model.CategoryCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.PublishDate.Value = dc.PublishDate;
                model.PublishDate.OriginalValue = model.PublishDate.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.TotalBuyersWaiting.Value = dc.TotalBuyersWaiting;
                model.TotalBuyersWaiting.OriginalValue = model.TotalBuyersWaiting.Value;
                model.TotalBuyersWithRide.Value = dc.TotalBuyersWithRide;
                model.TotalBuyersWithRide.OriginalValue = model.TotalBuyersWithRide.Value;
                
            }
            return model;
        }
        /// <summary>
        /// Merges one page of result contracts into a node tree and returns it. A null or empty dcs
        /// returns list exactly as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<RidesSearchQueryResultSetModelValueNode> Transform(NodeBase<RidesSearchQueryResultSetModelValueNode> list, CustomListDataContract<RidesSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<RidesSearchQueryResultSetModelValueNode>();
                // Copies the service's "more pages" flag onto the tree on every non-empty merge,
                // so the latest page decides it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the tree's current children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID. Example: the tree holds A and dcs brings
                // A then B. A is refreshed in place, B is appended after it, and existing node
                // order is kept.
                Dictionary<Guid, RidesSearchQueryResultSetModel> mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RidesSearchQueryResultSetModel tmp;
                foreach (var dc in dcs.Items)
                {
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        tmp = Transform(null, dc);
                        list.AddChildNode(new RidesSearchQueryResultSetModelValueNode(tmp));
                        // Recording the new model means a repeated InternalUID later in the same
                        // dcs takes the else branch and updates this model, instead of appending a
                        // duplicate node.
                        mapping.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        Transform(mapping[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a request contract from the model, or returns null for a null model. Each field
        /// is copied only when its wrapper exists and HasValue is true; otherwise the contract
        /// keeps its own default for that field.
        /// </summary>
        public static RidesRequestSearchQueryParametersDataContract Transform(RidesRequestSearchQueryParametersModel model)
        {
            RidesRequestSearchQueryParametersDataContract dc = null;

            if (model != null) 
            {
                dc = new RidesRequestSearchQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // RideId and OrderParam are read through a second .Value to reach the stored value
                // itself, while StartIdx, EndIdx and AllWords2Search assign the wrapper's Value
                // directly.
                if (model.RideId != null && model.RideId.HasValue) dc.RideId = model.RideId.Value.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value;
            }
            return dc;
        }
        /// <summary>
        /// Turns the children of a node into a contract list, in child order. A null node, or one
        /// without children, yields null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<RidesRequestSearchQueryParametersDataContract> Transform(NodeBase<RidesRequestSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<RidesRequestSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RidesRequestSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<RidesRequestSearchQueryParametersDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Transform returns null for a child whose Value is null, and that null is
                    // added to Items as it is.
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills a request-parameters model from a contract. RideId is always overwritten; the
        /// other fields are set only when the contract carries them. This lets a sparse contract
        /// refresh an existing model without wiping its values.
        /// </summary>
        public static RidesRequestSearchQueryParametersModel Transform(RidesRequestSearchQueryParametersModel model, RidesRequestSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RidesRequestSearchQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                model.RideId.Value = dc.RideId;
                model.RideId.OriginalValue = model.RideId.Value;
                // Same presence check as EndIdx and OrderParam below, just made through a local
                // copy of the nullable.
                long? tmpStartIdx = dc.StartIdx;
                if (tmpStartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                // AllWords2Search is a reference-type field, so "absent" is tested with a null
                // check instead of HasValue.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge rules as the result-set overload: InternalUID matching, in-place refresh, new
        /// nodes appended at the end, and null or empty dcs returning list unchanged.
        /// </summary>
        public static NodeBase<RidesRequestSearchQueryParametersModelValueNode> Transform(NodeBase<RidesRequestSearchQueryParametersModelValueNode> list, CustomListDataContract<RidesRequestSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<RidesRequestSearchQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, RidesRequestSearchQueryParametersModel> mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RidesRequestSearchQueryParametersModel tmp;
                foreach (var dc in dcs.Items)
                {
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        tmp = Transform(null, dc);
                        list.AddChildNode(new RidesRequestSearchQueryParametersModelValueNode(tmp));
                        mapping.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        Transform(mapping[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds an authorized-company contract from the model, or returns null for a null model.
        /// Id, CompanyCode and CompanyName are copied only when their wrapper exists and has a
        /// value.
        /// </summary>
        public static GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract Transform(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel model)
        {
            GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract dc = null;

            if (model != null) 
            {
                dc = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue) dc.CompanyName = model.CompanyName.Value;
            }
            return dc;
        }
        /// <summary>
        /// Converts each child node's company model to a contract in order. It returns null when
        /// there is no node or it has no children.
        /// </summary>
        public static CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills a company model, creating it when null, from a non-null contract. Unlike the
        /// result-set overload, every field is overwritten unconditionally, so nulls in the
        /// contract replace existing values. A null dc returns the model unchanged.
        /// </summary>
        public static GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel Transform(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel model, GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
            }
            return model;
        }
        
    }
}
