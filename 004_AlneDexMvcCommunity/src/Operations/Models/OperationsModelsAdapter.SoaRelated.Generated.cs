/*
 * Converts operations query results and business processes between view models and service data
 * contracts. Contract-to-model overloads copy each field into its wrapper's Value and set
 * OriginalValue to match, so freshly loaded data reads as unedited. List overloads merge a
 * contract list into a NodeBase tree by InternalUID, updating matching nodes and appending new
 * ones. Model-to-contract overloads copy only wrappers that exist and hold a value, and turn a
 * node tree into a CustomListDataContract. No state is kept between calls; every result is built
 * from or written into the objects passed in.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Operations.Generated;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {
        #region SOA related
        #region GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract
        /// <summary>
        /// Fills the given model, or a new one when model is null, and returns it. When dc is null
        /// nothing happens and the incoming model, possibly null, is returned.
        /// </summary>
        public static GetPublicOperationByCodeInMarketplaceQueryResultSetModel Transform(GetPublicOperationByCodeInMarketplaceQueryResultSetModel model, GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetPublicOperationByCodeInMarketplaceQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // The Code, Name, Reference and Description wrappers are dereferenced without a
                // check, so the model must already have them created. These four fields are copied
                // even when the contract value is null.
                model.Code.Value = dc.Code;
                // Setting OriginalValue equal to Value marks the field as unchanged, so the loaded
                // value is the baseline for later edits.
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // The four code fields are copied only when the contract carries a value. A reused
                // model therefore keeps its earlier code values when the contract omits them.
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
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the list untouched, possibly null, and leaves
        /// HasMoreChildNodes as it was. Nodes already in the list but absent from dcs are kept.
        /// </summary>
        public static NodeBase<GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode>();
                // Carries the service's paging flag onto the tree so the caller can tell whether
                // more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing node values by InternalUID. ToDictionary throws if two existing
                // nodes share an InternalUID, so the list must hold distinct ids.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var en in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A, B, B. A's model is refreshed in
                    // place, B is appended once, and the second B refreshes that new model because
                    // its id was just added to the index.
                    if (!ids.ContainsKey(en.InternalUID))
                    {
                        var model = Transform(null, en);
                        list.AddChildNode(new GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNode(model));
                        ids.Add(en.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model object in place, so its node keeps its
                        // position in the tree.
                        Transform(ids[en.InternalUID], en);
                    }
                }
            }
            return list;
        }
        #endregion
        #region BusinessProcessGetAllWithMarketsQueryResultSetDataContract
        /// <summary>
        /// Returns null for a null model. Otherwise each contract field is set only when its
        /// wrapper exists and HasValue is true, and left at the contract's default otherwise.
        /// </summary>
        public static BusinessProcessGetAllWithMarketsQueryResultSetDataContract Transform(BusinessProcessGetAllWithMarketsQueryResultSetModel model)
        {
            BusinessProcessGetAllWithMarketsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new BusinessProcessGetAllWithMarketsQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Id wrappers hold a nullable value, hence Value.Value. The HasValue guard is what
                // keeps this unwrap from running on an empty id.
                if (model.BusinessProcessId != null && model.BusinessProcessId.HasValue) dc.BusinessProcessId = model.BusinessProcessId.Value.Value;
                if (model.BusinessProcessCode != null && model.BusinessProcessCode.HasValue) dc.BusinessProcessCode = model.BusinessProcessCode.Value;
                if (model.BusinessProcessName != null && model.BusinessProcessName.HasValue) dc.BusinessProcessName = model.BusinessProcessName.Value;
                if (model.MarketId != null && model.MarketId.HasValue) dc.MarketId = model.MarketId.Value.Value;
                if (model.MarketCode != null && model.MarketCode.HasValue) dc.MarketCode = model.MarketCode.Value;
                if (model.MarketName != null && model.MarketName.HasValue) dc.MarketName = model.MarketName.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes.
        /// HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<BusinessProcessGetAllWithMarketsQueryResultSetDataContract> Transform(NodeBase<BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<BusinessProcessGetAllWithMarketsQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BusinessProcessGetAllWithMarketsQueryResultSetDataContract>();
                dc.Items = new CustomList<BusinessProcessGetAllWithMarketsQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, so order follows
                    // the tree's child order.
                    dc.Items.Add(Transform(m.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Unlike the operation overload above, all six fields are copied unconditionally, so null
        /// contract values overwrite earlier values on a reused model.
        /// </summary>
        public static BusinessProcessGetAllWithMarketsQueryResultSetModel Transform(BusinessProcessGetAllWithMarketsQueryResultSetModel model, BusinessProcessGetAllWithMarketsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new BusinessProcessGetAllWithMarketsQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.BusinessProcessId.Value = dc.BusinessProcessId;
                model.BusinessProcessId.OriginalValue = model.BusinessProcessId.Value;
                model.BusinessProcessCode.Value = dc.BusinessProcessCode;
                model.BusinessProcessCode.OriginalValue = model.BusinessProcessCode.Value;
                model.BusinessProcessName.Value = dc.BusinessProcessName;
                model.BusinessProcessName.OriginalValue = model.BusinessProcessName.Value;
                model.MarketId.Value = dc.MarketId;
                model.MarketId.OriginalValue = model.MarketId.Value;
                model.MarketCode.Value = dc.MarketCode;
                model.MarketCode.OriginalValue = model.MarketCode.Value;
                model.MarketName.Value = dc.MarketName;
                model.MarketName.OriginalValue = model.MarketName.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the operation list overload: existing models are refreshed
        /// in place, unseen ids are appended, and an empty or null dcs leaves list as given.
        /// </summary>
        public static NodeBase<BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode> Transform(NodeBase<BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode> list, CustomListDataContract<BusinessProcessGetAllWithMarketsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var en in dcs.Items)
                {
                    if (!ids.ContainsKey(en.InternalUID))
                    {
                        var model = Transform(null, en);
                        list.AddChildNode(new BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode(model));
                        ids.Add(en.InternalUID, model);
                    }
                    else
                    {
                        Transform(ids[en.InternalUID], en);
                    }
                }
            }
            return list;
        }
        #endregion
        #region BusinessProcessDataContract
        /// <summary>
        /// Null model yields null. Scalar fields follow the exists-and-HasValue rule, and both
        /// objects go to ModelHelper.FillAuditData once the fields are set.
        /// </summary>
        public static BusinessProcessDataContract Transform(BusinessProcessModel model)
        {
            BusinessProcessDataContract dc = null;
            if (model != null)
            {
                dc = new BusinessProcessDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                // MarketsIds has no HasValue check. It is converted by SOAAdapter.Transform
                // whenever the collection itself is non-null.
                if (model.MarketsIds != null) dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Produces null for a missing or childless tree, and otherwise one contract per child node
        /// in tree order.
        /// </summary>
        public static CustomListDataContract<BusinessProcessDataContract> Transform(NodeBase<BusinessProcessModelValueNode> models)
        {
            CustomListDataContract<BusinessProcessDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BusinessProcessDataContract>();
                dc.Items = new CustomList<BusinessProcessDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dc.Items.Add(Transform(m.Value));
                }
            }
            return dc;
        }
        #endregion
        #endregion SOA related
    }
}
