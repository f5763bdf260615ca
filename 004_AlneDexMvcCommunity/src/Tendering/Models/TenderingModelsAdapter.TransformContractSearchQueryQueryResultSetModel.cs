/*
 * Converts contract-search result rows between the MVC model, whose fields are wrapper objects
 * carrying Value, OriginalValue and HasValue, and the plain service data contract. The
 * model-to-contract direction copies only fields whose wrapper holds a value. The
 * contract-to-model direction fills a new or existing model and sets OriginalValue equal to Value,
 * so each loaded field starts with both matching. The list overloads call the single-row
 * conversions: a node tree becomes a flat list, and a page of contracts is merged into a node tree
 * by matching rows on InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Mathematics;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Units.LengthUnitLib;
using Fenlalio.CommonLibrary.MvcBase.Extended.MetaContent.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.ClientContracts.Tendering;
using Fenlalio.CommonLibrary.SearchLib.Base;
using AlneDex.Mvc.Community.Shared.Models;
using AlneDex.Mvc.Community.Shared;
using AlneDex.Mvc.Community.ReferenceData;
using Fenlalio.CommonLibrary.DateAndTime;
using Fenlalio.CommonLibrary.EntityModel.EntityManagement;
using Fenlalio.CommonLibrary.EntityModel.EntityManagement.Metadata.Impl;
using Fenlalio.CommonLibrary.SearchLib.Base.BaseQuery.QueryResult;
using AlneDex.Services.Community.ClientContracts.ReferenceData;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Company;
using AlneDex.Services.Community.Contracts.Company.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Procurement.Attachment;
using AlneDex.Services.Community.Contracts.Procurement.Notice;
using Fenlalio.CommonLibrary.DocumentsManager.Types;
using TenderStatus = AlneDex.Services.Community.Contracts.ReferenceData.TenderStatus;
using AlneDex.Services.Community.Contracts.Procurement.Buyer;
using AlneDex.Services.Community.Contracts.Procurement.BuyerUser;
using AlneDex.Services.Community.Contracts.Company.Enums;
using AlneDex.Mvc.Community.Models.Announcement;
using AlneDex.Mvc.Community.Models.Contract;
using System.Web;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    static public partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// reports HasValue; otherwise the contract field keeps its default. For ContractId, the
        /// two dates, Starred and IsRead, the double .Value.Value unwraps the wrapper and then the
        /// nullable inside it.
        /// </summary>
        static public ContractSearchQueryQueryResultSetDataContract Transform(ContractSearchQueryQueryResultSetModel model)
        {
            ContractSearchQueryQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new ContractSearchQueryQueryResultSetDataContract();

                // InternalUID is a plain field with no wrapper, so it is copied without a HasValue
                // test; it is the key the merge overload matches rows on.
                if (model != null) result.InternalUID = model.InternalUID;
                // Example: a ContractId wrapper with HasValue true and Value 42 sets
                // result.ContractId to 42; with HasValue false the contract's ContractId stays at
                // its default.
                if (model.ContractId != null && model.ContractId.HasValue) result.ContractId = model.ContractId.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.Market != null && model.Market.HasValue) result.Market = model.Market.Value;
                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue) result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value.Value;
                if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue) result.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value.Value;
                if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue) result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                if (model.RequestDescription != null && model.RequestDescription.HasValue) result.RequestDescription = model.RequestDescription.Value;
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue) result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                if (model.ManagingAuthorityCompanyName != null && model.ManagingAuthorityCompanyName.HasValue) result.ManagingAuthorityCompanyName = model.ManagingAuthorityCompanyName.Value;
                if (model.HasAccessToContractNotice != null && model.HasAccessToContractNotice.HasValue) result.HasAccessToContractNotice = model.HasAccessToContractNotice.Value;
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue) result.ProcedureProfileName = model.ProcedureProfileName.Value;
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue) result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                if (model.RegionCode != null && model.RegionCode.HasValue) result.RegionCode = model.RegionCode.Value;
                if (model.Starred != null && model.Starred.HasValue) result.Starred = model.Starred.Value.Value;
                if (model.IsRead != null && model.IsRead.HasValue) result.IsRead = model.IsRead.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must handle null. Children are converted one by one in tree order through the
        /// single-row overload.
        /// </summary>
        static public CustomListDataContract<ContractSearchQueryQueryResultSetDataContract> Transform(NodeBase<ContractSearchQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ContractSearchQueryQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractSearchQueryQueryResultSetDataContract>();
                // Items is created explicitly because the new list contract is not relied on to
                // provide one.
                result.Items = new CustomList<ContractSearchQueryQueryResultSetDataContract>();
                foreach (ContractSearchQueryQueryResultSetModelValueNode entry in models.ChildNodes)
                {
                    result.Items.Add(Transform(entry.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Loads a contract into a model, creating a new model when none is passed (the merge
        /// overload does this for unseen rows). When dc is null the given model, possibly null,
        /// comes back untouched. The code writes to wrappers such as model.ContractId directly, so
        /// it relies on a model's wrapper properties already existing.
        /// </summary>
        static public ContractSearchQueryQueryResultSetModel Transform(ContractSearchQueryQueryResultSetModel model, ContractSearchQueryQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ContractSearchQueryQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // The nullable casts let contract values be stored in wrappers whose Value is
                // nullable.
                model.ContractId.Value = (Nullable<Int64>)dc.ContractId;
                model.ContractId.OriginalValue = model.ContractId.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;
                model.DueDateForReceivingReplies.Value = (Nullable<DateTime>)dc.DueDateForReceivingReplies;
                model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value;
                model.RequestOnlinePublishingDate.Value = (Nullable<DateTime>)dc.RequestOnlinePublishingDate;
                model.RequestOnlinePublishingDate.OriginalValue = model.RequestOnlinePublishingDate.Value;
                // Guarded fields are skipped when the contract holds null. On a repeat merge, a
                // null from the service therefore leaves the model's earlier Value and
                // OriginalValue in place instead of clearing them.
                if (dc.BuyerDossierUniqueIdentifier != null)
                {
                    model.BuyerDossierUniqueIdentifier.Value = dc.BuyerDossierUniqueIdentifier;
                    model.BuyerDossierUniqueIdentifier.OriginalValue = model.BuyerDossierUniqueIdentifier.Value;
                }
                if (dc.RequestDescription != null)
                {
                    model.RequestDescription.Value = dc.RequestDescription;
                    model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                }
                if (dc.ManagingAuthorityCompanyCode != null)
                {
                    model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                    model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                }
                if (dc.ManagingAuthorityCompanyName != null)
                {
                    model.ManagingAuthorityCompanyName.Value = dc.ManagingAuthorityCompanyName;
                    model.ManagingAuthorityCompanyName.OriginalValue = model.ManagingAuthorityCompanyName.Value;
                }
                // Because it is compared with null, this contract field is nullable; when it is
                // null the model keeps its previous flag.
                if (dc.HasAccessToContractNotice != null)
                {
                    model.HasAccessToContractNotice.Value = (Nullable<Boolean>)dc.HasAccessToContractNotice;
                    model.HasAccessToContractNotice.OriginalValue = model.HasAccessToContractNotice.Value;
                }
                // Unlike the guarded fields, the profile name and country code are assigned even
                // when null, so a null from the service overwrites the earlier value.
                model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
                model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
                if (dc.RegionCode != null)
                {
                    model.RegionCode.Value = dc.RegionCode;
                    model.RegionCode.OriginalValue = model.RegionCode.Value;
                }
                // Starred and IsRead are overwritten on every load, so a merge always replaces the
                // model's flags with the service's current values.
                model.Starred.Value = (Nullable<Boolean>)dc.Starred;
                model.Starred.OriginalValue = model.Starred.Value;
                model.IsRead.Value = (Nullable<Boolean>)dc.IsRead;
                model.IsRead.OriginalValue = model.IsRead.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into a node tree and returns it. When dcs is null or empty
        /// nothing changes: the list comes back as given, possibly null, and HasMoreChildNodes
        /// keeps its old value.
        /// </summary>
        static public NodeBase<ContractSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<ContractSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<ContractSearchQueryQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ContractSearchQueryQueryResultSetModelValueNode>();
                // The service's HasMoreEntities flag is carried over so the tree records whether
                // more pages remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by their model's InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, ContractSearchQueryQueryResultSetModel> exists = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ContractSearchQueryQueryResultSetDataContract dc in dcs.Items)
                {
                    ContractSearchQueryQueryResultSetModel model = null;
                    // Example: the tree holds rows A and B and the page brings B and C. B's
                    // existing model is refreshed in place, C gets a new node appended, and A is
                    // left as it was.
                    if (!exists.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContractSearchQueryQueryResultSetModelValueNode(model));
                        // Recording the new row means a second entry with the same InternalUID
                        // later in the same page updates this node instead of adding a duplicate.
                        exists.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value need not be stored back into the node, because the
                        // overload changes and returns the same model instance it was given.
                        model = Transform(exists[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
