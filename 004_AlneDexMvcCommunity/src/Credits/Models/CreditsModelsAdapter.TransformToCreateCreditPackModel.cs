/*
 * Converts credit pack view models into service data contracts for create, update and drop-down
 * use. Each single-model overload returns null for a null model and otherwise copies InternalUID
 * plus each field whose wrapper is non-null and reports HasValue. Fields that fail that check are
 * never assigned, so they keep the contract's own defaults. Each list overload walks the child
 * nodes of a tree node and passes each node's Value to the matching single-model overload.
 */
using System;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Credits.Models
{
	public static partial class CreditsModelsAdapter
	{
		#region Transform to Create DataContract

		/// <summary>
		/// Returns null when the model is null. For example, a model with only Name holding a value
		/// gives a contract carrying just InternalUID and Name.
		/// </summary>
		public static CreditPackCreateDataContract TransformToCreate(CreditPackModel model)
		{
		    CreditPackCreateDataContract result = null;

			if (model != null)
			{
				// InternalUID is copied without any check, unlike every other field.
				result = new CreditPackCreateDataContract
				{
					InternalUID = model.InternalUID,
				};

				if(model.Code != null && model.Code.HasValue)
					result.Code = model.Code.Value;

				if(model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;

				if(model.Description != null && model.Description.HasValue)
					result.Description = model.Description.Value;

				// Credits, Type, ExpirationPeriod, State, CurrencyValue and Id are read through
				// two Value levels, while the other fields take the wrapper's Value directly; keep
				// this pattern when adding fields.
				if(model.Credits != null && model.Credits.HasValue)
					result.Credits = model.Credits.Value.Value;

				if(model.Type != null && model.Type.HasValue)
					result.Type = model.Type.Value.Value;

				if(model.ExpirationPeriod != null && model.ExpirationPeriod.HasValue)
					result.ExpirationPeriod = model.ExpirationPeriod.Value.Value;

				if(model.StartDate != null && model.StartDate.HasValue)
					result.StartDate = model.StartDate.Value;

				if(model.EndDate != null && model.EndDate.HasValue)
					result.EndDate = model.EndDate.Value;

				if(model.Days != null && model.Days.HasValue)
					result.Days = model.Days.Value;

				if(model.State != null && model.State.HasValue)
					result.State = model.State.Value.Value;

				if(model.CurrencyValue != null && model.CurrencyValue.HasValue)
					result.CurrencyValue = model.CurrencyValue.Value.Value;

				if(model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;

				if(model.CurrencyCode != null && model.CurrencyCode.HasValue)
					result.CurrencyCode = model.CurrencyCode.Value;
			
			}
		    return result;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no child nodes, so callers
		/// must check for null.
		/// </summary>
		public static CustomListDataContract<CreditPackCreateDataContract> TransformToCreate(NodeBase<CreditPackModelValueNode> models)
		{
			CustomListDataContract<CreditPackCreateDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CreditPackCreateDataContract>();
				result.Items = new CustomList<CreditPackCreateDataContract>();
				// Items keep the order of ChildNodes. A child whose Value is null adds a null
				// entry, because the single-model overload returns null for it.
				foreach (CreditPackModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(node.Value));
				}
			}
			return result;
		}

		#endregion

		#region Transform to Update DataContract

		/// <summary>
		/// Uses the same field mapping as TransformToCreate plus VersionNumber, so a field added to
		/// one mapping needs the same change in the other.
		/// </summary>
		public static CreditPackUpdateDataContract TransformToUpdate(CreditPackModel model)
		{
		    CreditPackUpdateDataContract result = null;

			if (model != null)
			{
				result = new CreditPackUpdateDataContract
				{
					InternalUID = model.InternalUID,
				};

				if(model.Code != null && model.Code.HasValue)
					result.Code = model.Code.Value;

				if(model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;

				if(model.Description != null && model.Description.HasValue)
					result.Description = model.Description.Value;

				if(model.Credits != null && model.Credits.HasValue)
					result.Credits = model.Credits.Value.Value;

				if(model.Type != null && model.Type.HasValue)
					result.Type = model.Type.Value.Value;

				if(model.ExpirationPeriod != null && model.ExpirationPeriod.HasValue)
					result.ExpirationPeriod = model.ExpirationPeriod.Value.Value;

				if(model.StartDate != null && model.StartDate.HasValue)
					result.StartDate = model.StartDate.Value;

				if(model.EndDate != null && model.EndDate.HasValue)
					result.EndDate = model.EndDate.Value;

				if(model.Days != null && model.Days.HasValue)
					result.Days = model.Days.Value;

				if(model.State != null && model.State.HasValue)
					result.State = model.State.Value.Value;

				if(model.CurrencyValue != null && model.CurrencyValue.HasValue)
					result.CurrencyValue = model.CurrencyValue.Value.Value;

				if(model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;

				if(model.CurrencyCode != null && model.CurrencyCode.HasValue)
					result.CurrencyCode = model.CurrencyCode.Value;

				// VersionNumber is copied only into the update contract; the create mapping has no
				// such field.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
					result.VersionNumber = model.VersionNumber.Value.Value;
			
			}
		    return result;
		}

		/// <summary>
		/// Has the same null-on-empty rule and child-order behaviour as the create list overload.
		/// </summary>
		public static CustomListDataContract<CreditPackUpdateDataContract> TransformToUpdate(NodeBase<CreditPackModelValueNode> models)
		{
			CustomListDataContract<CreditPackUpdateDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CreditPackUpdateDataContract>();
				result.Items = new CustomList<CreditPackUpdateDataContract>();
				foreach (CreditPackModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return result;
		}

		#endregion

		#region Transform to DropDown datacontract 

		/// <summary>
		/// Copies only InternalUID, Id and Name, since a drop-down entry needs no other fields.
		/// </summary>
		public static CreditPackDropDownDataContract TransformToDropDown(CreditPackModel model)
		{
		    CreditPackDropDownDataContract result = null;

			if (model != null)
			{
				result = new CreditPackDropDownDataContract
				{
					InternalUID = model.InternalUID,
				};

				if(model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;

				if(model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;
			
			}
		    return result;
		}

		/// <summary>
		/// Returns null when there are no child nodes. Each child is mapped with
		/// TransformToDropDown, so a null node value adds a null item.
		/// </summary>
		public static CustomListDataContract<CreditPackDropDownDataContract> TransformToDropDown(NodeBase<CreditPackModelValueNode> models)
		{
			CustomListDataContract<CreditPackDropDownDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CreditPackDropDownDataContract>();
				result.Items = new CustomList<CreditPackDropDownDataContract>();
				foreach (CreditPackModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToDropDown(node.Value));
				}
			}
			return result;
		}

		#endregion
	}
}
