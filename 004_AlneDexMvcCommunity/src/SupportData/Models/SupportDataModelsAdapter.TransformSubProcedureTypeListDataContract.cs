/*
 * Maps service data contracts for sub-procedure type lists onto MVC list models, either filling a
 * model that is passed in or creating a new one. Each single-item Transform copies the contract
 * fields into model properties and sets each OriginalValue equal to its Value, so the model starts
 * with no pending differences. The list overloads merge a batch of contracts into a tree node,
 * matching children by InternalUID, updating models that already exist and appending new ones.
 * Each list overload calls the single-item overload for its own contract type, so there is one
 * read pair and one update pair.
 */
using AlneDex.Mvc.Community.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Transform from API contract DataContract to another using a Model as template
		/// </summary>
		/// <param name="model"></param>
		/// <param name="dc"></param>
		/// <returns></returns>
		public static SubProcedureTypeListModel Transform(SubProcedureTypeListModel model, AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract dc)
		{
			// A null contract leaves the model untouched and returns it as given, which may itself
			// be null.
			if (dc != null)
			{
				if (model == null)
				{
					// Passing null for model requests a fresh instance; the list overload relies
					// on this to build new children.
					model = new SubProcedureTypeListModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is set right after Value, so the freshly mapped property starts
				// with its value equal to its baseline.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.SubProcedureTypes != null)
				{
					// The current nested value is passed in as the template, and the result
					// becomes both the value and its baseline.
					model.SubProcedureTypes.Value = Transform(model.SubProcedureTypes.Value, dc.SubProcedureTypes);
					model.SubProcedureTypes.OriginalValue = model.SubProcedureTypes.Value;
				}
				if (dc.Description != null)
				{
					// Each localized entry is set per culture; cultures missing from the contract
					// keep whatever the model already held.
					foreach (var cur in dc.Description)
					{
						model.Description.SetValueFromCulture(cur.Language, cur.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				// Null owner codes are skipped, so a reused model keeps its previous owner codes
				// instead of having them cleared.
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
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit data is filled only here; the update-contract overload has no equivalent
				// step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Transform from an API dataContract to another list model
		/// </summary>
		/// <param name="list"></param>
		/// <param name="dcs"></param>
		/// <returns></returns>
		public static NodeBase<SubProcedureTypeListModelValueNode> Transform(NodeBase<SubProcedureTypeListModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListDataContract> dcs)
		{
			// A null or empty batch returns the list unchanged, including its HasMoreChildNodes
			// flag.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SubProcedureTypeListModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing children are indexed by InternalUID, so they must have distinct
				// InternalUIDs because ToDictionary throws on a duplicate key.
				var mappingExisting = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!mappingExisting.ContainsKey(dc.InternalUID))
					{
						var newModel = Transform((SubProcedureTypeListModel)null, dc);
						list.AddChildNode(new SubProcedureTypeListModelValueNode(newModel));
						// Recording the new model means a later contract in the same batch with
						// this InternalUID updates it instead of adding a node: items A, B, A give
						// two nodes, and the second A overwrites the first A's fields.
						mappingExisting.Add(dc.InternalUID, newModel);
					}
					else
					{
						// The existing model is changed in place, and the return value is ignored
						// because the node already holds the same reference.
						Transform(mappingExisting[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Transform from API contract DataContract to another using a Model as template
		/// </summary>
		/// <param name="model"></param>
		/// <param name="dc"></param>
		/// <returns></returns>
		public static SubProcedureTypeListModel Transform(SubProcedureTypeListModel model, AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new SubProcedureTypeListModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.SubProcedureTypes != null)
				{
					model.SubProcedureTypes.Value = Transform(model.SubProcedureTypes.Value, dc.SubProcedureTypes);
					model.SubProcedureTypes.OriginalValue = model.SubProcedureTypes.Value;
				}
				if (dc.Description != null)
				{
					foreach (var cur in dc.Description)
					{
						model.Description.SetValueFromCulture(cur.Language, cur.Value);
					}
				}
				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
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
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// The update contract also carries VersionNumber, which gets the same
				// value-and-baseline treatment.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Transform from an API dataContract to another list model
		/// </summary>
		/// <param name="list"></param>
		/// <param name="dcs"></param>
		/// <returns></returns>
		public static NodeBase<SubProcedureTypeListModelValueNode> Transform(NodeBase<SubProcedureTypeListModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeListUpdateDataContract> dcs)
		{
			// The merge matches the read-contract list overload, but each item goes through the
			// update-contract Transform, so no audit data is filled.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SubProcedureTypeListModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var mappingExisting = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!mappingExisting.ContainsKey(dc.InternalUID))
					{
						var newModel = Transform((SubProcedureTypeListModel)null, dc);
						list.AddChildNode(new SubProcedureTypeListModelValueNode(newModel));
						mappingExisting.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(mappingExisting[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
