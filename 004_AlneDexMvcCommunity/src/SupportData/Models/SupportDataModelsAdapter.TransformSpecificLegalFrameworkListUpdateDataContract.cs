/*
 * Maps service data contracts, in update and create variants, onto a
 * SpecificLegalFrameworkListModel and onto a tree node holding such models. The single-item
 * Transform copies each field into Value and then sets OriginalValue to the same value, so a
 * freshly mapped model starts out unchanged. The list Transform merges by InternalUID: an unseen
 * contract gets a new model and child node, and a known one updates the existing model in place.
 * The create overloads do the same work as the update ones but never set VersionNumber.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    #region Region - Used namespaces

    using System;
    using System.Linq;

    using AlneDex.Services.Community.Contracts.SupportData;


    #endregion

    /// <summary>
    /// Adapter Class for SpecificLegalFramework list model adaption
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static SpecificLegalFrameworkListModel Transform(SpecificLegalFrameworkListModel model, SpecificLegalFrameworkListUpdateDataContract dc)
        {
			// A null contract leaves everything untouched, and the method returns model as given,
			// which may itself be null.
			if (dc != null)
			{
				// Passing null asks for a new model, which is how the list overload builds entries
				// it has not seen before.
				if (model == null)
					model = new SpecificLegalFrameworkListModel();

				model.InternalUID = dc.InternalUID;

				// Each tracked field gets Value and then OriginalValue set to that same value, so
				// after mapping the field reads as unchanged relative to the service data.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				// A null nested collection keeps whatever the model already holds instead of
				// clearing it. Otherwise the current nested value is fed back into Transform, so
				// it is updated from the contract rather than replaced.
				if (dc.SpecificLegalFrameworks != null)
                {
                    model.SpecificLegalFrameworks.Value = Transform(model.SpecificLegalFrameworks.Value, dc.SpecificLegalFrameworks);
                    model.SpecificLegalFrameworks.OriginalValue = model.SpecificLegalFrameworks.Value;
                }

				// Description is applied one language at a time, and languages absent from the
				// contract keep their current text. No OriginalValue is set for Description here.
				if (dc.Description != null )
                {
				    foreach (var mlStrValue in  dc.Description)
                    {
                        model.Description.SetValueFromCulture(mlStrValue.Language, mlStrValue.Value);
                    }
                }

				model.AccessType.Value = dc.AccessType;
				model.AccessType.OriginalValue = model.AccessType.Value;

				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;

				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				// Owner codes are overwritten only when the contract supplies them, so a null in
				// the contract never wipes an existing code.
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

				// Only this update overload copies VersionNumber.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SpecificLegalFrameworkListUpdateDataContract> dcs)
        {
	        // A null or empty contract list returns list exactly as passed, including null, and
	        // leaves HasMoreChildNodes alone.
	        if (dcs != null && dcs.Count > 0)
	        {
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode>();

				// The paging flag is taken from the contract on every non-empty call, replacing
				// any earlier value.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children are indexed by InternalUID so incoming contracts can be
				// matched. ToDictionary throws if two existing children share an InternalUID.
				var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SpecificLegalFrameworkListModel item;

                foreach (var dc in dcs.Items)
		        {
					// Example: with existing children A and B and contracts B and C, B is updated
					// in place, C is built fresh and appended, and A stays. No child is ever
					// removed.
					if (!currentModels.ContainsKey(dc.InternalUID))
			        {
						item = Transform((SpecificLegalFrameworkListModel)null, dc);
						list.AddChildNode(new SpecificLegalFrameworkListModelValueNode(item));

				        // Registering the new item means a later contract with the same
				        // InternalUID in the same batch updates that item instead of adding a
				        // second node.
				        currentModels.Add(dc.InternalUID, item);
			        }
					else
					    Transform(currentModels[dc.InternalUID], dc);
		        }
			}

			return list;
		}

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static SpecificLegalFrameworkListModel Transform(SpecificLegalFrameworkListModel model, SpecificLegalFrameworkListCreateDataContract dc)
        {
			// This overload maps the same way as the update one but never sets VersionNumber, so
			// an existing model keeps its version.
			if (dc != null)
			{
				if (model == null)
					model = new SpecificLegalFrameworkListModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				if (dc.SpecificLegalFrameworks != null)
                {
                    model.SpecificLegalFrameworks.Value = Transform(model.SpecificLegalFrameworks.Value, dc.SpecificLegalFrameworks);
                    model.SpecificLegalFrameworks.OriginalValue = model.SpecificLegalFrameworks.Value;
                }

				if (dc.Description != null)
                {
                    foreach (var mlStrValue in dc.Description)
                    {
						model.Description.SetValueFromCulture(mlStrValue.Language, mlStrValue.Value);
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

			}

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SpecificLegalFrameworkListCreateDataContract> dcs)
        {
	        // This mirrors the update list overload, merging create contracts by InternalUID with
	        // the same add-or-update rule.
	        if (dcs != null && dcs.Count > 0)
	        {
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SpecificLegalFrameworkListModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SpecificLegalFrameworkListModel item;

                foreach (var dc in dcs.Items)
		        {
					if (!currentModels.ContainsKey(dc.InternalUID))
			        {
						item = Transform((SpecificLegalFrameworkListModel)null, dc);
						list.AddChildNode(new SpecificLegalFrameworkListModelValueNode(item));

				        currentModels.Add(dc.InternalUID, item);
			        }
					else
					    Transform(currentModels[dc.InternalUID], dc);
		        }
			}

			// A non-null list comes back as the same instance, now mutated. A null list is
			// replaced by a new one only when at least one contract arrived.
			return list;
		}


	}
}
