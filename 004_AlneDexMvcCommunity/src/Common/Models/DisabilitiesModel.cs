/*
 * Converts the disabilities model into three service contract shapes (plain, create and update),
 * either one model at a time or for every child node of a tree. Each single-model converter
 * returns null for a null model. Otherwise it builds a new contract, copies InternalUID, and
 * copies only the fields that hold a value, leaving the rest at the contract's defaults. Each list
 * converter passes every child node's Value to the matching single-model converter, in the order
 * ChildNodes yields them. Only the update shape carries VersionNumber, and only the plain shape
 * gets audit data from ModelHelper.FillAuditData.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.JsFramework;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Services.Community.Contracts.Common;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Resources.DescriptionValidationAttributes;

namespace AlneDex.Mvc.Community.Common.Models {
	/// <summary>
	/// InternalUID is copied into every contract, so each contract can be matched back to the
	/// model it came from.
	/// </summary>
	public class DisabilitiesModel : AlneDex.Mvc.Community.Common.Models.Generated.DisabilitiesModelGenerated {
	
	
	}

	public static partial class CommonModelsAdapter{
		/// <summary>
		/// Builds the plain contract. For example, a model where only Auditory holds a value gives
		/// a contract with InternalUID and Auditory set and every other field at its default.
		/// </summary>
		public static DisabilitiesDataContract Transform(DisabilitiesModel model) {
			DisabilitiesDataContract item = null;
			if (model != null) {
				item = new DisabilitiesDataContract();
					item.InternalUID = model.InternalUID;
				// Each field is guarded by both a null check and HasValue, so a missing wrapper
				// and an empty one are skipped the same way and never overwrite the contract's
				// default.
				if (model.Auditory != null && model.Auditory.HasValue) {
					item.Auditory = model.Auditory.Value;
				}
				if (model.Physical != null && model.Physical.HasValue) {
					item.Physical = model.Physical.Value;
				}
				if (model.Intellectual != null && model.Intellectual.HasValue) {
					item.Intellectual = model.Intellectual.Value;
				}
				if (model.Multiple != null && model.Multiple.HasValue) {
					item.Multiple = model.Multiple.Value;
				}
				if (model.Psychosocial != null && model.Psychosocial.HasValue) {
					item.Psychosocial = model.Psychosocial.Value;
				}
				if (model.Deafblindness != null && model.Deafblindness.HasValue) {
					item.Deafblindness = model.Deafblindness.Value;
				}
				if (model.Visual != null && model.Visual.HasValue) {
					item.Visual = model.Visual.Value;
				}
				// Id is unwrapped twice, because the value held by model.Id has a Value of its
				// own; the same holds for VersionNumber in the update converter.
				if (model.Id != null && model.Id.HasValue) {
					item.Id = model.Id.Value.Value;
				}
				if (model.CompanyDisabilitiesId != null && model.CompanyDisabilitiesId.HasValue) {
					item.CompanyDisabilitiesId = model.CompanyDisabilitiesId.Value;
				}
				if (model.UserDisabilitiesId != null && model.UserDisabilitiesId.HasValue) {
					item.UserDisabilitiesId = model.UserDisabilitiesId.Value;
				}

		// Audit data is filled only after all fields are copied and only for this plain shape, so
		// it reads a fully populated contract and model.
		ModelHelper.FillAuditData(item, model);
			}
			return item;
		}		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesDataContract> Transform(NodeBase<DisabilitiesModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesDataContract> items = null;
			if (models != null && models.HasChildNodes) {
				items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesDataContract>();
				items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DisabilitiesDataContract>();
		foreach(DisabilitiesModelValueNode node in models.ChildNodes){
					// A child whose Value is null adds a null element rather than being skipped,
					// so the output keeps one element per child node.
					items.Items.Add(CommonModelsAdapter.Transform(node.Value));
				}
			}
			return items;
		}		public static DisabilitiesCreateDataContract TransformToCreate(DisabilitiesModel model) {
			DisabilitiesCreateDataContract item = null;
			if (model != null) {
				item = new DisabilitiesCreateDataContract();
					item.InternalUID = model.InternalUID;
				if (model.Auditory != null && model.Auditory.HasValue) {
					item.Auditory = model.Auditory.Value;
				}
				if (model.Physical != null && model.Physical.HasValue) {
					item.Physical = model.Physical.Value;
				}
				if (model.Intellectual != null && model.Intellectual.HasValue) {
					item.Intellectual = model.Intellectual.Value;
				}
				if (model.Multiple != null && model.Multiple.HasValue) {
					item.Multiple = model.Multiple.Value;
				}
				if (model.Psychosocial != null && model.Psychosocial.HasValue) {
					item.Psychosocial = model.Psychosocial.Value;
				}
				if (model.Deafblindness != null && model.Deafblindness.HasValue) {
					item.Deafblindness = model.Deafblindness.Value;
				}
				if (model.Visual != null && model.Visual.HasValue) {
					item.Visual = model.Visual.Value;
				}
				if (model.Id != null && model.Id.HasValue) {
					item.Id = model.Id.Value.Value;
				}
				if (model.CompanyDisabilitiesId != null && model.CompanyDisabilitiesId.HasValue) {
					item.CompanyDisabilitiesId = model.CompanyDisabilitiesId.Value;
				}
				if (model.UserDisabilitiesId != null && model.UserDisabilitiesId.HasValue) {
					item.UserDisabilitiesId = model.UserDisabilitiesId.Value;
				}
			}
			return item;
		}		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesCreateDataContract> TransformToCreate(NodeBase<DisabilitiesModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesCreateDataContract> items = null;
			if (models != null && models.HasChildNodes) {
				items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesCreateDataContract>();
				items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DisabilitiesCreateDataContract>();
		foreach(DisabilitiesModelValueNode node in models.ChildNodes){
					items.Items.Add(CommonModelsAdapter.TransformToCreate(node.Value));
				}
			}
			return items;
		}		public static DisabilitiesUpdateDataContract TransformToUpdate(DisabilitiesModel model) {
			DisabilitiesUpdateDataContract item = null;
			if (model != null) {
				item = new DisabilitiesUpdateDataContract();
					item.InternalUID = model.InternalUID;
				if (model.Auditory != null && model.Auditory.HasValue) {
					item.Auditory = model.Auditory.Value;
				}
				if (model.Physical != null && model.Physical.HasValue) {
					item.Physical = model.Physical.Value;
				}
				if (model.Intellectual != null && model.Intellectual.HasValue) {
					item.Intellectual = model.Intellectual.Value;
				}
				if (model.Multiple != null && model.Multiple.HasValue) {
					item.Multiple = model.Multiple.Value;
				}
				if (model.Psychosocial != null && model.Psychosocial.HasValue) {
					item.Psychosocial = model.Psychosocial.Value;
				}
				if (model.Deafblindness != null && model.Deafblindness.HasValue) {
					item.Deafblindness = model.Deafblindness.Value;
				}
				if (model.Visual != null && model.Visual.HasValue) {
					item.Visual = model.Visual.Value;
				}
				if (model.Id != null && model.Id.HasValue) {
					item.Id = model.Id.Value.Value;
				}
				if (model.CompanyDisabilitiesId != null && model.CompanyDisabilitiesId.HasValue) {
					item.CompanyDisabilitiesId = model.CompanyDisabilitiesId.Value;
				}
				if (model.UserDisabilitiesId != null && model.UserDisabilitiesId.HasValue) {
					item.UserDisabilitiesId = model.UserDisabilitiesId.Value;
				}
				// VersionNumber is copied only when present; like Id it is unwrapped through two
				// Value levels.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) {
					item.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return item;
		}		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesUpdateDataContract> TransformToUpdate(NodeBase<DisabilitiesModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesUpdateDataContract> items = null;
			if (models != null && models.HasChildNodes) {
				items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DisabilitiesUpdateDataContract>();
				items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DisabilitiesUpdateDataContract>();
		foreach(DisabilitiesModelValueNode node in models.ChildNodes){
					items.Items.Add(CommonModelsAdapter.TransformToUpdate(node.Value));
				}
			}
			return items;
		}
}
	
}
