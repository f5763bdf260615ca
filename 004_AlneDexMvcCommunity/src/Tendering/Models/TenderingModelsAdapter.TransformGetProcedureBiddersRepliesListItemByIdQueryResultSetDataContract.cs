/*
 * Converts between tendering MVC view models and service data contracts, in two directions.
 * Bidder-reply query results come in: a data contract is copied into a model whose fields each
 * hold a Value and an OriginalValue, and a contract list is merged into a tree node of value nodes
 * matched by InternalUID. Public contract detail models go out in three contract shapes (plain,
 * create and update), each with a single-item method and a list method that calls it for every
 * child node. Only the plain shape receives audit data, and only the update shape carries
 * VersionNumber.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        #region GetProcedureBiddersRepliesListItemByIdQueryResultSetModel

        /// <summary>
        /// Fills a reply model from a query-result contract and returns it. A null contract returns
        /// the given model untouched, which may be null. A null model is replaced by a new one, so
        /// callers can use this both to create and to refresh. For every copied field OriginalValue
        /// is set to the new Value, so after the call the two agree for each field that was taken
        /// from the contract.
        /// </summary>
        public static GetProcedureBiddersRepliesListItemByIdQueryResultSetModel Transform(GetProcedureBiddersRepliesListItemByIdQueryResultSetModel model, GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetProcedureBiddersRepliesListItemByIdQueryResultSetModel();

                // The contract is cast to its base type to read InternalUID. The list overload
                // below uses this value to match contracts to existing models, so it must be
                // copied on every call.
                model.InternalUID = ((EntityDataContract)dc).InternalUID;
                // CompanyCode is copied with no null check, unlike the fields after it, so
                // whatever the contract holds always replaces the model's value.
                model.CompanyCode.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).CompanyCode; 
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // This null check, and the same check on each field below, means a null contract
                // value leaves a reused model's earlier Value and OriginalValue in place rather
                // than clearing them.
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ArrivalDateTime != null)
                {
                    model.ArrivalDateTime.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ArrivalDateTime;
                    model.ArrivalDateTime.OriginalValue = model.ArrivalDateTime.Value;
                }
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).SubmissionType != null)
                {
                    model.SubmissionType.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).SubmissionType; 
                    model.SubmissionType.OriginalValue = model.SubmissionType.Value;
                }
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ReplyReference != null)
                {
                    model.ReplyReference.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ReplyReference; 
                    model.ReplyReference.OriginalValue = model.ReplyReference.Value;
                }
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).SubmissionReceiptId != null)
                {
                    model.SubmissionReceiptId.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).SubmissionReceiptId;
                    model.SubmissionReceiptId.OriginalValue = model.SubmissionReceiptId.Value;
                }
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ContractNoticeReference != null)
                {
                    model.ContractNoticeReference.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ContractNoticeReference; 
                    model.ContractNoticeReference.OriginalValue = model.ContractNoticeReference.Value;
                }
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ReplyUniqueIdentifier != null)
                {
                    model.ReplyUniqueIdentifier.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).ReplyUniqueIdentifier;
                    model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                }
                if (((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).BuyerPPI != null)
                {
                    model.BuyerPPI.Value = ((GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContractGenerated)dc).BuyerPPI;
                    model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node of reply models and returns the node. When dcs is
        /// null or has no items, the node is returned as given, possibly null, and its
        /// HasMoreChildNodes flag is left unchanged. Otherwise a missing node is created first.
        /// </summary>
        public static NodeBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode> Transform(NodeBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode>();

                // The paging flag is overwritten from the contract list on each non-empty call, so
                // it always reflects the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID. ToDictionary throws if two
                // existing children share the same InternalUID, so the node must hold unique keys
                // before this call.
                Dictionary<Guid, GetProcedureBiddersRepliesListItemByIdQueryResultSetModel> dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetProcedureBiddersRepliesListItemByIdQueryResultSetModel model;
                foreach (GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: if the node holds models A and C and dcs holds A and B, then A is
                    // refreshed in place, B is appended as a new node, and C stays because nothing
                    // is ever removed.
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetProcedureBiddersRepliesListItemByIdQueryResultSetModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID later in this batch refreshes that model instead of adding a
                        // duplicate node.
                        dictModels.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dictModels[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion

        #region PublicContractDetailModel

        /// <summary>
        /// Builds a plain contract from a detail model, and a null model gives a null contract.
        /// Each field is copied only when its wrapper is non-null and HasValue is true. Unset
        /// fields therefore keep whatever default the new contract has, so "not set" and "set to
        /// the default" cannot be told apart on the result.
        /// </summary>
        public static PublicContractDetailDataContract Transform(PublicContractDetailModel model)
        {
            PublicContractDetailDataContract dc = null;
            if (model != null)
            {
                dc = new PublicContractDetailDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.AwardedCompany != null && model.AwardedCompany.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).AwardedCompany = model.AwardedCompany.Value;
                if (model.AwardedCompanyCode != null && model.AwardedCompanyCode.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).AwardedCompanyCode = model.AwardedCompanyCode.Value;
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
                if (model.DocumentId != null && model.DocumentId.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).DocumentId = model.DocumentId.Value;
                if (model.ContractValue != null && model.ContractValue.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).ContractValue = model.ContractValue.Value;
                if (model.Id != null && model.Id.HasValue)
                    ((PublicContractDetailDataContractGenerated)dc).Id = (long)model.Id.Value;

                // Audit data is filled last, after all fields are set. The create and update
                // transforms below do not make this call.
                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// Converts every child of the node to a plain contract, in child order. A null or
        /// childless node returns null rather than an empty list. A child whose Value is null adds
        /// a null item, because the single-item overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<PublicContractDetailDataContract> Transform(NodeBase<PublicContractDetailModelValueNode> models)
        {
            CustomListDataContract<PublicContractDetailDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublicContractDetailDataContract>();
                dcs.Items = new CustomList<PublicContractDetailDataContract>();
                foreach (PublicContractDetailModelValueNode v in models.ChildNodes)
                    dcs.Items.Add(Transform(v.Value));
            }
            return dcs;
        }

        #endregion

        #region PublicContractDetailModelCreate

        /// <summary>
        /// Builds a create contract from the same fields and under the same HasValue rules as the
        /// plain transform. It adds no audit data and no VersionNumber.
        /// </summary>
        public static PublicContractDetailCreateDataContract TransformToCreate(PublicContractDetailModel model)
        {
            PublicContractDetailCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PublicContractDetailCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.AwardedCompany != null && model.AwardedCompany.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).AwardedCompany = model.AwardedCompany.Value;
                if (model.AwardedCompanyCode != null && model.AwardedCompanyCode.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).AwardedCompanyCode = model.AwardedCompanyCode.Value;
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
                if (model.DocumentId != null && model.DocumentId.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).DocumentId = model.DocumentId.Value;
                if (model.ContractValue != null && model.ContractValue.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).ContractValue = model.ContractValue.Value;
                if (model.Id != null && model.Id.HasValue)
                    ((PublicContractDetailCreateDataContractGenerated)dc).Id = (long)model.Id.Value;
            }
            return dc;
        }

        /// <summary>
        /// Converts each child with TransformToCreate. A null or childless node returns null, and a
        /// child with a null Value yields a null item.
        /// </summary>
        public static CustomListDataContract<PublicContractDetailCreateDataContract> TransformToCreate(NodeBase<PublicContractDetailModelValueNode> models)
        {
            CustomListDataContract<PublicContractDetailCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublicContractDetailCreateDataContract>();
                dcs.Items = new CustomList<PublicContractDetailCreateDataContract>();
                foreach (PublicContractDetailModelValueNode v in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(v.Value));
            }
            return dcs;
        }

        #endregion

        #region PublicContractDetailModelUpdate

        /// <summary>
        /// Builds an update contract from the same fields as the create transform, plus
        /// VersionNumber. A null model gives a null contract.
        /// </summary>
        public static PublicContractDetailUpdateDataContract TransformToUpdate(PublicContractDetailModel model)
        {
            PublicContractDetailUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PublicContractDetailUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.AwardedCompany != null && model.AwardedCompany.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).AwardedCompany = model.AwardedCompany.Value;
                if (model.AwardedCompanyCode != null && model.AwardedCompanyCode.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).AwardedCompanyCode = model.AwardedCompanyCode.Value;
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
                if (model.DocumentId != null && model.DocumentId.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).DocumentId = model.DocumentId.Value;
                if (model.ContractValue != null && model.ContractValue.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).ContractValue = model.ContractValue.Value;
                if (model.Id != null && model.Id.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).Id = (long)model.Id.Value;
                // VersionNumber is converted with an explicit cast to int and is copied only when
                // set. Otherwise the contract keeps its default version value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ((PublicContractDetailUpdateDataContractGenerated)dc).VersionNumber = (int)model.VersionNumber.Value;
            }
            return dc;
        }

        /// <summary>
        /// Converts each child with TransformToUpdate, in child order. A null or childless node
        /// returns null instead of an empty list, and a child with a null Value yields a null item.
        /// </summary>
        public static CustomListDataContract<PublicContractDetailUpdateDataContract> TransformToUpdate(NodeBase<PublicContractDetailModelValueNode> models)
        {
            CustomListDataContract<PublicContractDetailUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PublicContractDetailUpdateDataContract>();
                dcs.Items = new CustomList<PublicContractDetailUpdateDataContract>();
                foreach (PublicContractDetailModelValueNode v in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(v.Value));
            }
            return dcs;
        }

        #endregion


    }
}
