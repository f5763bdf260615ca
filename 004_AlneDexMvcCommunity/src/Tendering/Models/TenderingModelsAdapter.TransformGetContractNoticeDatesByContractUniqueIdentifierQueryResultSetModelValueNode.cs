/*
 * Converts between tendering service data contracts and MVC view models in two directions. The
 * first method merges a batch of contract-notice-date result rows into a model tree, matching rows
 * to existing nodes by InternalUID. The remaining methods turn award supplier report view models
 * into full, update or create data contracts, either one at a time or as a list built from a
 * node's children. Each single-model conversion copies an optional property only when it holds a
 * value, so unset properties keep the contract's defaults. The list conversions call the
 * single-model conversion once per child node.
 */
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.CommonTypes;
using Fenlalio.CommonLibrary.Common.Metamodel;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Logic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list in place and returns it. A row whose InternalUID is already in the
        /// tree updates that node's model, and any other row gets a new model appended as a child
        /// node. When dcs is null or empty, nothing runs and list is returned as given, even if it
        /// is null. For example, if list holds A and dcs holds A and B, A is updated, B is
        /// appended, and the tree ends with two children.
        /// </summary>
        public static NodeBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is only created when there is at least one row, so an empty batch never
                // turns a null list into an empty tree.
                if (list == null)
                    list = new NodeBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode>();
                // The paging flag is overwritten with the value from this batch, so after a merge
                // it reflects the latest batch and not any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary is keyed by InternalUID, so two existing child nodes that share
                // an InternalUID make ToDictionary throw before any row is merged.
                var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the overload whose first parameter is a model, and passes
                        // no existing model to update.
                        GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel model = Transform((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode(model));
                        // Adding the new model to the lookup means a repeated InternalUID later in
                        // the same batch updates this model instead of appending a second node.
                        lookup.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(lookup[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #region TransformToAwardSupplierReportContractNoticeViewDataContract

        /// <summary>
        /// Builds the full contract and returns null for a null model. Each optional wrapper is
        /// checked for null and then for HasValue before its value is copied.
        /// </summary>
        public static AwardSupplierReportContractNoticeViewDataContract Transform(AwardSupplierReportContractNoticeViewModel model)
        {
            AwardSupplierReportContractNoticeViewDataContract dc = null;
            if (model != null )
            {
                dc = new AwardSupplierReportContractNoticeViewDataContract();
                if (model!= null)
                    dc.InternalUID = model.InternalUID;
                if (model.SupplierCode != null && model.SupplierCode.HasValue)
                    dc.SupplierCode = model.SupplierCode.Value;
                if (model.AcceptanceDate != null && model.AcceptanceDate.HasValue)
                    dc.AcceptanceDate = model.AcceptanceDate.Value;
                if (model.AwardTotalPrice != null && model.AwardTotalPrice.HasValue)
                    dc.AwardTotalPrice = model.AwardTotalPrice.Value;
                if (model.LotCount != null && model.LotCount.HasValue)
                    dc.LotCount = model.LotCount.Value;
                if (model.LotName != null && model.LotName.HasValue)
                    dc.LotName = model.LotName.Value;
                if (model.PreliminaryReport != null && model.PreliminaryReport.HasValue)
                    dc.PreliminaryReport = model.PreliminaryReport.Value;
                if (model.FinalReport != null && model.FinalReport.HasValue)
                    dc.FinalReport = model.FinalReport.Value;
                // Id is wrapped twice, so both Value levels are unwrapped to reach the raw
                // identifier.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id =  model.Id.Value.Value;
                
                // Of the three single-model conversions, only this full one copies audit data.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when models is null or has no children, and never an empty list. Otherwise
        /// there is one item per child, in child order. A child whose Value is null adds a null
        /// item, because the single-model Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<AwardSupplierReportContractNoticeViewDataContract> Transform(
            NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> models)
        {
            CustomListDataContract<AwardSupplierReportContractNoticeViewDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AwardSupplierReportContractNoticeViewDataContract>();
                result.Items = new  CustomList<AwardSupplierReportContractNoticeViewDataContract>();
                foreach (var modelValueNode in models.ChildNodes)
                {
                    result.Items.Add(Transform(modelValueNode.Value));
                }

            }
            return result;
        }

        #endregion TransformToAwardSupplierReportContractNoticeViewDataContract

        /// <summary>
        /// Copies the same fields as the full conversion plus VersionNumber, but no audit data. It
        /// returns null for a null model.
        /// </summary>
        public static AwardSupplierReportContractNoticeViewUpdateDataContract TransformToUpdate(AwardSupplierReportContractNoticeViewModel model)
        {
            AwardSupplierReportContractNoticeViewUpdateDataContract dc = null;
             
            if (model != null)
            {
                dc = new AwardSupplierReportContractNoticeViewUpdateDataContract();
                if (model!= null)
                    dc.InternalUID = model.InternalUID;
                		if (model.SupplierCode != null && model.SupplierCode.HasValue)
                    dc.SupplierCode = model.SupplierCode.Value;
                if (model.AcceptanceDate != null && model.AcceptanceDate.HasValue)
                    dc.AcceptanceDate = model.AcceptanceDate.Value;
                if (model.AwardTotalPrice != null && model.AwardTotalPrice.HasValue)
                    dc.AwardTotalPrice = model.AwardTotalPrice.Value;
                if (model.LotCount != null && model.LotCount.HasValue)
                    dc.LotCount = model.LotCount.Value;
                if (model.LotName != null && model.LotName.HasValue)
                    dc.LotName = model.LotName.Value;
                if (model.PreliminaryReport != null && model.PreliminaryReport.HasValue)
                    dc.PreliminaryReport = model.PreliminaryReport.Value;
                if (model.FinalReport != null && model.FinalReport.HasValue)
                    dc.FinalReport = model.FinalReport.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id =  model.Id.Value.Value;
                // VersionNumber is copied only in the update contract. It is wrapped twice like
                // Id, so both levels are unwrapped.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Follows the same rules as the full list conversion: null for a null or childless node,
        /// one item per child, and null items for null child values.
        /// </summary>
        public static CustomListDataContract<AwardSupplierReportContractNoticeViewUpdateDataContract> TransformToUpdate(
            NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> models)
        {
            CustomListDataContract<AwardSupplierReportContractNoticeViewUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AwardSupplierReportContractNoticeViewUpdateDataContract>();
                result.Items = new  CustomList<AwardSupplierReportContractNoticeViewUpdateDataContract>();
                foreach (var modelValueNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(modelValueNode.Value));
                }

            }
            return result;
        }

        /// <summary>
        /// Copies the same fields as the full conversion, but without audit data or VersionNumber.
        /// InternalUID and Id are still copied when present. It returns null for a null model.
        /// </summary>
        public static AwardSupplierReportContractNoticeViewCreateDataContract TransformToCreate(AwardSupplierReportContractNoticeViewModel model)
        {
            AwardSupplierReportContractNoticeViewCreateDataContract dc = null;
             
            if (model != null)
            {
                dc = new AwardSupplierReportContractNoticeViewCreateDataContract();
                if (model!= null)
                    dc.InternalUID = model.InternalUID;
                if (model.SupplierCode != null && model.SupplierCode.HasValue)
                    dc.SupplierCode = model.SupplierCode.Value;
                if (model.AcceptanceDate != null && model.AcceptanceDate.HasValue)
                    dc.AcceptanceDate = model.AcceptanceDate.Value;
                if (model.AwardTotalPrice != null && model.AwardTotalPrice.HasValue)
                    dc.AwardTotalPrice = model.AwardTotalPrice.Value;
                if (model.LotCount != null && model.LotCount.HasValue)
                    dc.LotCount = model.LotCount.Value;
                if (model.LotName != null && model.LotName.HasValue)
                    dc.LotName = model.LotName.Value;
                if (model.PreliminaryReport != null && model.PreliminaryReport.HasValue)
                    dc.PreliminaryReport = model.PreliminaryReport.Value;
                if (model.FinalReport != null && model.FinalReport.HasValue)
                    dc.FinalReport = model.FinalReport.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id =  model.Id.Value.Value;
                
            }
            return dc;
        }

        /// <summary>
        /// Follows the same rules as the other list conversions: null for a null or childless node,
        /// and one TransformToCreate result per child in order.
        /// </summary>
        public static CustomListDataContract<AwardSupplierReportContractNoticeViewCreateDataContract> TransformToCreate(
            NodeBase<AwardSupplierReportContractNoticeViewModelValueNode> models)
        {
            CustomListDataContract<AwardSupplierReportContractNoticeViewCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AwardSupplierReportContractNoticeViewCreateDataContract>();
                result.Items = new  CustomList<AwardSupplierReportContractNoticeViewCreateDataContract>();
                foreach (var modelValueNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(modelValueNode.Value));
                }

            }
            return result;
        }
    }
}
