/*
 * Converts query result rows between the MVC model and the service data contract, in both
 * directions, for single rows and for lists. Going to the contract, each model field is copied
 * only when its wrapper exists and holds a value. Going to the model, each field's Value is
 * written and OriginalValue is then set to match, creating the model when none is passed. The list
 * overload for the model side merges by InternalUID: it updates existing nodes in place and
 * appends new ones, so loading more pages adds no duplicate rows.
 */
#region Using Directives
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Transformer/builder for ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSet values.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract in which any field
        /// the model leaves empty keeps the contract's default.
        /// </summary>
        public static ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract Transform(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel model)
        {
            ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no HasValue test, unlike every field below.
                    result.InternalUID = (Guid)model.InternalUID;
                }
                // Both the null test and the HasValue test are needed: a missing wrapper or an
                // empty one leaves the contract member at its default rather than failing on
                // Value.
                if (model.MarketCode != null && model.MarketCode.HasValue)
                {
                    result.MarketCode = model.MarketCode.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }
                if (model.RegionCode != null && model.RegionCode.HasValue)
                {
                    result.RegionCode = model.RegionCode.Value;
                }
                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue)
                {
                    result.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                }
                if (model.ContractNoticeMarket != null && model.ContractNoticeMarket.HasValue)
                {
                    result.ContractNoticeMarket = model.ContractNoticeMarket.Value;
                }
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                {
                    result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                }
                if (model.HasAccess != null && model.HasAccess.HasValue)
                {
                    result.HasAccess = model.HasAccess.Value;
                }
                if (model.AccessMethod != null && model.AccessMethod.HasValue)
                {
                    // For AccessMethod, InvitationScope and ContractNoticeState, the wrapper's
                    // Value is unwrapped once more through its own Value before it is assigned.
                    result.AccessMethod = model.AccessMethod.Value.Value;
                }
                if (model.IsPublic != null && model.IsPublic.HasValue)
                {
                    result.IsPublic = (System.Boolean)model.IsPublic.Value;
                }
                if (model.InvitationScope != null && model.InvitationScope.HasValue)
                {
                    result.InvitationScope = model.InvitationScope.Value.Value;
                }
                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                {
                    result.ContractNoticeState = model.ContractNoticeState.Value.Value;
                }
                if (model.ShowAwardDetailsOnPublicSearch != null && model.ShowAwardDetailsOnPublicSearch.HasValue)
                {
                    result.ShowAwardDetailsOnPublicSearch = (System.Boolean)model.ShowAwardDetailsOnPublicSearch.Value;
                }
                if (model.DisplayPublicMessageinPublicSearch != null && model.DisplayPublicMessageinPublicSearch.HasValue)
                {
                    result.DisplayPublicMessageinPublicSearch = model.DisplayPublicMessageinPublicSearch.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null both when models is null and when it has no children, so callers get null
        /// rather than an empty list. Otherwise it builds one contract per child node, in
        /// ChildNodes order.
        /// </summary>
        public static CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> Transform(NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract>();
                result.Items = new CustomList<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract>();
                foreach (ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-row
                    // Transform returns null for a null model.
                    result.Items.Add(Transform(valueNode.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Fills model from dc and returns it. A null dc returns the model untouched, which may be
        /// null. A null model is replaced by a new one.
        /// </summary>
        public static ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel Transform(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel model, ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel();
                }
                // InternalUID is always copied, because the list merge below matches rows by this
                // key.
                model.InternalUID = dc.InternalUID;
                // Reference fields such as MarketCode are written only when dc supplies them, so a
                // null in dc keeps the model's current value.
                if (dc.MarketCode != null)
                {
                    model.MarketCode.Value = dc.MarketCode;
                    // OriginalValue is set equal to Value, so after loading from the service the
                    // two match for this field.
                    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.RegionCode != null)
                {
                    model.RegionCode.Value = dc.RegionCode;
                    model.RegionCode.OriginalValue = model.RegionCode.Value;
                }
                // From here on, fields without a guard are copied as they are, so a null in dc
                // overwrites the model's value.
                model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
                model.ContractNoticeMarket.Value = dc.ContractNoticeMarket;
                model.ContractNoticeMarket.OriginalValue = model.ContractNoticeMarket.Value;
                model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
                model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
                // HasAccess and AccessMethod are written only when dc holds a value, so the model
                // keeps its earlier value otherwise.
                if (dc.HasAccess.HasValue)
                {
                    model.HasAccess.Value = (System.Boolean)dc.HasAccess;
                    model.HasAccess.OriginalValue = model.HasAccess.Value;
                }
                if (dc.AccessMethod.HasValue)
                {
                    model.AccessMethod.Value = dc.AccessMethod.Value;
                    model.AccessMethod.OriginalValue = model.AccessMethod.Value;
                }
                // IsPublic and ShowAwardDetailsOnPublicSearch are cast to Boolean and copied with
                // no HasValue test.
                model.IsPublic.Value = (System.Boolean)dc.IsPublic;
                model.IsPublic.OriginalValue = model.IsPublic.Value;
                model.InvitationScope.Value = dc.InvitationScope;
                model.InvitationScope.OriginalValue = model.InvitationScope.Value;
                model.ContractNoticeState.Value = dc.ContractNoticeState;
                model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value;
                model.ShowAwardDetailsOnPublicSearch.Value = (System.Boolean)dc.ShowAwardDetailsOnPublicSearch;
                model.ShowAwardDetailsOnPublicSearch.OriginalValue = model.ShowAwardDetailsOnPublicSearch.Value;
                // DisplayPublicMessageinPublicSearch is guarded like the reference fields at the
                // top, so a null in dc leaves it unchanged.
                if (dc.DisplayPublicMessageinPublicSearch != null)
                {
                    model.DisplayPublicMessageinPublicSearch.Value = dc.DisplayPublicMessageinPublicSearch;
                    model.DisplayPublicMessageinPublicSearch.OriginalValue = model.DisplayPublicMessageinPublicSearch.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a tree of model nodes and returns the tree. For example,
        /// if the list holds row A and dcs holds A' and B, A is updated from A' in its current
        /// position, B is appended, and the result is A, B.
        /// </summary>
        public static NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode> Transform(NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode> list, CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> dcs)
        {
            // If dcs is null or empty, the list is returned as it is, possibly null, and
            // HasMoreChildNodes is not changed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode>();
                }
                // Carries over the service's flag for whether more rows exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing rows by InternalUID. ToDictionary throws on a repeated key,
                // so the rows already in the list must have distinct InternalUIDs.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode(model));
                        // The new row is recorded at once, so a second contract with the same
                        // InternalUID later in dcs updates this row instead of adding another
                        // node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place, so its node keeps its place in the
                        // tree.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
