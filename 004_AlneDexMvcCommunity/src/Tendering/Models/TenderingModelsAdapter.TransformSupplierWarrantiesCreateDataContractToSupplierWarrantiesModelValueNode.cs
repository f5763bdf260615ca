/*
 * Converts tendering data between view models and service data contracts, in both directions. Two
 * merge methods fold a contract list into a tree node, matching entries on InternalUID: an unseen
 * id becomes a new child node built by the single-item contract-to-model Transform, and a known id
 * has its existing model updated in place through the same overload. For the business indicators
 * search parameters, a model-to-contract overload copies only the fields that hold a value, and a
 * list overload applies it to every child node. The merge methods also copy the contract list's
 * HasMoreEntities into the node's HasMoreChildNodes.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using NS = AlneDex.Services.Community;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Merges dcs into list and returns the node. For example, if list holds A and B and dcs
        /// holds B and C, B's model is updated in place and C is appended, giving A, B, C. A is
        /// kept even though dcs no longer contains it.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierWarrantiesModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierWarrantiesModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<NS.Contracts.Tendering.SupplierWarrantiesCreateDataContract> dcs)
        {
            // A null or empty dcs returns list untouched, which may be null; HasMoreChildNodes is
            // not reset in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierWarrantiesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<System.Guid, SupplierWarrantiesModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);


                foreach (NS.Contracts.Tendering.SupplierWarrantiesCreateDataContract dc in dcs.Items)
                {
                    // The new model is added to dict as well as to the node, so a repeated id
                    // later in the same dcs updates that model instead of adding a second node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        SupplierWarrantiesModel model = Transform((SupplierWarrantiesModel)null, dc);
                        list.AddChildNode(new SupplierWarrantiesModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model object itself
                        // is passed in for updating.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise each model field is a wrapper, and a contract
        /// field is set only when its wrapper is non-null and HasValue is true. Any other field
        /// keeps the default of a freshly constructed contract.
        /// </summary>
        public static NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract Transform(BusinessIndicatorsIndexedSearchQueryParametersModel model)
        {
            NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field below repeats this two-step test: the wrapper may be missing, and a
                // present wrapper may still be empty.
                if (model.SupplierCode != null)
                {
                    if (model.SupplierCode.HasValue)
                    {
                        dc.SupplierCode = model.SupplierCode.Value;
                    }
                }
                if (model.BuyerName != null)
                {
                    if (model.BuyerName.HasValue)
                    {
                        dc.BuyerName = model.BuyerName.Value;
                    }
                }
                if (model.BuyerVat != null)
                {
                    if (model.BuyerVat.HasValue)
                    {
                        dc.BuyerVat = model.BuyerVat.Value;
                    }
                }
                if (model.RepliesDateFrom != null)
                {
                    if (model.RepliesDateFrom.HasValue)
                    {
                        dc.RepliesDateFrom = model.RepliesDateFrom.Value;
                    }
                }
                if (model.RepliesDateTo != null)
                {
                    if (model.RepliesDateTo.HasValue)
                    {
                        dc.RepliesDateTo = model.RepliesDateTo.Value;
                    }
                }
                if (model.AwardDateFrom != null)
                {
                    if (model.AwardDateFrom.HasValue)
                    {
                        dc.AwardDateFrom = model.AwardDateFrom.Value;
                    }
                }
                if (model.AwardDateTo != null)
                {
                    if (model.AwardDateTo.HasValue)
                    {
                        dc.AwardDateTo = model.AwardDateTo.Value;
                    }
                }
                if (model.RequestReference != null)
                {
                    if (model.RequestReference.HasValue)
                    {
                        dc.RequestReference = model.RequestReference.Value;
                    }
                }
                if (model.RequestName != null)
                {
                    if (model.RequestName.HasValue)
                    {
                        dc.RequestName = model.RequestName.Value;
                    }
                }
                if (model.StartIdx != null)
                {
                    if (model.StartIdx.HasValue)
                    {
                        dc.StartIdx = model.StartIdx.Value;
                    }
                }
                if (model.EndIdx != null)
                {
                    if (model.EndIdx.HasValue)
                    {
                        dc.EndIdx = model.EndIdx.Value;
                    }
                }
                if (model.OrderParam != null)
                {
                    if (model.OrderParam.HasValue)
                    {
                        // OrderParam is unwrapped one level deeper than the other fields, because
                        // its wrapper's Value has its own Value.
                        dc.OrderParam = model.OrderParam.Value.Value;
                    }
                }
                if (model.AllWords2Search != null)
                {
                    if (model.AllWords2Search.HasValue)
                    {
                        dc.AllWords2Search = model.AllWords2Search.Value;
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when models is null or has no child nodes. Otherwise it returns one
        /// contract per child, in child order. A child whose Value is null adds a null item, since
        /// the single-item overload returns null for a null model.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessIndicatorsIndexedSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract> dcs = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract>();
                    // Items has to be created before anything can be added, because a new list
                    // contract is filled only through Add.
                    dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract>();
                    foreach (BusinessIndicatorsIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
                    {
                        dcs.Items.Add(Transform(node.Value));
                    }
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills model from dc and returns it, creating the model when null is passed. A null dc
        /// returns the model argument as it was. Every copied field also sets OriginalValue to the
        /// same value, so the copied data becomes the model's unchanged baseline.
        /// </summary>
        public static BusinessIndicatorsIndexedSearchQueryParametersModel Transform(BusinessIndicatorsIndexedSearchQueryParametersModel model, NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BusinessIndicatorsIndexedSearchQueryParametersModel();
                }
                // InternalUID and SupplierCode are copied without the null test applied to the
                // fields below.
                model.InternalUID = dc.InternalUID;
                model.SupplierCode.Value = dc.SupplierCode;
                model.SupplierCode.OriginalValue = model.SupplierCode.Value;
                // A null contract field is skipped, so an existing model keeps its earlier Value
                // and OriginalValue for that field. For example, if BuyerName was "X" and
                // dc.BuyerName is null, the result still shows "X".
                if (dc.BuyerName != null)
                {
                    model.BuyerName.Value = dc.BuyerName;
                    model.BuyerName.OriginalValue = model.BuyerName.Value;
                }
                if (dc.BuyerVat != null)
                {
                    model.BuyerVat.Value = dc.BuyerVat;
                    model.BuyerVat.OriginalValue = model.BuyerVat.Value;
                }
                if (dc.RepliesDateFrom != null)
                {
                    model.RepliesDateFrom.Value = dc.RepliesDateFrom;
                    model.RepliesDateFrom.OriginalValue = model.RepliesDateFrom.Value;
                }
                if (dc.RepliesDateTo != null)
                {
                    model.RepliesDateTo.Value = dc.RepliesDateTo;
                    model.RepliesDateTo.OriginalValue = model.RepliesDateTo.Value;
                }
                if (dc.AwardDateFrom != null)
                {
                    model.AwardDateFrom.Value = dc.AwardDateFrom;
                    model.AwardDateFrom.OriginalValue = model.AwardDateFrom.Value;
                }
                if (dc.AwardDateTo != null)
                {
                    model.AwardDateTo.Value = dc.AwardDateTo;
                    model.AwardDateTo.OriginalValue = model.AwardDateTo.Value;
                }
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.RequestName != null)
                {
                    model.RequestName.Value = dc.RequestName;
                    model.RequestName.OriginalValue = model.RequestName.Value;
                }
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
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the supplier warranties version: known InternalUIDs update their model,
        /// unknown ones are appended, and a null or empty dcs leaves list unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessIndicatorsIndexedSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessIndicatorsIndexedSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessIndicatorsIndexedSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws ArgumentException if the node already holds two children with the same
                // InternalUID.
                Dictionary<System.Guid, BusinessIndicatorsIndexedSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (NS.Contracts.Tendering.BusinessIndicatorsIndexedSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast on null picks the single-item contract-to-model overload from
                        // among the Transform overloads.
                        BusinessIndicatorsIndexedSearchQueryParametersModel model = Transform((BusinessIndicatorsIndexedSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new BusinessIndicatorsIndexedSearchQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The overload mutates the model it receives and returns that same object,
                        // so discarding the result loses nothing.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            // May return null when list was null and dcs was null or empty.
            return list;
        }
    }
}
