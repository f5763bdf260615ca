/*
 * Converts search parameters held as tree-model value nodes into the service data contract for a
 * company search with interests. The single-model Transform copies InternalUID and then each field
 * whose node is set. The list Transform walks a node's children and calls the single-model
 * Transform on each child's Value, so both overloads share one mapping.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
	{
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract and copies each field
        /// only when its node is non-null and HasValue is true, so a field left unset in the model
        /// keeps the contract's default value rather than being overwritten.
        /// </summary>
        public static CompanySearchWithInterestsQueryParametersDataContract Transform(CompanySearchWithInterestsQueryParametersModel model)
		{
            CompanySearchWithInterestsQueryParametersDataContract result = null;
			
			if (model != null)
			{
                result = new CompanySearchWithInterestsQueryParametersDataContract();
				if (model != null)
				{
					// InternalUID is copied with no HasValue check, unlike every later field, so
					// it is always carried over when the model exists.
					result.InternalUID = model.InternalUID;
				}
				
				if (model.CompanyCodes != null && model.CompanyCodes.HasValue)
				{
				// List-valued nodes are flattened with ToValueList and wrapped in a
				// StringListDataRecord. CategoryCodes and CountryCodeChilds below follow the same
				// pattern.
				result.CompanyCodes = new StringListDataRecord(model.CompanyCodes.ToValueList());
				}
				
				if (model.UseCompanyCodesFilter != null && model.UseCompanyCodesFilter.HasValue)
				{
				result.UseCompanyCodesFilter = model.UseCompanyCodesFilter.Value;
				}
				
				if (model.CompanyCode2ExcludeFromResults != null && model.CompanyCode2ExcludeFromResults.HasValue)
				{
				result.CompanyCode2ExcludeFromResults = model.CompanyCode2ExcludeFromResults.Value;
				}
				
				if (model.MarketCode != null && model.MarketCode.HasValue)
				{
				result.MarketCode = model.MarketCode.Value;
				}
				
				if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
				{
				result.ProcedureProfileName = model.ProcedureProfileName.Value;
				}
				
				if (model.BasePrice != null && model.BasePrice.HasValue)
				{
				result.BasePrice = model.BasePrice.Value;
				}
				
				if (model.BasePriceCurrency != null && model.BasePriceCurrency.HasValue)
				{
				result.BasePriceCurrency = model.BasePriceCurrency.Value;
				}
				
				if (model.RequestCountry != null && model.RequestCountry.HasValue)
				{
				result.RequestCountry = model.RequestCountry.Value;
				}
				
				if (model.CategoryCodes != null && model.CategoryCodes.HasValue)
				{
				result.CategoryCodes = new StringListDataRecord(model.CategoryCodes.ToValueList());
				}
				
				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
				result.CompanyName = model.CompanyName.Value;
				}
				
				if (model.VAT != null && model.VAT.HasValue)
				{
				result.VAT = model.VAT.Value;
				}
				
				if (model.DUNS != null && model.DUNS.HasValue)
				{
				result.DUNS = model.DUNS.Value;
				}
				
				if (model.CountryCode != null && model.CountryCode.HasValue)
				{
				result.CountryCode = model.CountryCode.Value;
				}
				
				if (model.CountryCodeChilds != null && model.CountryCodeChilds.HasValue)
				{
				result.CountryCodeChilds = new StringListDataRecord(model.CountryCodeChilds.ToValueList());
				}
				
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
				// StartIdx and EndIdx are checked separately. If only StartIdx is set, EndIdx
				// keeps the contract default and is not derived from it.
				result.StartIdx = model.StartIdx.Value;
				}

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }
				
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }
				
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
		/// the result's Items follow the order of ChildNodes.
		/// </summary>
		public static CustomListDataContract<CompanySearchWithInterestsQueryParametersDataContract> Transform(NodeBase<CompanySearchWithInterestsQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CompanySearchWithInterestsQueryParametersDataContract> result = null;
			
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanySearchWithInterestsQueryParametersDataContract>
				{
					Items = new CustomList<CompanySearchWithInterestsQueryParametersDataContract>()
				};
				
				foreach (CompanySearchWithInterestsQueryParametersModelValueNode child in models.ChildNodes)
				{
					// When a child's Value is null, the single-model Transform returns null, so a
					// null entry is added and the item count still matches the child count.
					result.Items.Add(Transform(child.Value));
				}
			}
			
			return result;
		}
	}
}
