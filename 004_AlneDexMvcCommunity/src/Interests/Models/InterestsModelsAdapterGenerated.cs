/*
 * Converts interest query-parameter models to service data contracts and back. In the
 * model-to-contract direction, each property is copied only when its wrapper is non-null and
 * reports HasValue, and string tree nodes are flattened into StringListDataRecord lists. In the
 * contract-to-model direction, an existing model is filled or a new one is created, and each
 * copied value is written to both Value and OriginalValue. The list overload keys existing child
 * models by InternalUID and reuses the single-item overload to update matches in place or append
 * new ones. The last-modified-objects query model is converted to its contract by the same
 * non-null rule.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
	/// <summary>
	/// Adapter from Interests models to datacontracts.
	/// </summary>
	public static partial class InterestsModelsAdapter
	{
		// Methods.
		#region MethodsDataContractNew

		/// <summary>
		/// Transform InterestGetByFiltersQueryParametersModel model to Datacontract.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract Transform(InterestGetByFiltersQueryParametersModel model)
		{
			// retVal stays null when model is null, so callers get null rather than an empty
			// contract.
			AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract retVal = null;
			if (model != null)
			{
				retVal = new AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract();
				#region Assign non-null InterestGetByFiltersQueryParametersModel properties

				if (model != null)
				{
					// InternalUID is copied whatever its value, and it is the identifier the list
					// merge below matches on.
					retVal.InternalUID = model.InternalUID;
				}

				// Checking both null and HasValue leaves an unset wrapper's contract property at
				// its default. Collection wrappers are flattened through ToValueList into a new
				// StringListDataRecord.
				if (model.CategoryCodes != null && model.CategoryCodes.HasValue)
				{
					retVal.CategoryCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.CategoryCodes.ToValueList());
				}

				if (model.MarketCode != null && model.MarketCode.HasValue)
				{
					retVal.MarketCode = model.MarketCode.Value;
				}

				if (model.ProcedureProfileCode != null && model.ProcedureProfileCode.HasValue)
				{
					retVal.ProcedureProfileCode = model.ProcedureProfileCode.Value;
				}

				if (model.ProcedureProfileCountry != null && model.ProcedureProfileCountry.HasValue)
				{
					retVal.ProcedureProfileCountry = model.ProcedureProfileCountry.Value;
				}

				if (model.BasePrice != null && model.BasePrice.HasValue)
				{
					retVal.BasePrice = model.BasePrice.Value;
				}

				if (model.BasePriceCurrency != null && model.BasePriceCurrency.HasValue)
				{
					retVal.BasePriceCurrency = model.BasePriceCurrency.Value;
				}

				if (model.RequestCountry != null && model.RequestCountry.HasValue)
				{
					retVal.RequestCountry = model.RequestCountry.Value;
				}

				if (model.RequestRegion != null && model.RequestRegion.HasValue)
				{
					retVal.RequestRegion = model.RequestRegion.Value;
				}

				if (model.RequestRegionChilds != null && model.RequestRegionChilds.HasValue)
				{
					retVal.RequestRegionChilds = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.RequestRegionChilds.ToValueList());
				}

				if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
				{
					retVal.BuyerCompanyCode = model.BuyerCompanyCode.Value;
				}

				if (model.ScopeFilter != null && model.ScopeFilter.HasValue)
				{
					retVal.ScopeFilter = model.ScopeFilter.Value;
				}

				if (model.VisibleToBuyer != null && model.VisibleToBuyer.HasValue)
				{
					retVal.VisibleToBuyer = model.VisibleToBuyer.Value;
				}
				#endregion
			}

			return retVal;
		}

		/// <summary>
		/// Transform list of InterestGetByFiltersQueryParametersModelValueNode models to the list of datacontracts.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestGetByFiltersQueryParametersModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract> retVal = null;
			// Both a null node and a root with zero child nodes yield null, not an empty list
			// contract.
			if (models != null && models.HasChildNodes)
			{
				retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract>();
				retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract>();
				foreach (InterestGetByFiltersQueryParametersModelValueNode node in models.ChildNodes)
				{
					// Each child's Value goes through the single-model overload, which returns
					// null for a null Value, and that null is passed on to Add.
					retVal.Items.Add(Transform(node.Value));
				}
			}
			return retVal;
		}

		/// <summary>
		/// Transform datacontract values to InterestGetByFiltersQueryParametersModel model.
		/// </summary>
		public static InterestGetByFiltersQueryParametersModel Transform(InterestGetByFiltersQueryParametersModel model, AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract dc)
		{
			// With a null dc the model comes back unchanged, which may still be null.
			if (dc != null)
			{
				#region Create object if null
				if (model == null)
				{
					model = new InterestGetByFiltersQueryParametersModel();
				}
				#endregion
				#region Assign non-null values from DataContract for property InternalUID.
				// Every wrapper property below is dereferenced without a null check, so a model
				// passed in must already have its wrappers initialized.
				model.InternalUID = dc.InternalUID;
				#endregion

				#region Assign non-null values from DataContract for property CategoryCodes.
				// A null or empty contract list leaves the model's existing nodes untouched. A
				// non-empty one replaces them with a fresh node holding one StringValueNode per
				// string, in contract order.
				if (dc.CategoryCodes != null && dc.CategoryCodes.Count > 0)
				{
					model.CategoryCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
					foreach (string child in dc.CategoryCodes)
					{
						model.CategoryCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
					}
				}
				#endregion

				#region Assign non-null values from DataContract for property MarketCode.
				// A null contract value keeps whatever the model already holds, so this overload
				// merges into the model rather than replacing it.
				if (dc.MarketCode != null)
				{
					model.MarketCode.Value = dc.MarketCode;
					model.MarketCode.OriginalValue = model.MarketCode.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property ProcedureProfileCode.
				// ProcedureProfileCode and ProcedureProfileCountry are copied without a null
				// check, so a null in the contract clears the model's value, unlike the guarded
				// properties around them.
				model.ProcedureProfileCode.Value = dc.ProcedureProfileCode;
				model.ProcedureProfileCode.OriginalValue = model.ProcedureProfileCode.Value;
				#endregion

				#region Assign non-null values from DataContract for property ProcedureProfileCountry.
				model.ProcedureProfileCountry.Value = dc.ProcedureProfileCountry;
				model.ProcedureProfileCountry.OriginalValue = model.ProcedureProfileCountry.Value;
				#endregion

				#region Assign non-null values from DataContract for property BasePrice.
				// BasePrice is tested with HasValue on the contract side, so a null price keeps
				// the model's current price.
				if (dc.BasePrice.HasValue)
				{
					model.BasePrice.Value = dc.BasePrice;
					model.BasePrice.OriginalValue = model.BasePrice.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property BasePriceCurrency.
				if (dc.BasePriceCurrency != null)
				{
					model.BasePriceCurrency.Value = dc.BasePriceCurrency;
					model.BasePriceCurrency.OriginalValue = model.BasePriceCurrency.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property RequestCountry.
				if (dc.RequestCountry != null)
				{
					model.RequestCountry.Value = dc.RequestCountry;
					model.RequestCountry.OriginalValue = model.RequestCountry.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property RequestRegion.
				if (dc.RequestRegion != null)
				{
					model.RequestRegion.Value = dc.RequestRegion;
					model.RequestRegion.OriginalValue = model.RequestRegion.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property RequestRegionChilds.
				if (dc.RequestRegionChilds != null && dc.RequestRegionChilds.Count > 0)
				{
					model.RequestRegionChilds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.RequestRegionChilds.OriginalValue = model.RequestRegionChilds.Value;
					foreach (string child in dc.RequestRegionChilds)
					{
						model.RequestRegionChilds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
					}
				}
				#endregion

				#region Assign non-null values from DataContract for property BuyerCompanyCode.
				if (dc.BuyerCompanyCode != null)
				{
					model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
					model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property ScopeFilter.
				if (dc.ScopeFilter.HasValue)
				{
					model.ScopeFilter.Value = dc.ScopeFilter;
					model.ScopeFilter.OriginalValue = model.ScopeFilter.Value;
				}
				#endregion

				#region Assign non-null values from DataContract for property VisibleToBuyer.
				if (dc.VisibleToBuyer.HasValue)
				{
					model.VisibleToBuyer.Value = dc.VisibleToBuyer;
					model.VisibleToBuyer.OriginalValue = model.VisibleToBuyer.Value;
				}
				#endregion
			}
			return model;
		}

		/// <summary>
		/// Transform list of datacontracts to existing list of InterestGetByFiltersQueryParametersModel models.
		/// If list is null will be created new list of models with filled values.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestGetByFiltersQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestGetByFiltersQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetByFiltersQueryParametersDataContract> dcs)
		{
			// A null or empty dcs returns list as passed, possibly null, and HasMoreChildNodes is
			// left as it was.
			if (dcs != null && dcs.Count > 0)
			{
				#region Create list if Null
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestGetByFiltersQueryParametersModelValueNode>();
				}
				#endregion
				#region Assign HasMore property.
				// The paging flag follows the latest contract batch even when the list already
				// held children.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				#endregion
				#region Before assigning values create dictionary with matching list.
				// ToDictionary throws if two existing children share an InternalUID, so the list
				// must already be unique by that key.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				#endregion
				#region Assign values from input datacontracts.
				foreach (var dc in dcs.Items)
				{
					// Example: if the list holds A and B and dcs holds B and C, B is updated in
					// place, C is appended, and A is kept even though it is absent from dcs.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						InterestGetByFiltersQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new InterestGetByFiltersQueryParametersModelValueNode(model));
						// Registering the new model here means a repeated InternalUID later in the
						// same batch updates this model instead of appending a second node.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because a non-null model is filled in place.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
				#endregion
			}
			return list;
		}
		/// <summary>
		/// Transform InterestLastModifiedObjectsQueryParametersModel model to Datacontract.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Interests.InterestLastModifiedObjectsQueryParametersDataContract Transform(InterestLastModifiedObjectsQueryParametersModel model)
		{
			// Follows the same rule as the filter conversion above: null model gives null, and
			// unset wrappers leave contract defaults.
			AlneDex.Services.Community.Contracts.Interests.InterestLastModifiedObjectsQueryParametersDataContract retVal = null;
			if (model != null)
			{
				retVal = new AlneDex.Services.Community.Contracts.Interests.InterestLastModifiedObjectsQueryParametersDataContract();
				#region Assign non-null InterestLastModifiedObjectsQueryParametersModel properties

				if (model != null)
				{
					retVal.InternalUID = model.InternalUID;
				}

				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					retVal.CompanyCode = model.CompanyCode.Value;
				}

				if (model.UserCode != null && model.UserCode.HasValue)
				{
					retVal.UserCode = model.UserCode.Value;
				}

				// StartIdx and EndIdx are copied only when set, so an unset index leaves the
				// contract's default value rather than a value taken from the model.
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					retVal.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					retVal.EndIdx = model.EndIdx.Value;
				}
				#endregion
			}

			return retVal;
		}
		#endregion
	}
}
