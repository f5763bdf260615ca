/*
 * Converts company query results between the web-side models and the service data contracts. The
 * first Transform merges a service result list into a tree node, matching entries by InternalUID
 * so existing models are updated rather than duplicated. The other two map a single company model
 * to its data contract and a node of such models to a data contract list. The list overload calls
 * the single-model overload once per child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        public static NodeBase<GetInterestsIsExistsQueryResultSetModelValueNode> Transform(NodeBase<GetInterestsIsExistsQueryResultSetModelValueNode> list,CustomListDataContract<GetInterestsIsExistsQueryResultSetDataContract> dcs)
        {
            // A null or empty service list leaves the node untouched, so a null list argument is
            // returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                // A node is created only when there is data to merge, so callers get a non-null
                // result whenever dcs has items.
                if (list == null) list = new NodeBase<GetInterestsIsExistsQueryResultSetModelValueNode>();
                // The paging flag is copied from the service list on every non-empty merge,
                // overwriting any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // The index covers the node's existing children and throws if two of them already
                // share an InternalUID.
                Dictionary<Guid,GetInterestsIsExistsQueryResultSetModel> dict =list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetInterestsIsExistsQueryResultSetModel item;
                // Example: children with UIDs A and B merged with items B and C update B in place
                // and append C, giving A, B, C in that order.
                foreach (var dc in dcs.Items)
                {
                    // Adding each new UID to the index below means a UID repeated inside dcs
                    // creates one node, and later copies update it.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // A null target asks the two-argument overload to build a fresh model from
                        // the contract.
                        item = Transform(null, dc);
                        list.AddChildNode(new GetInterestsIsExistsQueryResultSetModelValueNode(item));
                        dict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The existing model is updated in place, so its return value is not
                        // needed here.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #region WEB TO SERVICE

        #region Get Company by Marketplace and Code
        #region //*[db_metadata_method.db_method_type == "Query"]/*[db_metadata.type== "GetCompanyByCodeInMarketplaceQueryResultSet"]
        /// <summary>
        /// A null model gives a null contract instead of an empty one.
        /// </summary>
        public static GetCompanyByCodeInMarketplaceQueryResultSetDataContract Transform(GetCompanyByCodeInMarketplaceQueryResultSetModel model)
        {
            GetCompanyByCodeInMarketplaceQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyByCodeInMarketplaceQueryResultSetDataContract();
				if (model != null)
            	{
                	dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports a value, so absent
                // fields keep the contract's defaults.
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.LegalName != null && model.LegalName.HasValue) dc.LegalName = model.LegalName.Value;
                if (model.CommercialName != null && model.CommercialName.HasValue) dc.CommercialName = model.CommercialName.Value;
                // IsActive, FenlalioTrust and the two TeamsLimitedUsersAccess fields unwrap twice,
                // because their wrappers carry a value that itself has a Value.
                if (model.IsActive != null && model.IsActive.HasValue) dc.IsActive = model.IsActive.Value.Value;
                // IsGroup is unwrapped only once, unlike IsActive above.
                if (model.IsGroup != null && model.IsGroup.HasValue) dc.IsGroup = model.IsGroup.Value;
                if (model.VAT != null && model.VAT.HasValue) dc.VAT = model.VAT.Value;
                if (model.LogoImageName != null && model.LogoImageName.HasValue) dc.LogoImageName = model.LogoImageName.Value;
                if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue) dc.CountryOriginCode = model.CountryOriginCode.Value;
                if (model.CountryOriginVersion != null && model.CountryOriginVersion.HasValue) dc.CountryOriginVersion = model.CountryOriginVersion.Value;
                if (model.CountryOriginNorm != null && model.CountryOriginNorm.HasValue) dc.CountryOriginNorm = model.CountryOriginNorm.Value;
                if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue) dc.CountryTenderCode = model.CountryTenderCode.Value;
                if (model.CountryTenderVersion != null && model.CountryTenderVersion.HasValue) dc.CountryTenderVersion = model.CountryTenderVersion.Value;
                if (model.CountryTenderNorm != null && model.CountryTenderNorm.HasValue) dc.CountryTenderNorm = model.CountryTenderNorm.Value;
                if (model.CountryDivisionTenderCode != null && model.CountryDivisionTenderCode.HasValue) dc.CountryDivisionTenderCode = model.CountryDivisionTenderCode.Value;
                if (model.CountryDivisionTenderVersion != null && model.CountryDivisionTenderVersion.HasValue) dc.CountryDivisionTenderVersion = model.CountryDivisionTenderVersion.Value;
                if (model.CountryDivisionTenderNorm != null && model.CountryDivisionTenderNorm.HasValue) dc.CountryDivisionTenderNorm = model.CountryDivisionTenderNorm.Value;
                if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue) dc.FenlalioTrust = model.FenlalioTrust.Value.Value;
                if (model.LogicalId != null && model.LogicalId.HasValue) dc.LogicalId = model.LogicalId.Value;
                if (model.ExternalId != null && model.ExternalId.HasValue) dc.ExternalId = model.ExternalId.Value;
                if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue) dc.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;
                if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue) dc.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;
                if (model.TeamsLimitedUsersAccess != null && model.TeamsLimitedUsersAccess.HasValue) dc.TeamsLimitedUsersAccess = model.TeamsLimitedUsersAccess.Value.Value;
                if (model.TeamsLimitedUsersAccessForAPP != null && model.TeamsLimitedUsersAccessForAPP.HasValue) dc.TeamsLimitedUsersAccessForAPP = model.TeamsLimitedUsersAccessForAPP.Value.Value;
                if (model.IdentifierTypeCode != null && model.IdentifierTypeCode.HasValue) dc.IdentifierTypeCode = model.IdentifierTypeCode.Value;
                
            }
            // When model is null this is still the null from the declaration.
            return dc;
        }

        /// <summary>
        /// Unlike the merge above, the paging flag is not set on the list built here.
        /// </summary>
        public static CustomListDataContract<GetCompanyByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetCompanyByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyByCodeInMarketplaceQueryResultSetDataContract> dcs = null;
            // A null node or one with no children returns null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyByCodeInMarketplaceQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompanyByCodeInMarketplaceQueryResultSetDataContract>();
                // Items are added in child-node order, one contract per child.
                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        #endregion

        #endregion

        #endregion
    }
}
