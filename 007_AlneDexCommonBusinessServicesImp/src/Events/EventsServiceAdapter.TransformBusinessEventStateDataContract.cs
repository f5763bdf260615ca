/*
 * Converts event-related enum values in both directions between the entity enums used inside the
 * service and the data-contract enums exposed at the service boundary, for five enum families:
 * business event state, trigger timing, event recipients, catalog type and catalog level. Every
 * mapping matches named members one by one rather than casting, so the two enums in a pair may use
 * different underlying numbers, and any value without a matching member raises
 * NotSupportedException. Nullable overloads turn null into null and delegate nothing, while the
 * list overloads call the single-value overloads for each element and carry the HasMoreEntities
 * flag across. A null or empty input list yields null, not an empty list, so callers must check
 * the result for null.
 */
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        // BusinessEventState BusinessEventStateEnum to BusinessEventStateDataContract conversion
        
        public static BusinessEventStateEnum? Transform(BusinessEventStateDataContract? enumDcValue)
        {
            // A null input short-circuits to the null return below; only a present value is
            // mapped.
            if (enumDcValue != null)
            {
                // Each member is tested in turn and returns at once; a value that matches neither
                // INITIAL nor TRIGGERED, for example an integer cast to the data-contract enum,
                // falls through to the throw.
                if (enumDcValue.Value == BusinessEventStateDataContract.INITIAL)
                    return BusinessEventStateEnum.INITIAL;
                else if (enumDcValue.Value == BusinessEventStateDataContract.TRIGGERED)
                    return BusinessEventStateEnum.TRIGGERED;
            
                // Reached only for a non-null value with no mapped member, so a member added to
                // the data-contract enum without a branch here surfaces as this exception rather
                // than a silent default.
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Builds a fresh entity list from a data-contract list wrapper, converting each item
        /// through the single-value mapping and keeping the wrapper's HasMoreEntities flag.
        /// </summary>
        public static CustomList<BusinessEventStateEnum> Transform(CustomListDataContract<BusinessEventStateDataContract> enumDcListValue)
        {
            // The result stays null unless the input holds at least one entry, so both a null
            // wrapper and a wrapper with Count zero return null.
            CustomList<BusinessEventStateEnum> enumsList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumsList = new CustomList<BusinessEventStateEnum>();
                // The flag is copied before the items so the new list reports the same paging
                // state as the source, e.g. a source with two items and HasMoreEntities true gives
                // a two-item list with HasMoreEntities true.
                enumsList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Items are visited in their stored order, so the output keeps the input ordering
                // one-to-one.
                foreach (BusinessEventStateDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Any unmapped item throws NotSupportedException from the element conversion,
                    // abandoning the partly built list.
                    enumsList.Add(Transform(enumDcValue));
                }
            }
            
            return enumsList;
        }
        
        /// <summary>
        /// Non-nullable mapping from entity state to data-contract state; there is no null path
        /// here, only the two named members or an exception.
        /// </summary>
        public static BusinessEventStateDataContract Transform(BusinessEventStateEnum enumValue)
        {
            
            if (enumValue == BusinessEventStateEnum.INITIAL)
                return BusinessEventStateDataContract.INITIAL;
            else if (enumValue == BusinessEventStateEnum.TRIGGERED)
                return BusinessEventStateDataContract.TRIGGERED;
                
            // Reached when the entity value is neither INITIAL nor TRIGGERED, such as an undefined
            // numeric value cast to the enum.
            throw new NotSupportedException(); // this should never happen
            
        }
        
        /// <summary>
        /// Nullable counterpart used where the entity field is optional; it repeats the member
        /// checks instead of calling the non-nullable overload.
        /// </summary>
        public static BusinessEventStateDataContract? Transform(BusinessEventStateEnum? enumValue)
        {
            // Null in gives null out; a present but unmapped value still throws instead of
            // becoming null.
            if (enumValue != null)
            {
                if (enumValue.Value == BusinessEventStateEnum.INITIAL)
                    return BusinessEventStateDataContract.INITIAL;
                else if (enumValue.Value == BusinessEventStateEnum.TRIGGERED)
                    return BusinessEventStateDataContract.TRIGGERED;
            
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Converts an entity list into a data-contract wrapper, creating both the wrapper and its
        /// inner Items list before adding anything.
        /// </summary>
        public static CustomListDataContract<BusinessEventStateDataContract> Transform(CustomList<BusinessEventStateEnum> enumList)
        {
            CustomListDataContract<BusinessEventStateDataContract> enumDcList = null;

            // A null or empty entity list returns a null wrapper, not an empty one.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<BusinessEventStateDataContract>();
                // Items must be created here because the elements are added to it, not to the
                // wrapper itself.
                enumDcList.Items = new CustomList<BusinessEventStateDataContract>();
                // HasMoreEntities is carried from the entity list to the wrapper, so paging
                // information survives the conversion.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumValue in enumList)
                {
                    // The loop variable has the non-nullable entity type, so each element goes
                    // through the non-nullable overload and an unmapped element throws.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }
        
        
        
        // WhenToTrigger WhenToTriggerEnum to WhenToTriggerDataContract conversion
        
        public static WhenToTriggerEnum Transform(WhenToTriggerDataContract enumDcValue)
        {
            
            // Three members map by name; anything else falls through to the exception.
            if (enumDcValue == WhenToTriggerDataContract.ON_TRIGGERED)
                return WhenToTriggerEnum.ON_TRIGGERED;
            else if (enumDcValue == WhenToTriggerDataContract.BEFORE_TRIGGERED)
                return WhenToTriggerEnum.BEFORE_TRIGGERED;
            else if (enumDcValue == WhenToTriggerDataContract.AFTER_TRIGGERED)
                return WhenToTriggerEnum.AFTER_TRIGGERED;
                
            // Thrown for any data-contract value outside ON_TRIGGERED, BEFORE_TRIGGERED and
            // AFTER_TRIGGERED.
            throw new NotSupportedException(); // this should never happen
        }
        
        /// <summary>
        /// Nullable version of the mapping above: null returns null and a present value follows the
        /// same three checks.
        /// </summary>
        public static WhenToTriggerEnum? Transform(WhenToTriggerDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == WhenToTriggerDataContract.ON_TRIGGERED)
                    return WhenToTriggerEnum.ON_TRIGGERED;
                else if (enumDcValue.Value == WhenToTriggerDataContract.BEFORE_TRIGGERED)
                    return WhenToTriggerEnum.BEFORE_TRIGGERED;
                else if (enumDcValue.Value == WhenToTriggerDataContract.AFTER_TRIGGERED)
                    return WhenToTriggerEnum.AFTER_TRIGGERED;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Each element of the wrapper's Items is converted by the non-nullable overload, and
        /// HasMoreEntities is copied to the new list.
        /// </summary>
        public static CustomList<WhenToTriggerEnum> Transform(CustomListDataContract<WhenToTriggerDataContract> enumDcListValue)
        {
            CustomList<WhenToTriggerEnum> enumsList = null;

            // A null wrapper or one whose Count is zero leaves the result null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumsList = new CustomList<WhenToTriggerEnum>();
                enumsList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (WhenToTriggerDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumsList.Add(Transform(enumDcValue));
                }
            }
            
            return enumsList;
        }
        
        /// <summary>
        /// Reverse mapping from entity trigger timing to the data-contract value, with the same
        /// three members.
        /// </summary>
        public static WhenToTriggerDataContract Transform(WhenToTriggerEnum enumValue)
        {
            
            if (enumValue == WhenToTriggerEnum.ON_TRIGGERED)
                return WhenToTriggerDataContract.ON_TRIGGERED;
            else if (enumValue == WhenToTriggerEnum.BEFORE_TRIGGERED)
                return WhenToTriggerDataContract.BEFORE_TRIGGERED;
            else if (enumValue == WhenToTriggerEnum.AFTER_TRIGGERED)
                return WhenToTriggerDataContract.AFTER_TRIGGERED;
                
            throw new NotSupportedException(); // this should never happen
            
        }
        
        /// <summary>
        /// Null passes through as null; a present value is matched against the three members.
        /// </summary>
        public static WhenToTriggerDataContract? Transform(WhenToTriggerEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == WhenToTriggerEnum.ON_TRIGGERED)
                    return WhenToTriggerDataContract.ON_TRIGGERED;
                // Plain if is equivalent to else if here because every matching branch returns
                // immediately.
                if (enumValue.Value == WhenToTriggerEnum.BEFORE_TRIGGERED)
                    return WhenToTriggerDataContract.BEFORE_TRIGGERED;
                if (enumValue.Value == WhenToTriggerEnum.AFTER_TRIGGERED)
                    return WhenToTriggerDataContract.AFTER_TRIGGERED;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Builds the wrapper and its Items list, copies HasMoreEntities, then converts elements in
        /// order; null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<WhenToTriggerDataContract> Transform(CustomList<WhenToTriggerEnum> enumList)
        {
            CustomListDataContract<WhenToTriggerDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<WhenToTriggerDataContract>();
                enumDcList.Items = new CustomList<WhenToTriggerDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            
            return enumDcList;
        }
        
         // EventRecipients EventRecipientsEnum to EventRecipientsDataContract conversion
        
        public static EventRecipientsEnum Transform(EventRecipientsDataContract enumDcValue)
        {
            
            // SUPPLIER, SUPPLIER_LIST and PLATFORM are the only recipient values accepted; each
            // returns its same-named entity member.
            if (enumDcValue == EventRecipientsDataContract.SUPPLIER)
                return EventRecipientsEnum.SUPPLIER;
            else if (enumDcValue == EventRecipientsDataContract.SUPPLIER_LIST)
                return EventRecipientsEnum.SUPPLIER_LIST;
            else if (enumDcValue == EventRecipientsDataContract.PLATFORM)
                return EventRecipientsEnum.PLATFORM;
                
            // Thrown for a recipient value that none of the three branches matched.
            throw new NotSupportedException(); // this should never happen
        }
        
        /// <summary>
        /// Nullable overload: null yields null, and a present value is checked against the same
        /// three members.
        /// </summary>
        public static EventRecipientsEnum? Transform(EventRecipientsDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == EventRecipientsDataContract.SUPPLIER)
                    return EventRecipientsEnum.SUPPLIER;
                else if (enumDcValue.Value == EventRecipientsDataContract.SUPPLIER_LIST)
                    return EventRecipientsEnum.SUPPLIER_LIST;
                else if (enumDcValue.Value == EventRecipientsDataContract.PLATFORM)
                    return EventRecipientsEnum.PLATFORM;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Converts a recipient wrapper element by element, keeping order and HasMoreEntities; e.g.
        /// Items [PLATFORM, SUPPLIER] become an entity list [PLATFORM, SUPPLIER].
        /// </summary>
        public static CustomList<EventRecipientsEnum> Transform(CustomListDataContract<EventRecipientsDataContract> enumDcListValue)
        {
            CustomList<EventRecipientsEnum> enumsList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumsList = new CustomList<EventRecipientsEnum>();
                enumsList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (EventRecipientsDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumsList.Add(Transform(enumDcValue));
                }
            }
            
            return enumsList;
        }
        
        /// <summary>
        /// Entity-to-contract mapping for recipients using the same three named members.
        /// </summary>
        public static EventRecipientsDataContract Transform(EventRecipientsEnum enumValue)
        {
            
            if (enumValue == EventRecipientsEnum.SUPPLIER)
                return EventRecipientsDataContract.SUPPLIER;
            else if (enumValue == EventRecipientsEnum.SUPPLIER_LIST)
                return EventRecipientsDataContract.SUPPLIER_LIST;
            else if (enumValue == EventRecipientsEnum.PLATFORM)
                return EventRecipientsDataContract.PLATFORM;
                
            throw new NotSupportedException(); // this should never happen
            
        }
        
        public static EventRecipientsDataContract? Transform(EventRecipientsEnum? enumValue)
        {
            if (enumValue != null)
            {
                // Each branch returns directly, so only one check can succeed for a given value.
                if (enumValue.Value == EventRecipientsEnum.SUPPLIER)
                    return EventRecipientsDataContract.SUPPLIER;
                if (enumValue.Value == EventRecipientsEnum.SUPPLIER_LIST)
                    return EventRecipientsDataContract.SUPPLIER_LIST;
                if (enumValue.Value == EventRecipientsEnum.PLATFORM)
                    return EventRecipientsDataContract.PLATFORM;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// An empty or null entity list gives a null wrapper; otherwise every element is converted
        /// and added to a newly created Items list.
        /// </summary>
        public static CustomListDataContract<EventRecipientsDataContract> Transform(CustomList<EventRecipientsEnum> enumList)
        {
            CustomListDataContract<EventRecipientsDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<EventRecipientsDataContract>();
                enumDcList.Items = new CustomList<EventRecipientsDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            
            return enumDcList;
        }
        
         // EventCatalogType to EventCatalogTypeDataContract conversion
        
        public static EventCatalogTypeEnum Transform(EventCatalogTypeDataContract enumDcValue)
        {
            
            // Catalog type has two mapped members, USER_CONFIGURABLE and TECHNICAL.
            if (enumDcValue == EventCatalogTypeDataContract.USER_CONFIGURABLE)
                return EventCatalogTypeEnum.USER_CONFIGURABLE;
            else if (enumDcValue == EventCatalogTypeDataContract.TECHNICAL)
                return EventCatalogTypeEnum.TECHNICAL;
                
            // Thrown for any catalog type value other than the two mapped members.
            throw new NotSupportedException(); // this should never happen
        }
        
        /// <summary>
        /// Null is returned unchanged; only a present value is mapped.
        /// </summary>
        public static EventCatalogTypeEnum? Transform(EventCatalogTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == EventCatalogTypeDataContract.USER_CONFIGURABLE)
                    return EventCatalogTypeEnum.USER_CONFIGURABLE;
                else if (enumDcValue.Value == EventCatalogTypeDataContract.TECHNICAL)
                    return EventCatalogTypeEnum.TECHNICAL;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// List conversion for catalog types, returning null for null or empty input and copying
        /// HasMoreEntities otherwise.
        /// </summary>
        public static CustomList<EventCatalogTypeEnum> Transform(CustomListDataContract<EventCatalogTypeDataContract> enumDcListValue)
        {
            CustomList<EventCatalogTypeEnum> enumsList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumsList = new CustomList<EventCatalogTypeEnum>();
                enumsList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (EventCatalogTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumsList.Add(Transform(enumDcValue));
                }
            }
            
            return enumsList;
        }
        
        /// <summary>
        /// Reverse mapping for catalog types; an undefined entity value ends in
        /// NotSupportedException.
        /// </summary>
        public static EventCatalogTypeDataContract Transform(EventCatalogTypeEnum enumValue)
        {
            
            if (enumValue == EventCatalogTypeEnum.USER_CONFIGURABLE)
                return EventCatalogTypeDataContract.USER_CONFIGURABLE;
            else if (enumValue == EventCatalogTypeEnum.TECHNICAL)
                return EventCatalogTypeDataContract.TECHNICAL;
                
            throw new NotSupportedException(); // this should never happen
            
        }
        
        /// <summary>
        /// Nullable reverse mapping; null input returns null instead of throwing.
        /// </summary>
        public static EventCatalogTypeDataContract? Transform(EventCatalogTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == EventCatalogTypeEnum.USER_CONFIGURABLE)
                    return EventCatalogTypeDataContract.USER_CONFIGURABLE;
                if (enumValue.Value == EventCatalogTypeEnum.TECHNICAL)
                    return EventCatalogTypeDataContract.TECHNICAL;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Converts each entity catalog type in order into a new wrapper whose Items list is
        /// created before the loop.
        /// </summary>
        public static CustomListDataContract<EventCatalogTypeDataContract> Transform(CustomList<EventCatalogTypeEnum> enumList)
        {
            CustomListDataContract<EventCatalogTypeDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<EventCatalogTypeDataContract>();
                enumDcList.Items = new CustomList<EventCatalogTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            
            return enumDcList;
        }
        
         // EventCatalogLevel to EventCatalogLevelDataContract conversion
        
        public static EventCatalogLevelEnum Transform(EventCatalogLevelDataContract enumDcValue)
        {
            
            // Catalog level maps three members by name: PLATFORM, IVENT_CATALOG and
            // CATALOG_ART_PACKAGE.
            if (enumDcValue == EventCatalogLevelDataContract.PLATFORM)
                return EventCatalogLevelEnum.PLATFORM;
            else if (enumDcValue == EventCatalogLevelDataContract.IVENT_CATALOG)
                return EventCatalogLevelEnum.IVENT_CATALOG;
            else if (enumDcValue == EventCatalogLevelDataContract.CATALOG_ART_PACKAGE)
                return EventCatalogLevelEnum.CATALOG_ART_PACKAGE;
                
            // Thrown when the data-contract level matches none of the three members.
            throw new NotSupportedException(); // this should never happen
        }
        
        /// <summary>
        /// Nullable overload for catalog levels; null passes through as null.
        /// </summary>
        public static EventCatalogLevelEnum? Transform(EventCatalogLevelDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == EventCatalogLevelDataContract.PLATFORM)
                    return EventCatalogLevelEnum.PLATFORM;
                else if (enumDcValue.Value == EventCatalogLevelDataContract.IVENT_CATALOG)
                    return EventCatalogLevelEnum.IVENT_CATALOG;
                else if (enumDcValue.Value == EventCatalogLevelDataContract.CATALOG_ART_PACKAGE)
                    return EventCatalogLevelEnum.CATALOG_ART_PACKAGE;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Builds an entity list of levels from the wrapper's Items, preserving order and the
        /// HasMoreEntities flag.
        /// </summary>
        public static CustomList<EventCatalogLevelEnum> Transform(CustomListDataContract<EventCatalogLevelDataContract> enumDcListValue)
        {
            CustomList<EventCatalogLevelEnum> enumsList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumsList = new CustomList<EventCatalogLevelEnum>();
                enumsList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (EventCatalogLevelDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumsList.Add(Transform(enumDcValue));
                }
            }
            
            return enumsList;
        }
        
        /// <summary>
        /// Reverse mapping for catalog levels using the same three members.
        /// </summary>
        public static EventCatalogLevelDataContract Transform(EventCatalogLevelEnum enumValue)
        {
            
            if (enumValue == EventCatalogLevelEnum.PLATFORM)
                return EventCatalogLevelDataContract.PLATFORM;
            else if (enumValue == EventCatalogLevelEnum.IVENT_CATALOG)
                return EventCatalogLevelDataContract.IVENT_CATALOG;
            else if (enumValue == EventCatalogLevelEnum.CATALOG_ART_PACKAGE)
                return EventCatalogLevelDataContract.CATALOG_ART_PACKAGE;
                
            throw new NotSupportedException(); // this should never happen
            
        }
        
        /// <summary>
        /// A present value is matched against the three levels; null returns null.
        /// </summary>
        public static EventCatalogLevelDataContract? Transform(EventCatalogLevelEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == EventCatalogLevelEnum.PLATFORM)
                    return EventCatalogLevelDataContract.PLATFORM;
                if (enumValue.Value == EventCatalogLevelEnum.IVENT_CATALOG)
                    return EventCatalogLevelDataContract.IVENT_CATALOG;
                if (enumValue.Value == EventCatalogLevelEnum.CATALOG_ART_PACKAGE)
                    return EventCatalogLevelDataContract.CATALOG_ART_PACKAGE;
                
                throw new NotSupportedException(); // this should never happen
            }
            
            return null;
        }
        
        /// <summary>
        /// Converts a list of entity levels into a wrapper with a fresh Items list and the copied
        /// HasMoreEntities flag.
        /// </summary>
        public static CustomListDataContract<EventCatalogLevelDataContract> Transform(CustomList<EventCatalogLevelEnum> enumList)
        {
            CustomListDataContract<EventCatalogLevelDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<EventCatalogLevelDataContract>();
                enumDcList.Items = new CustomList<EventCatalogLevelDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            
            // Null here means the input list was null or had no entries.
            return enumDcList;
        }
    }
}
