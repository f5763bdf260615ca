/*
 * Converts between administration view models and service data contracts in both directions.
 * Inbound, marketplace configuration update contracts and skin-active query results are copied
 * into models, and each copied value is also stored as the field's original value, so the two
 * start equal. The list overloads merge one page of contracts into an existing node tree keyed by
 * InternalUID: they update matching models in place and append new ones. Outbound, market country
 * models become plain, create or update contracts, and only fields that report a value are copied.
 * Each list overload calls its single-item counterpart per element, so the item rules apply to
 * every element.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// A null contract returns the given model untouched, which may be null. A null model is
        /// replaced by a new one. Otherwise the model is filled in place and the same instance is
        /// returned, which is why the merge overload below can ignore the return value.
        /// </summary>
        public static MarketplaceConfigurationModel Transform(MarketplaceConfigurationModel model, MarketplaceConfigurationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MarketplaceConfigurationModel();
                }

                // InternalUID is the key the list overload uses to find this model again on later
                // pages, so it must be copied before the model is stored in a dictionary.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Value is set first and then read back into OriginalValue, so both hold what the
                // contract carried.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Code is only overwritten when the contract carries one, so an existing code
                // survives a contract that omits it. Name and the other fields are overwritten
                // even when the contract holds null.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.BaseURL.Value = dc.BaseURL;
                model.BaseURL.OriginalValue = model.BaseURL.Value;

                model.BaseServiceURL.Value = dc.BaseServiceURL;
                model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;

                model.CompaniesServiceEndpointName.Value = dc.CompaniesServiceEndpointName;
                model.CompaniesServiceEndpointName.OriginalValue = model.CompaniesServiceEndpointName.Value;

                model.CommonServiceEndpointName.Value = dc.CommonServiceEndpointName;
                model.CommonServiceEndpointName.OriginalValue = model.CommonServiceEndpointName.Value;

                model.PortalMarketplacesId.Value = dc.PortalMarketplacesId;
                model.PortalMarketplacesId.OriginalValue = model.PortalMarketplacesId.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree. A null or empty page returns the list
        /// unchanged, even if it is null. Otherwise a null list is created and the more-entities
        /// flag is taken from the page.
        /// </summary>
        public static NodeBase<MarketplaceConfigurationModelValueNode> Transform(NodeBase<MarketplaceConfigurationModelValueNode> list, CustomListDataContract<MarketplaceConfigurationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MarketplaceConfigurationModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an id. For example, a list holding A and B merged with a
                // page of B and C updates B in place and appends C, giving A, B, C.
                Dictionary<System.Guid, MarketplaceConfigurationModel> dict = new Dictionary<System.Guid, MarketplaceConfigurationModel>(list.ToDictionary(
                        o => o.Value.InternalUID,
                        o => o.Value));

                foreach (MarketplaceConfigurationUpdateDataContract dc in dcs.Items)
                {
                    // New models are added to the dictionary right after creation. If the same
                    // InternalUID appears twice in one page, the second contract therefore updates
                    // the model created by the first instead of adding a second node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Casting null names the model overload explicitly. Passing null makes it
                        // build a fresh model.
                        MarketplaceConfigurationModel newModel = AdministrationModelsAdapter.Transform((MarketplaceConfigurationModel) null, dc);
                        list.AddChildNode(new MarketplaceConfigurationModelValueNode(newModel));
                        dict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is not needed because the dictionary holds the same
                        // instance that sits in the tree, so filling it updates the node.
                        AdministrationModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// A null model returns a null contract. IsActive is copied only when the model's field
        /// reports a value, otherwise the contract keeps its default.
        /// </summary>
        public static IsSkinActiveQueryResultSetDataContract Transform(IsSkinActiveQueryResultSetModel model)
        {
            IsSkinActiveQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new IsSkinActiveQueryResultSetDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    dc.IsActive = model.IsActive.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// A null tree or one without children yields null rather than an empty list. Child order
        /// is preserved, and each child's value goes through the single-item overload, so a null
        /// child value becomes a null element.
        /// </summary>
        public static CustomListDataContract<IsSkinActiveQueryResultSetDataContract> Transform(NodeBase<IsSkinActiveQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<IsSkinActiveQueryResultSetDataContract> dcCustomList = null;

            if (models != null && models.HasChildNodes)
            {
                dcCustomList = new CustomListDataContract<IsSkinActiveQueryResultSetDataContract>();
                dcCustomList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<IsSkinActiveQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcCustomList.Items.Add(Transform(model.Value));
                }
            }

            return dcCustomList;
        }

        /// <summary>
        /// Same in-place fill as the marketplace overload. When the contract's IsActive is null,
        /// the model's existing IsActive value and original value stay as they were.
        /// </summary>
        public static IsSkinActiveQueryResultSetModel Transform(IsSkinActiveQueryResultSetModel model, IsSkinActiveQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new IsSkinActiveQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.IsActive != null)
                {
                    model.IsActive.Value = dc.IsActive;
                    model.IsActive.OriginalValue = model.IsActive.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Same merge rules as the marketplace list overload: a null or empty page returns the list
        /// as given, and existing models are matched and updated by InternalUID.
        /// </summary>
        public static NodeBase<IsSkinActiveQueryResultSetModelValueNode> Transform(NodeBase<IsSkinActiveQueryResultSetModelValueNode> list, CustomListDataContract<IsSkinActiveQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<IsSkinActiveQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, IsSkinActiveQueryResultSetModel> dict = new Dictionary<System.Guid, IsSkinActiveQueryResultSetModel>(list.ToDictionary(
                        o => o.Value.InternalUID,
                        o => o.Value));

                foreach (IsSkinActiveQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        IsSkinActiveQueryResultSetModel newModel = AdministrationModelsAdapter.Transform((IsSkinActiveQueryResultSetModel) null, dc);
                        list.AddChildNode(new IsSkinActiveQueryResultSetModelValueNode(newModel));
                        dict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        AdministrationModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Each field is copied only when its wrapper exists and reports a value, so missing fields
        /// leave the contract's defaults. Id holds a nullable inside its wrapper, so .Value.Value
        /// unwraps it once HasValue reports a value.
        /// </summary>
        public static MarketCountryDataContract Transform(MarketCountryModel model)
        {
            MarketCountryDataContract dc = null;
            if (model != null)
            {
                dc = new MarketCountryDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                if (model.MarketCountriesId != null && model.MarketCountriesId.HasValue)
                {
                    dc.MarketCountriesId = model.MarketCountriesId.Value;
                }


                // Audit data is filled only on this plain contract; the create and update variants
                // below do not call it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// A null or childless tree returns null. Otherwise each child is mapped in order through
        /// the plain single-item overload, which also fills audit data.
        /// </summary>
        public static CustomListDataContract<MarketCountryDataContract> Transform(NodeBase<MarketCountryModelValueNode> models)
        {
            CustomListDataContract<MarketCountryDataContract> dcCustomList = null;

            if (models != null && models.HasChildNodes)
            {
                dcCustomList = new CustomListDataContract<MarketCountryDataContract>();
                dcCustomList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketCountryDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcCustomList.Items.Add(Transform(model.Value));
                }
            }

            return dcCustomList;
        }

        /// <summary>
        /// Copies the same five fields as the plain mapping under the same has-value rules, but
        /// adds no audit data.
        /// </summary>
        public static MarketCountryCreateDataContract TransformToCreate(MarketCountryModel model)
        {
            MarketCountryCreateDataContract dc = null;

            if (model != null)
            {
                dc = new MarketCountryCreateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                if (model.MarketCountriesId != null && model.MarketCountriesId.HasValue)
                {
                    dc.MarketCountriesId = model.MarketCountriesId.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Same shape as the plain list mapping, but each child goes through TransformToCreate, so
        /// no element carries audit data.
        /// </summary>
        public static CustomListDataContract<MarketCountryCreateDataContract> TransformToCreate(NodeBase<MarketCountryModelValueNode> models)
        {
            CustomListDataContract<MarketCountryCreateDataContract> dcCustomList = null;

            if (models != null && models.HasChildNodes)
            {
                dcCustomList = new CustomListDataContract<MarketCountryCreateDataContract>();
                dcCustomList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketCountryCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcCustomList.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcCustomList;
        }

        /// <summary>
        /// Like the create mapping, but also carries VersionNumber, unwrapped the same way as Id,
        /// when the model has one. No audit data is filled.
        /// </summary>
        public static MarketCountryUpdateDataContract TransformToUpdate(MarketCountryModel model)
        {
            MarketCountryUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new MarketCountryUpdateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                if (model.MarketCountriesId != null && model.MarketCountriesId.HasValue)
                {
                    dc.MarketCountriesId = model.MarketCountriesId.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// A null or childless tree returns null. Otherwise each child is mapped in order through
        /// TransformToUpdate, so each element carries its model's version number when present.
        /// </summary>
        public static CustomListDataContract<MarketCountryUpdateDataContract> TransformToUpdate(NodeBase<MarketCountryModelValueNode> models)
        {
            CustomListDataContract<MarketCountryUpdateDataContract> dcCustomList = null;

            if (models != null && models.HasChildNodes)
            {
                dcCustomList = new CustomListDataContract<MarketCountryUpdateDataContract>();
                dcCustomList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketCountryUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcCustomList.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcCustomList;
        }
    }
}
