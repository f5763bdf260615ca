/*
 * Maps payment term option data between MVC view models and service data contracts.
 * TransformToCreate builds a create contract from a model, copying only the fields whose value
 * nodes report a value, and its list overload applies the same mapping to each child node. Each
 * Transform overload fills a model from a read or an update contract, setting both Value and
 * OriginalValue so the two match after loading. The read-contract overload also fills audit data
 * through ModelAdapterHelper, while the update overload copies VersionNumber instead. The list
 * Transform merges contracts into an existing node tree by InternalUID, updating matching models
 * in place and appending new ones.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
	/*Namespaces*/
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;

	using AlneDex.Services.Community.Contracts.SupportData;

	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.SOA;

	using Fenlalio.Translator.Mvc;
	using Fenlalio.ReferenceData.Mvc;

	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.ReferenceData.Mvc.SlaUrgencyClasses;

	/// <summary>
	/// PaymentTermOption for MVC applications 
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		#region transformation

		/// <summary>
		/// Creates PaymentTermOptionCreateDataContract from the designated PaymentTermOption
		/// </summary>
		/// <returns>PaymentTermOptionCreateDataContract</returns>
		public static AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract TransformToCreate(PaymentTermOptionModel model)
		{
			// Stays null when the model is null, so callers get null back rather than an empty
			// contract.
			AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract dc = null;
			if (model != null)
			{
				// From here, a field whose node is null or has no value is not assigned, so the
				// contract keeps whatever default its constructor gives that property.
				dc = new AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				//not nullable , because required attribute: TermUnit
				if (model.TermUnit != null && model.TermUnit.HasValue) dc.TermUnit = (PaymentTermUnitDataContract)model.TermUnit.Value.Value;
				//nullable because of depends_on attribute: Quantity

				if (model.Quantity != null && model.Quantity.HasValue) dc.Quantity = model.Quantity.Value.Value;
				//not nullable , because required attribute: Id
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				//not nullable , because required attribute: Description
				if (model.Description != null && model.Description.HasValue)
				{//Changed to non-nullable due to it's Required attribute set as Yes
					// A fresh collection is built with one entry per language value in the node;
					// when Description has no value this block is skipped and dc.Description is
					// left as constructed.
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode o in model.Description.GetAllValues())
						dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = o.Language, Value = o.Value });
				}
				//nullable because of depends_on attribute: ExternalID

				if (model.ExternalID != null && model.ExternalID.HasValue) dc.ExternalID = model.ExternalID.Value;
				//not nullable , because required attribute: Disabled
				if (model.Disabled != null && model.Disabled.HasValue) dc.Disabled = model.Disabled.Value.Value;
				//nullable because of depends_on attribute: MappingID

				if (model.MappingID != null && model.MappingID.HasValue) dc.MappingID = model.MappingID.Value;
				//not nullable , because required attribute: UniqueIdentifier
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				//not nullable , because required attribute: PaymentTermsOptionsId
				if (model.PaymentTermsOptionsId != null && model.PaymentTermsOptionsId.HasValue) dc.PaymentTermsOptionsId = model.PaymentTermsOptionsId.Value;
				//not nullable , because required attribute: DefaultLanguage
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
			}

			return dc;
		}

		/// <summary>
		/// Creates IEnumerable<PaymentTermOptionCreateDataContract> from the designated list of PaymentTermOption model.
		/// </summary>
		/// <returns>IEnumerable<PaymentTermOptionCreateDataContract></returns>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract> TransformToCreate(NodeBase<PaymentTermOptionModelValueNode> models)
		{
			// Returns null, not an empty list, when models is null or has no child nodes.
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract>();
				list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionCreateDataContract>();
				// Each child goes through the single-model TransformToCreate, so a child whose
				// Value is null adds a null entry to Items.
				foreach (PaymentTermOptionModelValueNode o in models.ChildNodes)
					list.Items.Add(TransformToCreate(o.Value));
			}

			return list;
		}
		/// <summary>
		/// Updates PaymentTermOption model from PaymentTermOptionDataContract
		/// </summary>
		/// <returns>PaymentTermOption</returns>
		public static PaymentTermOptionModel Transform(PaymentTermOptionModel model, AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract dc)
		{
			// A null contract returns the passed model untouched, which may itself be null.
			if (dc != null)
			{
				if (model == null)
					model = new PaymentTermOptionModel();

				model.InternalUID = dc.InternalUID;
				{
					// Assigning OriginalValue straight after Value records the loaded value as the
					// baseline the node is compared against later.
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				{
					// The contract value is cast to PaymentTermUnitDataContract before it is
					// stored in the node.
					model.TermUnit.Value = (PaymentTermUnitDataContract)dc.TermUnit;
					model.TermUnit.OriginalValue = model.TermUnit.Value;
				}
				{
					model.Quantity.Value = dc.Quantity;
					model.Quantity.OriginalValue = model.Quantity.Value;
				}
				{
					// Description is merged per culture: languages present in the contract
					// overwrite the model's text, while languages already on the model but absent
					// from the contract are kept.
					if (dc.Description != null)
						foreach (MultiLanguageDataContractValue<string> descriptionDC in dc.Description)
							model.Description.SetValueFromCulture(descriptionDC.Language, descriptionDC.Value);
				}
				{
					// ExternalID, MappingID and PaymentTermsOptionsId are only copied when the
					// contract value is not null, so a null leaves the model's previous value in
					// place; the other fields are overwritten every time.
					if (dc.ExternalID != null)
					{
						model.ExternalID.Value = dc.ExternalID;
						model.ExternalID.OriginalValue = model.ExternalID.Value;
					}
				}
				{
					model.Disabled.Value = dc.Disabled;
					model.Disabled.OriginalValue = model.Disabled.Value;
				}
				{
					if (dc.MappingID != null)
					{
						model.MappingID.Value = dc.MappingID;
						model.MappingID.OriginalValue = model.MappingID.Value;
					}
				}
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				{
					if (dc.PaymentTermsOptionsId != null)
					{
						model.PaymentTermsOptionsId.Value = dc.PaymentTermsOptionsId;
						model.PaymentTermsOptionsId.OriginalValue = model.PaymentTermsOptionsId.Value;
					}
				}
				{
					model.DefaultLanguage.Value = dc.DefaultLanguage;
					model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				}
				// Audit data is filled only in this read-contract overload; the update overload
				// below does not call it.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Updates PaymentTermOption models based on PaymentTermOptionDataContract. The Method can create instance if needed.
		/// </summary>
		/// <returns>NodeBase<PaymentTermOptionModelValueNode></returns>
		public static NodeBase<PaymentTermOptionModelValueNode> Transform(NodeBase<PaymentTermOptionModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> dcs)
		{
			// A null or empty contract list returns the list unchanged, possibly null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PaymentTermOptionModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the models already in the tree by InternalUID; ToDictionary throws if
				// two existing children share an InternalUID.
				Dictionary<Guid, PaymentTermOptionModel> usedInternalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PaymentTermOptionModel model;
				foreach (var dc in dcs.Items)
				{
					// For example, with the tree holding A and the contracts holding A and B, A's
					// model is updated in place and a new node is appended for B; existing
					// children with no matching contract stay in the tree.
					if (!usedInternalUIDs.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new PaymentTermOptionModelValueNode(model));
						// Recording the new model means a second contract with the same
						// InternalUID in this batch updates that model instead of adding a
						// duplicate node.
						usedInternalUIDs.Add(dc.InternalUID, model);
					}
					else Transform(usedInternalUIDs[dc.InternalUID], dc);
				}
			}
			return list;
		}
		/// <summary>
		/// Updates PaymentTermOption model from PaymentTermOptionUpdateDataContract
		/// </summary>
		/// <returns>PaymentTermOption</returns>
		public static PaymentTermOptionModel Transform(PaymentTermOptionModel model, AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionUpdateDataContract dc)
		{
			// Mirrors the read-contract overload field for field, but copies VersionNumber and
			// skips the audit fill.
			if (dc != null)
			{
				if (model == null)
					model = new PaymentTermOptionModel();

				model.InternalUID = dc.InternalUID;
				{
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				{
					model.TermUnit.Value = (PaymentTermUnitDataContract)dc.TermUnit;
					model.TermUnit.OriginalValue = model.TermUnit.Value;
				}
				{
					model.Quantity.Value = dc.Quantity;
					model.Quantity.OriginalValue = model.Quantity.Value;
				}
				{
					if (dc.Description != null)
						foreach (MultiLanguageDataContractValue<string> descriptionDC in dc.Description)
							model.Description.SetValueFromCulture(descriptionDC.Language, descriptionDC.Value);
				}
				{
					if (dc.ExternalID != null)
					{
						model.ExternalID.Value = dc.ExternalID;
						model.ExternalID.OriginalValue = model.ExternalID.Value;
					}
				}
				{
					model.Disabled.Value = dc.Disabled;
					model.Disabled.OriginalValue = model.Disabled.Value;
				}
				{
					if (dc.MappingID != null)
					{
						model.MappingID.Value = dc.MappingID;
						model.MappingID.OriginalValue = model.MappingID.Value;
					}
				}
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				{
					if (dc.PaymentTermsOptionsId != null)
					{
						model.PaymentTermsOptionsId.Value = dc.PaymentTermsOptionsId;
						model.PaymentTermsOptionsId.OriginalValue = model.PaymentTermsOptionsId.Value;
					}
				}
				{
					model.DefaultLanguage.Value = dc.DefaultLanguage;
					model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				}
				{
					// VersionNumber is set only from update contracts; models loaded through the
					// read-contract overload keep whatever VersionNumber they already had.
					model.VersionNumber.Value = dc.VersionNumber;
					model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				}
			}

			return model;
		}

		#endregion
	}
}
