/*
 * Converts supplier annual purchasing plan search data between service data contracts and MVC
 * models. Query parameter contracts are copied into models, either one at a time or merged into a
 * node tree keyed by InternalUID. Result-set models are copied back into contracts, either singly
 * or as a list. Each model field is a wrapper whose Value and OriginalValue are both set on load,
 * so the copied value becomes the field's baseline.
 */
namespace AlneDex.Mvc.Community.App.Models
{
    #region Using

using System;

using System.Collections.Generic;
    
    


using System.Linq;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcLib;

using NColl = Fenlalio.CommonLibrary.Collections;

using CommonBusinessModels = AlneDex.CommonBusiness.Mvc.Models;

using Services = AlneDex.Mvc.Community.Services;

using ReferenceData = AlneDex.ReferenceData.Services.Contracts;

using CommonBusiness = AlneDex.CommonBusiness.Contracts;

using Community = AlneDex.Services.Community.Contracts.App;

#endregion
        
    public static partial class AppModelsAdapter
    {
		#region SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel

		/// <summary>
		/// Fills the given model, or a new one if it is null, from the contract. When dc is null
		/// the model is returned as passed, which may itself be null.
		/// </summary>
		public static SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel Transform(SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel model, Community::SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel();
				}

				// InternalUID is the key the list overload uses to match contracts to existing
				// models.
				model.InternalUID = dc.InternalUID;

	// Year is copied without a null check, unlike the fields below, which keep the model's current
	// value when the contract's is null.
	model.Year.Value = dc.Year;
	model.Year.OriginalValue = model.Year.Value;
						if(dc.Company != null)
{
	model.Company.Value = dc.Company;
	model.Company.OriginalValue = model.Company.Value;
}
						if(dc.LocationCode != null)
{
	model.LocationCode.Value = dc.LocationCode;
	model.LocationCode.OriginalValue = model.LocationCode.Value;
}
						if(dc.GlobalValueFrom != null)
{
	model.GlobalValueFrom.Value = dc.GlobalValueFrom;
	model.GlobalValueFrom.OriginalValue = model.GlobalValueFrom.Value;
}
				if (dc.GlobalValueTo != null)
{
	model.GlobalValueTo.Value = dc.GlobalValueTo;
	model.GlobalValueTo.OriginalValue = model.GlobalValueTo.Value;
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
		/// Merges contracts into the node tree by InternalUID: an unseen ID gets a new model and
		/// node, and a known ID updates that model in place. For example, with an existing A and
		/// contracts A, B, B, A is updated, one B node is added, and the second B updates it. A
		/// null or empty contract list returns the tree untouched, even if it is null.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode> list, CustomListDataContract<Community::SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode>();
				}
			
				// Passes the service's paging flag through, so the tree reports whether more
				// entities can be fetched.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// ToDictionary throws if the existing tree already holds two nodes with the same
				// InternalUID.
				Dictionary<Guid, SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel> legacyDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel legacy;
				
				foreach(var dc in dcs.Items)
				{
					if (!legacyDic.ContainsKey(dc.InternalUID))
					{
						legacy = AppModelsAdapter.Transform(null, dc);

						list.AddChildNode(new SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode(legacy));

						// Recording the new model here makes a repeated ID later in the same batch
						// update that model instead of adding a second node.
						legacyDic.Add(dc.InternalUID, legacy);
					}
					else
					{
						AppModelsAdapter.Transform(legacyDic[dc.InternalUID], dc);
					}
				}
			}
			return list;	
		}

		/// <summary>
		/// Builds a new contract from the model, or returns null for a null model. A field is
		/// copied only when its wrapper exists and HasValue is true; otherwise the contract keeps
		/// its default.
		/// </summary>
		public static Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract Transform(SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel model)
		{
			Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract dc = null;
			
			if (model != null)
			{
				dc = new Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract();

if (model != null)
{
	dc.InternalUID = model.InternalUID;
}
			// Value.Value unwraps a wrapper whose value is itself nullable; fields read with a
			// single .Value are assigned directly.
			if (model.Id != null && model.Id.HasValue)
	{
		dc.Id = model.Id.Value.Value;
	}
			if (model.Entity != null && model.Entity.HasValue)
	{
		dc.Entity = model.Entity.Value;
	}
			if (model.Year != null && model.Year.HasValue)
	{
		dc.Year = model.Year.Value.Value;
	}
			if (model.PublishingDate != null && model.PublishingDate.HasValue)
	{
		dc.PublishingDate = model.PublishingDate.Value;
	}
			if (model.GlobalValue != null && model.GlobalValue.HasValue)
	{
		dc.GlobalValue = model.GlobalValue.Value;
	}
			if (model.Version != null && model.Version.HasValue)
	{
		dc.Version = model.Version.Value.Value;
	}
			if (model.Modified != null && model.Modified.HasValue)
	{
		dc.Modified = model.Modified.Value;
	}
			if (model.State != null && model.State.HasValue)
	{
		dc.State = model.State.Value.Value;
	}
			if (model.CurrencyCode != null && model.CurrencyCode.HasValue)
	{
		dc.CurrencyCode = model.CurrencyCode.Value;
	}
			if (model.DecimalPlaces != null && model.DecimalPlaces.HasValue)
	{
		dc.DecimalPlaces = model.DecimalPlaces.Value.Value;
	}
			if (model.PPI != null && model.PPI.HasValue)
	{
		dc.PPI = model.PPI.Value;
	}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Converts each child node's model in order. A null tree or one with no child nodes yields
		/// null rather than an empty list.
		/// </summary>
		public static CustomListDataContract<Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract>();
				
				dc.Items = new NColl.CustomList<Community::SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract>();
				
				foreach(var node in models.ChildNodes)
				{
					dc.Items.Add(Transform(node.Value));	
				}
			}
			
			return dc;
		}

		#endregion
    }
}
