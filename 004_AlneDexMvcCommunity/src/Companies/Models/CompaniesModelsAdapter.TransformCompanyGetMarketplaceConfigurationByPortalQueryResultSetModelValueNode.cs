/*
 * Converts between the MVC models and the service data contracts for three company query result
 * sets: marketplace configuration by portal, skin codes by company and user, and companies with
 * contacts by external ID. A node tree becomes a contract list by converting each child's model in
 * turn. The merge overloads fold a contract list into an existing node tree keyed by InternalUID.
 * They reuse the single-record contract-to-model overload both to create new models and to update
 * existing ones, so that overload's field rules decide what a merge changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Crypting;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Framework.Help;
using Fenlalio.CommonLibrary.Documents.Contracts.Help;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Mvc.Models;
using System.Web;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children; otherwise the
        /// result holds one contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract> Transform(NodeBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract> models_tmp = null;
            if (models != null && models.HasChildNodes)
            {
                models_tmp = new CustomListDataContract<CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract>();
                models_tmp.Items = new CustomList<CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract>();
                foreach (CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode o in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, so that
                    // overload's field rules decide what reaches the contract.
                    models_tmp.Items.Add(Transform(o.Value));
                }

            }
            return models_tmp;
        }
        /// <summary>
        /// Fills a model from a contract and creates the model when none is given; a null contract
        /// returns the model as passed, which may itself be null.
        /// </summary>
        public static CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel Transform(CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel model, CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;

			if(model == null)
				model = new CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel();

			model.InternalUID = dc.InternalUID;
            // All three fields are overwritten even when the contract's value is null. Each
            // OriginalValue is set to the same value, so a freshly loaded field starts out equal
            // to its original.
            model.CompanyCode.Value = dc.CompanyCode;
			model.CompanyCode.OriginalValue = model.CompanyCode.Value;
			model.MarketplaceConfigurationCode.Value = dc.MarketplaceConfigurationCode;
			model.MarketplaceConfigurationCode.OriginalValue = model.MarketplaceConfigurationCode.Value;
			model.BaseServiceURL.Value = dc.BaseServiceURL;
			model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;

            return model;
        }
        /// <summary>
        /// Merges contracts into the tree by InternalUID: matching models are updated in place, and
        /// the rest are appended as new child nodes in contract order. A null or empty contract
        /// list returns the tree unchanged, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode> Transform(NodeBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode> list, CustomListDataContract<CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode>();

                // Carries the contract list's more-entities flag onto the tree, replacing the
                // previous value on each merge that has contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if the tree already holds two models with
                // the same InternalUID.
                Dictionary<Guid, CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract dc in dcs.Items)
                {
                    if(!dictionary.ContainsKey(dc.InternalUID)) {
						CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel o = Transform(null, dc);
						list.AddChildNode(new CompanyGetMarketplaceConfigurationByPortalQueryResultSetModelValueNode(o));
						// Adding the new model to the lookup makes a later contract with the same
						// InternalUID update this model instead of appending a second node. For
						// example, two contracts sharing one UID yield a single node that holds
						// the second contract's values.
						dictionary.Add(dc.InternalUID, o);
					}
                    else
                    {
						Transform(dictionary[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a contract from a model and returns null for a null model; fields whose model
        /// value is missing or unset keep the contract's defaults.
        /// </summary>
        public static GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract Transform(GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModel model)
        {
            GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

				if (model.SkinCodeComp != null && model.SkinCodeComp.HasValue)
                    dc.SkinCodeComp = model.SkinCodeComp.Value;
                if (model.SkinCodeMarket != null && model.SkinCodeMarket.HasValue)
                    dc.SkinCodeMarket = model.SkinCodeMarket.Value;
                if (model.IsSupplier != null && model.IsSupplier.HasValue)
                    dc.IsSupplier = model.IsSupplier.Value;
            }

            return dc;
        }
        /// <summary>
        /// Follows the same rules as the marketplace list conversion: null for a null or childless
        /// tree, otherwise one contract per child in order.
        /// </summary>
        public static CustomListDataContract<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract> Transform(NodeBase<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract> models_tmp = null;
            if (models != null && models.HasChildNodes)
            {
                models_tmp = new CustomListDataContract<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract>();
                models_tmp.Items = new CustomList<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract>();
                foreach (GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModelValueNode o in models.ChildNodes)
                {
                    models_tmp.Items.Add(Transform(o.Value));
                }

            }
            return models_tmp;
        }
        /// <summary>
        /// Unlike the marketplace overload, fields are written only when the contract supplies
        /// them, so an update keeps an existing model's value for any missing field. For example, a
        /// model whose SkinCodeComp is "A", updated from a contract whose SkinCodeComp is null,
        /// still holds "A" with its OriginalValue unchanged.
        /// </summary>
        public static GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModel Transform(GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModel model, GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;

            if(model == null)
                model = new GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModel();

            model.InternalUID = dc.InternalUID;

			if (dc.SkinCodeComp != null) {
				
				model.SkinCodeComp.Value = dc.SkinCodeComp;
				model.SkinCodeComp.OriginalValue = model.SkinCodeComp.Value;
				
			}
			if (dc.SkinCodeMarket != null) {
				
				model.SkinCodeMarket.Value = dc.SkinCodeMarket;
				model.SkinCodeMarket.OriginalValue = model.SkinCodeMarket.Value;
				
			}
			if (dc.IsSupplier.HasValue) {
				model.IsSupplier.Value = dc.IsSupplier;
				model.IsSupplier.OriginalValue = model.IsSupplier.Value;
			}

            return model;
        }
        /// <summary>
        /// Uses the same merge-by-InternalUID rules as the marketplace overload, with the skin-code
        /// single-record overload doing each creation and update.
        /// </summary>
        public static NodeBase<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModelValueNode> Transform(NodeBase<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetSkinsCodesByCompanyCodeUserCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if(!dictionary.ContainsKey(dc.InternalUID)) {
						GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModel o = Transform(null, dc);
						list.AddChildNode(new GetSkinsCodesByCompanyCodeUserCodeQueryResultSetModelValueNode(o));
						dictionary.Add(dc.InternalUID, o);
					}
                    else
                    {
						Transform(dictionary[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }
		/// <summary>
		/// Builds the companies-and-contacts contract and copies only the model fields that exist
		/// and hold a value; a null model yields null.
		/// </summary>
		public static GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract Transform(GetAllCompaniesAndContactWithExternalIDQueryResultSetModel model)
        {
            GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract dc = null;
			
            if (model != null)
            {
                dc = new GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
                if (model.ExternalId != null && model.ExternalId.HasValue)
                    dc.ExternalId = model.ExternalId.Value;
				if (model.LogicalId != null && model.LogicalId.HasValue)
					dc.LogicalId = model.LogicalId.Value;
				if (model.StreetAddress != null && model.StreetAddress.HasValue)
					dc.StreetAddress = model.StreetAddress.Value;
				if (model.ZipCode != null && model.ZipCode.HasValue)
					dc.ZipCode = model.ZipCode.Value;
				if (model.CountryCode != null && model.CountryCode.HasValue)
					dc.CountryCode = model.CountryCode.Value;
				if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
					dc.PhoneNumber = model.PhoneNumber.Value;
				if (model.MobilePhone != null && model.MobilePhone.HasValue)
					dc.MobilePhone = model.MobilePhone.Value;
				if (model.FaxNumber != null && model.FaxNumber.HasValue)
					dc.FaxNumber = model.FaxNumber.Value;
				if (model.EmailAddress != null && model.EmailAddress.HasValue)
					dc.EmailAddress = model.EmailAddress.Value;
            }

            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless tree; otherwise it returns one contract per child,
        /// each produced by the overload above.
        /// </summary>
        public static CustomListDataContract<GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract> Transform(NodeBase<GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract> models_tmp = null;
            if (models != null && models.HasChildNodes)
            {
                models_tmp = new CustomListDataContract<GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract>();
                models_tmp.Items = new CustomList<GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract>();
                foreach (GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode o in models.ChildNodes)
                {
                    models_tmp.Items.Add(Transform(o.Value));
                }

            }
            return models_tmp;
        }
	}
}
