/*
 * Converts terms-of-use data between MVC models and service data contracts. Contracts become
 * models for search query parameters and log entries; each copied field gets its Value and
 * OriginalValue set together, so it starts out reading as unchanged. Log models become contracts
 * in three shapes: a full contract that carries audit data, a create contract, and an update
 * contract that also carries VersionNumber. The list overloads call the single-item methods once
 * per element. The node-tree overload merges into existing nodes by InternalUID, while the
 * model-list overloads always build a fresh CustomListDataContract.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region TermsOfUseSearchQueryParameters

        /// <summary>
        /// Fills the model from the contract and returns it. A null contract returns the model
        /// unchanged, which may be null. InternalUID is always overwritten, but the other fields
        /// are copied only when the contract holds a value. When refreshing an existing model, an
        /// absent contract field therefore keeps whatever value the model had before.
        /// </summary>
        public static TermsOfUseSearchQueryParametersModel Transform(TermsOfUseSearchQueryParametersModel model, TermsOfUseSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // A model is created only when there is a contract to fill it from, so callers
                // passing null can get null back.
                if (model == null)
                    model = new TermsOfUseSearchQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    // OriginalValue is set equal to the new Value, so change tracking treats data
                    // loaded from the service as the baseline rather than as a user edit.
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Target.HasValue)
                {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
                if (dc.PublishedVersion.HasValue)
                {
                    model.PublishedVersion.Value = dc.PublishedVersion;
                    model.PublishedVersion.OriginalValue = model.PublishedVersion.Value;
                }
                if (dc.PublicationDateFrom.HasValue)
                {
                    model.PublicationDateFrom.Value = dc.PublicationDateFrom;
                    model.PublicationDateFrom.OriginalValue = model.PublicationDateFrom.Value;
                }
                if (dc.PublicationDateTo.HasValue)
                {
                    model.PublicationDateTo.Value = dc.PublicationDateTo;
                    model.PublicationDateTo.OriginalValue = model.PublicationDateTo.Value;
                }
                if (dc.StartIdx.HasValue)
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
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree, keyed by InternalUID. A null or empty contract
        /// list returns the tree untouched, including a null tree, and leaves HasMoreChildNodes
        /// unchanged. For example, if the tree holds A and the contracts hold A and B, A's model is
        /// refreshed in place and one new node for B is appended after the existing ones.
        /// </summary>
        public static NodeBase<TermsOfUseSearchQueryParametersModelValueNode> Transform(NodeBase<TermsOfUseSearchQueryParametersModelValueNode> list, CustomListDataContract<TermsOfUseSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TermsOfUseSearchQueryParametersModelValueNode>();
                // This copies the service's paging flag, so the tree reflects whether the service
                // reported further entities beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // tree must keep that identifier unique.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TermsOfUseSearchQueryParametersModelValueNode(model));
                        // The new model is recorded in the lookup, so a repeated InternalUID later
                        // in the same batch refreshes this node instead of adding a second one.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed here because the model is refreshed in
                        // place and the node already holds that same instance.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion TermsOfUseSearchQueryParameters

        #region TermsOfUseLog

        /// <summary>
        /// Builds a full contract from a log model, or returns null for a null model. A field is
        /// copied only when its wrapper exists and reports a value; otherwise the contract keeps
        /// its default. Unlike the create and update variants, this one also copies audit data
        /// through ModelHelper.FillAuditData.
        /// </summary>
        public static TermsOfUseLogDataContract Transform(TermsOfUseLogModel model)
        {
            TermsOfUseLogDataContract dc = null;
            if (model != null)
            {
                dc = new TermsOfUseLogDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.VersionId != null && model.VersionId.HasValue)
                    dc.VersionId = (long)model.VersionId.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = (string)model.UserCode.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = (string)model.CompanyCode.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (long)model.Id.Value;
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Otherwise
        /// each child's Value is converted by the single-item Transform, in child order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseLogDataContract> Transform(NodeBase<TermsOfUseLogModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseLogDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TermsOfUseLogDataContract>();
                dcs.Items = new CustomList<TermsOfUseLogDataContract>();
                foreach (var md in models.ChildNodes)
                    dcs.Items.Add(AdministrationModelsAdapter.Transform(md.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same fields as the full log transform but does no audit fill, so the create
        /// contract carries only the business fields and InternalUID.
        /// </summary>
        public static TermsOfUseLogCreateDataContract TransformToCreate(TermsOfUseLogModel model)
        {
            TermsOfUseLogCreateDataContract dc = null;
            if (model != null)
            {
                dc = new TermsOfUseLogCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.VersionId != null && model.VersionId.HasValue)
                    dc.VersionId = (long)model.VersionId.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = (string)model.UserCode.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = (string)model.CompanyCode.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (long)model.Id.Value;
            }
            return dc;
        }

        /// <summary>
        /// Null or childless input yields null; otherwise each child is mapped through
        /// TransformToCreate in order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseLogCreateDataContract> TransformToCreate(NodeBase<TermsOfUseLogModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseLogCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TermsOfUseLogCreateDataContract>();
                dcs.Items = new CustomList<TermsOfUseLogCreateDataContract>();
                foreach (var md in models.ChildNodes)
                    dcs.Items.Add(AdministrationModelsAdapter.TransformToCreate(md.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Same copying as the create variant, plus VersionNumber cast to int when it has a value.
        /// No audit data is filled.
        /// </summary>
        public static TermsOfUseLogUpdateDataContract TransformToUpdate(TermsOfUseLogModel model)
        {
            TermsOfUseLogUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new TermsOfUseLogUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.VersionId != null && model.VersionId.HasValue)
                    dc.VersionId = (long)model.VersionId.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = (string)model.UserCode.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = (string)model.CompanyCode.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (long)model.Id.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = (int)model.VersionNumber.Value;
            }
            return dc;
        }

        /// <summary>
        /// Null or childless input yields null; otherwise each child is mapped through
        /// TransformToUpdate in order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseLogUpdateDataContract> TransformToUpdate(NodeBase<TermsOfUseLogModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseLogUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TermsOfUseLogUpdateDataContract>();
                dcs.Items = new CustomList<TermsOfUseLogUpdateDataContract>();
                foreach (var md in models.ChildNodes)
                    dcs.Items.Add(AdministrationModelsAdapter.TransformToUpdate(md.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Fills a log model from a contract and returns it; a null contract returns the model as
        /// passed. Id, VersionId and UserCode are copied unconditionally, so a null in the contract
        /// overwrites a previous value. CompanyCode is copied only when non-null, and audit fields
        /// are filled last.
        /// </summary>
        public static TermsOfUseLogModel Transform(TermsOfUseLogModel model, TermsOfUseLogDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TermsOfUseLogModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.VersionId.Value = dc.VersionId;
                model.VersionId.OriginalValue = model.VersionId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                // The audit fields are filled by the helper after the business fields are copied,
                // completing the refreshed model before it is returned.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        #endregion TermsOfUseLog
    }
}
