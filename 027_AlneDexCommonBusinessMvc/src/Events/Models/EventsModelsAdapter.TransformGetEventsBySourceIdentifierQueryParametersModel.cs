/*
 * Converts MVC view models into service data contracts and back, for event query parameters and
 * for date-type configuration records. Each single-item Transform copies a model's wrapped fields
 * into a new contract, and the list overloads walk a tree node's children and call the single-item
 * method for each one. For query parameters there is also a reverse direction: contracts are
 * copied into models, and a list of contracts is merged into an existing node tree by matching
 * InternalUID. Date types have three outgoing shapes: plain, create and update.
 */
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. A field is copied only when its wrapper exists and
		/// HasValue is true, so unset fields keep the contract's defaults. OrderParam is read
		/// through a second Value to reach the inner value.
		/// </summary>
		public static GetEventsBySourceIdentifierQueryParametersDataContract Transform(GetEventsBySourceIdentifierQueryParametersModel model)
		{
			GetEventsBySourceIdentifierQueryParametersDataContract dc = null;
			
			if(model != null)
			{
				dc = new GetEventsBySourceIdentifierQueryParametersDataContract();
				// InternalUID is copied unconditionally because the merge overload later uses it
				// as the key for matching models to contracts.
				if (model != null) dc.InternalUID = model.InternalUID;
				if(model.BoxAddress != null && model.BoxAddress.HasValue) dc.BoxAddress = model.BoxAddress.Value; 
				if(model.SourceIdentifier != null && model.SourceIdentifier.HasValue) dc.SourceIdentifier = model.SourceIdentifier.Value; 
				if(model.IsMainEvent != null && model.IsMainEvent.HasValue) dc.IsMainEvent = model.IsMainEvent.Value; 
				if(model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value; 
				if(model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value; 
				if(model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value; 
				if(model.GetAuditFields != null && model.GetAuditFields.HasValue) dc.GetAuditFields = model.GetAuditFields.Value; 
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children.
		/// Children are converted in enumeration order, and a child whose Value is null adds a null
		/// entry, because the single-item overload returns null for it.
		/// </summary>
		public static CustomListDataContract<GetEventsBySourceIdentifierQueryParametersDataContract> Transform(NodeBase<GetEventsBySourceIdentifierQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetEventsBySourceIdentifierQueryParametersDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetEventsBySourceIdentifierQueryParametersDataContract>();
				dcs.Items = new CustomList<GetEventsBySourceIdentifierQueryParametersDataContract>();
				
				foreach (GetEventsBySourceIdentifierQueryParametersModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Fills the given model, or a new one if it is null. A null contract returns the model
		/// unchanged, which may be null. Each copied field also has OriginalValue set, so Value and
		/// OriginalValue start equal. BoxAddress and SourceIdentifier are always copied. The other
		/// fields are copied only when the contract's value is not null, so they otherwise keep the
		/// model's current values.
		/// </summary>
		public static GetEventsBySourceIdentifierQueryParametersModel Transform(GetEventsBySourceIdentifierQueryParametersModel model, GetEventsBySourceIdentifierQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetEventsBySourceIdentifierQueryParametersModel();
				model.InternalUID = dc.InternalUID;
				model.BoxAddress.Value = dc.BoxAddress;
				model.BoxAddress.OriginalValue = model.BoxAddress.Value;
				model.SourceIdentifier.Value = dc.SourceIdentifier;
				model.SourceIdentifier.OriginalValue = model.SourceIdentifier.Value;
				if(dc.IsMainEvent != null)
				{
					model.IsMainEvent.Value = dc.IsMainEvent;
					model.IsMainEvent.OriginalValue = model.IsMainEvent.Value;
				}
				if(dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if(dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if(dc.GetAuditFields != null)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Merges contracts into the tree. Example: the tree holds A, and the contracts hold A and
		/// B. A's existing model is updated in place, and B becomes a new child node. A null or
		/// empty contract list returns the tree unchanged.
		/// </summary>
		public static NodeBase<GetEventsBySourceIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetEventsBySourceIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetEventsBySourceIdentifierQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<GetEventsBySourceIdentifierQueryParametersModelValueNode>();
				// Carries the service's paging flag over to the tree.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws
				// ArgumentException if two existing children share a UID.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (GetEventsBySourceIdentifierQueryParametersDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GetEventsBySourceIdentifierQueryParametersModelValueNode(model));
						// Recording the new model means a later contract with the same UID in this
						// batch updates that model instead of adding a second node.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Unlike the create and update variants, this one also passes the contract and model to
		/// ModelHelper.FillAuditData after copying the fields. LovIdentifier and Id are read
		/// through a second Value.
		/// </summary>
		public static DateEventConfigurationDateTypeDataContract Transform(DateEventConfigurationDateTypeModel model)
		{
			DateEventConfigurationDateTypeDataContract dc = null;
			
			if(model != null)
			{
				dc = new DateEventConfigurationDateTypeDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if(model.LovText != null && model.LovText.HasValue) dc.LovText = model.LovText.Value; 
				if(model.LovIdentifier != null && model.LovIdentifier.HasValue) dc.LovIdentifier = model.LovIdentifier.Value.Value; 
				if(model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value; 
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null when there are no children, and otherwise converts each child in order with
		/// the plain single-item overload.
		/// </summary>
		public static CustomListDataContract<DateEventConfigurationDateTypeDataContract> Transform(NodeBase<DateEventConfigurationDateTypeModelValueNode> models)
		{
			CustomListDataContract<DateEventConfigurationDateTypeDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DateEventConfigurationDateTypeDataContract>();
				dcs.Items = new CustomList<DateEventConfigurationDateTypeDataContract>();
				
				foreach (DateEventConfigurationDateTypeModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Copies the same value-bearing fields as the plain overload but does not call
		/// FillAuditData.
		/// </summary>
		public static DateEventConfigurationDateTypeCreateDataContract TransformToCreate(DateEventConfigurationDateTypeModel model)
		{
			DateEventConfigurationDateTypeCreateDataContract dc = null;
			
			if(model != null)
			{
				dc = new DateEventConfigurationDateTypeCreateDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if(model.LovText != null && model.LovText.HasValue) dc.LovText = model.LovText.Value; 
				if(model.LovIdentifier != null && model.LovIdentifier.HasValue) dc.LovIdentifier = model.LovIdentifier.Value.Value; 
				if(model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value; 
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null when there are no children, and otherwise converts each child with the
		/// create overload.
		/// </summary>
		public static CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract> TransformToCreate(NodeBase<DateEventConfigurationDateTypeModelValueNode> models)
		{
			CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract>();
				dcs.Items = new CustomList<DateEventConfigurationDateTypeCreateDataContract>();
				
				foreach (DateEventConfigurationDateTypeModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(item.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Copies the same fields as the create overload and adds VersionNumber when it has a
		/// value.
		/// </summary>
		public static DateEventConfigurationDateTypeUpdateDataContract TransformToUpdate(DateEventConfigurationDateTypeModel model)
		{
			DateEventConfigurationDateTypeUpdateDataContract dc = null;
			
			if(model != null)
			{
				dc = new DateEventConfigurationDateTypeUpdateDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if(model.LovText != null && model.LovText.HasValue) dc.LovText = model.LovText.Value; 
				if(model.LovIdentifier != null && model.LovIdentifier.HasValue) dc.LovIdentifier = model.LovIdentifier.Value.Value; 
				if(model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value; 
				if(model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value; 
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null when there are no children, and otherwise converts each child with the
		/// update overload.
		/// </summary>
		public static CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract> TransformToUpdate(NodeBase<DateEventConfigurationDateTypeModelValueNode> models)
		{
			CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract>();
				dcs.Items = new CustomList<DateEventConfigurationDateTypeUpdateDataContract>();
				
				foreach (DateEventConfigurationDateTypeModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(item.Value));
				}
			}
			return dcs;
		}
	}
}
