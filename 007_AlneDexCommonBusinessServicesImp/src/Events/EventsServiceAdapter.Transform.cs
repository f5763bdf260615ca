/*
 * Converts event-service request objects between their entity form and their data-contract form,
 * in both directions. The single-object overloads copy fields by hand and return null for a null
 * input. The list overloads pass the work to generic helpers on ServiceAdapterBase and hand them
 * these same Transform method groups. The compiler picks the matching element overload from each
 * delegate's parameter and return types. Because all overloads share one name, a new overload with
 * the same signature shape as an existing one makes these method-group arguments ambiguous.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region Transform

        /// <summary>
        /// Builds a CustomList from a list contract by passing the base helper the Transform method
        /// group. The helper's generic arguments fix the delegate type, so the compiler binds the
        /// overload that takes one GetEventsBySourceIdentifierQueryParametersDataContract and
        /// returns the matching query-parameter object.
        /// </summary>
        public static CustomList<GetEventsBySourceIdentifierQueryParameters> Transform(CustomListDataContract<GetEventsBySourceIdentifierQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetEventsBySourceIdentifierQueryParameters, GetEventsBySourceIdentifierQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Maps one query-parameter object to its data contract for the outbound call. A null input
        /// yields a null contract instead of an empty one, so callers must allow for null.
        /// </summary>
        public static GetEventsBySourceIdentifierQueryParametersDataContract Transform(GetEventsBySourceIdentifierQueryParameters queryParams)
        {
            // Starts as null so that the single return statement gives null whenever queryParams
            // is null.
            GetEventsBySourceIdentifierQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                // BoxAddress and SourceIdentifier are copied as they are, null included. The
                // remaining fields are only assigned when the source holds a value.
                dc = new GetEventsBySourceIdentifierQueryParametersDataContract
                {
                    BoxAddress = queryParams.BoxAddress,
                    SourceIdentifier = queryParams.SourceIdentifier                    
                };

                // When the source value is null, the contract keeps whatever its constructor or
                // field initializer set. For example, a nullable StartIdx left null on the source
                // leaves the contract's StartIdx at its default rather than overwriting it with
                // null.
                if (queryParams.IsMainEvent != null)
                {
                    dc.IsMainEvent = queryParams.IsMainEvent;
                }

                if (queryParams.StartIdx != null)
                {
                    dc.StartIdx = queryParams.StartIdx;
                }

                if (queryParams.EndIdx != null)
                {
                    dc.EndIdx = queryParams.EndIdx;
                }

                // OrderParam is a nested object, so it goes through the Transform overload for its
                // own type instead of being assigned by reference like the scalar fields above.
                if (queryParams.OrderParam != null)
                {
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }

                // GetAuditFields follows the same rule: it is only copied when set, so an unset
                // flag leaves the contract's default in place.
                if (queryParams.GetAuditFields != null)
                {
                    dc.GetAuditFields = queryParams.GetAuditFields;
                }
            }

            // Returns the filled contract, or null when there was no input.
            return dc;
        }

        /// <summary>
        /// Inbound direction for the HTML-code request: builds the query-parameter object from a
        /// received contract. A null contract gives null, and each field is only copied when it is
        /// non-null.
        /// </summary>
        public static EmailContentGetHtmlCodeByIdQueryParameters Transform(EmailContentGetHtmlCodeByIdQueryParametersDataContract dc)
        {
            EmailContentGetHtmlCodeByIdQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new EmailContentGetHtmlCodeByIdQueryParameters();

                // If Id is null, the new object keeps its constructor default for Id. LanguageCode
                // is handled the same way below.
                if(dc.Id != null) {
                    queryParams.Id = dc.Id;
                }

                if (dc.LanguageCode != null)
                {
                    queryParams.LanguageCode = dc.LanguageCode;
                }
            }

            return queryParams;
        }

        /// <summary>
        /// List form of the inbound mapping above. The method group resolves to the overload taking
        /// EmailContentGetHtmlCodeByIdQueryParametersDataContract, and the base helper applies it
        /// to each element.
        /// </summary>
        public static CustomList<EmailContentGetHtmlCodeByIdQueryParameters> Transform(CustomListDataContract<EmailContentGetHtmlCodeByIdQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<EmailContentGetHtmlCodeByIdQueryParameters, EmailContentGetHtmlCodeByIdQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the inbound mapping: same null rules, opposite direction. Together the two
        /// overloads let these parameters make a round trip, as long as the defaults on both types
        /// match.
        /// </summary>
        public static EmailContentGetHtmlCodeByIdQueryParametersDataContract Transform(EmailContentGetHtmlCodeByIdQueryParameters queryParams)
        {
            EmailContentGetHtmlCodeByIdQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new EmailContentGetHtmlCodeByIdQueryParametersDataContract();

                if (queryParams.Id != null)
                {
                    dc.Id = queryParams.Id;
                }

                if (queryParams.LanguageCode != null) {
                    dc.LanguageCode = queryParams.LanguageCode;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts a create/update/delete list contract into an EntityList. The two Transform
        /// arguments bind by delegate type: the first to the overload that takes a
        /// DateEventConfigurationCreateDataContract, the second to the one that takes a
        /// DateEventConfigurationUpdateDataContract. The order follows the helper's generic
        /// parameters.
        /// </summary>
        public static EntityList<DateEventConfiguration> Transform(DateEventConfigurationCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<DateEventConfigurationCUDListDataContract, DateEventConfigurationCreateDataContract, DateEventConfigurationUpdateDataContract, DateEventConfiguration>(dc, Transform, Transform);
        }

        /// <summary>
        /// The reverse direction gets a single converter, TransformToUpdateAttributeGroup, while
        /// the inbound direction gets two. The helper, not this method, decides how the list's
        /// entities are split into the contract's create, update and delete parts.
        /// </summary>
        public static DateEventConfigurationCUDListDataContract Transform(EntityList<DateEventConfiguration> list)
        {
            return TransformEntityListToCUDDataContractList<DateEventConfigurationCUDListDataContract, DateEventConfigurationCreateDataContract, DateEventConfigurationUpdateDataContract, DateEventConfiguration>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Same create/update/delete pattern as DateEventConfiguration, for RecipientOwner. Its
        /// create and update Transform overloads must exist with exactly these contract types, or
        /// the method group will not bind.
        /// </summary>
        public static EntityList<RecipientOwner> Transform(RecipientOwnerCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<RecipientOwnerCUDListDataContract, RecipientOwnerCreateDataContract, RecipientOwnerUpdateDataContract, RecipientOwner>(dc, Transform, Transform);
        }

        public static RecipientOwnerCUDListDataContract Transform(EntityList<RecipientOwner> list)
        {
            return TransformEntityListToCUDDataContractList<RecipientOwnerCUDListDataContract, RecipientOwnerCreateDataContract, RecipientOwnerUpdateDataContract, RecipientOwner>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Same pattern for EventForSubscription. Every pair in this region differs only in its
        /// four generic type arguments, so a new entity can be added by copying a pair and swapping
        /// those types.
        /// </summary>
        public static EntityList<EventForSubscription> Transform(EventForSubscriptionCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventForSubscriptionCUDListDataContract, EventForSubscriptionCreateDataContract, EventForSubscriptionUpdateDataContract, EventForSubscription>(dc, Transform, Transform);
        }

        public static EventForSubscriptionCUDListDataContract Transform(EntityList<EventForSubscription> list)
        {
            return TransformEntityListToCUDDataContractList<EventForSubscriptionCUDListDataContract, EventForSubscriptionCreateDataContract, EventForSubscriptionUpdateDataContract, EventForSubscription>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<CustomRecipientOwner> Transform(CustomRecipientOwnerCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CustomRecipientOwnerCUDListDataContract, CustomRecipientOwnerCreateDataContract, CustomRecipientOwnerUpdateDataContract, CustomRecipientOwner>(dc, Transform, Transform);
        }

        public static CustomRecipientOwnerCUDListDataContract Transform(EntityList<CustomRecipientOwner> list)
        {
            return TransformEntityListToCUDDataContractList<CustomRecipientOwnerCUDListDataContract, CustomRecipientOwnerCreateDataContract, CustomRecipientOwnerUpdateDataContract, CustomRecipientOwner>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<EventCatalogParameter> Transform(EventCatalogParameterCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventCatalogParameterCUDListDataContract, EventCatalogParameterCreateDataContract, EventCatalogParameterUpdateDataContract, EventCatalogParameter>(dc, Transform, Transform);
        }

        public static EventCatalogParameterCUDListDataContract Transform(EntityList<EventCatalogParameter> list)
        {
            return TransformEntityListToCUDDataContractList<EventCatalogParameterCUDListDataContract, EventCatalogParameterCreateDataContract, EventCatalogParameterUpdateDataContract, EventCatalogParameter>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<EventSubscriptionAttachmentProperty> Transform(EventSubscriptionAttachmentPropertyCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventSubscriptionAttachmentPropertyCUDListDataContract, EventSubscriptionAttachmentPropertyCreateDataContract, EventSubscriptionAttachmentPropertyUpdateDataContract, EventSubscriptionAttachmentProperty>(dc, Transform, Transform);
        }

        public static EventSubscriptionAttachmentPropertyCUDListDataContract Transform(EntityList<EventSubscriptionAttachmentProperty> list)
        {
            return TransformEntityListToCUDDataContractList<EventSubscriptionAttachmentPropertyCUDListDataContract, EventSubscriptionAttachmentPropertyCreateDataContract, EventSubscriptionAttachmentPropertyUpdateDataContract, EventSubscriptionAttachmentProperty>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<EventSubscriptionParameter> Transform(EventSubscriptionParameterCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventSubscriptionParameterCUDListDataContract, EventSubscriptionParameterCreateDataContract, EventSubscriptionParameterUpdateDataContract, EventSubscriptionParameter>(dc, Transform, Transform);
        }

        public static EventSubscriptionParameterCUDListDataContract Transform(EntityList<EventSubscriptionParameter> list)
        {
            return TransformEntityListToCUDDataContractList<EventSubscriptionParameterCUDListDataContract, EventSubscriptionParameterCreateDataContract, EventSubscriptionParameterUpdateDataContract, EventSubscriptionParameter>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Same pattern for BusinessEvent. The type order is list contract, create contract, update
        /// contract, entity, and the helper's delegates depend on that order.
        /// </summary>
        public static EntityList<BusinessEvent> Transform(BusinessEventCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<BusinessEventCUDListDataContract, BusinessEventCreateDataContract, BusinessEventUpdateDataContract, BusinessEvent>(dc, Transform, Transform);
        }

        public static BusinessEventCUDListDataContract Transform(EntityList<BusinessEvent> list)
        {
            return TransformEntityListToCUDDataContractList<BusinessEventCUDListDataContract, BusinessEventCreateDataContract, BusinessEventUpdateDataContract, BusinessEvent>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<DateEventConfigurationDateType> Transform(DateEventConfigurationDateTypeCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<DateEventConfigurationDateTypeCUDListDataContract, DateEventConfigurationDateTypeCreateDataContract, DateEventConfigurationDateTypeUpdateDataContract, DateEventConfigurationDateType>(dc, Transform, Transform);
        }

        public static DateEventConfigurationDateTypeCUDListDataContract Transform(EntityList<DateEventConfigurationDateType> list)
        {
            return TransformEntityListToCUDDataContractList<DateEventConfigurationDateTypeCUDListDataContract, DateEventConfigurationDateTypeCreateDataContract, DateEventConfigurationDateTypeUpdateDataContract, DateEventConfigurationDateType>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Same pattern for EventSubscription. Null or empty input is handled inside the base
        /// helper, not here.
        /// </summary>
        public static EntityList<EventSubscription> Transform(EventSubscriptionCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventSubscriptionCUDListDataContract, EventSubscriptionCreateDataContract, EventSubscriptionUpdateDataContract, EventSubscription>(dc, Transform, Transform);
        }

        /// <summary>
        /// Outbound list conversion for EventSubscription through the shared helper and
        /// TransformToUpdateAttributeGroup, like every other entity in this region.
        /// </summary>
        public static EventSubscriptionCUDListDataContract Transform(EntityList<EventSubscription> list)
        {
            return TransformEntityListToCUDDataContractList<EventSubscriptionCUDListDataContract, EventSubscriptionCreateDataContract, EventSubscriptionUpdateDataContract, EventSubscription>(list, TransformToUpdateAttributeGroup);
        }

        #endregion
    }
}
