/*
 * Converts company-search-with-interests query parameters from the MVC tree-model form into the
 * service data contract sent to the community interests service. The single-model Transform copies
 * each field only when its value node exists and holds a value, so unset fields keep the
 * contract's defaults. The collection overload walks a node's children and passes each child's
 * Value to the single-model Transform, collecting the results in a CustomListDataContract. The
 * class holds no state, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


using AlneDex.Mvc.Community.Interests.Models.Generated;


namespace AlneDex.Mvc.Community.Interests.Models
{
	#region Transformers

	#region DataContract

	public static partial class InterestsModelsAdapter
	{

		/// <summary>
		/// Transforms the specified model into CompanySearchWithInterestsAfterPublishQueryParametersDataContract
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract Transform(CompanySearchWithInterestsAfterPublishQueryParametersModel model)
		{
			// Stays null when the model is null, so callers get null back instead of an empty
			// contract.
			AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract toReturn = null;
			if (model != null)
			{
				toReturn = new AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract();
				if (model != null)
				{
					// InternalUID is copied without the HasValue test that guards every other
					// field, so it is always assigned once the model is non-null.
					toReturn.InternalUID = (System.Guid)model.InternalUID;
				}
				// Each optional field needs both tests: the node may be missing, or present but
				// holding no value. For example, a QuickSearch node with HasValue false leaves
				// toReturn.QuickSearch at its default, just as a missing node does.
				if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue == true)
				{
					toReturn.RequestUniqueIdentifier = (string)model.RequestUniqueIdentifier.Value;
				}
				if (model.CompanyCode2ExcludeFromResults != null && model.CompanyCode2ExcludeFromResults.HasValue == true)
				{
					toReturn.CompanyCode2ExcludeFromResults = (string)model.CompanyCode2ExcludeFromResults.Value;
				}
				if (model.QuickSearch != null && model.QuickSearch.HasValue == true)
				{
					toReturn.QuickSearch = (string)model.QuickSearch.Value;
				}
				if (model.MarketCode != null && model.MarketCode.HasValue == true)
				{
					toReturn.MarketCode = (string)model.MarketCode.Value;
				}
				if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue == true)
				{
					toReturn.ProcedureProfileName = (string)model.ProcedureProfileName.Value;
				}
				if (model.BasePrice != null && model.BasePrice.HasValue == true)
				{
					// BasePrice and BasePriceCurrency are copied independently, so a price can
					// reach the contract without its currency, or the reverse.
					toReturn.BasePrice = (decimal?)model.BasePrice.Value;
				}
				if (model.BasePriceCurrency != null && model.BasePriceCurrency.HasValue == true)
				{
					toReturn.BasePriceCurrency = (string)model.BasePriceCurrency.Value;
				}
				if (model.RequestCountry != null && model.RequestCountry.HasValue == true)
				{
					toReturn.RequestCountry = (string)model.RequestCountry.Value;
				}
				if (model.CategoryCodes != null && model.CategoryCodes.HasValue)
				{
					// List-valued nodes are flattened with ToValueList and wrapped in a
					// StringListDataRecord instead of being cast like the scalar fields.
					toReturn.CategoryCodes = new StringListDataRecord(model.CategoryCodes.ToValueList());
				}
				if (model.CompanyName != null && model.CompanyName.HasValue == true)
				{
					toReturn.CompanyName = (string)model.CompanyName.Value;
				}
				if (model.VAT != null && model.VAT.HasValue == true)
				{
					toReturn.VAT = (string)model.VAT.Value;
				}
				if (model.DUNS != null && model.DUNS.HasValue == true)
				{
					toReturn.DUNS = (string)model.DUNS.Value;
				}
				if (model.CountryCode != null && model.CountryCode.HasValue == true)
				{
					toReturn.CountryCode = (string)model.CountryCode.Value;
				}
				if (model.CountryCodeChilds != null && model.CountryCodeChilds.HasValue)
				{
					toReturn.CountryCodeChilds = new StringListDataRecord(model.CountryCodeChilds.ToValueList());
				}
				if (model.StartIdx != null && model.StartIdx.HasValue == true)
				{
					// StartIdx and EndIdx are set independently, so a paging window may carry only
					// one bound.
					toReturn.StartIdx = (long?)model.StartIdx.Value;
				}
				if (model.EndIdx != null && model.EndIdx.HasValue == true)
				{
					toReturn.EndIdx = (long?)model.EndIdx.Value;
				}
			}
			return toReturn;
		}

		/// <summary>
		/// Transforms the specified collection of models into List of CompanySearchWithInterestsAfterPublishQueryParametersDataContract
		/// wrapped into CustomListDataContract
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract> Transform(NodeBase<CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract> toReturn = null;
			// A null node and a node without children both give null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract>();
				toReturn.Items = new CustomList<AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract>();
				foreach (CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode inner in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// Transform returns null for a null model.
					toReturn.Items.Add(Transform(inner.Value));
				}
			}
			return toReturn;
		}

	}

	#endregion

	#endregion

}
