/*
 * Converts enum values between the service-contract (data contract) types and the business entity
 * types for three enum families: what a task relates to, event subscription attachment property
 * types, and the sort order for getting events by box address. Every method is an overload named
 * Transform, so the argument's type (data contract or entity, plain, nullable or list) selects
 * both the direction and the shape. Single values are mapped member to member by name in a switch,
 * and any value without a case throws NotSupportedException. Nullable overloads pass null through
 * unchanged. List overloads return null for null or empty input; otherwise they convert item by
 * item through the single-value overload and copy HasMoreEntities.
 */
using System;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    /// <summary>
    /// Provides methods to translate the data contract classes used in the service contracts to the business entity classes
    /// used in the DataAccess and Entities projects. Additionally provides methods to translate such business entity classes
    /// to data contract classes used by service contracts.
    /// 
    /// </summary>
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps by member name, not by numeric cast, so the conversion does not depend on the two
        /// enums sharing underlying values; a value with no case, such as
        /// (TaskRelatedToDataContract)99, reaches default and throws.
        /// </summary>
        public static TaskRelatedToEnum Transform(TaskRelatedToDataContract enumDcValue)
        {
            switch(enumDcValue)
            { 
                case TaskRelatedToDataContract.Conversation:
                    return TaskRelatedToEnum.Conversation;
                case TaskRelatedToDataContract.Event:
                    return TaskRelatedToEnum.Event;
                case TaskRelatedToDataContract.EventArticle:
                    return TaskRelatedToEnum.EventArticle;
                case TaskRelatedToDataContract.EventId:
                    return TaskRelatedToEnum.EventId;
                case TaskRelatedToDataContract.Invitation:
                    return TaskRelatedToEnum.Invitation;
                case TaskRelatedToDataContract.Letter:
                    return TaskRelatedToEnum.Letter;
                case TaskRelatedToDataContract.Other:
                    return TaskRelatedToEnum.Other;
                case TaskRelatedToDataContract.Registration:
                    return TaskRelatedToEnum.Registration;
                case TaskRelatedToDataContract.Task:
                    return TaskRelatedToEnum.Task;
                default:
                    // Throwing here instead of falling back to a member such as Other means a data
                    // contract value with no matching case fails at conversion time rather than
                    // being silently relabelled.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Repeats the non-nullable mapping inline rather than delegating to it; a null input
        /// yields null, while a non-null value with no case still throws NotSupportedException.
        /// </summary>
        public static TaskRelatedToEnum? Transform(TaskRelatedToDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case TaskRelatedToDataContract.Conversation:
                        return TaskRelatedToEnum.Conversation;
                    case TaskRelatedToDataContract.Event:
                        return TaskRelatedToEnum.Event;
                    case TaskRelatedToDataContract.EventArticle:
                        return TaskRelatedToEnum.EventArticle;
                    case TaskRelatedToDataContract.EventId:
                        return TaskRelatedToEnum.EventId;
                    case TaskRelatedToDataContract.Invitation:
                        return TaskRelatedToEnum.Invitation;
                    case TaskRelatedToDataContract.Letter:
                        return TaskRelatedToEnum.Letter;
                    case TaskRelatedToDataContract.Other:
                        return TaskRelatedToEnum.Other;
                    case TaskRelatedToDataContract.Registration:
                        return TaskRelatedToEnum.Registration;
                    case TaskRelatedToDataContract.Task:
                        return TaskRelatedToEnum.Task;
                    default:
                        throw new NotSupportedException();
                }
            }
    
            // Reached only when the input has no value, so null stays null instead of becoming a
            // default member such as Other.
            return null;
        }

        /// <summary>
        /// Converts a data contract list into an entity CustomList, returning either null or a list
        /// with one converted entry per source item, in the same order.
        /// </summary>
        public static CustomList<TaskRelatedToEnum> Transform(CustomListDataContract<TaskRelatedToDataContract> enumDcListValue)
        {
            CustomList<TaskRelatedToEnum> ret = null;

            // Null and empty input both give null, not an empty list, so callers must null-check
            // the result; the count is taken from the data contract object itself while the items
            // are read from its Items collection.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<TaskRelatedToEnum>();
                // Copies the paging flag so the caller still learns that more entities exist
                // beyond this batch.
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var value in enumDcListValue.Items)
                {
                  // The loop variable is non-nullable, so overload resolution picks the
                  // non-nullable Transform; one unsupported item throws and the partly built list
                  // is never returned.
                  ret.Add(EventsServiceAdapter.Transform(value));
                }
            }

            return ret;
        }

        /// <summary>
        /// Reverse direction for values going back out through the service contract, using the same
        /// by-name mapping and the same NotSupportedException for values with no case.
        /// </summary>
        public static TaskRelatedToDataContract Transform(TaskRelatedToEnum enumValue)
        {
            switch (enumValue)
            {
                case TaskRelatedToEnum.Conversation:
                    return TaskRelatedToDataContract.Conversation;
                case TaskRelatedToEnum.Event:
                    return TaskRelatedToDataContract.Event;
                case TaskRelatedToEnum.EventArticle:
                    return TaskRelatedToDataContract.EventArticle;
                case TaskRelatedToEnum.EventId:
                    return TaskRelatedToDataContract.EventId;
                case TaskRelatedToEnum.Invitation:
                    return TaskRelatedToDataContract.Invitation;
                case TaskRelatedToEnum.Letter:
                    return TaskRelatedToDataContract.Letter;
                case TaskRelatedToEnum.Other:
                    return TaskRelatedToDataContract.Other;
                case TaskRelatedToEnum.Registration:
                    return TaskRelatedToDataContract.Registration;
                case TaskRelatedToEnum.Task:
                    return TaskRelatedToDataContract.Task;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity value to nullable data contract value; a non-null value is switched on
        /// through .Value and mapped like the non-nullable overload.
        /// </summary>
        public static TaskRelatedToDataContract? Transform(TaskRelatedToEnum? enumValue)
        {
            if(enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case TaskRelatedToEnum.Conversation:
                        return TaskRelatedToDataContract.Conversation;
                    case TaskRelatedToEnum.Event:
                        return TaskRelatedToDataContract.Event;
                    case TaskRelatedToEnum.EventArticle:
                        return TaskRelatedToDataContract.EventArticle;
                    case TaskRelatedToEnum.EventId:
                        return TaskRelatedToDataContract.EventId;
                    case TaskRelatedToEnum.Invitation:
                        return TaskRelatedToDataContract.Invitation;
                    case TaskRelatedToEnum.Letter:
                        return TaskRelatedToDataContract.Letter;
                    case TaskRelatedToEnum.Other:
                        return TaskRelatedToDataContract.Other;
                    case TaskRelatedToEnum.Registration:
                        return TaskRelatedToDataContract.Registration;
                    case TaskRelatedToEnum.Task:
                        return TaskRelatedToDataContract.Task;
                    default:
                        throw new NotSupportedException();
                }
            }

            // Only a null input reaches this point, so null maps back to null.
            return null;
        }

        /// <summary>
        /// Builds the outbound list; the data contract wraps its entries in an Items collection,
        /// while the entity list holds them directly.
        /// </summary>
        public static CustomListDataContract<TaskRelatedToDataContract> Transform(CustomList<TaskRelatedToEnum> enumList)
        {
            CustomListDataContract<TaskRelatedToDataContract> ret = null;

            // An entity list with zero items returns null even if its HasMoreEntities is true, so
            // the flag is not carried over for an empty batch.
            if (enumList != null && enumList.Count > 0)
            {
                ret = new CustomListDataContract<TaskRelatedToDataContract>();
                // Items is given a fresh list before the loop so every Add in the loop has a
                // collection to fill.
                ret.Items = new CustomList<TaskRelatedToDataContract>();
                ret.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var value in enumList)
                {
                    // Each value is a non-nullable TaskRelatedToEnum, so the non-nullable overload
                    // converts it, and an unmapped value aborts the whole list with
                    // NotSupportedException.
                    ret.Items.Add(EventsServiceAdapter.Transform(value));
                }
            }

            return ret;
        }

        /// <summary>
        /// The attachment property type family has exactly two cases, AttachmentProperty and
        /// UserProfileProperty; any other value, including a cast integer, throws
        /// NotSupportedException.
        /// </summary>
        public static EventSubscriptionAttachmentPropertyTypeEnum Transform(EventSubscriptionAttachmentPropertyTypeDataContract enumDcValue)
        {
            switch(enumDcValue)
            { 
                case EventSubscriptionAttachmentPropertyTypeDataContract.AttachmentProperty:
                    return EventSubscriptionAttachmentPropertyTypeEnum.AttachmentProperty;
                case EventSubscriptionAttachmentPropertyTypeDataContract.UserProfileProperty:
                    return EventSubscriptionAttachmentPropertyTypeEnum.UserProfileProperty;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Null passes through; a non-null value is matched against the same two cases as the
        /// non-nullable overload.
        /// </summary>
        public static EventSubscriptionAttachmentPropertyTypeEnum? Transform(EventSubscriptionAttachmentPropertyTypeDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case EventSubscriptionAttachmentPropertyTypeDataContract.AttachmentProperty:
                        return EventSubscriptionAttachmentPropertyTypeEnum.AttachmentProperty;
                    case EventSubscriptionAttachmentPropertyTypeDataContract.UserProfileProperty:
                        return EventSubscriptionAttachmentPropertyTypeEnum.UserProfileProperty;
                    default:
                        throw new NotSupportedException();
                }
            }
    
            // Returned only for a null input.
            return null;
        }

        /// <summary>
        /// Same pattern as the task list conversion: null or empty input returns null, otherwise a
        /// new entity list with the paging flag copied.
        /// </summary>
        public static CustomList<EventSubscriptionAttachmentPropertyTypeEnum> Transform(CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract> enumDcListValue)
        {
            CustomList<EventSubscriptionAttachmentPropertyTypeEnum> ret = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<EventSubscriptionAttachmentPropertyTypeEnum>();
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var value in enumDcListValue.Items)
                {
                  // The item type is non-nullable, so this resolves to the non-nullable attachment
                  // overload; for example, a list holding AttachmentProperty and then
                  // UserProfileProperty becomes an entity list with those two members in that
                  // order.
                  ret.Add(EventsServiceAdapter.Transform(value));
                }
            }

            return ret;
        }

        /// <summary>
        /// Entity to data contract for the attachment family, mirroring the inbound mapping case
        /// for case, so a round trip returns the starting member.
        /// </summary>
        public static EventSubscriptionAttachmentPropertyTypeDataContract Transform(EventSubscriptionAttachmentPropertyTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case EventSubscriptionAttachmentPropertyTypeEnum.AttachmentProperty:
                    return EventSubscriptionAttachmentPropertyTypeDataContract.AttachmentProperty;
                case EventSubscriptionAttachmentPropertyTypeEnum.UserProfileProperty:
                    return EventSubscriptionAttachmentPropertyTypeDataContract.UserProfileProperty;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable outbound variant; null stays null, and non-null values are switched on through
        /// .Value.
        /// </summary>
        public static EventSubscriptionAttachmentPropertyTypeDataContract? Transform(EventSubscriptionAttachmentPropertyTypeEnum? enumValue)
        {
            if(enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case EventSubscriptionAttachmentPropertyTypeEnum.AttachmentProperty:
                        return EventSubscriptionAttachmentPropertyTypeDataContract.AttachmentProperty;
                    case EventSubscriptionAttachmentPropertyTypeEnum.UserProfileProperty:
                        return EventSubscriptionAttachmentPropertyTypeDataContract.UserProfileProperty;
                    default:
                        throw new NotSupportedException();
                }
            }

            // Returned only for a null input.
            return null;
        }

        /// <summary>
        /// Outbound list for the attachment family; null or empty input gives null, otherwise Items
        /// is created, HasMoreEntities copied and each entry converted.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract> Transform(CustomList<EventSubscriptionAttachmentPropertyTypeEnum> enumList)
        {
            CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract> ret = null;

            if (enumList != null && enumList.Count > 0)
            {
                ret = new CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract>();
                // Created before the loop so Items.Add always has a collection to fill.
                ret.Items = new CustomList<EventSubscriptionAttachmentPropertyTypeDataContract>();
                ret.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var value in enumList)
                {
                    // Resolves to the non-nullable entity overload, so an unmapped entry throws
                    // and no partial data contract list is returned.
                    ret.Items.Add(EventsServiceAdapter.Transform(value));
                }
            }

            return ret;
        }

        /// <summary>
        /// Maps the requested sort order from the data contract to the entity enum by name;
        /// ascending and Descending members are separate cases, and a value with no case throws
        /// NotSupportedException.
        /// </summary>
        public static GetEventsByBoxAddressOrderParamEnum Transform(GetEventsByBoxAddressOrderParamDataContract enumDcValue)
        {
            switch(enumDcValue)
            { 
                case GetEventsByBoxAddressOrderParamDataContract.EventType:
                    return GetEventsByBoxAddressOrderParamEnum.EventType;
                case GetEventsByBoxAddressOrderParamDataContract.EventTypeDescending:
                    return GetEventsByBoxAddressOrderParamEnum.EventTypeDescending;
                case GetEventsByBoxAddressOrderParamDataContract.MinTime:
                    return GetEventsByBoxAddressOrderParamEnum.MinTime;
                case GetEventsByBoxAddressOrderParamDataContract.MinTimeDescending:
                    return GetEventsByBoxAddressOrderParamEnum.MinTimeDescending;
                case GetEventsByBoxAddressOrderParamDataContract.OrganizerAddress:
                    return GetEventsByBoxAddressOrderParamEnum.OrganizerAddress;
                case GetEventsByBoxAddressOrderParamDataContract.OrganizerAddressDescending:
                    return GetEventsByBoxAddressOrderParamEnum.OrganizerAddressDescending;
                case GetEventsByBoxAddressOrderParamDataContract.OrganizerName:
                    return GetEventsByBoxAddressOrderParamEnum.OrganizerName;
                case GetEventsByBoxAddressOrderParamDataContract.OrganizerNameDescending:
                    return GetEventsByBoxAddressOrderParamEnum.OrganizerNameDescending;
                case GetEventsByBoxAddressOrderParamDataContract.OrganizerState:
                    return GetEventsByBoxAddressOrderParamEnum.OrganizerState;
                case GetEventsByBoxAddressOrderParamDataContract.OrganizerStateDescending:
                    return GetEventsByBoxAddressOrderParamEnum.OrganizerStateDescending;
                // None is a real member mapped to None, which is different from the null that the
                // nullable overload returns for a missing value.
                case GetEventsByBoxAddressOrderParamDataContract.None:
                    return GetEventsByBoxAddressOrderParamEnum.None;
                case GetEventsByBoxAddressOrderParamDataContract.ReferenceId:
                    return GetEventsByBoxAddressOrderParamEnum.ReferenceId;
                case GetEventsByBoxAddressOrderParamDataContract.ReferenceIdDescending:
                    return GetEventsByBoxAddressOrderParamEnum.ReferenceIdDescending;
                // Subject maps to Subject; as with every other member, the name is the only link
                // between the two enums.
                case GetEventsByBoxAddressOrderParamDataContract.Subject:
                    return GetEventsByBoxAddressOrderParamEnum.Subject;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable variant of the sort order conversion; a null order stays null, and a non-null
        /// value is matched against the same cases as the non-nullable overload.
        /// </summary>
        public static GetEventsByBoxAddressOrderParamEnum? Transform(GetEventsByBoxAddressOrderParamDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case GetEventsByBoxAddressOrderParamDataContract.EventType:
                        return GetEventsByBoxAddressOrderParamEnum.EventType;
                    case GetEventsByBoxAddressOrderParamDataContract.EventTypeDescending:
                        return GetEventsByBoxAddressOrderParamEnum.EventTypeDescending;
                    case GetEventsByBoxAddressOrderParamDataContract.MinTime:
                        return GetEventsByBoxAddressOrderParamEnum.MinTime;
                    case GetEventsByBoxAddressOrderParamDataContract.MinTimeDescending:
                        return GetEventsByBoxAddressOrderParamEnum.MinTimeDescending;
                    case GetEventsByBoxAddressOrderParamDataContract.OrganizerAddress:
                        return GetEventsByBoxAddressOrderParamEnum.OrganizerAddress;
                    case GetEventsByBoxAddressOrderParamDataContract.OrganizerAddressDescending:
                        return GetEventsByBoxAddressOrderParamEnum.OrganizerAddressDescending;
                    case GetEventsByBoxAddressOrderParamDataContract.OrganizerName:
                        return GetEventsByBoxAddressOrderParamEnum.OrganizerName;
                    case GetEventsByBoxAddressOrderParamDataContract.OrganizerNameDescending:
                        return GetEventsByBoxAddressOrderParamEnum.OrganizerNameDescending;
                    case GetEventsByBoxAddressOrderParamDataContract.OrganizerState:
                        return GetEventsByBoxAddressOrderParamEnum.OrganizerState;
                    case GetEventsByBoxAddressOrderParamDataContract.OrganizerStateDescending:
                        return GetEventsByBoxAddressOrderParamEnum.OrganizerStateDescending;
                    case GetEventsByBoxAddressOrderParamDataContract.None:
                        return GetEventsByBoxAddressOrderParamEnum.None;
                    case GetEventsByBoxAddressOrderParamDataContract.ReferenceId:
                        return GetEventsByBoxAddressOrderParamEnum.ReferenceId;
                    case GetEventsByBoxAddressOrderParamDataContract.ReferenceIdDescending:
                        return GetEventsByBoxAddressOrderParamEnum.ReferenceIdDescending;
                    case GetEventsByBoxAddressOrderParamDataContract.Subject:
                        return GetEventsByBoxAddressOrderParamEnum.Subject;
                    default:
                        throw new NotSupportedException();
                }
            }
    
            // Only a null input reaches this return.
            return null;
        }

        /// <summary>
        /// Converts a list of sort orders in order, so an entry's position in the source list is
        /// its position in the result; null or empty input returns null.
        /// </summary>
        public static CustomList<GetEventsByBoxAddressOrderParamEnum> Transform(CustomListDataContract<GetEventsByBoxAddressOrderParamDataContract> enumDcListValue)
        {
            CustomList<GetEventsByBoxAddressOrderParamEnum> ret = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                ret = new CustomList<GetEventsByBoxAddressOrderParamEnum>();
                // Keeps the source's HasMoreEntities flag on the converted list.
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var value in enumDcListValue.Items)
                {
                  // Resolves to the non-nullable sort order overload, so a single unsupported
                  // entry throws and no converted list is returned.
                  ret.Add(EventsServiceAdapter.Transform(value));
                }
            }

            return ret;
        }
  }
}
