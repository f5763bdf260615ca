/*
 * Converts an ad instance model into one of three service contract shapes: a plain contract, an
 * update contract and a create contract. A node tree of models can also become a list contract of
 * the plain or update shape. Each single-model method starts from a fresh contract and copies a
 * field only when the model's wrapper for it exists and reports HasValue, so unset fields keep the
 * contract's defaults. The three shapes differ in their last steps: only the plain contract gets
 * audit data through FillAuditData, and only the update contract carries VersionNumber. Every
 * method returns null for a null input.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.SOA;

using ANES = AlneDex.Services.Community.Contracts.Advertising.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Adapter methods are used to transform the Contract to the Model and vice versa.
    /// </summary>
    public static partial class AdvertisingModelsAdapter
    {
        #region Not Generated entities
        /// <summary>
        /// Builds the plain contract used for reading or sending an ad instance, and fills audit
        /// data from the model as its last step.
        /// </summary>
        public static AdInstanceDataContract Transform(AdInstanceModel model)
        {
            // Stays null when the model is null, so callers must check the result before using it.
            AdInstanceDataContract result = null;
            if (model != null)
            {
                result = new AdInstanceDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Each wrapper is checked for null and for HasValue before reading Value. For
                // example, a Name wrapper that exists but has HasValue false leaves result.Name at
                // the contract default instead of overwriting it.
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;

                if (model.TypeId != null && model.TypeId.HasValue)
                    result.TypeId = model.TypeId.Value;

                if (model.ZoneId != null && model.ZoneId.HasValue)
                    result.ZoneId = model.ZoneId.Value;

                if (model.FileToDisplayId != null && model.FileToDisplayId.HasValue)
                    result.FileToDisplayId = model.FileToDisplayId.Value;

                if (model.Content != null && model.Content.HasValue)
                    result.Content = model.Content.Value;

                if (model.TargetURL != null && model.TargetURL.HasValue)
                    result.TargetURL = model.TargetURL.Value;
                // The company id collection has no HasValue check: any non-null collection, empty
                // or not, is converted through SOAAdapter.Transform, while a null one leaves the
                // contract field untouched.
                if (model.TargetCompaniesIds != null)
                        result.TargetCompaniesIds = SOAAdapter.Transform(model.TargetCompaniesIds);

                // Id is unwrapped twice because the wrapper's Value itself exposes a Value;
                // ActivationState below follows the same pattern.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                if (model.TargetCategoryCode != null && model.TargetCategoryCode.HasValue)
                    result.TargetCategoryCode = model.TargetCategoryCode.Value;

                if (model.TargetCategoryVersion != null && model.TargetCategoryVersion.HasValue)
                    result.TargetCategoryVersion = model.TargetCategoryVersion.Value;

                if (model.TargetCategoryNorm != null && model.TargetCategoryNorm.HasValue)
                    result.TargetCategoryNorm = model.TargetCategoryNorm.Value;

                if (model.TargetCategoryDefaultCategoryCode != null && model.TargetCategoryDefaultCategoryCode.HasValue)
                    result.TargetCategoryDefaultCategoryCode = model.TargetCategoryDefaultCategoryCode.Value;

                if (model.CampaignId != null && model.CampaignId.HasValue)
                    result.CampaignId = model.CampaignId.Value;

                // Runs after all fields are copied and only in this plain transform, so audit data
                // comes from the model and not from the fields above.
                result.FillAuditData(model);
            }
            return result;
        }

        /// <summary>
        /// Walks only the direct children of the given node and maps each child's Value through the
        /// single-model Transform, keeping ChildNodes order.
        /// </summary>
        public static CustomListDataContract<AdInstanceDataContract> Transform(NodeBase<AdInstanceModelValueNode> models)
        {
            CustomListDataContract<AdInstanceDataContract> result = null;
            // A null tree and a tree with no children both yield null rather than an empty list.
            // For example, a root with three children gives a list of three items, but a root with
            // zero children gives null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AdInstanceDataContract>();
                result.Items = new CustomList<AdInstanceDataContract>();
                foreach (AdInstanceModelValueNode child in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-model
                    // Transform returns null for a null model.
                    result.Items.Add(Transform(child.Value));
                }
            }
            return result;
        }
        #endregion // end Not Generated entities

        #region Not Generated entities
        /// <summary>
        /// Copies the same guarded fields as Transform, plus VersionNumber, but does not call
        /// FillAuditData, so the update contract carries no audit data set here.
        /// </summary>
        public static AdInstanceUpdateDataContract TransformToUpdate(AdInstanceModel model)
        {
            AdInstanceUpdateDataContract result = null;
            if (model != null)
            {
                result = new AdInstanceUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;

                if (model.TypeId != null && model.TypeId.HasValue)
                    result.TypeId = model.TypeId.Value;

                if (model.ZoneId != null && model.ZoneId.HasValue)
                    result.ZoneId = model.ZoneId.Value;

                if (model.FileToDisplayId != null && model.FileToDisplayId.HasValue)
                    result.FileToDisplayId = model.FileToDisplayId.Value;

                if (model.Content != null && model.Content.HasValue)
                    result.Content = model.Content.Value;

                if (model.TargetURL != null && model.TargetURL.HasValue)
                    result.TargetURL = model.TargetURL.Value;
                if (model.TargetCompaniesIds != null)
                        result.TargetCompaniesIds = SOAAdapter.Transform(model.TargetCompaniesIds);

                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                if (model.TargetCategoryCode != null && model.TargetCategoryCode.HasValue)
                    result.TargetCategoryCode = model.TargetCategoryCode.Value;

                if (model.TargetCategoryVersion != null && model.TargetCategoryVersion.HasValue)
                    result.TargetCategoryVersion = model.TargetCategoryVersion.Value;

                if (model.TargetCategoryNorm != null && model.TargetCategoryNorm.HasValue)
                    result.TargetCategoryNorm = model.TargetCategoryNorm.Value;

                if (model.TargetCategoryDefaultCategoryCode != null && model.TargetCategoryDefaultCategoryCode.HasValue)
                    result.TargetCategoryDefaultCategoryCode = model.TargetCategoryDefaultCategoryCode.Value;

                if (model.CampaignId != null && model.CampaignId.HasValue)
                    result.CampaignId = model.CampaignId.Value;

                // VersionNumber is copied only in the update shape, and like Id it is unwrapped
                // twice.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Mirrors the list Transform for the update shape. A null or childless tree returns null,
        /// and each child's Value goes through TransformToUpdate in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<AdInstanceUpdateDataContract> TransformToUpdate(NodeBase<AdInstanceModelValueNode> models)
        {
            CustomListDataContract<AdInstanceUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AdInstanceUpdateDataContract>();
                result.Items = new CustomList<AdInstanceUpdateDataContract>();
                foreach (AdInstanceModelValueNode child in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(child.Value));
                }
            }
            return result;
        }
        #endregion // end Not Generated entities

        #region Not Generated entities
        /// <summary>
        /// Copies the same guarded fields as TransformToUpdate except VersionNumber, and does not
        /// call FillAuditData. Unlike the other two shapes, no list overload for the create
        /// contract appears here.
        /// </summary>
        public static AdInstanceCreateDataContract TransformToCreate(AdInstanceModel model)
        {
            AdInstanceCreateDataContract result = null;
            if (model != null)
            {
                result = new AdInstanceCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;

                if (model.TypeId != null && model.TypeId.HasValue)
                    result.TypeId = model.TypeId.Value;

                if (model.ZoneId != null && model.ZoneId.HasValue)
                    result.ZoneId = model.ZoneId.Value;

                if (model.FileToDisplayId != null && model.FileToDisplayId.HasValue)
                    result.FileToDisplayId = model.FileToDisplayId.Value;

                if (model.Content != null && model.Content.HasValue)
                    result.Content = model.Content.Value;

                if (model.TargetURL != null && model.TargetURL.HasValue)
                    result.TargetURL = model.TargetURL.Value;
                if (model.TargetCompaniesIds != null)
                        result.TargetCompaniesIds = SOAAdapter.Transform(model.TargetCompaniesIds);

                // Id is copied into the create contract whenever the model holds one, using the
                // same double unwrap as in the other shapes.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                if (model.TargetCategoryCode != null && model.TargetCategoryCode.HasValue)
                    result.TargetCategoryCode = model.TargetCategoryCode.Value;

                if (model.TargetCategoryVersion != null && model.TargetCategoryVersion.HasValue)
                    result.TargetCategoryVersion = model.TargetCategoryVersion.Value;

                if (model.TargetCategoryNorm != null && model.TargetCategoryNorm.HasValue)
                    result.TargetCategoryNorm = model.TargetCategoryNorm.Value;

                if (model.TargetCategoryDefaultCategoryCode != null && model.TargetCategoryDefaultCategoryCode.HasValue)
                    result.TargetCategoryDefaultCategoryCode = model.TargetCategoryDefaultCategoryCode.Value;

                if (model.CampaignId != null && model.CampaignId.HasValue)
                    result.CampaignId = model.CampaignId.Value;
            }
            return result;
        }
        #endregion // end Not Generated entities
    }
}
