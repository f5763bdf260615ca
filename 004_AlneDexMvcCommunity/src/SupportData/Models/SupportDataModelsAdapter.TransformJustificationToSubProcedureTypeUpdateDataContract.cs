/*
 * Converts SupportData service data contracts to MVC tree models and back. Loading a contract
 * copies each field into both Value and OriginalValue of the model's field wrapper, so the two
 * match right after loading. The list overloads merge a batch of contracts into a NodeBase tree,
 * matched by InternalUID. Matched nodes are updated in place, and unmatched contracts become new
 * child nodes. The opposite direction turns a model, or each child of a node, into a new contract
 * and copies only the wrapper fields that hold a value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
#region class SupportDataModelsAdapter
public static partial class SupportDataModelsAdapter
{
	/// <summary>
	/// Returns the model unchanged, possibly null, when dc is null. Otherwise it fills the given
	/// model, or a new one when model is null, and returns it.
	/// </summary>
	public static JustificationToSubProcedureTypeModel Transform(JustificationToSubProcedureTypeModel model, JustificationToSubProcedureTypeUpdateDataContract dc)
	{
		if (dc != null)
		{
			if (model == null)
				model = new JustificationToSubProcedureTypeModel();
			model.InternalUID = dc.InternalUID ;
			model.Id.Value = dc.Id;
			// OriginalValue is read back from Value, so after the copy both hold the contract's
			// value.
			model.Id.OriginalValue = model.Id.Value;
			model.JustificationExternalID.Value = dc.JustificationExternalID;
			model.JustificationExternalID.OriginalValue = model.JustificationExternalID.Value;
			model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory;
			model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
			// Only the update contract carries VersionNumber, so the create overload leaves it
			// untouched.
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;
		}
		return model;
	}
	/// <summary>
	/// Merges the contracts into the children of list and returns list. A null list is replaced by
	/// a new node only when there is at least one contract. Existing children with no matching
	/// contract are kept as they are.
	/// </summary>
	public static NodeBase<JustificationToSubProcedureTypeModelValueNode> Transform(NodeBase<JustificationToSubProcedureTypeModelValueNode> list, CustomListDataContract<JustificationToSubProcedureTypeUpdateDataContract> dcs)
	{
		// A null or empty dcs returns list as given (possibly null), and HasMoreChildNodes is left
		// unchanged.
		if (dcs != null && dcs.Count > 0)
		{
			if (list == null)
				list = new NodeBase<JustificationToSubProcedureTypeModelValueNode>();
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			// The index is built from the current children. Two existing children with the same
			// InternalUID make ToDictionary throw.
			var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			foreach(var dc in dcs.Items)
			{
				if (!dictionary.ContainsKey(dc.InternalUID))
				{
					var model = Transform(null, dc);
					list.AddChildNode(new JustificationToSubProcedureTypeModelValueNode(model));
					// The new model is indexed at once, so a later contract in the same batch with
					// the same InternalUID updates this node instead of adding a second one. For
					// example, with items A, B and A, the result is two nodes, and A holds the
					// third item's values.
					dictionary.Add(dc.InternalUID, model);
				}
				else
				{
					// The stored model is updated in place, so the node keeps its position and
					// object identity.
					Transform(dictionary[dc.InternalUID], dc);
				}
			}
		}
		return list;
	}
	/// <summary>
	/// Same as the update-contract overload but without VersionNumber, so a reused model keeps its
	/// previous VersionNumber.
	/// </summary>
	public static JustificationToSubProcedureTypeModel Transform(JustificationToSubProcedureTypeModel model, JustificationToSubProcedureTypeCreateDataContract dc)
	{
		if (dc != null)
		{
			if (model == null)
				model = new JustificationToSubProcedureTypeModel();
			model.InternalUID = dc.InternalUID ;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.JustificationExternalID.Value = dc.JustificationExternalID;
			model.JustificationExternalID.OriginalValue = model.JustificationExternalID.Value;
			model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory;
			model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
		}
		return model;
	}
	/// <summary>
	/// Same merge as the update-contract list, using the create-contract Transform for each item.
	/// </summary>
	public static NodeBase<JustificationToSubProcedureTypeModelValueNode> Transform(NodeBase<JustificationToSubProcedureTypeModelValueNode> list, CustomListDataContract<JustificationToSubProcedureTypeCreateDataContract> dcs)
	{
		if (dcs != null && dcs.Count > 0)
		{
			if (list == null)
				list = new NodeBase<JustificationToSubProcedureTypeModelValueNode>();
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			foreach(var dc in dcs.Items)
			{
				if (!dictionary.ContainsKey(dc.InternalUID))
				{
					var model = Transform(null, dc);
					list.AddChildNode(new JustificationToSubProcedureTypeModelValueNode(model));
					dictionary.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(dictionary[dc.InternalUID], dc);
				}
			}
		}
		return list;
	}
	/// <summary>
	/// A null model gives a null contract. Wrapper fields that are null or have no value leave the
	/// contract property at its default.
	/// </summary>
	public static GetActiveDeliveryConditionsQueryParametersDataContract Transform(GetActiveDeliveryConditionsQueryParametersModel model)
	{
		GetActiveDeliveryConditionsQueryParametersDataContract dc = null;
		if (model != null)
		{
			dc = new GetActiveDeliveryConditionsQueryParametersDataContract();
			if (model != null)
				dc.InternalUID = model.InternalUID ;
			if (model.AccessType != null && model.AccessType.HasValue)
				dc.AccessType = model.AccessType.Value.Value;
			if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				dc.OwnerPortalCode = model.OwnerPortalCode.Value;
			if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
			if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				dc.GetAuditFields = model.GetAuditFields.Value;
		}
		return dc;
	}
	/// <summary>
	/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise the
	/// contracts follow the child order.
	/// </summary>
	public static CustomListDataContract<GetActiveDeliveryConditionsQueryParametersDataContract> Transform(NodeBase<GetActiveDeliveryConditionsQueryParametersModelValueNode> models)
	{
		CustomListDataContract<GetActiveDeliveryConditionsQueryParametersDataContract> list = null;
		if (models != null && models.HasChildNodes)
		{
			list = new CustomListDataContract<GetActiveDeliveryConditionsQueryParametersDataContract>();
			list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveDeliveryConditionsQueryParametersDataContract>();
			foreach (var model in models.ChildNodes)
			{
				list.Items.Add(Transform(model.Value));
			}
		}
		return list;
	}
	/// <summary>
	/// Only properties the contract actually carries are copied. A null string or an empty nullable
	/// leaves the model's existing wrapper values, including OriginalValue, as they were.
	/// </summary>
	public static GetActiveDeliveryConditionsQueryParametersModel Transform(GetActiveDeliveryConditionsQueryParametersModel model, GetActiveDeliveryConditionsQueryParametersDataContract dc)
	{
		if (dc != null)
		{
			if (model == null)
				model = new GetActiveDeliveryConditionsQueryParametersModel();
			model.InternalUID = dc.InternalUID ;
			// AccessType and GetAuditFields are nullable value types and are tested with HasValue,
			// while the code properties are tested against null.
			if (dc.AccessType.HasValue)
			{
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
			}
			if (dc.OwnerPortalCode != null)
			{
				model.OwnerPortalCode.Value = dc.OwnerPortalCode;
				model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
			}
			if (dc.OwnerCompanyCode != null)
			{
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
			}
			if (dc.GetAuditFields.HasValue)
			{
				model.GetAuditFields.Value = dc.GetAuditFields;
				model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
			}
		}
		return model;
	}
	/// <summary>
	/// Same InternalUID-keyed merge as above, so fields missing from a contract keep their earlier
	/// values on a matched node.
	/// </summary>
	public static NodeBase<GetActiveDeliveryConditionsQueryParametersModelValueNode> Transform(NodeBase<GetActiveDeliveryConditionsQueryParametersModelValueNode> list, CustomListDataContract<GetActiveDeliveryConditionsQueryParametersDataContract> dcs)
	{
		if (dcs != null && dcs.Count > 0)
		{
			if (list == null)
				list = new NodeBase<GetActiveDeliveryConditionsQueryParametersModelValueNode>();
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			foreach(var dc in dcs.Items)
			{
				if (!dictionary.ContainsKey(dc.InternalUID))
				{
					var model = Transform(null, dc);
					list.AddChildNode(new GetActiveDeliveryConditionsQueryParametersModelValueNode(model));
					dictionary.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(dictionary[dc.InternalUID], dc);
				}
			}
		}
		return list;
	}
	/// <summary>
	/// A null model gives null. UniqueIdentifier is copied only when its wrapper exists and has a
	/// value.
	/// </summary>
	public static GetPaymentTermsItemsByExternalIdQueryResultSetDataContract Transform(GetPaymentTermsItemsByExternalIdQueryResultSetModel model)
	{
		GetPaymentTermsItemsByExternalIdQueryResultSetDataContract dc = null;
		if (model != null)
		{
			dc = new GetPaymentTermsItemsByExternalIdQueryResultSetDataContract();
			if (model != null)
				dc.InternalUID = model.InternalUID ;
			if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				dc.UniqueIdentifier = model.UniqueIdentifier.Value;
		}
		return dc;
	}
	/// <summary>
	/// Like the query-parameter list, returns null for a null tree or one without children.
	/// </summary>
	public static CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryResultSetDataContract> Transform(NodeBase<GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode> models)
	{
		CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryResultSetDataContract> list = null;
		if (models != null && models.HasChildNodes)
		{
			list = new CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryResultSetDataContract>();
			list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPaymentTermsItemsByExternalIdQueryResultSetDataContract>();
			foreach (var model in models.ChildNodes)
			{
				list.Items.Add(Transform(model.Value));
			}
		}
		return list;
	}
	/// <summary>
	/// A null UniqueIdentifier in the contract leaves the model's current wrapper values unchanged.
	/// </summary>
	public static GetPaymentTermsItemsByExternalIdQueryResultSetModel Transform(GetPaymentTermsItemsByExternalIdQueryResultSetModel model, GetPaymentTermsItemsByExternalIdQueryResultSetDataContract dc)
	{
		if (dc != null)
		{
			if (model == null)
				model = new GetPaymentTermsItemsByExternalIdQueryResultSetModel();
			model.InternalUID = dc.InternalUID ;
			if (dc.UniqueIdentifier != null)
			{
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
			}
		}
		return model;
	}
}
#endregion class SupportDataModelsAdapter
}
