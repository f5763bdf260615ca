/*
 * Maps company lookup data between service data contracts and MVC models, in both directions.
 * Result-set contracts are copied into models whose fields each carry a Value and an
 * OriginalValue, and the two are set equal as each field is loaded. The list overload merges a
 * contract list into an existing node tree keyed by InternalUID, calling the single-item overload
 * to create new entries or refresh existing ones in place. Parameter models go the other way: the
 * model's Codes become a string list record on an outgoing contract, and a reverse overload
 * rebuilds the Codes node tree from a contract.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyManagment Models Adapter Class
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
        #region --GetCompanyByCodeInMarketplaceQueryResultSetModel--
        /// <summary>
        /// GetCompanyByCodeInMarketplaceQueryResultSetModel Transforms
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static GetCompanyByCodeInMarketplaceQueryResultSetModel Transform(GetCompanyByCodeInMarketplaceQueryResultSetModel model, GetCompanyByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may be
            // null; no empty model is created in that case.
            if (dc != null)
            {
                // When a model is supplied, its fields are overwritten in place and the same
                // instance is returned, so callers holding a reference see the new values.
                if (model == null) { model = new GetCompanyByCodeInMarketplaceQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;
                // Every field is read through a cast to the generated contract type, so a contract
                // instance not derived from that type throws InvalidCastException here.
                model.Code.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).Code;
                // OriginalValue is copied from Value so both agree right after loading; this
                // pairing repeats for every field below.
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).Name;
                model.Name.OriginalValue = model.Name.Value;
                model.LegalName.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).LegalName;
                model.LegalName.OriginalValue = model.LegalName.Value;
                model.CommercialName.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CommercialName;
                model.CommercialName.OriginalValue = model.CommercialName.Value;
                model.IsActive.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                // Guarded fields like this one are written only when the contract value is
                // non-null, so refreshing an existing model keeps its previous Value and
                // OriginalValue when the contract sends null. Unguarded fields such as Code or
                // Name are assigned whatever the contract holds.
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).IsGroup != null)
                {
                    model.IsGroup.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).VAT != null)
                {
                    model.VAT.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).LogoImageName != null)
                {
                    model.LogoImageName.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).LogoImageName;
                    model.LogoImageName.OriginalValue = model.LogoImageName.Value;
                }
                // The country fields come in code, version and norm triples and are assigned
                // without null checks.
                model.CountryOriginCode.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryOriginCode;
                model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
                model.CountryOriginVersion.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryOriginVersion;
                model.CountryOriginVersion.OriginalValue = model.CountryOriginVersion.Value;
                model.CountryOriginNorm.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryOriginNorm;
                model.CountryOriginNorm.OriginalValue = model.CountryOriginNorm.Value;
                model.CountryTenderCode.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryTenderCode;
                model.CountryTenderCode.OriginalValue = model.CountryTenderCode.Value;
                model.CountryTenderVersion.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryTenderVersion;
                model.CountryTenderVersion.OriginalValue = model.CountryTenderVersion.Value;
                model.CountryTenderNorm.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryTenderNorm;
                model.CountryTenderNorm.OriginalValue = model.CountryTenderNorm.Value;
                model.CountryDivisionTenderCode.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryDivisionTenderCode;
                model.CountryDivisionTenderCode.OriginalValue = model.CountryDivisionTenderCode.Value;
                model.CountryDivisionTenderVersion.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryDivisionTenderVersion;
                model.CountryDivisionTenderVersion.OriginalValue = model.CountryDivisionTenderVersion.Value;
                model.CountryDivisionTenderNorm.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).CountryDivisionTenderNorm;
                model.CountryDivisionTenderNorm.OriginalValue = model.CountryDivisionTenderNorm.Value;
                model.FenlalioTrust.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).FenlalioTrust;
                model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
                // LogicalId and ExternalId follow the same keep-previous-on-null rule as the other
                // guarded fields.
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).LogicalId != null)
                {
                    model.LogicalId.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).LogicalId;
                    model.LogicalId.OriginalValue = model.LogicalId.Value;
                }
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).ExternalId != null)
                {
                    model.ExternalId.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).ExternalId;
                    model.ExternalId.OriginalValue = model.ExternalId.Value;
                }
                // The teams settings values are copied only when present; the limited-access flags
                // further down are always overwritten.
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).TeamsManagementSettingsTeams != null)
                {
                    model.TeamsManagementSettingsTeams.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).TeamsManagementSettingsTeams;
                    model.TeamsManagementSettingsTeams.OriginalValue = model.TeamsManagementSettingsTeams.Value;
                }
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).TeamsManagementSettingsTeamsForAPP != null)
                {
                    model.TeamsManagementSettingsTeamsForAPP.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).TeamsManagementSettingsTeamsForAPP;
                    model.TeamsManagementSettingsTeamsForAPP.OriginalValue = model.TeamsManagementSettingsTeamsForAPP.Value;
                }
                model.TeamsLimitedUsersAccess.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).TeamsLimitedUsersAccess;
                model.TeamsLimitedUsersAccess.OriginalValue = model.TeamsLimitedUsersAccess.Value;
                model.TeamsLimitedUsersAccessForAPP.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).TeamsLimitedUsersAccessForAPP;
                model.TeamsLimitedUsersAccessForAPP.OriginalValue = model.TeamsLimitedUsersAccessForAPP.Value;
                if (((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).IdentifierTypeCode != null)
                {
                    model.IdentifierTypeCode.Value = ((GetCompanyByCodeInMarketplaceQueryResultSetDataContractGenerated)dc).IdentifierTypeCode;
                    model.IdentifierTypeCode.OriginalValue = model.IdentifierTypeCode.Value;
                }
            }
            // The returned model is either the caller's instance or the newly created one.
            return model;
        }

        /// <summary>
        /// GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode Transforms
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, which may be null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode>(); }
                // The paging flag is taken from the contract on every non-empty merge, so it
                // reflects the most recent batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by InternalUID. ToDictionary throws ArgumentException
                // if the current list already holds two nodes with the same InternalUID. Example:
                // list holds A and B, contracts hold B and C; B is refreshed in place, C is
                // appended, and A stays because nodes absent from the contracts are never removed.
                var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Contracts are processed in their list order, so new nodes are appended in
                    // that order after the existing ones.
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode(newModel));
                        // Recording the new model lets a repeated InternalUID later in the same
                        // batch refresh it instead of adding a second node; with contracts C then
                        // C, one node results and the second contract's values win for unguarded
                        // fields.
                        items.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is not needed because the single-item overload mutates
                        // the non-null model it receives.
                        Transform(items[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region --GetCompanyByCodeInMarketplaceQueryParametersModel--
        /// <summary>
        /// GetCompanyByCodeInMarketplaceQueryParametersModel Transforms
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static GetCompanyByCodeInMarketplaceQueryParametersDataContract Transform(GetCompanyByCodeInMarketplaceQueryParametersModel model)
        {
            // A null model yields a null contract rather than an empty one.
            GetCompanyByCodeInMarketplaceQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyByCodeInMarketplaceQueryParametersDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Codes is sent only when the model's Codes wrapper exists and reports a value;
                // otherwise the contract keeps its default Codes.
                if (model.Codes != null && model.Codes.HasValue)
                {
                    ((GetCompanyByCodeInMarketplaceQueryParametersDataContractGenerated)dc).Codes = new StringListDataRecord(model.Codes.ToValueList());
                }
            }
            return dc;
        }

        /// <summary>
        /// GetCompanyByCodeInMarketplaceQueryParametersModelValueNode Transforms
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<GetCompanyByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetCompanyByCodeInMarketplaceQueryParametersModelValueNode> models)
        {
            // Returns null, not an empty list, when the node tree is null or has no children.
            CustomListDataContract<GetCompanyByCodeInMarketplaceQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyByCodeInMarketplaceQueryParametersDataContract>();
                dcs.Items = new CustomList<GetCompanyByCodeInMarketplaceQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child node's Value goes through the single-item overload, so a node
                    // whose Value is null adds a null entry to the list.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// GetCompanyByCodeInMarketplaceQueryParametersModel Transforms
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static GetCompanyByCodeInMarketplaceQueryParametersModel Transform(GetCompanyByCodeInMarketplaceQueryParametersModel model, GetCompanyByCodeInMarketplaceQueryParametersDataContract dc)
        {
            // A null contract returns the model as passed, possibly null.
            if (dc != null)
            {
                if (model == null) { model = new GetCompanyByCodeInMarketplaceQueryParametersModel(); }
                model.InternalUID = dc.InternalUID;
                // A null or empty Codes list leaves the model's existing Codes untouched instead
                // of clearing them.
                if (((GetCompanyByCodeInMarketplaceQueryParametersDataContractGenerated)dc).Codes != null && ((GetCompanyByCodeInMarketplaceQueryParametersDataContractGenerated)dc).Codes.Count > 0)
                {
                    // A fresh node tree replaces any existing Codes rather than merging into them.
                    model.Codes.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is pointed at the same tree instance as Value, so the children
                    // added below appear in both.
                    model.Codes.OriginalValue = model.Codes.Value;
                    foreach (var item in ((GetCompanyByCodeInMarketplaceQueryParametersDataContractGenerated)dc).Codes)
                    {
                        // Each code string becomes its own StringValueNode, in the order the
                        // contract lists them.
                        model.Codes.Value.AddChildNode(new StringValueNode(item));
                    }
                }
            }
            return model;
        }
        #endregion
    }
}
