/*
 * Converts sort-order and box-type enum values between the business entity enums and the service
 * data-contract enums, in single, nullable and list forms. Each conversion is a switch that
 * matches member to member, so the two enums' numeric values need not agree, and any value without
 * a case throws NotSupportedException. The nullable overloads return null for null and otherwise
 * repeat the same switch instead of calling the non-nullable overload, so a new member has to be
 * added to every copy. The list overloads turn null or empty input into null, copy
 * HasMoreEntities, and convert the elements one by one, in order, through the single-value
 * overload. All methods are static and keep no state.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using global::AlneDex.CommonBusiness.Services.Contracts.Events;
    using global::AlneDex.CommonBusiness.Entities.Events;
    using global::System;

    using ServiceDC = global::AlneDex.CommonBusiness.Services.Contracts.Events;
    using BusinessE = global::AlneDex.CommonBusiness.Entities.Events;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Collections;

    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region GetEventsByBoxAddressOrderParam
        /// <summary>
        /// Business-to-contract conversion of the box/address event search order, covering fourteen
        /// members. This file converts that order only in this direction. The overload is chosen by
        /// the compile-time parameter type, so a caller holding a nullable value gets the overload
        /// below instead.
        /// </summary>
        public static ServiceDC.GetEventsByBoxAddressOrderParamDataContract Transform(BusinessE.GetEventsByBoxAddressOrderParamEnum enumValue)
        {
            // Matching each member by name instead of casting keeps the result right even when the
            // two enums number their members differently. For example, business EventDateDesc
            // always becomes contract EventDateDesc, whatever integer each one holds.
            switch (enumValue)
            {
                case GetEventsByBoxAddressOrderParamEnum.EventGuid:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventGuid;
                case GetEventsByBoxAddressOrderParamEnum.EventTypeValue:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventTypeValue;
                case GetEventsByBoxAddressOrderParamEnum.EventDateDesc:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventDateDesc;
                case GetEventsByBoxAddressOrderParamEnum.EventDateAsc:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventDateAsc;
                case GetEventsByBoxAddressOrderParamEnum.EventType:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventType;
                // The related-event and dispatch-date orders exist here but not in the indexed
                // email search order further down. A value accepted here can therefore still fail
                // there.
                case GetEventsByBoxAddressOrderParamEnum.InternalRelatedEvent:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.InternalRelatedEvent;
                case GetEventsByBoxAddressOrderParamEnum.ExternalRelatedEvent:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.ExternalRelatedEvent;
                case GetEventsByBoxAddressOrderParamEnum.Source:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.Source;
                case GetEventsByBoxAddressOrderParamEnum.Tracking:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.Tracking;
                case GetEventsByBoxAddressOrderParamEnum.Location:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.Location;
                case GetEventsByBoxAddressOrderParamEnum.CreationDateDesc:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.CreationDateDesc;
                case GetEventsByBoxAddressOrderParamEnum.CreationDateAsc:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.CreationDateAsc;
                case GetEventsByBoxAddressOrderParamEnum.DispatchDateDesc:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.DispatchDateDesc;
                case GetEventsByBoxAddressOrderParamEnum.DispatchDateAsc:
                return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.DispatchDateAsc;
                // Reached by any value that has no case, such as an integer cast to the enum that
                // names no member. The caller gets a NotSupportedException with no message.
                default:
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable form: a null order stays null, so an unset sort choice survives the conversion.
        /// A present value goes through a copy of the switch above, not a call to it, so both
        /// copies must list the same members.
        /// </summary>
        public static ServiceDC.GetEventsByBoxAddressOrderParamDataContract? Transform(BusinessE.GetEventsByBoxAddressOrderParamEnum? enumValue)
        {
            // HasValue is tested first because reading Value on an empty nullable would throw
            // InvalidOperationException instead of returning null.
            if(enumValue.HasValue){
                switch (enumValue.Value)
                {
                    case GetEventsByBoxAddressOrderParamEnum.EventGuid:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventGuid;
                    case GetEventsByBoxAddressOrderParamEnum.EventTypeValue:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventTypeValue;
                    case GetEventsByBoxAddressOrderParamEnum.EventDateDesc:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventDateDesc;
                    case GetEventsByBoxAddressOrderParamEnum.EventDateAsc:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventDateAsc;
                    case GetEventsByBoxAddressOrderParamEnum.EventType:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.EventType;
                    case GetEventsByBoxAddressOrderParamEnum.InternalRelatedEvent:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.InternalRelatedEvent;
                    case GetEventsByBoxAddressOrderParamEnum.ExternalRelatedEvent:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.ExternalRelatedEvent;
                    case GetEventsByBoxAddressOrderParamEnum.Source:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.Source;
                    case GetEventsByBoxAddressOrderParamEnum.Tracking:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.Tracking;
                    case GetEventsByBoxAddressOrderParamEnum.Location:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.Location;
                    case GetEventsByBoxAddressOrderParamEnum.CreationDateDesc:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.CreationDateDesc;
                    case GetEventsByBoxAddressOrderParamEnum.CreationDateAsc:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.CreationDateAsc;
                    case GetEventsByBoxAddressOrderParamEnum.DispatchDateDesc:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.DispatchDateDesc;
                    case GetEventsByBoxAddressOrderParamEnum.DispatchDateAsc:
                    return ServiceDC.GetEventsByBoxAddressOrderParamDataContract.DispatchDateAsc;
                    // Here too an unmapped value throws; only a null input gives null.
                    default:
                    throw new NotSupportedException();
                }
            }else return null;
        }        
        /// <summary>
        /// Null input and an empty list both give null, not an empty contract list, so callers must
        /// check the result for null. For example, a CustomList with Count 0 returns null and no
        /// Items collection is built.
        /// </summary>
        public static CustomListDataContract<ServiceDC.GetEventsByBoxAddressOrderParamDataContract> Transform(CustomList<BusinessE.GetEventsByBoxAddressOrderParamEnum> enumList)
        {
            CustomListDataContract<ServiceDC.GetEventsByBoxAddressOrderParamDataContract> enumDCList = null;
            if(enumList != null && enumList.Count > 0)
            {
                // A new contract list is built for every call; nothing from the input list object
                // is reused except its values and paging flag.
                enumDCList = new CustomListDataContract<ServiceDC.GetEventsByBoxAddressOrderParamDataContract>();
                // The contract list is filled through Items, so Items must be created before the
                // loop. Otherwise the first Add would fail on a null collection.
                enumDCList.Items = new CustomList<ServiceDC.GetEventsByBoxAddressOrderParamDataContract>();
                // HasMoreEntities is copied so that a paged result keeps saying whether more rows
                // follow after the conversion.
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach(BusinessE.GetEventsByBoxAddressOrderParamEnum enumValue in enumList)
                {
                    // Each element resolves to the non-nullable overload at the top. The first
                    // unmapped value throws, the partly filled list is dropped, and nothing is
                    // returned.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            // Holds null when the guard above failed, or the filled contract list otherwise.
            return enumDCList;
        }        
        #endregion
        #region EventBoxType
        /// <summary>
        /// Contract-to-business box type. Only Incoming and Outgoing map; any other value throws.
        /// </summary>
        public static BusinessE.EventBoxTypeEnum Transform(ServiceDC.EventBoxTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case EventBoxTypeDataContract.Incoming:
                return EventBoxTypeEnum.Incoming;
                case EventBoxTypeDataContract.Outgoing:
                return EventBoxTypeEnum.Outgoing;
                default:
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Null in gives null out. A present value is mapped by the same two cases as the overload
        /// above, written out again here.
        /// </summary>
        public static BusinessE.EventBoxTypeEnum? Transform(ServiceDC.EventBoxTypeDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue){
                switch (enumDcValue.Value)
                {
                    case EventBoxTypeDataContract.Incoming:
                    return EventBoxTypeEnum.Incoming;
                    case EventBoxTypeDataContract.Outgoing:
                    return EventBoxTypeEnum.Outgoing;
                    default:
                    throw new NotSupportedException();
                }
            }else return null;
        }        
        /// <summary>
        /// Contract list to business list. Null or a count of zero gives null. The count is read
        /// from the contract list itself, while the values are read from its Items.
        /// </summary>
        public static CustomList<BusinessE.EventBoxTypeEnum> Transform(CustomListDataContract<ServiceDC.EventBoxTypeDataContract> enumDcListValue)
        {
            CustomList<BusinessE.EventBoxTypeEnum> enumList = null;
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<BusinessE.EventBoxTypeEnum>();
                // The paging flag moves from the contract wrapper onto the business list, which
                // carries it directly.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach(ServiceDC.EventBoxTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Order is kept, and a value outside Incoming and Outgoing ends the call with
                    // NotSupportedException.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }        
        /// <summary>
        /// Business-to-contract box type, the reverse of the mapping above. Together the two
        /// directions round-trip both members unchanged.
        /// </summary>
        public static ServiceDC.EventBoxTypeDataContract Transform(BusinessE.EventBoxTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case EventBoxTypeEnum.Incoming:
                return ServiceDC.EventBoxTypeDataContract.Incoming;
                case EventBoxTypeEnum.Outgoing:
                return ServiceDC.EventBoxTypeDataContract.Outgoing;
                default:
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable reverse form: null stays null, and present values use the same two cases.
        /// </summary>
        public static ServiceDC.EventBoxTypeDataContract? Transform(BusinessE.EventBoxTypeEnum? enumValue)
        {
            if(enumValue.HasValue){
                switch (enumValue.Value)
                {
                    case EventBoxTypeEnum.Incoming:
                    return ServiceDC.EventBoxTypeDataContract.Incoming;
                    case EventBoxTypeEnum.Outgoing:
                    return ServiceDC.EventBoxTypeDataContract.Outgoing;
                    default:
                    throw new NotSupportedException();
                }
            }else return null;
        }        
        /// <summary>
        /// Business list to contract list, built the same way as the order-list conversion above:
        /// null for null or empty input, Items created before filling, HasMoreEntities copied.
        /// </summary>
        public static CustomListDataContract<ServiceDC.EventBoxTypeDataContract> Transform(CustomList<BusinessE.EventBoxTypeEnum> enumList)
        {
            CustomListDataContract<ServiceDC.EventBoxTypeDataContract> enumDCList = null;
            if(enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceDC.EventBoxTypeDataContract>();
                enumDCList.Items = new CustomList<ServiceDC.EventBoxTypeDataContract>();
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach(BusinessE.EventBoxTypeEnum enumValue in enumList)
                {
                    // Each element uses the non-nullable business-to-contract overload, so an
                    // unknown value throws and the whole list is lost.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }        
        #endregion
        #region EmailContentIndexedSearchOrderParam
        /// <summary>
        /// Contract-to-business for the indexed email search order. This set has fifteen members and no
        /// related-event or dispatch-date choices, so those values from the event search order
        /// cannot be used here.
        /// </summary>
        public static BusinessE.EmailContentIndexedSearchOrderParamEnum Transform(ServiceDC.EmailContentIndexedSearchOrderParamDataContract enumDcValue)
        {
            // The first ten cases keep the same member name on both sides. Of the last five, the
            // two version-date members take different names in the business enum.
            switch (enumDcValue)
            {
                case EmailContentIndexedSearchOrderParamDataContract.EventGuid:
                return EmailContentIndexedSearchOrderParamEnum.EventGuid;
                case EmailContentIndexedSearchOrderParamDataContract.EventTypeValue:
                return EmailContentIndexedSearchOrderParamEnum.EventTypeValue;
                case EmailContentIndexedSearchOrderParamDataContract.EventDateDesc:
                return EmailContentIndexedSearchOrderParamEnum.EventDateDesc;
                case EmailContentIndexedSearchOrderParamDataContract.EventDateAsc:
                return EmailContentIndexedSearchOrderParamEnum.EventDateAsc;
                case EmailContentIndexedSearchOrderParamDataContract.EventType:
                return EmailContentIndexedSearchOrderParamEnum.EventType;
                case EmailContentIndexedSearchOrderParamDataContract.Source:
                return EmailContentIndexedSearchOrderParamEnum.Source;
                case EmailContentIndexedSearchOrderParamDataContract.Tracking:
                return EmailContentIndexedSearchOrderParamEnum.Tracking;
                case EmailContentIndexedSearchOrderParamDataContract.Location:
                return EmailContentIndexedSearchOrderParamEnum.Location;
                case EmailContentIndexedSearchOrderParamDataContract.CreationDateDesc:
                return EmailContentIndexedSearchOrderParamEnum.CreationDateDesc;
                case EmailContentIndexedSearchOrderParamDataContract.CreationDateAsc:
                return EmailContentIndexedSearchOrderParamEnum.CreationDateAsc;
                // The orders the content management and its bulk action send (part 028's other members): the modification date
                // is the one the commits keep; no order is the repository's own.
                case EmailContentIndexedSearchOrderParamDataContract.DescriptionASC:
                return EmailContentIndexedSearchOrderParamEnum.DescriptionASC;
                case EmailContentIndexedSearchOrderParamDataContract.DescriptionDESC:
                return EmailContentIndexedSearchOrderParamEnum.DescriptionDESC;
                case EmailContentIndexedSearchOrderParamDataContract.VersionDateASC:
                // The names differ here: contract VersionDateASC becomes business
                // CommitedDateAscending, so a search by name will not link the two.
                return EmailContentIndexedSearchOrderParamEnum.CommitedDateAscending;
                case EmailContentIndexedSearchOrderParamDataContract.VersionDateDESC:
                // Likewise, contract VersionDateDESC becomes business CommitedDateDescending.
                return EmailContentIndexedSearchOrderParamEnum.CommitedDateDescending;
                // NoOrder is mapped like any other member and is not turned into null. A null
                // order is expressed only through the nullable overload.
                case EmailContentIndexedSearchOrderParamDataContract.NoOrder:
                return EmailContentIndexedSearchOrderParamEnum.NoOrder;
                default:
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable form of the fifteen-member mapping. Null returns null, and a present value runs
        /// a copy of the switch above, which must be kept in step with it.
        /// </summary>
        public static BusinessE.EmailContentIndexedSearchOrderParamEnum? Transform(ServiceDC.EmailContentIndexedSearchOrderParamDataContract? enumDcValue)
        {
            if(enumDcValue.HasValue){
                switch (enumDcValue.Value)
                {
                    case EmailContentIndexedSearchOrderParamDataContract.EventGuid:
                    return EmailContentIndexedSearchOrderParamEnum.EventGuid;
                    case EmailContentIndexedSearchOrderParamDataContract.EventTypeValue:
                    return EmailContentIndexedSearchOrderParamEnum.EventTypeValue;
                    case EmailContentIndexedSearchOrderParamDataContract.EventDateDesc:
                    return EmailContentIndexedSearchOrderParamEnum.EventDateDesc;
                    case EmailContentIndexedSearchOrderParamDataContract.EventDateAsc:
                    return EmailContentIndexedSearchOrderParamEnum.EventDateAsc;
                    case EmailContentIndexedSearchOrderParamDataContract.EventType:
                    return EmailContentIndexedSearchOrderParamEnum.EventType;
                    case EmailContentIndexedSearchOrderParamDataContract.Source:
                    return EmailContentIndexedSearchOrderParamEnum.Source;
                    case EmailContentIndexedSearchOrderParamDataContract.Tracking:
                    return EmailContentIndexedSearchOrderParamEnum.Tracking;
                    case EmailContentIndexedSearchOrderParamDataContract.Location:
                    return EmailContentIndexedSearchOrderParamEnum.Location;
                    case EmailContentIndexedSearchOrderParamDataContract.CreationDateDesc:
                    return EmailContentIndexedSearchOrderParamEnum.CreationDateDesc;
                    case EmailContentIndexedSearchOrderParamDataContract.CreationDateAsc:
                    return EmailContentIndexedSearchOrderParamEnum.CreationDateAsc;
                    // The orders the screens send, as above.
                    case EmailContentIndexedSearchOrderParamDataContract.DescriptionASC:
                    return EmailContentIndexedSearchOrderParamEnum.DescriptionASC;
                    case EmailContentIndexedSearchOrderParamDataContract.DescriptionDESC:
                    return EmailContentIndexedSearchOrderParamEnum.DescriptionDESC;
                    case EmailContentIndexedSearchOrderParamDataContract.VersionDateASC:
                    return EmailContentIndexedSearchOrderParamEnum.CommitedDateAscending;
                    case EmailContentIndexedSearchOrderParamDataContract.VersionDateDESC:
                    return EmailContentIndexedSearchOrderParamEnum.CommitedDateDescending;
                    case EmailContentIndexedSearchOrderParamDataContract.NoOrder:
                    return EmailContentIndexedSearchOrderParamEnum.NoOrder;
                    default:
                    throw new NotSupportedException();
                }
            }else return null;
        }        
        /// <summary>
        /// Null or empty input returns null. Otherwise a new business list is built with the
        /// contract list's HasMoreEntities flag, filled in the order the Items are enumerated.
        /// </summary>
        public static CustomList<BusinessE.EmailContentIndexedSearchOrderParamEnum> Transform(CustomListDataContract<ServiceDC.EmailContentIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<BusinessE.EmailContentIndexedSearchOrderParamEnum> enumList = null;
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<BusinessE.EmailContentIndexedSearchOrderParamEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach(ServiceDC.EmailContentIndexedSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Any order value outside the fifteen mapped members throws here and stops the
                    // whole list.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }        
        /// <summary>
        /// Business-to-contract for the indexed email search order covers only the ten members
        /// whose names match. DescriptionASC, DescriptionDESC, CommitedDateAscending,
        /// CommitedDateDescending and NoOrder have no case here and reach the default. So a value
        /// converted in from the contract by one of those five cases cannot be converted back by
        /// this overload.
        /// </summary>
        public static ServiceDC.EmailContentIndexedSearchOrderParamDataContract Transform(BusinessE.EmailContentIndexedSearchOrderParamEnum enumValue)
        {
            // Each case returns the contract member of the same name. No renaming happens in this
            // direction.
            switch (enumValue)
            {
                case EmailContentIndexedSearchOrderParamEnum.EventGuid:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.EventGuid;
                case EmailContentIndexedSearchOrderParamEnum.EventTypeValue:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.EventTypeValue;
                case EmailContentIndexedSearchOrderParamEnum.EventDateDesc:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.EventDateDesc;
                case EmailContentIndexedSearchOrderParamEnum.EventDateAsc:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.EventDateAsc;
                case EmailContentIndexedSearchOrderParamEnum.EventType:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.EventType;
                case EmailContentIndexedSearchOrderParamEnum.Source:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.Source;
                case EmailContentIndexedSearchOrderParamEnum.Tracking:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.Tracking;
                case EmailContentIndexedSearchOrderParamEnum.Location:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.Location;
                case EmailContentIndexedSearchOrderParamEnum.CreationDateDesc:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.CreationDateDesc;
                case EmailContentIndexedSearchOrderParamEnum.CreationDateAsc:
                return ServiceDC.EmailContentIndexedSearchOrderParamDataContract.CreationDateAsc;
                // Throws NotSupportedException for any business value not among the ten cases
                // above, including the five named in the summary of this method.
                default:
                throw new NotSupportedException();
            }
        }
        #endregion
    }
}
