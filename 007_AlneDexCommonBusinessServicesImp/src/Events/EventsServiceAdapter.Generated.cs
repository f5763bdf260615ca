/*
 * Converts events-domain entities (subscription market items, custom recipient owners and business
 * events) to and from their create and update data contracts. Each single-item method returns null
 * for null input; otherwise it builds a new object and copies the identity, required fields and
 * any non-null optional fields. Only the entity-to-contract direction calls
 * SOAAdapter.SetAuditFieldsInDataContract, while the contract-to-entity direction calls MarkOld
 * when the incoming Id is positive. The list overloads pass the matching single-item method as a
 * delegate to helpers inherited from ServiceAdapterBase, and only the update pair carries
 * VersionNumber.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using AlneDex.CommonBusiness.Entities.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Implementation.Common;
    using Fenlalio.CommonLibrary.Services.Implementation.Communications;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Builds a create contract from a market item; a null entity yields a null contract rather
        /// than an exception, so callers must check the result.
        /// </summary>
        public static EventSubscriptionMarketItemCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionMarketItem ent)
        {
            EventSubscriptionMarketItemCreateDataContract dc = null;

            // Only this branch creates an object, so the method returns null exactly when the
            // input is null.
            if (ent != null)
            {
                dc = new EventSubscriptionMarketItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Called right after InternalUID is set and before the domain fields, so the
                // contract gets the entity's audit data in the same pass.
                Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.Name = ent.Name;
                // default(string) is null, so only a null Description is skipped and the contract
                // keeps its initial value; an empty string "" is not null and is copied.
                if (ent.Description != default(string))
                {
                    dc.Description = ent.Description;
                }
                dc.Id = ent.Id;
                // The parent link is copied only when present, so an item with no owning market
                // leaves the contract's link untouched.
                if (ent.EventSubscriptionMarketsId != null)
                {
                    dc.EventSubscriptionMarketsId = ent.EventSubscriptionMarketsId;
                }

            }

            return dc;
        }

        /// <summary>
        /// Converts a whole list by handing the single-item overload above to the base helper, so
        /// null handling for each element follows that method.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionMarketItem> ents)
        {
            return TransformEntityListToDataContractList<EventSubscriptionMarketItemCreateDataContract, EventSubscriptionMarketItem>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a market item entity from a create contract; unlike the reverse direction, no
        /// audit fields are copied back.
        /// </summary>
        public static EventSubscriptionMarketItem Transform(EventSubscriptionMarketItemCreateDataContract dc)
        {
            EventSubscriptionMarketItem ent = null;

            if (dc != null)
            {
                ent = new EventSubscriptionMarketItem();
                ent.InternalUID = dc.InternalUID;
                // A positive Id, for example 42, marks the entity through MarkOld, while Id 0 or a
                // negative value leaves the freshly constructed entity unmarked.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.Name = dc.Name;
                // Same null-only guard as the entity-to-contract method, so an absent Description
                // keeps the entity's constructor value.
                if (dc.Description != default(string))
                {
                    ent.Description = dc.Description;
                }
                ent.Id = dc.Id;
                if (dc.EventSubscriptionMarketsId != null)
                {
                    ent.EventSubscriptionMarketsId = dc.EventSubscriptionMarketsId;
                }

            }

            return ent;
        }

        /// <summary>
        /// List form of the contract-to-entity conversion; overload resolution picks the
        /// create-contract Transform from the parameter type of the delegate.
        /// </summary>
        public static EntityList<EventSubscriptionMarketItem> Transform(CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventSubscriptionMarketItem, EventSubscriptionMarketItemCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a create contract for a custom recipient owner; here Code is optional, unlike the
        /// market item where Code is always copied.
        /// </summary>
        public static CustomRecipientOwnerCreateDataContract TransformToCreateAttributeGroup(CustomRecipientOwner ent)
        {
            CustomRecipientOwnerCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CustomRecipientOwnerCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // A null Code is skipped; any non-null value, including an empty string, is
                // copied.
                if (ent.Code != default(string))
                {
                    dc.Code = ent.Code;
                }
                // Owner type and side are always converted, with no null check here, through
                // CommunicationsServiceAdapter, which maps between the entity and contract forms
                // of these values.
                dc.OwnerType = CommunicationsServiceAdapter.Transform(ent.OwnerType);
                dc.OwnerSide = CommunicationsServiceAdapter.Transform(ent.OwnerSide);
                dc.Id = ent.Id;
                if (ent.EventSubscriptionCustomRecipientsId != null)
                {
                    dc.EventSubscriptionCustomRecipientsId = ent.EventSubscriptionCustomRecipientsId;
                }

            }

            return dc;
        }

        /// <summary>
        /// Applies the single-owner create conversion to each element through the inherited list
        /// helper.
        /// </summary>
        public static CustomListDataContract<CustomRecipientOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<CustomRecipientOwner> ents)
        {
            return TransformEntityListToDataContractList<CustomRecipientOwnerCreateDataContract, CustomRecipientOwner>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an owner entity from a create contract and uses the same positive-Id rule for
        /// MarkOld as the market item conversion.
        /// </summary>
        public static CustomRecipientOwner Transform(CustomRecipientOwnerCreateDataContract dc)
        {
            CustomRecipientOwner ent = null;

            if (dc != null)
            {
                ent = new CustomRecipientOwner();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.Code != default(string))
                {
                    ent.Code = dc.Code;
                }
                // Calls the reverse CommunicationsServiceAdapter overloads, so owner type and side
                // round-trip through the same adapter in both directions.
                ent.OwnerType = CommunicationsServiceAdapter.Transform(dc.OwnerType);
                ent.OwnerSide = CommunicationsServiceAdapter.Transform(dc.OwnerSide);
                ent.Id = dc.Id;
                if (dc.EventSubscriptionCustomRecipientsId != null)
                {
                    ent.EventSubscriptionCustomRecipientsId = dc.EventSubscriptionCustomRecipientsId;
                }

            }

            return ent;
        }

        public static EntityList<CustomRecipientOwner> Transform(CustomListDataContract<CustomRecipientOwnerCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CustomRecipientOwner, CustomRecipientOwnerCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Same mapping as the create contract, plus the version number that the update contract
        /// needs.
        /// </summary>
        public static CustomRecipientOwnerUpdateDataContract TransformToUpdateAttributeGroup(CustomRecipientOwner ent)
        {
            CustomRecipientOwnerUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new CustomRecipientOwnerUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Code != default(string))
                {
                    dc.Code = ent.Code;
                }
                dc.OwnerType = CommunicationsServiceAdapter.Transform(ent.OwnerType);
                dc.OwnerSide = CommunicationsServiceAdapter.Transform(ent.OwnerSide);
                dc.Id = ent.Id;
                if (ent.EventSubscriptionCustomRecipientsId != null)
                {
                    dc.EventSubscriptionCustomRecipientsId = ent.EventSubscriptionCustomRecipientsId;
                }

                // Copied unconditionally so the update contract always holds the entity's current
                // version, even when it is zero.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// List form of the update conversion, delegating each owner to
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<CustomRecipientOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomRecipientOwner> ents)
        {
            return TransformEntityListToDataContractList<CustomRecipientOwnerUpdateDataContract, CustomRecipientOwner>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an owner from an update contract; apart from restoring VersionNumber at the
        /// end, it matches the create-contract overload.
        /// </summary>
        public static CustomRecipientOwner Transform(CustomRecipientOwnerUpdateDataContract dc)
        {
            CustomRecipientOwner ent = null;

            if (dc != null)
            {
                ent = new CustomRecipientOwner();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.Code != default(string))
                {
                    ent.Code = dc.Code;
                }
                ent.OwnerType = CommunicationsServiceAdapter.Transform(dc.OwnerType);
                ent.OwnerSide = CommunicationsServiceAdapter.Transform(dc.OwnerSide);
                ent.Id = dc.Id;
                if (dc.EventSubscriptionCustomRecipientsId != null)
                {
                    ent.EventSubscriptionCustomRecipientsId = dc.EventSubscriptionCustomRecipientsId;
                }

                // Restores the version taken from the contract, so the entity carries the version
                // the client last saw rather than a fresh default.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Converts update contracts in bulk; the delegate binds to the update-contract Transform
        /// overload.
        /// </summary>
        public static EntityList<CustomRecipientOwner> Transform(CustomListDataContract<CustomRecipientOwnerUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CustomRecipientOwner, CustomRecipientOwnerUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a create contract for a business event, copying source, label, type, author and
        /// date details plus nested child events.
        /// </summary>
        public static BusinessEventCreateDataContract TransformToCreateAttributeGroup(BusinessEvent ent)
        {
            BusinessEventCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new BusinessEventCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Source identifier, class name and event type name are copied without a null
                // check, so a null source value stays null in the contract.
                dc.SourceIdentifier = ent.SourceIdentifier;
                dc.SourceClassName = ent.SourceClassName;
                if (ent.SourceTranslatorKey != default(string))
                {
                    dc.SourceTranslatorKey = ent.SourceTranslatorKey;
                }
                if (ent.Label != default(string))
                {
                    dc.Label = ent.Label;
                }
                if (ent.LabelTranslatorKey != default(string))
                {
                    dc.LabelTranslatorKey = ent.LabelTranslatorKey;
                }
                if (ent.LabelTranslatorKeyValues != null)
                {
                    // The key-value collection is converted through CommonServiceAdapter rather
                    // than assigned directly, and only when it is non-null.
                    dc.LabelTranslatorKeyValues = CommonServiceAdapter.Transform(ent.LabelTranslatorKeyValues);
                }
                if (ent.AttachedMessage != default(string))
                {
                    dc.AttachedMessage = ent.AttachedMessage;
                }
                dc.EventTypeName = ent.EventTypeName;
                if (ent.EventTypeNameTranslatorKey != default(string))
                {
                    dc.EventTypeNameTranslatorKey = ent.EventTypeNameTranslatorKey;
                }
                if (ent.ExtraInfo != default(string))
                {
                    dc.ExtraInfo = ent.ExtraInfo;
                }
                // State is mapped through another Transform overload of this adapter, chosen by
                // the type of ent.State.
                dc.State = Transform(ent.State);
                // Both dates are nullable, so only set values reach the contract; an event with no
                // estimated date leaves that contract field at its default.
                if (ent.EstimatedDate != null)
                {
                    dc.EstimatedDate = ent.EstimatedDate;
                }
                if (ent.EffectiveDate != null)
                {
                    dc.EffectiveDate = ent.EffectiveDate;
                }
                if (ent.AuthorLoginName != default(string))
                {
                    dc.AuthorLoginName = ent.AuthorLoginName;
                }
                if (ent.AuthorDisplayName != default(string))
                {
                    dc.AuthorDisplayName = ent.AuthorDisplayName;
                }
                if (ent.AuthorCompanyCode != default(string))
                {
                    dc.AuthorCompanyCode = ent.AuthorCompanyCode;
                }
                if (ent.AuthorCompanyDisplayName != default(string))
                {
                    dc.AuthorCompanyDisplayName = ent.AuthorCompanyDisplayName;
                }
                if (ent.ChildEvents != null)
                {
                    // Child events are converted through the Transform overload that matches the
                    // ChildEvents type, and a null collection stays unset instead of becoming an
                    // empty list.
                    dc.ChildEvents = Transform(ent.ChildEvents);
                }
                // IsMainEvent is copied unconditionally, while HideFromWall below is nullable and
                // is copied only when it has a value.
                dc.IsMainEvent = ent.IsMainEvent;
                if (ent.HideFromWall != null)
                {
                    dc.HideFromWall = ent.HideFromWall;
                }
                dc.Id = ent.Id;
                // The unique identifier is copied unconditionally next to Id, so both forms of
                // identity reach the contract.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                if (ent.BusinessEventBoxEventsId != null)
                {
                    dc.BusinessEventBoxEventsId = ent.BusinessEventBoxEventsId;
                }

            }

            return dc;
        }
        /// <summary>
        /// List form of the business event create conversion, applying the single-event overload to
        /// each element through the inherited helper.
        /// </summary>
        public static CustomListDataContract<BusinessEventCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessEvent> ents)
        {
            return TransformEntityListToDataContractList<BusinessEventCreateDataContract, BusinessEvent>(ents, TransformToCreateAttributeGroup);
        }

    }
}
