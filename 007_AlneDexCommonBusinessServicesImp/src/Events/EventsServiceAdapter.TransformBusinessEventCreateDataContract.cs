/*
 * Converts BusinessEvent objects between the service data contracts and the entity type, in both
 * directions. Create and update contracts are each turned into a fresh BusinessEvent entity, and
 * an entity is turned into an update contract. Each single-object method has a list counterpart
 * that hands every item to it through helpers inherited from ServiceAdapterBase. Many fields are
 * copied only when the source value is non-null, while a few, such as Id and UniqueIdentifier, are
 * always copied. A positive Id marks the new entity as already existing, and child events pass
 * back through a matching Transform overload.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using AlneDex.CommonBusiness.Entities.Events;
    using AlneDex.CommonBusiness.Entities.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Services.Implementation.Common;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    
    
    // <summary>
    // Service adapter for entities located in the 'Events' group
    // </summary>
    public partial class EventsServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms from a data contract to an entity.
        /// This is used when creating a BusinessEvent - this creates a new instance.
        /// </summary>
        /// <returns>
        /// The newly created instance of a BusinessEvent
        /// </returns>
        public static global::AlneDex.CommonBusiness.Entities.Events.BusinessEvent Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventCreateDataContract dc)
        {
            // Stays null when dc is null, so a missing contract yields a null entity rather than
            // an empty one.
            BusinessEvent ent = null;
            if (dc != null)
            {
                ent = new BusinessEvent();
                ent.InternalUID = dc.InternalUID;
                
                // The new-versus-existing decision reads dc.Id, not ent.Id, which is only set
                // further down. For example, Id 42 calls MarkOld, while Id 0 or any negative Id
                // leaves the entity in the state its constructor gives it.
                if (dc.Id > 0)
                    ent.MarkOld();
                // These two values, like EventTypeName, IsMainEvent, Id and UniqueIdentifier, are
                // assigned without a guard, so a null or default in the contract replaces whatever
                // the new entity already held.
                ent.SourceIdentifier = dc.SourceIdentifier;
                ent.SourceClassName = dc.SourceClassName;
                // Each guarded assignment skips null source values, so a null in the contract
                // leaves the entity property at the value the new instance already has instead of
                // assigning null. Removing a guard changes that outcome for its field.
                if (dc.SourceTranslatorKey != null)
                    ent.SourceTranslatorKey = dc.SourceTranslatorKey;
                if (dc.Label != null)
                    ent.Label = dc.Label;
                if (dc.LabelTranslatorKey != null)
                    ent.LabelTranslatorKey = dc.LabelTranslatorKey;
                // The key-value collection is converted through CommonServiceAdapter.Transform
                // rather than assigned as it stands, and only when the contract supplies one.
                if (dc.LabelTranslatorKeyValues != null)
                    ent.LabelTranslatorKeyValues = global::AlneDex.CommonBusiness.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.LabelTranslatorKeyValues);
                if (dc.AttachedMessage != null)
                    ent.AttachedMessage = dc.AttachedMessage;
                ent.EventTypeName = dc.EventTypeName;
                if (dc.EventTypeNameTranslatorKey != null)
                    ent.EventTypeNameTranslatorKey = dc.EventTypeNameTranslatorKey;
                if (dc.ExtraInfo != null)
                    ent.ExtraInfo = dc.ExtraInfo;
                // State has no null guard and goes to the Transform overload chosen by its type,
                // so that overload receives whatever the contract holds, null included.
                ent.State = Transform(dc.State);
                if (dc.EstimatedDate != null)
                    ent.EstimatedDate = dc.EstimatedDate;
                if (dc.EffectiveDate != null)
                    ent.EffectiveDate = dc.EffectiveDate;
                if (dc.AuthorLoginName != null)
                    ent.AuthorLoginName = dc.AuthorLoginName;
                if (dc.AuthorDisplayName != null)
                    ent.AuthorDisplayName = dc.AuthorDisplayName;
                if (dc.AuthorCompanyCode != null)
                    ent.AuthorCompanyCode = dc.AuthorCompanyCode;
                if (dc.AuthorCompanyDisplayName != null)
                    ent.AuthorCompanyDisplayName = dc.AuthorCompanyDisplayName;
                // This call resolves to the Transform overload for the type of ChildEvents. When
                // that is the create-contract list overload below, each child is built by this
                // same method, so nested events follow the same rules recursively.
                if (dc.ChildEvents != null)
                    ent.ChildEvents = Transform(dc.ChildEvents);
                ent.IsMainEvent = dc.IsMainEvent;
                if (dc.HideFromWall != null)
                    ent.HideFromWall = dc.HideFromWall;

                // Id is assigned after MarkOld has already been decided from dc.Id, so moving this
                // line does not change that decision.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                if (dc.BusinessEventBoxEventsId != null)
                    ent.BusinessEventBoxEventsId = dc.BusinessEventBoxEventsId;
            }
            // Unlike the update-contract conversion, no VersionNumber is copied here, so the
            // entity keeps the version value its constructor gives it.
            return ent;
        }
    
        /// <summary>
        /// Transforms a list of data contracts to a list of entities.
        /// </summary>
        /// <returns>
        ///  A list of BusinessEvent entities
        /// </returns>
        public static EntityList<BusinessEvent> Transform(CustomListDataContract<BusinessEventCreateDataContract> dcs)
        {
            // Delegates to the inherited helper, passing the single create-contract Transform as
            // the per-item conversion. The lambda's parameter type,
            // BusinessEventCreateDataContract, fixes which overload each item uses.
            return TransformDataContractListToEntityList<BusinessEvent, BusinessEventCreateDataContract>(dcs, dc => Transform(dc));
        }
          
        /// <summary>
        /// Transforms an entity to a data contract in the context of updates.
        /// </summary>
        /// <returns>
        ///  A data contract of type 'AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventUpdateDataContract'
        /// </returns>
        public static global::AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventUpdateDataContract TransformToUpdateAttributeGroup(global::AlneDex.CommonBusiness.Entities.Events.BusinessEvent ent)
        {
            // Stays null when ent is null, so a missing entity yields a null contract.
            global::AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventUpdateDataContract businessEventUpdateDataContract = null;
            
            if(ent != null)
            {
                businessEventUpdateDataContract = new global::AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventUpdateDataContract();
                businessEventUpdateDataContract.InternalUID = ent.InternalUID;
                // Audit fields are filled by SOAAdapter from the same entity before any business
                // field is copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, businessEventUpdateDataContract);
                businessEventUpdateDataContract.SourceIdentifier = ent.SourceIdentifier;
                businessEventUpdateDataContract.SourceClassName = ent.SourceClassName;
                // This uses the same null-guard pattern as the contract-to-entity direction, so a
                // null entity value leaves the contract property at its default.
                if (ent.SourceTranslatorKey != null)
                    businessEventUpdateDataContract.SourceTranslatorKey = ent.SourceTranslatorKey;
                if (ent.Label != null)
                    businessEventUpdateDataContract.Label = ent.Label;
                if (ent.LabelTranslatorKey != null)
                    businessEventUpdateDataContract.LabelTranslatorKey = ent.LabelTranslatorKey;
                if (ent.LabelTranslatorKeyValues != null)
                    businessEventUpdateDataContract.LabelTranslatorKeyValues = global::AlneDex.CommonBusiness.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.LabelTranslatorKeyValues);
                if (ent.AttachedMessage != null)
                    businessEventUpdateDataContract.AttachedMessage = ent.AttachedMessage;
                businessEventUpdateDataContract.EventTypeName = ent.EventTypeName;
                if (ent.EventTypeNameTranslatorKey != null)
                    businessEventUpdateDataContract.EventTypeNameTranslatorKey = ent.EventTypeNameTranslatorKey;
                if (ent.ExtraInfo != null)
                    businessEventUpdateDataContract.ExtraInfo = ent.ExtraInfo;
                // As in the other direction, State is converted without a guard by the overload
                // matching its type.
                businessEventUpdateDataContract.State = Transform(ent.State);
                if (ent.EstimatedDate != null)
                    businessEventUpdateDataContract.EstimatedDate = ent.EstimatedDate;
                if (ent.EffectiveDate != null)
                    businessEventUpdateDataContract.EffectiveDate = ent.EffectiveDate;
                if (ent.AuthorLoginName != null)
                    businessEventUpdateDataContract.AuthorLoginName = ent.AuthorLoginName;
                if (ent.AuthorDisplayName != null)
                    businessEventUpdateDataContract.AuthorDisplayName = ent.AuthorDisplayName;
                if (ent.AuthorCompanyCode != null)
                    businessEventUpdateDataContract.AuthorCompanyCode = ent.AuthorCompanyCode;
                if (ent.AuthorCompanyDisplayName != null)
                    businessEventUpdateDataContract.AuthorCompanyDisplayName = ent.AuthorCompanyDisplayName;
                // Child events go through a Transform overload chosen by the type of
                // ent.ChildEvents, not through TransformToUpdateAttributeGroup, so any recursion
                // follows that overload.
                if (ent.ChildEvents != null)
                    businessEventUpdateDataContract.ChildEvents = Transform(ent.ChildEvents);
                businessEventUpdateDataContract.IsMainEvent = ent.IsMainEvent;
                if (ent.HideFromWall != null)
                    businessEventUpdateDataContract.HideFromWall = ent.HideFromWall;
                businessEventUpdateDataContract.Id = ent.Id;
                businessEventUpdateDataContract.UniqueIdentifier = ent.UniqueIdentifier;
                if (ent.BusinessEventBoxEventsId != null)
                    businessEventUpdateDataContract.BusinessEventBoxEventsId = ent.BusinessEventBoxEventsId;
                // VersionNumber has no counterpart in the create-contract conversion. It is
                // carried into the update contract here and read back by the update-contract
                // Transform below.
                businessEventUpdateDataContract.VersionNumber = ent.VersionNumber;
            }
            
            return businessEventUpdateDataContract;
        }
    
        /// <summary>
        /// Transforms a list of entities to a list of data contracts used for updates.
        /// </summary>
        /// <returns>
        ///  A list of data contract of type 'AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventUpdateDataContract'
        /// </returns>
        public static CustomListDataContract<BusinessEventUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessEvent> ents)
        {
            // Hands each entity to the single-entity TransformToUpdateAttributeGroup through the
            // inherited list helper.
            return TransformEntityListToDataContractList<BusinessEventUpdateDataContract, BusinessEvent>(ents, ent => TransformToUpdateAttributeGroup(ent));
        }

        /// <summary>
        ///  Transforms from a data contract to an entity in the context of updates.
        /// </summary>
        /// <returns>
        ///  The newly created BusinessEvent instance
        /// </returns>
        public static global::AlneDex.CommonBusiness.Entities.Events.BusinessEvent Transform(global::AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventUpdateDataContract dc)
        {
            // Mirrors the create-contract conversion field for field, adding VersionNumber at the
            // end. A null dc returns null.
            BusinessEvent ent = null;
            if (dc != null)
            {
                ent = new BusinessEvent();
                ent.InternalUID = dc.InternalUID;
                
                // The same rule applies here. A positive Id such as 7 calls MarkOld, and 0 or a
                // negative Id leaves the entity new.
                if (dc.Id > 0)
                    ent.MarkOld();
                ent.SourceIdentifier = dc.SourceIdentifier;
                ent.SourceClassName = dc.SourceClassName;
                if (dc.SourceTranslatorKey != null)
                    ent.SourceTranslatorKey = dc.SourceTranslatorKey;
                if (dc.Label != null)
                    ent.Label = dc.Label;
                if (dc.LabelTranslatorKey != null)
                    ent.LabelTranslatorKey = dc.LabelTranslatorKey;
                if (dc.LabelTranslatorKeyValues != null)
                    ent.LabelTranslatorKeyValues = global::AlneDex.CommonBusiness.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.LabelTranslatorKeyValues);
                if (dc.AttachedMessage != null)
                    ent.AttachedMessage = dc.AttachedMessage;
                ent.EventTypeName = dc.EventTypeName;
                if (dc.EventTypeNameTranslatorKey != null)
                    ent.EventTypeNameTranslatorKey = dc.EventTypeNameTranslatorKey;
                if (dc.ExtraInfo != null)
                    ent.ExtraInfo = dc.ExtraInfo;
                // State is converted unguarded by the overload matching its type, exactly as in
                // the create-contract path.
                ent.State = Transform(dc.State);
                if (dc.EstimatedDate != null)
                    ent.EstimatedDate = dc.EstimatedDate;
                if (dc.EffectiveDate != null)
                    ent.EffectiveDate = dc.EffectiveDate;
                if (dc.AuthorLoginName != null)
                    ent.AuthorLoginName = dc.AuthorLoginName;
                if (dc.AuthorDisplayName != null)
                    ent.AuthorDisplayName = dc.AuthorDisplayName;
                if (dc.AuthorCompanyCode != null)
                    ent.AuthorCompanyCode = dc.AuthorCompanyCode;
                if (dc.AuthorCompanyDisplayName != null)
                    ent.AuthorCompanyDisplayName = dc.AuthorCompanyDisplayName;
                if (dc.ChildEvents != null)
                    ent.ChildEvents = Transform(dc.ChildEvents);
                ent.IsMainEvent = dc.IsMainEvent;
                if (dc.HideFromWall != null)
                    ent.HideFromWall = dc.HideFromWall;

                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                if (dc.BusinessEventBoxEventsId != null)
                    ent.BusinessEventBoxEventsId = dc.BusinessEventBoxEventsId;
                // Copying VersionNumber means the version placed in an update contract by
                // TransformToUpdateAttributeGroup reaches the entity rebuilt from it.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
    
        /// <summary>
        /// Transforms a list of data contracts used for updates to a list of entities.
        /// </summary>
        /// <returns>
        ///  A list of BusinessEvent entities
        /// </returns>
        public static EntityList<BusinessEvent> Transform(CustomListDataContract<BusinessEventUpdateDataContract> dcs)
        {
            // Delegates to the inherited helper with the update-contract Transform as the per-item
            // conversion. The lambda's parameter type selects that overload rather than the
            // create-contract one.
            return TransformDataContractListToEntityList<BusinessEvent, BusinessEventUpdateDataContract>(dcs, dc => Transform(dc));
        }
    }
}
