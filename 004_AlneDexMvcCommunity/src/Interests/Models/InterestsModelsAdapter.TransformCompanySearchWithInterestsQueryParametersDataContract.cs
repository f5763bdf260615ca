/*
 * Converts between service data contracts and MVC models for two record kinds:
 * company-search-with-interests query parameters go from contract to model, and interest
 * country-and-region entries go from model to contract. In the contract-to-model direction, each
 * copied field has its Value set and its OriginalValue set to match, so a freshly transformed
 * model starts with both the same. String lists become tree nodes with one string child per entry.
 * The list overload merges a contract page into an existing node tree keyed by InternalUID, and
 * the reverse direction builds contracts field by field and then hands them to the audit helper.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        #region CompanySearchWithInterestsQueryParametersModel

        #region Transform DC to MODEL
		
        /// <summary>
        /// Returns the given model untouched, even when it is null, if dc is null. Otherwise it
        /// fills an existing model or creates one, so the same method serves both first load and
        /// in-place update from the list merge.
        /// </summary>
        public static CompanySearchWithInterestsQueryParametersModel Transform(CompanySearchWithInterestsQueryParametersModel model, CompanySearchWithInterestsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanySearchWithInterestsQueryParametersModel();
                // InternalUID is always copied because the list overload uses it as the key for
                // matching contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // A list field is rebuilt only when the contract list has entries. A null or empty
                // list leaves whatever the model already held, so an update can never clear a
                // list.
                if (dc.CompanyCodes != null && dc.CompanyCodes.Count > 0)
                {
                    model.CompanyCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue is assigned before any children are added to the new node.
                    model.CompanyCodes.OriginalValue = model.CompanyCodes.Value;
                    foreach (var child in dc.CompanyCodes)
                    {
                        model.CompanyCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
                    }
                }

                // Scalar fields use a null guard, so a null in the contract keeps the model's
                // current value rather than blanking it during an update.
                if (dc.UseCompanyCodesFilter != null)
                {
                    model.UseCompanyCodesFilter.Value = dc.UseCompanyCodesFilter;
                    model.UseCompanyCodesFilter.OriginalValue = model.UseCompanyCodesFilter.Value;
                }

                if (dc.CompanyCode2ExcludeFromResults != null)
                {
                    model.CompanyCode2ExcludeFromResults.Value = dc.CompanyCode2ExcludeFromResults;
                    model.CompanyCode2ExcludeFromResults.OriginalValue = model.CompanyCode2ExcludeFromResults.Value;
                }

                if (dc.MarketCode != null)
                {
                    model.MarketCode.Value = dc.MarketCode;
                    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }

                if (dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }

                if (dc.BasePrice != null)
                {
                    model.BasePrice.Value = dc.BasePrice;
                    model.BasePrice.OriginalValue = model.BasePrice.Value;
                }

                if (dc.BasePriceCurrency != null)
                {
                    model.BasePriceCurrency.Value = dc.BasePriceCurrency;
                    model.BasePriceCurrency.OriginalValue = model.BasePriceCurrency.Value;
                }

                if (dc.RequestCountry != null)
                {
                    model.RequestCountry.Value = dc.RequestCountry;
                    model.RequestCountry.OriginalValue = model.RequestCountry.Value;
                }

                if (dc.CategoryCodes != null && dc.CategoryCodes.Count > 0)
                {
                    model.CategoryCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
                    foreach (var child in dc.CategoryCodes)
                    {
                        model.CategoryCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
                    }
                }

                // Unlike the guarded fields, these four are copied even when null, so an update
                // with a null CompanyName, VAT, DUNS or CountryCode overwrites the model's value
                // with null.
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.DUNS.Value = dc.DUNS;
                model.DUNS.OriginalValue = model.DUNS.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                if (dc.CountryCodeChilds != null && dc.CountryCodeChilds.Count > 0)
                {
                    model.CountryCodeChilds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.CountryCodeChilds.OriginalValue = model.CountryCodeChilds.Value;
                    foreach (var child in dc.CountryCodeChilds)
                    {
                        model.CountryCodeChilds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
                    }
                }

                // The paging bounds follow the same rule as other guarded fields: absent bounds
                // keep the model's previous range.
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
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
		
        /// <summary>
        /// Merges a page of contracts into a node tree. A null or empty page returns list exactly
        /// as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchWithInterestsQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchWithInterestsQueryParametersModelValueNode> list, CustomListDataContract<CompanySearchWithInterestsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchWithInterestsQueryParametersModelValueNode>();
                }
                // Paging state comes from the contract list, so the tree reports whether the
                // service has more entities beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of existing models by InternalUID; ToDictionary throws if two existing
                // children share the same UID.
                var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => (o.Value));

                foreach (CompanySearchWithInterestsQueryParametersDataContract item in dcs.Items)
                {
                    // Example: the tree holds A and B and the page brings A and C. A is updated in
                    // place, C is appended, and B stays because nothing is ever removed.
                    if (!modelsDict.ContainsKey(item.InternalUID)) // item is new
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new CompanySearchWithInterestsQueryParametersModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same page
                        // updates this model instead of appending a second node.
                        modelsDict.Add(item.InternalUID, model);
                        continue;
                    }
                    else // This item (child) is already in this (parent), so update only!
                    {
                        Transform(modelsDict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
		
		#endregion
		
		#endregion
        #region InterestCountryAndRegionsModel

        #region Transform MODEL To DC
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// HasValue is true, otherwise the contract keeps its default for that field.
        /// </summary>
        public static InterestCountryAndRegionsDataContract Transform(InterestCountryAndRegionsModel model)
        {
            InterestCountryAndRegionsDataContract result = null;
            if (model != null)
            {
                result = new InterestCountryAndRegionsDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.SelectedLocationLevel1Code != null && model.SelectedLocationLevel1Code.HasValue) result.SelectedLocationLevel1Code = model.SelectedLocationLevel1Code.Value;
                if (model.SelectedLocationLevel2Code != null && model.SelectedLocationLevel2Code.HasValue) result.SelectedLocationLevel2Code = model.SelectedLocationLevel2Code.Value;
                if (model.SelectedLocationLevel3Code != null && model.SelectedLocationLevel3Code.HasValue) result.SelectedLocationLevel3Code = model.SelectedLocationLevel3Code.Value;
                // The Id wrapper's Value is itself nullable, so it is unwrapped a second time to
                // reach the plain value the contract stores.
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue) result.SelectedLocationCode = model.SelectedLocationCode.Value;
                if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue) result.SelectedLocationVersion = model.SelectedLocationVersion.Value;
                if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue) result.SelectedLocationNorm = model.SelectedLocationNorm.Value;
                if (model.InterestId != null && model.InterestId.HasValue) result.InterestId = model.InterestId.Value;
                // ModelHelper.FillAuditData runs last and receives both the finished contract and
                // its source model.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }
        /// <summary>
        /// A null tree or one without children yields null rather than an empty list.
        /// HasMoreEntities is never set here.
        /// </summary>
        public static CustomListDataContract<InterestCountryAndRegionsDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModelValueNode> models)
        {
            CustomListDataContract<InterestCountryAndRegionsDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<InterestCountryAndRegionsDataContract>();
                list.Items = new  Fenlalio.CommonLibrary.Collections.CustomList<InterestCountryAndRegionsDataContract>();
                foreach (InterestCountryAndRegionsModelValueNode child in models.ChildNodes)
                {
                    // Children are converted in tree order; a child whose Value is null adds a
                    // null entry.
                    list.Items.Add(Transform(child.Value));
                }
            }
            return list;
	
        }
		#endregion
		
		#endregion
    }
}
