/*
 * Converts web-layer business event models into the create and update data contracts sent to the
 * CommonBusiness services, either one model at a time or for each direct child of a tree node. The
 * per-model overloads copy most fields only when the model's wrapper is non-null and reports
 * HasValue, so unset fields keep the contract's defaults. The tree overloads loop over child nodes
 * and call the per-model overload on each node's Value. The create and update paths copy the same
 * fields, except that the update path also carries VersionNumber; no state is shared between
 * calls, and each call builds a fresh contract.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
		/// This method transforms model objects to create contracts for CommonBusiness
		/// </summary>
		/// <param name="model">  Web model </param>
		public static BusinessEventCreateDataContract TransformToCreate(BusinessEventModel model)
        {
            // Stays null when no model is given, so callers must handle a null contract for a null
            // input.
            BusinessEventCreateDataContract result = null;

            // Every copy below runs only inside this check, so a null model never reaches the
            // property reads.
            if (model != null)
            {
                result = new BusinessEventCreateDataContract();

                // InternalUID is copied as it stands, with no HasValue test, unlike the wrapped
                // fields that follow.
                if (model != null) result.InternalUID = model.InternalUID;
                
                // Each wrapped field is copied only if the wrapper exists and HasValue is true;
                // for example, a Label wrapper with HasValue false leaves result.Label at the
                // contract's default instead of overwriting it.
                if (model.SourceIdentifier != null && model.SourceIdentifier.HasValue)
                    result.SourceIdentifier = model.SourceIdentifier.Value;
                if (model.SourceClassName != null && model.SourceClassName.HasValue)
                    result.SourceClassName = model.SourceClassName.Value;
                if (model.SourceTranslatorKey != null && model.SourceTranslatorKey.HasValue)
                    result.SourceTranslatorKey = model.SourceTranslatorKey.Value;
                if (model.Label != null && model.Label.HasValue)
                    result.Label = model.Label.Value;
                if (model.LabelTranslatorKey != null && model.LabelTranslatorKey.HasValue)
                    result.LabelTranslatorKey = model.LabelTranslatorKey.Value;
                // This collection has no HasValue flag, so only a null check guards it, and the
                // conversion is handed to CommonModelsAdapter.TransformToCUDList.
                if (model.LabelTranslatorKeyValues != null)
                    result.LabelTranslatorKeyValues = CommonModelsAdapter.TransformToCUDList(model.LabelTranslatorKeyValues);
                if (model.AttachedMessage != null && model.AttachedMessage.HasValue)
                    result.AttachedMessage = model.AttachedMessage.Value;
                if (model.EventTypeName != null && model.EventTypeName.HasValue)
                    result.EventTypeName = model.EventTypeName.Value;
                if (model.EventTypeNameTranslatorKey != null && model.EventTypeNameTranslatorKey.HasValue)
                    result.EventTypeNameTranslatorKey = model.EventTypeNameTranslatorKey.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    result.ExtraInfo = model.ExtraInfo.Value;
                // The state is converted by an explicit cast, so the model's state value must line
                // up with a BusinessEventStateDataContract value.
                if (model.State != null && model.State.HasValue)
                    result.State = (BusinessEventStateDataContract)model.State.Value;
                if (model.EstimatedDate != null && model.EstimatedDate.HasValue)
                    result.EstimatedDate = model.EstimatedDate.Value;
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue)
                    result.EffectiveDate = model.EffectiveDate.Value;
                if (model.AuthorLoginName != null && model.AuthorLoginName.HasValue)
                    result.AuthorLoginName = model.AuthorLoginName.Value;
                if (model.AuthorDisplayName != null && model.AuthorDisplayName.HasValue)
                    result.AuthorDisplayName = model.AuthorDisplayName.Value;
                if (model.AuthorCompanyCode != null && model.AuthorCompanyCode.HasValue)
                    result.AuthorCompanyCode = model.AuthorCompanyCode.Value;
                if (model.AuthorCompanyDisplayName != null && model.AuthorCompanyDisplayName.HasValue)
                    result.AuthorCompanyDisplayName = model.AuthorCompanyDisplayName.Value;
                // Nested events go through TransformToCUDList rather than this method, so the
                // shape of child events in the contract is decided there.
                if (model.ChildEvents != null) 
                    result.ChildEvents = TransformToCUDList(model.ChildEvents);
                // Here the wrapper's Value is itself unwrapped once more to reach the plain value
                // the contract stores; Id below is read the same way.
                if (model.IsMainEvent != null && model.IsMainEvent.HasValue)
                    result.IsMainEvent = model.IsMainEvent.Value.Value;
                if (model.HideFromWall != null && model.HideFromWall.HasValue)
                    result.HideFromWall = model.HideFromWall.Value;
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.BusinessEventBoxEventsId != null && model.BusinessEventBoxEventsId.HasValue)
                    result.BusinessEventBoxEventsId = model.BusinessEventBoxEventsId.Value;
            }

            return result;
        }

        /// <summary>
		/// This method transforms a collection of web models to 
        /// a custom list of create CommonBusiness contracts
		/// </summary>
		/// <param name="models">  Web models </param>
		public static CustomListDataContract<BusinessEventCreateDataContract> TransformToCreate(NodeBase<BusinessEventModelValueNode> models)
        {
            // Stays null when there is no node or the node has no children, so an empty tree gives
            // null rather than an empty list.
            CustomListDataContract<BusinessEventCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BusinessEventCreateDataContract>();
                // Items must be created before the loop adds to it, since a new
                // CustomListDataContract is not relied on to supply one.
                result.Items = new CustomList<BusinessEventCreateDataContract>();

                // Only the immediate child nodes are walked; deeper levels reach the contract only
                // through each model's own ChildEvents.
                foreach (BusinessEventModelValueNode childNode in models.ChildNodes)
                {
                    // A child whose Value is null makes the single-model overload return null, and
                    // that null is passed to Items.Add, so the list can hold null entries.
                    result.Items.Add(TransformToCreate(childNode.Value));
                }
            }

            return result;
        }

        /// <summary>
		/// This method transforms model objects to update contracts for CommonBusiness
		/// </summary>
		/// <param name="model">  Web model </param>
		public static BusinessEventUpdateDataContract TransformToUpdate(BusinessEventModel model)
        {
            // Stays null when no model is given, matching the create path.
            BusinessEventUpdateDataContract result = null;

            if (model != null)
            {
                result = new BusinessEventUpdateDataContract();

                // As in the create path, InternalUID is copied without any HasValue test.
                if (model != null) result.InternalUID = model.InternalUID;
                
                if (model.SourceIdentifier != null && model.SourceIdentifier.HasValue)
                    result.SourceIdentifier = model.SourceIdentifier.Value;
                if (model.SourceClassName != null && model.SourceClassName.HasValue)
                    result.SourceClassName = model.SourceClassName.Value;
                if (model.SourceTranslatorKey != null && model.SourceTranslatorKey.HasValue)
                    result.SourceTranslatorKey = model.SourceTranslatorKey.Value;
                if (model.Label != null && model.Label.HasValue)
                    result.Label = model.Label.Value;
                if (model.LabelTranslatorKey != null && model.LabelTranslatorKey.HasValue)
                    result.LabelTranslatorKey = model.LabelTranslatorKey.Value;
                if (model.LabelTranslatorKeyValues != null)
                    result.LabelTranslatorKeyValues = CommonModelsAdapter.TransformToCUDList(model.LabelTranslatorKeyValues);
                if (model.AttachedMessage != null && model.AttachedMessage.HasValue)
                    result.AttachedMessage = model.AttachedMessage.Value;
                if (model.EventTypeName != null && model.EventTypeName.HasValue)
                    result.EventTypeName = model.EventTypeName.Value;
                if (model.EventTypeNameTranslatorKey != null && model.EventTypeNameTranslatorKey.HasValue)
                    result.EventTypeNameTranslatorKey = model.EventTypeNameTranslatorKey.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    result.ExtraInfo = model.ExtraInfo.Value;
                if (model.State != null && model.State.HasValue)
                    result.State = (BusinessEventStateDataContract)model.State.Value;
                if (model.EstimatedDate != null && model.EstimatedDate.HasValue)
                    result.EstimatedDate = model.EstimatedDate.Value;
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue)
                    result.EffectiveDate = model.EffectiveDate.Value;
                if (model.AuthorLoginName != null && model.AuthorLoginName.HasValue)
                    result.AuthorLoginName = model.AuthorLoginName.Value;
                if (model.AuthorDisplayName != null && model.AuthorDisplayName.HasValue)
                    result.AuthorDisplayName = model.AuthorDisplayName.Value;
                if (model.AuthorCompanyCode != null && model.AuthorCompanyCode.HasValue)
                    result.AuthorCompanyCode = model.AuthorCompanyCode.Value;
                if (model.AuthorCompanyDisplayName != null && model.AuthorCompanyDisplayName.HasValue)
                    result.AuthorCompanyDisplayName = model.AuthorCompanyDisplayName.Value;
                // Child events are converted through TransformToCUDList just as in the create
                // path, not through TransformToUpdate.
                if (model.ChildEvents != null) 
                    result.ChildEvents = TransformToCUDList(model.ChildEvents);
                if (model.IsMainEvent != null && model.IsMainEvent.HasValue)
                    result.IsMainEvent = model.IsMainEvent.Value.Value;
                if (model.HideFromWall != null && model.HideFromWall.HasValue)
                    result.HideFromWall = model.HideFromWall.Value;
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.BusinessEventBoxEventsId != null && model.BusinessEventBoxEventsId.HasValue)
                    result.BusinessEventBoxEventsId = model.BusinessEventBoxEventsId.Value;
                // VersionNumber is the only field the update contract gets that the create
                // contract does not; like Id, its wrapped value is unwrapped twice.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
		/// This method transforms a collection of web models to 
        /// a custom list of update CommonBusiness contracts
		/// </summary>
		/// <param name="models">  Web models </param>
		public static CustomListDataContract<BusinessEventUpdateDataContract> TransformToUpdate(NodeBase<BusinessEventModelValueNode> models)
        {
            // Null for a missing node or one without children, as in the create list overload.
            CustomListDataContract<BusinessEventUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<BusinessEventUpdateDataContract>();
                result.Items = new CustomList<BusinessEventUpdateDataContract>();

                foreach (BusinessEventModelValueNode childNode in models.ChildNodes)
                {
                    // Each direct child's Value is passed to the single-model update overload, so
                    // a null Value adds a null item.
                    result.Items.Add(TransformToUpdate(childNode.Value));
                }
            }

            // Either null or a list with one entry per direct child node, in the order ChildNodes
            // yields them.
            return result;
        }


    }
}
