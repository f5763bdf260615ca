/*
 * Converts between the company-area service data contracts and the MVC view models, in both
 * directions, for three record types: company attribute updates, companies found by a user's
 * active membership and portal code, and company type profile references. Data-contract-to-model
 * overloads create or update a model and set each copied field's OriginalValue equal to its Value.
 * List overloads merge a contract list into an existing node tree, matching items by InternalUID,
 * and reuse the single-item overloads. Model-to-contract overloads copy only the wrapper fields
 * that exist and report a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns the passed model untouched, which may be null, when dc is null; otherwise it
        /// creates a model if needed and fills it. InternalUID, Id and VersionNumber are always
        /// copied. Every other field is copied only when the contract value is non-null or
        /// HasValue, so a null in the contract leaves the model's current value in place and cannot
        /// clear it. Each copied field gets OriginalValue equal to Value. The model's wrapper
        /// members are used without null checks, so a null wrapper throws NullReferenceException.
        /// </summary>
        public static CompanyAttributeModel Transform(CompanyAttributeModel model, global::AlneDex.Services.Community.Contracts.Companies.CompanyAttributeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyAttributeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.FieldName != null)
                {
                    model.FieldName.Value = dc.FieldName;
                    model.FieldName.OriginalValue = model.FieldName.Value;
                }
                if (dc.TextValue != null)
                {
                    model.TextValue.Value = dc.TextValue;
                    model.TextValue.OriginalValue = model.TextValue.Value;
                }
                if (dc.BooleanValue.HasValue)
                {
                    model.BooleanValue.Value = dc.BooleanValue;
                    model.BooleanValue.OriginalValue = model.BooleanValue.Value;
                }
                if (dc.NumericValue.HasValue)
                {
                    model.NumericValue.Value = dc.NumericValue;
                    model.NumericValue.OriginalValue = model.NumericValue.Value;
                }
                if (dc.CustomFieldId != null)
                {
                    model.CustomFieldId.Value = dc.CustomFieldId;
                    model.CustomFieldId.OriginalValue = model.CustomFieldId.Value;
                }
                if (dc.SelectOptionId != null)
                {
                    model.SelectOptionId.Value = dc.SelectOptionId;
                    model.SelectOptionId.OriginalValue = model.SelectOptionId.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.CompanyExtraAttributesId.HasValue)
                {
                    model.CompanyExtraAttributesId.Value = dc.CompanyExtraAttributesId;
                    model.CompanyExtraAttributesId.OriginalValue = model.CompanyExtraAttributesId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into list rather than replacing it. A null or empty dcs returns list as
        /// given, possibly null, and leaves HasMoreChildNodes unchanged. Existing nodes missing
        /// from dcs are kept. For example, a list holding A and B merged with dcs holding B and C
        /// updates B in place and appends C, giving A, B, C.
        /// </summary>
        public static NodeBase<CompanyAttributeModelValueNode> Transform(NodeBase<CompanyAttributeModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.CompanyAttributeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyAttributeModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID so incoming items can be
                // matched. ToDictionary throws ArgumentException if the tree already holds two
                // nodes with the same InternalUID.
                Dictionary<Guid, CompanyAttributeModel> newDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!newDictionary.ContainsKey(item.InternalUID))
                    {
                       var newTransform = Transform(null, item);
                       list.AddChildNode(new CompanyAttributeModelValueNode(newTransform));
                       // Registering the new model means a later item in dcs with the same
                       // InternalUID updates this model instead of adding a second node.
                       newDictionary.Add(item.InternalUID, newTransform);
                    }
                    else
                    {
                        // Updates the existing model object in place, so the node already in the
                        // tree sees the change without being replaced.
                        Transform(newDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
       
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and HasValue; any other field keeps the contract's default value.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract 
            Transform(GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id holds a nullable value, so the first Value reads the wrapper and the
                    // second unwraps the nullable; HasValue is checked on the wrapper just above.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.AdministrativeUser != null && model.AdministrativeUser.HasValue)
                {
                    // Same double unwrap as Id.
                    dc.AdministrativeUser = model.AdministrativeUser.Value.Value;
                }
                if (model.DefaultMarketplaceURL != null && model.DefaultMarketplaceURL.HasValue)
                {
                    dc.DefaultMarketplaceURL = model.DefaultMarketplaceURL.Value;
                }
                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                {
                    dc.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items are
        /// added in child-node order, one contract per node. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract> 
            Transform(NodeBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }

            return dcs;
        }
        
        /// <summary>
        /// Unlike the company attribute overload, this copies every field with no null checks on
        /// the contract values. A null Code or Name in dc overwrites the model's existing value,
        /// and that null also becomes the OriginalValue. A null dc returns model as passed.
        /// </summary>
        public static GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel 
            Transform(GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.AdministrativeUser.Value = dc.AdministrativeUser;
                model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
                model.DefaultMarketplaceURL.Value = dc.DefaultMarketplaceURL;
                model.DefaultMarketplaceURL.OriginalValue = model.DefaultMarketplaceURL.Value;
                model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
            }

            return model;
        }
        
        /// <summary>
        /// Same merge as the company attribute list overload: items are matched on InternalUID, new
        /// ones are appended, matched ones are updated in place, nodes missing from dcs are kept,
        /// and a null or empty dcs returns list unchanged.
        /// </summary>
        public static NodeBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode> 
            Transform(NodeBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws ArgumentException if the existing tree already has duplicate
                // InternalUIDs.
                Dictionary<Guid, GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel> newDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!newDictionary.ContainsKey(item.InternalUID))
                    {
                       var newTransform = Transform(null, item);
                       list.AddChildNode(new GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelValueNode(newTransform));
                       // Recording the new model sends a repeated InternalUID later in dcs to the
                       // update branch.
                       newDictionary.Add(item.InternalUID, newTransform);
                    }
                    else
                    {
                        Transform(newDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
       
        /// <summary>
        /// Returns null for a null model. Reference is copied only when its wrapper is non-null and
        /// HasValue; otherwise the contract keeps its default.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract 
            Transform(GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
            }

            return dc;
        }
               
        /// <summary>
        /// Returns null when models is null or has no child nodes. Otherwise it builds one contract
        /// per child node, in order, with the single-model overload.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract> 
            Transform(NodeBase<GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }

            return dcs;
        }
        
        /// <summary>
        /// Copies Reference without checking for null, so a null contract value replaces any
        /// existing model value. OriginalValue is set to the copied value.
        /// </summary>
        public static GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel 
            Transform(GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
            }

            return model;
        }
    }
}
