/*
 * Converts between InterestCategoryRefDataModel and three service contract shapes (plain, update
 * and create), and maps a plain contract back onto a model. Each single-item forward method copies
 * a model field only when its wrapper is non-null and HasValue is true, so unset fields keep
 * whatever the new contract already holds. The list overloads iterate the ChildNodes of a tree
 * node and pass each child's Value to the matching single-item method. The plain variant also
 * copies audit data through ModelHelper.FillAuditData, the update variant also copies
 * VersionNumber, and the create variant adds neither. The reverse method writes each contract
 * value into the model wrapper's Value and then sets OriginalValue equal to it.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common.ExpressionSpecification;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    /// <summary>
    /// Adapter between the models and the Data contracts
    /// </summary>
    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// Adapts a model to a service data contract
        /// </summary>
        /// <param name="model">The model.</param>
        public static InterestCategoryRefDataDataContract Transform(InterestCategoryRefDataModel model)
        {
            // For a null model nothing is assigned, so the method returns this default value.
            InterestCategoryRefDataDataContract dc = default(InterestCategoryRefDataDataContract);
            if (model != null)
            {
                dc = new InterestCategoryRefDataDataContract();
                
				 dc.InternalUID = model.InternalUID;
				// Id is read through two levels of Value, unlike most fields. Only the outer
				// wrapper is checked here, through the null test and HasValue.
				if(model.Id != null && model.Id.HasValue)
                    dc.Id=model.Id.Value.Value;
				// This guard pattern repeats for every field: a missing wrapper or one without a
				// value skips the assignment rather than writing a default into the contract.
				if(model.InterestCategoryCode != null && model.InterestCategoryCode.HasValue)
                    dc.InterestCategoryCode=model.InterestCategoryCode.Value;
				if(model.InterestCategoryVersion != null && model.InterestCategoryVersion.HasValue)
                    dc.InterestCategoryVersion=model.InterestCategoryVersion.Value;
				if(model.InterestCategoryNorm != null && model.InterestCategoryNorm.HasValue)
                    dc.InterestCategoryNorm=model.InterestCategoryNorm.Value;
				if(model.InterestCategoryDefaultCategoryCode != null && model.InterestCategoryDefaultCategoryCode.HasValue)
                    dc.InterestCategoryDefaultCategoryCode=model.InterestCategoryDefaultCategoryCode.Value;
				if(model.InterestCategoryTypeCode != null && model.InterestCategoryTypeCode.HasValue)
                    dc.InterestCategoryTypeCode=model.InterestCategoryTypeCode.Value;
				if(model.InterestInterestCategoriesId != null && model.InterestInterestCategoriesId.HasValue)
                    dc.InterestInterestCategoriesId=model.InterestInterestCategoriesId.Value;
				if(model.InterestManuallyIntroducedCategoriesId != null && model.InterestManuallyIntroducedCategoriesId.HasValue)
                    dc.InterestManuallyIntroducedCategoriesId=model.InterestManuallyIntroducedCategoriesId.Value;
                // Audit data is copied only after all fields are set, and only in this plain
                // variant; TransformToUpdate and TransformToCreate do not call it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms a models to list of data contracts.
        /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<InterestCategoryRefDataDataContract> Transform(NodeBase<InterestCategoryRefDataModelValueNode> models)
        {
            // A null node or a node without children yields null rather than an empty list, so
            // callers must test for null before reading Items.
            CustomListDataContract<InterestCategoryRefDataDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestCategoryRefDataDataContract>();
                dcs.Items = new CustomList<InterestCategoryRefDataDataContract>();

                // Only the entries in models.ChildNodes are converted; the Value of the node
                // passed in is never read.
                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null still adds an entry, because Transform returns
                    // its default for a null model. For example, three children with one null
                    // Value give three items, one of them the default.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="model">The model.</param>
        public static InterestCategoryRefDataUpdateDataContract TransformToUpdate(InterestCategoryRefDataModel model)
        {
            // Same guard-and-copy pattern as Transform, but with no audit call and with
            // VersionNumber added at the end.
            InterestCategoryRefDataUpdateDataContract dc = default(InterestCategoryRefDataUpdateDataContract);
            if (model != null)
            {
                dc = new InterestCategoryRefDataUpdateDataContract();
                
				 dc.InternalUID = model.InternalUID;
				if(model.Id != null && model.Id.HasValue)
                    dc.Id=model.Id.Value.Value;
				if(model.InterestCategoryCode != null && model.InterestCategoryCode.HasValue)
                    dc.InterestCategoryCode=model.InterestCategoryCode.Value;
				if(model.InterestCategoryVersion != null && model.InterestCategoryVersion.HasValue)
                    dc.InterestCategoryVersion=model.InterestCategoryVersion.Value;
				if(model.InterestCategoryNorm != null && model.InterestCategoryNorm.HasValue)
                    dc.InterestCategoryNorm=model.InterestCategoryNorm.Value;
				if(model.InterestCategoryDefaultCategoryCode != null && model.InterestCategoryDefaultCategoryCode.HasValue)
                    dc.InterestCategoryDefaultCategoryCode=model.InterestCategoryDefaultCategoryCode.Value;
				if(model.InterestCategoryTypeCode != null && model.InterestCategoryTypeCode.HasValue)
                    dc.InterestCategoryTypeCode=model.InterestCategoryTypeCode.Value;
				if(model.InterestInterestCategoriesId != null && model.InterestInterestCategoriesId.HasValue)
                    dc.InterestInterestCategoriesId=model.InterestInterestCategoriesId.Value;
				if(model.InterestManuallyIntroducedCategoriesId != null && model.InterestManuallyIntroducedCategoriesId.HasValue)
                    dc.InterestManuallyIntroducedCategoriesId=model.InterestManuallyIntroducedCategoriesId.Value;
				// VersionNumber is copied only in the update variant and, like Id, is read through
				// two levels of Value.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber=model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="models">The model.</param>
        public static CustomListDataContract<InterestCategoryRefDataUpdateDataContract> TransformToUpdate(NodeBase<InterestCategoryRefDataModelValueNode> models)
        {
            // Returns null for a null or childless node, matching the plain list overload.
            CustomListDataContract<InterestCategoryRefDataUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestCategoryRefDataUpdateDataContract>();
                dcs.Items = new CustomList<InterestCategoryRefDataUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A null child Value adds the default returned by TransformToUpdate.
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="model">The model.</param>
        public static InterestCategoryRefDataCreateDataContract TransformToCreate(InterestCategoryRefDataModel model)
        {
            // The create variant copies the same fields as the plain one but sets neither
            // VersionNumber nor audit data.
            InterestCategoryRefDataCreateDataContract dc = default(InterestCategoryRefDataCreateDataContract);
            if (model != null)
            {
                dc = new InterestCategoryRefDataCreateDataContract();
                
				 dc.InternalUID = model.InternalUID;
				if(model.Id != null && model.Id.HasValue)
                    dc.Id=model.Id.Value.Value;
				if(model.InterestCategoryCode != null && model.InterestCategoryCode.HasValue)
                    dc.InterestCategoryCode=model.InterestCategoryCode.Value;
				if(model.InterestCategoryVersion != null && model.InterestCategoryVersion.HasValue)
                    dc.InterestCategoryVersion=model.InterestCategoryVersion.Value;
				if(model.InterestCategoryNorm != null && model.InterestCategoryNorm.HasValue)
                    dc.InterestCategoryNorm=model.InterestCategoryNorm.Value;
				if(model.InterestCategoryDefaultCategoryCode != null && model.InterestCategoryDefaultCategoryCode.HasValue)
                    dc.InterestCategoryDefaultCategoryCode=model.InterestCategoryDefaultCategoryCode.Value;
				if(model.InterestCategoryTypeCode != null && model.InterestCategoryTypeCode.HasValue)
                    dc.InterestCategoryTypeCode=model.InterestCategoryTypeCode.Value;
				if(model.InterestInterestCategoriesId != null && model.InterestInterestCategoriesId.HasValue)
                    dc.InterestInterestCategoriesId=model.InterestInterestCategoriesId.Value;
				if(model.InterestManuallyIntroducedCategoriesId != null && model.InterestManuallyIntroducedCategoriesId.HasValue)
                    dc.InterestManuallyIntroducedCategoriesId=model.InterestManuallyIntroducedCategoriesId.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<InterestCategoryRefDataCreateDataContract> TransformToCreate(NodeBase<InterestCategoryRefDataModelValueNode> models)
        {
            // As with the other list overloads, a null or childless node gives null, not an empty
            // list.
            CustomListDataContract<InterestCategoryRefDataCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InterestCategoryRefDataCreateDataContract>();
                dcs.Items = new CustomList<InterestCategoryRefDataCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child is converted independently; item order follows the order in which
                    // ChildNodes enumerates.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Adapts a service data contract to a model
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>        
        public static InterestCategoryRefDataModel Transform(InterestCategoryRefDataModel model, InterestCategoryRefDataDataContract dc)
        {
            // A null contract returns the model argument untouched, which is null when no model
            // was passed.
            if (dc != null)
            {
                if (model == null)
                {
                    // A model is created only when none was supplied. Otherwise the caller's
                    // instance is overwritten in place and returned.
                    model = new InterestCategoryRefDataModel();
                }
                // Unlike the forward methods, these assignments do not check the wrappers for
                // null, so each wrapper property must already exist on the model.
                model.InternalUID=dc.InternalUID;
				// Id, InterestCategoryCode, InterestCategoryVersion, InterestCategoryNorm,
				// InterestCategoryDefaultCategoryCode and InterestCategoryTypeCode are overwritten
				// whatever the contract holds.
				model.Id.Value=dc.Id;
				// OriginalValue is copied from the value just assigned, so the two are equal after
				// loading. Reordering these lines would leave OriginalValue holding the previous
				// value.
				model.Id.OriginalValue = model.Id.Value;
				model.InterestCategoryCode.Value=dc.InterestCategoryCode;
				model.InterestCategoryCode.OriginalValue = model.InterestCategoryCode.Value;
				model.InterestCategoryVersion.Value=dc.InterestCategoryVersion;
				model.InterestCategoryVersion.OriginalValue = model.InterestCategoryVersion.Value;
				model.InterestCategoryNorm.Value=dc.InterestCategoryNorm;
				model.InterestCategoryNorm.OriginalValue = model.InterestCategoryNorm.Value;
				model.InterestCategoryDefaultCategoryCode.Value=dc.InterestCategoryDefaultCategoryCode;
				model.InterestCategoryDefaultCategoryCode.OriginalValue = model.InterestCategoryDefaultCategoryCode.Value;
				model.InterestCategoryTypeCode.Value=dc.InterestCategoryTypeCode;
				model.InterestCategoryTypeCode.OriginalValue = model.InterestCategoryTypeCode.Value;
				// Only the two Id link fields are guarded. A null contract value here leaves both
				// Value and OriginalValue of the existing model as they were, while the fields
				// above are replaced even by null.
				if(dc.InterestInterestCategoriesId != null)
				{
				    model.InterestInterestCategoriesId.Value=dc.InterestInterestCategoriesId;
				    model.InterestInterestCategoriesId.OriginalValue = model.InterestInterestCategoriesId.Value;
				}

				// Same rule as the field above: the model keeps its previous value when the
				// contract value is null.
				if(dc.InterestManuallyIntroducedCategoriesId != null)
				{
				    model.InterestManuallyIntroducedCategoriesId.Value=dc.InterestManuallyIntroducedCategoriesId;
				    model.InterestManuallyIntroducedCategoriesId.OriginalValue = model.InterestManuallyIntroducedCategoriesId.Value;
				}

                // Audit data is filled last, after all field values are in place, using
                // ModelAdapterHelper instead of the ModelHelper used in the forward direction.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // This is either the caller's model with fields replaced or a new instance; a null
            // contract is the only case in which nothing is changed.
            return model;
        }
    }
}
