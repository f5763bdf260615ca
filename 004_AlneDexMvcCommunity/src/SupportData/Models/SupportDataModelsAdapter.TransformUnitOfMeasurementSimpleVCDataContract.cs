/*
 * Copies unit-of-measurement data contracts into UnitOfMeasurementModel objects and merges lists
 * of them into a NodeBase tree of value nodes. There are three contract variants: simple, update
 * and create. Each single-item Transform makes a model when none is given, then sets each copied
 * field's Value and sets OriginalValue to that same value, so both match right after loading. Each
 * list Transform indexes the tree's current child models by InternalUID. It then appends nodes for
 * unseen ids and reruns the single-item Transform on models already present, so a repeated load
 * refreshes nodes instead of duplicating them.
 */
using System.Linq;
using AlneDex.CommonBusiness.Mvc.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Maps only the simple contract's fields: InternalUID, UniqueIdentifier, ExternalReference
		/// and DefaultLanguage. If both arguments are null, null is returned.
		/// </summary>
		public static UnitOfMeasurementModel Transform(UnitOfMeasurementModel model, 
			UnitOfMeasurementSimpleVCDataContract dc)
		{
			// A null contract returns the model exactly as passed, which may itself be null.
			if (dc != null)
			{
				if (model == null)
					model = new UnitOfMeasurementModel();

				model.InternalUID = dc.InternalUID;
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // A null ExternalReference leaves the model's current value alone, so refreshing
                // an existing model never clears it.
                if (dc.ExternalReference != null)
                {
                    model.ExternalReference.Value = dc.ExternalReference;
                    model.ExternalReference.OriginalValue = model.ExternalReference.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
			return model;
		}

		public static NodeBase<UnitOfMeasurementModelValueNode> Transform(
			NodeBase<UnitOfMeasurementModelValueNode> list, 
			CustomListDataContract<UnitOfMeasurementSimpleVCDataContract> dcs)
		{
			// A null or empty contract list returns the tree untouched, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<UnitOfMeasurementModelValueNode>();

				// The paging flag is overwritten on every non-empty load, so it reflects the
				// latest batch only.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // tree must hold unique ids.
                var childNodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (UnitOfMeasurementSimpleVCDataContract dc in dcs.Items)
				{
                    // New models are added to the dictionary below. As a result, a batch [A, B, A]
                    // yields two nodes, and the second A refreshes the first A's model,
                    // overwriting every field it copies unconditionally.
                    if (!childNodesDictionary.ContainsKey(dc.InternalUID))
					{
                        // Passing null makes the single-item Transform build a fresh model.
                        UnitOfMeasurementModel model = Transform(null, dc);
						list.AddChildNode(new UnitOfMeasurementModelValueNode(model));
                        childNodesDictionary.Add(dc.InternalUID, model);
					}
					else //The Else is here if  we wish to refresh the existing objects in screen, too.
						Transform(childNodesDictionary[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Beyond the simple fields, the update mapping also copies Id, the multi-language Symbol
		/// and Description, ExternalID, Disabled, MappingID, the pack unit id and VersionNumber.
		/// </summary>
		public static UnitOfMeasurementModel Transform(UnitOfMeasurementModel model, 
			UnitOfMeasurementUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new UnitOfMeasurementModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Only the foreach is guarded by this check. The ExternalReference block below
                // runs whether or not Symbol is null.
                if (dc.Symbol != null)
					foreach (MultiLanguageDataContractValue<string> filteredItem in dc.Symbol)
						model.Symbol.SetValueFromCulture(filteredItem.Language, filteredItem.Value);
					if (dc.ExternalReference != null)
					{
						model.ExternalReference.Value = dc.ExternalReference;
						model.ExternalReference.OriginalValue = model.ExternalReference.Value;
					}
				// As with Symbol, only the loop depends on this null check. ExternalID and the
				// remaining fields are copied regardless.
				if (dc.Description != null)
					foreach (MultiLanguageDataContractValue<string> filteredItem in dc.Description)
						model.Description.SetValueFromCulture(filteredItem.Language, filteredItem.Value);
					if (dc.ExternalID != null)
					{
						model.ExternalID.Value = dc.ExternalID;
						model.ExternalID.OriginalValue = model.ExternalID.Value;
					}
					model.Disabled.Value = dc.Disabled;
					model.Disabled.OriginalValue = model.Disabled.Value;
					if (dc.MappingID != null)
					{
						model.MappingID.Value = dc.MappingID;
						model.MappingID.OriginalValue = model.MappingID.Value;
					}
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                    // The nullable id is copied only when it has a value; otherwise any earlier
                    // value stays in place.
                    if (dc.UnitOfMeasurementPackUnitsOfMeasurementId.HasValue)
                    {
                        model.UnitOfMeasurementPackUnitsOfMeasurementId.Value = dc.UnitOfMeasurementPackUnitsOfMeasurementId;
                        model.UnitOfMeasurementPackUnitsOfMeasurementId.OriginalValue = model.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
                    }
                    model.DefaultLanguage.Value = dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                    // VersionNumber is copied only by the update mapping; the create mapping ends
                    // at DefaultLanguage.
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                }
			return model;
		}

		public static NodeBase<UnitOfMeasurementModelValueNode> Transform(
			NodeBase<UnitOfMeasurementModelValueNode> list, 
			CustomListDataContract<UnitOfMeasurementUpdateDataContract> dcs)
		{
			// Same merge as the simple list version, but each item goes through the
			// update-contract mapping.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<UnitOfMeasurementModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys come from the models already in the tree, so nodes added by earlier loads
                // are matched and refreshed.
                var childNodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (UnitOfMeasurementUpdateDataContract dc in dcs.Items)
				{
                    if (!childNodesDictionary.ContainsKey(dc.InternalUID))
					{
                        UnitOfMeasurementModel model = Transform(null, dc);
						list.AddChildNode(new UnitOfMeasurementModelValueNode(model));
                        childNodesDictionary.Add(dc.InternalUID, model);
					}
					else //The Else is here if  we wish to refresh the existing objects in screen, too.
						Transform(childNodesDictionary[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Mirrors the update mapping field for field, except that no VersionNumber is copied.
		/// </summary>
		public static UnitOfMeasurementModel Transform(UnitOfMeasurementModel model, 
			UnitOfMeasurementCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new UnitOfMeasurementModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Only the loop is conditional; the ExternalReference check below always runs.
                if (dc.Symbol != null)
					foreach (MultiLanguageDataContractValue<string> filteredItem in dc.Symbol)
						model.Symbol.SetValueFromCulture(filteredItem.Language, filteredItem.Value);
					if (dc.ExternalReference != null)
					{
						model.ExternalReference.Value = dc.ExternalReference;
						model.ExternalReference.OriginalValue = model.ExternalReference.Value;
					}
				if (dc.Description != null)
					foreach (MultiLanguageDataContractValue<string> filteredItem in dc.Description)
						model.Description.SetValueFromCulture(filteredItem.Language, filteredItem.Value);
					if (dc.ExternalID != null)
					{
						model.ExternalID.Value = dc.ExternalID;
						model.ExternalID.OriginalValue = model.ExternalID.Value;
					}
					model.Disabled.Value = dc.Disabled;
					model.Disabled.OriginalValue = model.Disabled.Value;
					if (dc.MappingID != null)
					{
						model.MappingID.Value = dc.MappingID;
						model.MappingID.OriginalValue = model.MappingID.Value;
					}
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                    if (dc.UnitOfMeasurementPackUnitsOfMeasurementId.HasValue)
                    {
                        model.UnitOfMeasurementPackUnitsOfMeasurementId.Value = dc.UnitOfMeasurementPackUnitsOfMeasurementId;
                        model.UnitOfMeasurementPackUnitsOfMeasurementId.OriginalValue = model.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
                    }
                    model.DefaultLanguage.Value = dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				}
			return model;
		}

		public static NodeBase<UnitOfMeasurementModelValueNode> Transform(
			NodeBase<UnitOfMeasurementModelValueNode> list, 
			CustomListDataContract<UnitOfMeasurementCreateDataContract> dcs)
		{
			// An empty create batch leaves the tree and its paging flag exactly as they were.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<UnitOfMeasurementModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                var childNodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (UnitOfMeasurementCreateDataContract dc in dcs.Items)
				{
                    if (!childNodesDictionary.ContainsKey(dc.InternalUID))
					{
                        UnitOfMeasurementModel model = Transform(null, dc);
						list.AddChildNode(new UnitOfMeasurementModelValueNode(model));
                        childNodesDictionary.Add(dc.InternalUID, model);
					}
					else //The Else is here if  we wish to refresh the existing objects in screen, too.
						Transform(childNodesDictionary[dc.InternalUID], dc);
				}
			}
			// Returns the caller's tree instance, or a newly built one if none was given and the
			// batch had items.
			return list;
		}
	}
}
