/*
 * Maps the MVC-side scope-of-influence list model, whose fields are tree value nodes, into service
 * contracts in three forms: plain, update and create. Each form also has a list version built from
 * the child nodes of a NodeBase. Each single-item mapper copies InternalUID unconditionally. It
 * copies every other field only when its node exists and HasValue, so absent fields keep the
 * contract's defaults. The forms differ only at the end: the plain form also fills audit data
 * through ModelHelper, the update form also carries VersionNumber, and the create form adds
 * neither.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models {
	public static partial class SupportDataModelsAdapter {
		/// <summary>
		/// Returns null for a null model. Scopes is checked only for null, not HasValue, because
		/// the whole node is handed to TransformToCUDList. Id, AccessType, ActivationState and Type
		/// are read through Value.Value, while the owner codes, UniqueIdentifier and
		/// DefaultLanguage are read through Value alone.
		/// </summary>
		public static ScopeOfInfluenceListDataContract Transform(ScopeOfInfluenceListModel model) {
			ScopeOfInfluenceListDataContract d = null;
			if (model != null) {
				d = new ScopeOfInfluenceListDataContract() { InternalUID = model.InternalUID };
				if (model.Scopes != null) {
					d.Scopes = TransformToCUDList(model.Scopes);
				}
				// Checking both the node and HasValue treats a missing node and an empty one
				// alike: the contract field is left at its default.
				if (model.Id != null && model.Id.HasValue) {
					d.Id = model.Id.Value.Value;
				}
				// Each localized value is copied as a language/value pair, so a description
				// holding text in two languages yields a collection of two entries. The collection
				// is created only when HasValue is true, so an empty description leaves
				// Description unset rather than an empty collection.
				if (model.Description != null && model.Description.HasValue) {
					d.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode item in model.Description.GetAllValues()) {
						d.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue) {
					d.AccessType = model.AccessType.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue) {
					d.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Type != null && model.Type.HasValue) {
					d.Type = model.Type.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) {
					d.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) {
					d.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
					d.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
					d.DefaultLanguage = model.DefaultLanguage.Value;
				}
				// Only this plain mapping copies audit data; the update and create mappings below
				// never call FillAuditData.
				ModelHelper.FillAuditData(d, model);
			}
			return d;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes, so callers
		/// must handle null. Children are mapped with the single-item Transform in child order, and
		/// a child whose Value is null contributes a null entry.
		/// </summary>
		public static CustomListDataContract<ScopeOfInfluenceListDataContract> Transform(NodeBase<ScopeOfInfluenceListModelValueNode> models) {
			CustomListDataContract<ScopeOfInfluenceListDataContract> d = null;
			if (models != null && models.HasChildNodes) {
				d = new CustomListDataContract<ScopeOfInfluenceListDataContract>();
				d.Items = new CustomList<ScopeOfInfluenceListDataContract>();
				foreach (ScopeOfInfluenceListModelValueNode item in models.ChildNodes) {
					d.Items.Add(Transform(item.Value));
				}
			}
			return d;
		}

		/// <summary>
		/// Uses the same field mapping as Transform, minus the audit data and plus VersionNumber.
		/// </summary>
		public static ScopeOfInfluenceListUpdateDataContract TransformToUpdate(ScopeOfInfluenceListModel model) {
			ScopeOfInfluenceListUpdateDataContract d = null;
			if (model != null) {
				d = new ScopeOfInfluenceListUpdateDataContract() { InternalUID = model.InternalUID };
				if (model.Scopes != null) {
					d.Scopes = TransformToCUDList(model.Scopes);
				}
				if (model.Id != null && model.Id.HasValue) {
					d.Id = model.Id.Value.Value;
				}
				if (model.Description != null && model.Description.HasValue) {
					d.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode item in model.Description.GetAllValues()) {
						d.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue) {
					d.AccessType = model.AccessType.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue) {
					d.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Type != null && model.Type.HasValue) {
					d.Type = model.Type.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) {
					d.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) {
					d.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
					d.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
					d.DefaultLanguage = model.DefaultLanguage.Value;
				}
				// VersionNumber is copied only in this update mapping, out of the three forms.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) {
					d.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return d;
		}

		/// <summary>
		/// Follows the same null-on-empty rule as the plain list form, mapping each child with
		/// TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<ScopeOfInfluenceListUpdateDataContract> TransformToUpdate(NodeBase<ScopeOfInfluenceListModelValueNode> models) {
			CustomListDataContract<ScopeOfInfluenceListUpdateDataContract> d = null;
			if (models != null && models.HasChildNodes) {
				d = new CustomListDataContract<ScopeOfInfluenceListUpdateDataContract>();
				d.Items = new CustomList<ScopeOfInfluenceListUpdateDataContract>();
				foreach (ScopeOfInfluenceListModelValueNode item in models.ChildNodes) {
					d.Items.Add(TransformToUpdate(item.Value));
				}
			}
			return d;
		}

		/// <summary>
		/// Uses the same field mapping as Transform but without audit data or VersionNumber; Id is
		/// still copied when the model has one.
		/// </summary>
		public static ScopeOfInfluenceListCreateDataContract TransformToCreate(ScopeOfInfluenceListModel model) {
			ScopeOfInfluenceListCreateDataContract d = null;
			if (model != null) {
				d = new ScopeOfInfluenceListCreateDataContract() { InternalUID = model.InternalUID };
				if (model.Scopes != null) {
					d.Scopes = TransformToCUDList(model.Scopes);
				}
				if (model.Id != null && model.Id.HasValue) {
					d.Id = model.Id.Value.Value;
				}
				if (model.Description != null && model.Description.HasValue) {
					d.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode item in model.Description.GetAllValues()) {
						d.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
					}
				}
				if (model.AccessType != null && model.AccessType.HasValue) {
					d.AccessType = model.AccessType.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue) {
					d.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Type != null && model.Type.HasValue) {
					d.Type = model.Type.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) {
					d.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) {
					d.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
					d.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
					d.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
			return d;
		}

		/// <summary>
		/// Builds the create list the same way, returning null for a null or childless node and
		/// mapping each child with TransformToCreate.
		/// </summary>
		public static CustomListDataContract<ScopeOfInfluenceListCreateDataContract> TransformToCreate(NodeBase<ScopeOfInfluenceListModelValueNode> models) {
			CustomListDataContract<ScopeOfInfluenceListCreateDataContract> d = null;
			if (models != null && models.HasChildNodes) {
				d = new CustomListDataContract<ScopeOfInfluenceListCreateDataContract>();
				d.Items = new CustomList<ScopeOfInfluenceListCreateDataContract>();
				foreach (ScopeOfInfluenceListModelValueNode item in models.ChildNodes) {
					d.Items.Add(TransformToCreate(item.Value));
				}
			}
			return d;
		}
	}
}
