/*
 * Maps payment mode option create and update contracts into view models, merges lists of them into
 * a tree node, and maps unit of measurement view models back into contracts. The single-item
 * Transform fills a given model or creates one. The list overloads index the node's existing
 * children by InternalUID, build new nodes for unseen contracts and re-run the single-item
 * Transform on matches. The reverse mappings copy only model fields that hold a value. The list
 * version maps each child node in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Models adapter from DataContracts to ViewModels and vice versa.
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		#region //// PaymentModeOptionCreateDataContract mapping region ////

		/// <summary>
		/// Transforms PaymentModeOptionCreateDataContract to PaymentModeOptionModel.
		/// </summary>
		/// <param name="model">Target PaymentModeOptionModel model - can be null if new PaymentModeOptionModel instance should be created</param>
		/// <param name="dc">Source PaymentModeOptionCreateDataContract</param>
		/// <returns>Target PaymentModeOptionModel</returns>
		public static PaymentModeOptionModel Transform(PaymentModeOptionModel model, PaymentModeOptionCreateDataContract dc)
		{
			// A null contract returns the passed model unchanged, which may itself be null.
			if (dc != null)
			{
				if (model == null)
					model = new PaymentModeOptionModel();

				// InternalUID is copied unconditionally because the list overloads use it as the
				// key to match contracts against existing child nodes.
				model.InternalUID = dc.InternalUID;

				// A null contract field leaves the model's current value alone, so a partial
				// contract merged onto an existing model keeps earlier data; if dc.ExternalID is
				// null and the model already holds "X", it stays "X".
				if (dc.Id != null)
				{
					model.Id.Value = dc.Id;
					// OriginalValue is set to the value just assigned, so after loading both hold
					// the same value.
					model.Id.OriginalValue = model.Id.Value;
				}

				if (dc.Description != null)
				{
					foreach (var d in dc.Description)
					{
        				// Each language entry is set on its own, so languages missing from the
        				// contract keep whatever text the model already had.
        				model.Description.SetValueFromCulture(d.Language, d.Value);
					}
				}

				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}

				if (dc.Disabled != null)
				{
					model.Disabled.Value = dc.Disabled;
					model.Disabled.OriginalValue = model.Disabled.Value;
				}

				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}

				// UniqueIdentifier and DefaultLanguage have no null check, so a null in the
				// contract overwrites the model's existing value.
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				if (dc.PaymentModesOptionsId != null)
				{
					model.PaymentModesOptionsId.Value = dc.PaymentModesOptionsId;
					model.PaymentModesOptionsId.OriginalValue = model.PaymentModesOptionsId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms custom list of PaymentModeOptionCreateDataContract to node base list of PaymentModeOptionModel.
		/// </summary>
		/// <param name="list">Target list - can be null if new node base list should be created</param>		
		/// <param name="dcs">Custom list of source PaymentModeOptionCreateDataContract</param>
		/// <returns>Target node base list</returns>
		public static NodeBase<PaymentModeOptionModelValueNode> Transform(NodeBase<PaymentModeOptionModelValueNode> list, CustomListDataContract<PaymentModeOptionCreateDataContract> dcs)
		{
			// A null or empty contract list returns the target as given, null included, without
			// touching HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PaymentModeOptionModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID, so the node's
				// children must have distinct keys before the merge.
				var currentModelsInNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// Existing children with UIDs A and B merged with contracts A and C: A is
					// updated in place, C is added as a new node, and B stays, because children
					// absent from the contracts are never removed.
					if (!currentModelsInNode.ContainsKey(dc.InternalUID))
					{
						PaymentModeOptionModel newModel = Transform(null, dc);
						list.AddChildNode(new PaymentModeOptionModelValueNode(newModel));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates that node instead of adding a second
						// one.
						currentModelsInNode.Add(dc.InternalUID, newModel);
					}
					else
					{
						// The result is discarded because the model is non-null here and is
						// updated in place.
						SupportDataModelsAdapter.Transform(currentModelsInNode[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion
		#region //// PaymentModeOptionUpdateDataContract mapping region ////

		/// <summary>
		/// Transforms PaymentModeOptionUpdateDataContract to PaymentModeOptionModel.
		/// </summary>
		/// <param name="model">Target PaymentModeOptionModel model - can be null if new PaymentModeOptionModel instance should be created</param>
		/// <param name="dc">Source PaymentModeOptionUpdateDataContract</param>
		/// <returns>Target PaymentModeOptionModel</returns>
		public static PaymentModeOptionModel Transform(PaymentModeOptionModel model, PaymentModeOptionUpdateDataContract dc)
		{
			// Same mapping as the create overload, with VersionNumber as the one extra field.
			if (dc != null)
			{
				if (model == null)
					model = new PaymentModeOptionModel();

				model.InternalUID = dc.InternalUID;

				if (dc.Id != null)
				{
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}

				if (dc.Description != null)
				{
					foreach (var d in dc.Description)
					{
        				model.Description.SetValueFromCulture(d.Language, d.Value);
					}
				}

				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}

				if (dc.Disabled != null)
				{
					model.Disabled.Value = dc.Disabled;
					model.Disabled.OriginalValue = model.Disabled.Value;
				}

				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}

				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				if (dc.PaymentModesOptionsId != null)
				{
					model.PaymentModesOptionsId.Value = dc.PaymentModesOptionsId;
					model.PaymentModesOptionsId.OriginalValue = model.PaymentModesOptionsId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// VersionNumber follows the same null-skip rule, so an absent version keeps the
				// model's earlier one.
				if (dc.VersionNumber != null)
				{
					model.VersionNumber.Value = dc.VersionNumber;
					model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Transforms custom list of PaymentModeOptionUpdateDataContract to node base list of PaymentModeOptionModel.
		/// </summary>
		/// <param name="list">Target list - can be null if new node base list should be created</param>		
		/// <param name="dcs">Custom list of source PaymentModeOptionUpdateDataContract</param>
		/// <returns>Target node base list</returns>
		public static NodeBase<PaymentModeOptionModelValueNode> Transform(NodeBase<PaymentModeOptionModelValueNode> list, CustomListDataContract<PaymentModeOptionUpdateDataContract> dcs)
		{
			// Same merge-by-InternalUID as the create list overload, calling the update
			// single-item Transform for new and matched entries.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PaymentModeOptionModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var currentModelsInNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!currentModelsInNode.ContainsKey(dc.InternalUID))
					{
						PaymentModeOptionModel newModel = Transform(null, dc);
						list.AddChildNode(new PaymentModeOptionModelValueNode(newModel));
						currentModelsInNode.Add(dc.InternalUID, newModel);
					}
					else
					{
						SupportDataModelsAdapter.Transform(currentModelsInNode[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		#endregion

		#region //// UnitOfMeasurementDataContract Transform Methods ////

		/// <summary>
		/// Transforms UnitOfMeasurementModel to UnitOfMeasurementDataContract
		/// </summary>
		/// <param name="model">Source UnitOfMeasurementModel model</param>
		/// <returns>Target UnitOfMeasurementDataContract</returns>
		public static UnitOfMeasurementDataContract Transform(UnitOfMeasurementModel model)
		{
			UnitOfMeasurementDataContract dc = null;
			// A null model yields a null contract.
			if(model!=null)
			{
				dc = new UnitOfMeasurementDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				// A multi-language field is copied only when it exists and has a value; each
				// language/value pair becomes one contract entry.
				if (model.Symbol != null && model.Symbol.HasValue)
				{
					dc.Symbol = new MultiLanguageDataContractValueCollection<string>();
					foreach (var ln in model.Symbol.GetAllValues())
					{
						dc.Symbol.Add(new MultiLanguageDataContractValue<string>() {  Language = ln.Language, Value= ln.Value});
					}
				}
				if (model.ExternalReference != null  && model.ExternalReference.HasValue) dc.ExternalReference = model.ExternalReference.Value;
				// The inner .Value unwraps the field's nullable value, which the HasValue check
				// guards; fields without a value leave the contract's defaults.
				if (model.Id != null  && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (var ln in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>() {  Language = ln.Language, Value= ln.Value});
					}
				}
				if (model.ExternalID != null  && model.ExternalID.HasValue) dc.ExternalID = model.ExternalID.Value;
				if (model.Disabled != null  && model.Disabled.HasValue) dc.Disabled = model.Disabled.Value.Value;
				if (model.MappingID != null  && model.MappingID.HasValue) dc.MappingID = model.MappingID.Value;
				if (model.UniqueIdentifier != null  && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.UnitOfMeasurementPackUnitsOfMeasurementId != null  && model.UnitOfMeasurementPackUnitsOfMeasurementId.HasValue) dc.UnitOfMeasurementPackUnitsOfMeasurementId = model.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
				if (model.DefaultLanguage != null  && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
				// Audit data is filled through ModelHelper after every other field has been
				// copied.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		
		/// <summary>
		/// Transforms a list of UnitOfMeasurementModel to UnitOfMeasurementDataContract
		/// </summary>
		/// <param name="models">Source list of models</param>
		/// <returns>Target list of data contracts</returns>
		public static CustomListDataContract<UnitOfMeasurementDataContract> Transform(NodeBase<UnitOfMeasurementModelValueNode> models)
		{
			CustomListDataContract<UnitOfMeasurementDataContract> dcs = null;
			// A null node or one without children returns null rather than an empty list, and
			// HasMoreEntities is not set.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UnitOfMeasurementDataContract>();
				dcs.Items = new CustomList<UnitOfMeasurementDataContract>();
				foreach(var node in models.ChildNodes)
				{
					// Contract order follows child node order; a node whose Value is null adds a
					// null entry, because the single-item Transform returns null for it.
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}


		#endregion

		#region //// UnitOfMeasurementSimpleVCDataContract Transform Methods ////

		/// <summary>
		/// Transforms UnitOfMeasurementModel to UnitOfMeasurementSimpleVCDataContract
		/// </summary>
		/// <param name="model">Source UnitOfMeasurementModel model</param>
		/// <returns>Target UnitOfMeasurementSimpleVCDataContract</returns>
		public static UnitOfMeasurementSimpleVCDataContract TransformToSimpleVC(UnitOfMeasurementModel model)
		{
			// The simple contract carries only InternalUID, UniqueIdentifier, ExternalReference
			// and DefaultLanguage, each with the same has-value rule; a null model yields null.
			UnitOfMeasurementSimpleVCDataContract dc = null;
			if(model!=null)
			{
				dc = new UnitOfMeasurementSimpleVCDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.UniqueIdentifier != null  && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.ExternalReference != null  && model.ExternalReference.HasValue) dc.ExternalReference = model.ExternalReference.Value;
				if (model.DefaultLanguage != null  && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
			}
			return dc;
		}

		#endregion

	}
}
