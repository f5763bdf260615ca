/*
 * Converts company query parameters from service contracts into MVC models and converts company
 * type-country models into service contracts. On the incoming side, each non-null contract field
 * is copied into the model's value wrapper, and the same value is also recorded as OriginalValue.
 * The list overload merges a page of contracts into an existing node tree, matching entries by
 * InternalUID and reusing the single-item transform for both new and existing entries. On the
 * outgoing side, only model fields that carry a value are copied. A list overload maps each child
 * node through the single-model transform, and TransformToCreate repeats the same field copy into
 * a create contract without audit data.
 */
using System.Linq;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Views;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// A null dc returns model untouched, which may be null; a model is only created when there
        /// is contract data. Contract fields that are null leave the model's current values alone,
        /// so calling this on an existing model merges rather than replaces.
        /// </summary>
        public static CompanyGetCompaniesWithExclusionListQueryParametersModel Transform(CompanyGetCompaniesWithExclusionListQueryParametersModel model, CompanyGetCompaniesWithExclusionListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new CompanyGetCompaniesWithExclusionListQueryParametersModel();
            
                // InternalUID is copied even when null, because the list overload uses it as the
                // key to find this model again.
                model.InternalUID = dc.InternalUID;
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    // Setting OriginalValue to the freshly copied value makes the contract value
                    // the baseline for this field.
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
                if(dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if(dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                if(dc.IBAN != null)
                {
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = model.IBAN.Value;
                }
                if(dc.CreateDateFrom != null)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                if(dc.CreateDateTo != null)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }
                if (dc.Active != null)
                {
                    model.Active.Value = dc.Active;
                    model.Active.OriginalValue = model.Active.Value;
                }
                if (dc.Group != null)
                {
                    model.Group.Value = dc.Group;
                    model.Group.OriginalValue = model.Group.Value;
                }
                // An empty code list is treated like null and keeps whatever the model already
                // had. A non-empty list replaces the previous node with a new one, so codes are
                // never appended to old ones. OriginalValue points to the same node object, so the
                // children added below appear through both properties.
                if (dc.InAdminModeFilterCompanyCodes != null && dc.InAdminModeFilterCompanyCodes.Count > 0)
                {
                    model.InAdminModeFilterCompanyCodes.Value = new NodeBase<StringValueNode>();
                    model.InAdminModeFilterCompanyCodes.OriginalValue = model.InAdminModeFilterCompanyCodes.Value;
                    foreach (var child in dc.InAdminModeFilterCompanyCodes)
                    {
                        model.InAdminModeFilterCompanyCodes.Value.AddChildNode(new StringValueNode(child));
                    }
                }
                // Same replace-not-append rule as above: for example, contract codes ["X","Y"]
                // give a new node with exactly two string children, whatever CompanyCodes held
                // before.
                if (dc.CompanyCodes != null && dc.CompanyCodes.Count > 0)
                {
                    model.CompanyCodes.Value = new NodeBase<StringValueNode>();
                    model.CompanyCodes.OriginalValue = model.CompanyCodes.Value;
                    foreach (var child in dc.CompanyCodes)
                    {
                        model.CompanyCodes.Value.AddChildNode(new StringValueNode(child));
                    }
                }
                if (dc.OnlyBuyerCompanies != null)
                {
                    model.OnlyBuyerCompanies.Value = dc.OnlyBuyerCompanies;
                    model.OnlyBuyerCompanies.OriginalValue = model.OnlyBuyerCompanies.Value;
                }
                if (dc.OnlySupplierCompanies != null)
                {
                    model.OnlySupplierCompanies.Value = dc.OnlySupplierCompanies;
                    model.OnlySupplierCompanies.OriginalValue = model.OnlySupplierCompanies.Value;
                }
                if (dc.SelectAlsoCompanyGroups != null)
                {
                    model.SelectAlsoCompanyGroups.Value = dc.SelectAlsoCompanyGroups;
                    model.SelectAlsoCompanyGroups.OriginalValue = model.SelectAlsoCompanyGroups.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node list by InternalUID: for example, if the list holds A and
        /// B and the contracts hold B and C, B is updated in place, C is appended, and A stays. A
        /// null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static NodeBase<CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode> Transform(NodeBase<CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode> list, CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode>();
                
                // The paging flag is overwritten on every non-empty merge, so it reflects only the
                // latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing list already contains two nodes with the
                // same InternalUID, and also if any existing node has a null InternalUID.
                var existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingDict.ContainsKey(dc.InternalUID)) //Does not contain, add new
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode(item));
                        // Recording the new item here means a repeated InternalUID later in the
                        // same batch updates this item instead of adding a second node.
                        existingDict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value can be ignored because the existing model is non-null
                        // and is changed in place.
                        Transform(existingDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// A null model gives a null contract. Wrappers that are null or have no value are skipped,
        /// so those contract properties keep their defaults.
        /// </summary>
        public static CompanyTypeCountryDataContract Transform(CompanyTypeCountryModel model)
        {
            CompanyTypeCountryDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyTypeCountryDataContract();
                
                if (model != null) ((EntityDataContract)dc).InternalUID = ((MVCModelBase)model).InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.TypeCountryCode != null && model.TypeCountryCode.HasValue)
                    dc.TypeCountryCode = model.TypeCountryCode.Value;
                if (model.TypeCountryVersion != null && model.TypeCountryVersion.HasValue)
                    dc.TypeCountryVersion = model.TypeCountryVersion.Value;
                if (model.TypeCountryNorm != null && model.TypeCountryNorm.HasValue)
                    dc.TypeCountryNorm = model.TypeCountryNorm.Value;
                // Audit data is copied only in this transform; TransformToCreate does not call it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. Otherwise
        /// each child's Value is mapped in order, and a child whose Value is null adds a null
        /// entry.
        /// </summary>
        public static CustomListDataContract<CompanyTypeCountryDataContract> Transform(NodeBase<CompanyTypeCountryModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeCountryDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyTypeCountryDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeCountryDataContract>();
                
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same four fields under the same HasValue rules as Transform, but into the
        /// create contract and without filling audit data.
        /// </summary>
        public static CompanyTypeCountryCreateDataContract TransformToCreate(CompanyTypeCountryModel model)
        {
            CompanyTypeCountryCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyTypeCountryCreateDataContract();
                
                if (model != null) ((EntityDataContract)dc).InternalUID = ((MVCModelBase)model).InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.TypeCountryCode != null && model.TypeCountryCode.HasValue)
                    dc.TypeCountryCode = model.TypeCountryCode.Value;
                if (model.TypeCountryVersion != null && model.TypeCountryVersion.HasValue)
                    dc.TypeCountryVersion = model.TypeCountryVersion.Value;
                if (model.TypeCountryNorm != null && model.TypeCountryNorm.HasValue)
                    dc.TypeCountryNorm = model.TypeCountryNorm.Value;
            }
            return dc;
        }


    }
}
