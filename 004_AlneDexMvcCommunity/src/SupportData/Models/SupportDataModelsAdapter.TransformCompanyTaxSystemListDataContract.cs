/*
 * Converts company tax system list data contracts, in both a read variant and a create variant,
 * into MVC models and node trees of models. Each scalar field is copied into both Value and
 * OriginalValue, so a freshly loaded model holds matching current and baseline values. The list
 * overloads merge incoming contracts into an existing NodeBase, keyed by InternalUID: matched
 * models are updated in place and new ones are appended as nodes. Nested TaxSystems lists are
 * converted through another Transform overload of this partial class.
 */
#region AlneDex auto-generated code (2020-03-23)

namespace AlneDex.Mvc.Community.SupportData.Models
{
	using System.Linq;

	using AlneDex.Services.Community.Contracts.SupportData;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// SupportData models adapter data.
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		#region Public CompanyTaxSystemList
		/// <summary>
		/// Transform CompanyTaxSystemListDataContract to CompanyTaxSystemListModel.
		/// </summary>
		public static CompanyTaxSystemListModel Transform(CompanyTaxSystemListModel model, CompanyTaxSystemListDataContract dc)
		{
			// A null contract returns the given model untouched, which may itself be null, and
			// nothing is allocated.
			if(dc != null)
			{
				if(model == null)
				{
					model = new CompanyTaxSystemListModel(); 
				}	
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// A null TaxSystems list on the contract keeps whatever the model already holds
				// instead of clearing it.
				if(dc.TaxSystems != null)
				{
					model.TaxSystems.Value = Transform(model.TaxSystems.Value,dc.TaxSystems);
						model.TaxSystems.OriginalValue = model.TaxSystems.Value;
				}
				if(dc.Description != null)
				{
					// Descriptions are merged per language, so languages absent from the contract
					// keep their earlier text.
					foreach(var pair in dc.Description)
					{
						model.Description.SetValueFromCulture(pair.Language, pair.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				// The owner codes are only overwritten when present, whereas Id, AccessType and
				// the other plain fields are always replaced, even with default values.
				if(dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
						model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if(dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
						model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit data is filled only in this read variant; the create variant below leaves
				// audit fields as they were.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		/// <summary>
		/// Transform CustomListDataContract <typeparamref name="CompanyTaxSystemListDataContract"/> to NodeBase collection.
		/// </summary>
		public static NodeBase<CompanyTaxSystemListModelValueNode> Transform(NodeBase<CompanyTaxSystemListModelValueNode> list, CustomListDataContract<CompanyTaxSystemListDataContract> dcs)
		{
			// Null or empty input returns the list as given, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CompanyTaxSystemListModelValueNode>(); 
				}	
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the existing list already holds two nodes with the same
				// InternalUID.
				var matches = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					// For example, if the list holds A and the contracts are A, B, B, then A is
					// updated, B is added once, and the second B updates that new model.
					if(!matches.ContainsKey(dc.InternalUID))
					{
						// The null is cast to select the single-contract overload, which then
						// creates a fresh model.
						var item = Transform((CompanyTaxSystemListModel)null, dc);
						list.AddChildNode(new CompanyTaxSystemListModelValueNode(item));
						// Recording the new model keeps repeated InternalUIDs within one batch
						// from producing duplicate nodes.
						matches.Add(dc.InternalUID, item);
					}
					else
					{
						Transform(matches[dc.InternalUID], dc);
					}
				}
			}
			return list;	
		}
		#endregion //Public CompanyTaxSystemList
		#region Public CompanyTaxSystemListCreate
		/// <summary>
		/// Transform CompanyTaxSystemListCreateDataContract to CompanyTaxSystemListModel.
		/// </summary>
		public static CompanyTaxSystemListModel Transform(CompanyTaxSystemListModel model, CompanyTaxSystemListCreateDataContract dc)
		{
			// This mirrors the read variant field for field but fills no audit data.
			if(dc != null)
			{
				if(model == null)
				{
					model = new CompanyTaxSystemListModel(); 
				}	
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if(dc.TaxSystems != null)
				{
					model.TaxSystems.Value = Transform(model.TaxSystems.Value,dc.TaxSystems);
						model.TaxSystems.OriginalValue = model.TaxSystems.Value;
				}
				if(dc.Description != null)
				{
					foreach(var pair in dc.Description)
					{
						model.Description.SetValueFromCulture(pair.Language, pair.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if(dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
						model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if(dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
						model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Transform CustomListDataContract <typeparamref name="CompanyTaxSystemListCreateDataContract"/> to NodeBase collection.
		/// </summary>
		public static NodeBase<CompanyTaxSystemListModelValueNode> Transform(NodeBase<CompanyTaxSystemListModelValueNode> list, CustomListDataContract<CompanyTaxSystemListCreateDataContract> dcs)
		{
			// The merge follows the same InternalUID matching as the read list overload, updating
			// existing models and appending new nodes.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CompanyTaxSystemListModelValueNode>(); 
				}	
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var matches = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(!matches.ContainsKey(dc.InternalUID))
					{
						var item = Transform((CompanyTaxSystemListModel)null, dc);
						list.AddChildNode(new CompanyTaxSystemListModelValueNode(item));
						matches.Add(dc.InternalUID, item);
					}
					else
					{
						Transform(matches[dc.InternalUID], dc);
					}
				}
			}
			return list;	
		}
		#endregion //Public CompanyTaxSystemListCreate
	}
}
#endregion //AlneDex auto-generated code (2020-03-23)
