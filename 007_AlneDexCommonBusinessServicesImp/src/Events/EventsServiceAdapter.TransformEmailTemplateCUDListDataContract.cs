/*
 * Converts the events data contracts used at the service boundary to and from domain entities and
 * enums. Each of nine entity types has a pair of Transform overloads. One turns a create/update
 * (CUD) list contract into an EntityList; the other turns an EntityList back into a CUD list
 * contract. Both forward to generic helpers on ServiceAdapterBase, passing the class's per-item
 * Transform or TransformToUpdateAttributeGroup overloads as delegates. Below them, switch-based
 * mappers translate the catalog-ordering enum in both directions, for single, nullable and list
 * values, and translate the business event state from contract to domain.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;


namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region EmailTemplate

        /// <summary>
        /// Hands the incoming CUD contract to the base helper along with two converters: one for
        /// its create-item list and one for its update-item list, both producing
        /// EntityList&lt;EmailTemplate&gt;. Writing each delegate as an explicit Func makes the
        /// compiler bind the Transform overload whose parameter matches that Func signature. With
        /// dozens of overloads named Transform, a wrong signature here fails to compile rather than
        /// silently picking another type.
        /// </summary>
        public static EntityList<EmailTemplate> Transform(EmailTemplateCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EmailTemplateCUDListDataContract, EmailTemplateCreateDataContract, EmailTemplateUpdateDataContract, EmailTemplate>(
                dc,
                new Func<CustomListDataContract<EmailTemplateCreateDataContract>, EntityList<EmailTemplate>>(Transform), 
                new Func<CustomListDataContract<EmailTemplateUpdateDataContract>, EntityList<EmailTemplate>>(Transform));
        }

        /// <summary>
        /// Builds the outgoing CUD contract from domain entities. The base helper is given only an
        /// entity-to-update-contract converter, TransformToUpdateAttributeGroup, so every entity it
        /// converts here is expressed in update shape; no create converter is supplied on this
        /// path.
        /// </summary>
        public static EmailTemplateCUDListDataContract Transform(EntityList<EmailTemplate> list)
        {
            return TransformEntityListToCUDDataContractList<EmailTemplateCUDListDataContract, EmailTemplateCreateDataContract, EmailTemplateUpdateDataContract, EmailTemplate>(
                list, 
                new Func<EmailTemplate, EmailTemplateUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion EmailTemplate

        #region UserTaskEventTemplate

        /// <summary>
        /// Same inbound pattern for UserTaskEventTemplate. The four generic arguments must name the
        /// CUD list, create, update and entity types of the same family. Otherwise the delegate
        /// types will not line up with the helper's expectations.
        /// </summary>
        public static EntityList<UserTaskEventTemplate> Transform(UserTaskEventTemplateCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<UserTaskEventTemplateCUDListDataContract, UserTaskEventTemplateCreateDataContract, UserTaskEventTemplateUpdateDataContract, UserTaskEventTemplate>(
                dc,
                new Func<CustomListDataContract<UserTaskEventTemplateCreateDataContract>, EntityList<UserTaskEventTemplate>>(Transform), 
                new Func<CustomListDataContract<UserTaskEventTemplateUpdateDataContract>, EntityList<UserTaskEventTemplate>>(Transform));
        }

        /// <summary>
        /// Outbound counterpart for UserTaskEventTemplate, again converting each entity only
        /// through its update-contract overload of TransformToUpdateAttributeGroup.
        /// </summary>
        public static UserTaskEventTemplateCUDListDataContract Transform(EntityList<UserTaskEventTemplate> list)
        {
            return TransformEntityListToCUDDataContractList<UserTaskEventTemplateCUDListDataContract, UserTaskEventTemplateCreateDataContract, UserTaskEventTemplateUpdateDataContract, UserTaskEventTemplate>(
                list, 
                new Func<UserTaskEventTemplate, UserTaskEventTemplateUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion UserTaskEventTemplate

        #region EventSubscriptionAttachment

        /// <summary>
        /// Inbound conversion for EventSubscriptionAttachment. The create-list and update-list
        /// Transform overloads bound here must both return
        /// EntityList&lt;EventSubscriptionAttachment&gt; to match the Func types.
        /// </summary>
        public static EntityList<EventSubscriptionAttachment> Transform(EventSubscriptionAttachmentCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventSubscriptionAttachmentCUDListDataContract, EventSubscriptionAttachmentCreateDataContract, EventSubscriptionAttachmentUpdateDataContract, EventSubscriptionAttachment>(
                dc,
                new Func<CustomListDataContract<EventSubscriptionAttachmentCreateDataContract>, EntityList<EventSubscriptionAttachment>>(Transform), 
                new Func<CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract>, EntityList<EventSubscriptionAttachment>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for EventSubscriptionAttachment, delegating per-entity mapping to
        /// the update-contract converter.
        /// </summary>
        public static EventSubscriptionAttachmentCUDListDataContract Transform(EntityList<EventSubscriptionAttachment> list)
        {
            return TransformEntityListToCUDDataContractList<EventSubscriptionAttachmentCUDListDataContract, EventSubscriptionAttachmentCreateDataContract, EventSubscriptionAttachmentUpdateDataContract, EventSubscriptionAttachment>(
                list, 
                new Func<EventSubscriptionAttachment, EventSubscriptionAttachmentUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion EventSubscriptionAttachment

        #region BusinessEventBox

        /// <summary>
        /// Inbound conversion for BusinessEventBox through the shared CUD helper, with the
        /// type-specific create and update list converters.
        /// </summary>
        public static EntityList<BusinessEventBox> Transform(BusinessEventBoxCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<BusinessEventBoxCUDListDataContract, BusinessEventBoxCreateDataContract, BusinessEventBoxUpdateDataContract, BusinessEventBox>(
                dc,
                new Func<CustomListDataContract<BusinessEventBoxCreateDataContract>, EntityList<BusinessEventBox>>(Transform), 
                new Func<CustomListDataContract<BusinessEventBoxUpdateDataContract>, EntityList<BusinessEventBox>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for BusinessEventBox; only the update-shaped converter is supplied.
        /// </summary>
        public static BusinessEventBoxCUDListDataContract Transform(EntityList<BusinessEventBox> list)
        {
            return TransformEntityListToCUDDataContractList<BusinessEventBoxCUDListDataContract, BusinessEventBoxCreateDataContract, BusinessEventBoxUpdateDataContract, BusinessEventBox>(
                list, 
                new Func<BusinessEventBox, BusinessEventBoxUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion BusinessEventBox

        #region TotalFeedbackInfo

        /// <summary>
        /// Inbound conversion for TotalFeedbackInfo, following the same four-type-argument contract
        /// as the other regions.
        /// </summary>
        public static EntityList<TotalFeedbackInfo> Transform(TotalFeedbackInfoCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<TotalFeedbackInfoCUDListDataContract, TotalFeedbackInfoCreateDataContract, TotalFeedbackInfoUpdateDataContract, TotalFeedbackInfo>(
                dc,
                new Func<CustomListDataContract<TotalFeedbackInfoCreateDataContract>, EntityList<TotalFeedbackInfo>>(Transform), 
                new Func<CustomListDataContract<TotalFeedbackInfoUpdateDataContract>, EntityList<TotalFeedbackInfo>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for TotalFeedbackInfo via TransformToUpdateAttributeGroup.
        /// </summary>
        public static TotalFeedbackInfoCUDListDataContract Transform(EntityList<TotalFeedbackInfo> list)
        {
            return TransformEntityListToCUDDataContractList<TotalFeedbackInfoCUDListDataContract, TotalFeedbackInfoCreateDataContract, TotalFeedbackInfoUpdateDataContract, TotalFeedbackInfo>(
                list, 
                new Func<TotalFeedbackInfo, TotalFeedbackInfoUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion TotalFeedbackInfo

        #region EventSubscriptionMarketItem

        /// <summary>
        /// Inbound conversion for EventSubscriptionMarketItem; the Func targets select the
        /// create-list and update-list overloads for this type.
        /// </summary>
        public static EntityList<EventSubscriptionMarketItem> Transform(EventSubscriptionMarketItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventSubscriptionMarketItemCUDListDataContract, EventSubscriptionMarketItemCreateDataContract, EventSubscriptionMarketItemUpdateDataContract, EventSubscriptionMarketItem>(
                dc,
                new Func<CustomListDataContract<EventSubscriptionMarketItemCreateDataContract>, EntityList<EventSubscriptionMarketItem>>(Transform), 
                new Func<CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract>, EntityList<EventSubscriptionMarketItem>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for EventSubscriptionMarketItem, update-shaped per entity.
        /// </summary>
        public static EventSubscriptionMarketItemCUDListDataContract Transform(EntityList<EventSubscriptionMarketItem> list)
        {
            return TransformEntityListToCUDDataContractList<EventSubscriptionMarketItemCUDListDataContract, EventSubscriptionMarketItemCreateDataContract, EventSubscriptionMarketItemUpdateDataContract, EventSubscriptionMarketItem>(
                list, 
                new Func<EventSubscriptionMarketItem, EventSubscriptionMarketItemUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion EventSubscriptionMarketItem

        #region EventOwner

        /// <summary>
        /// Inbound conversion for EventOwner through the CUD helper.
        /// </summary>
        public static EntityList<EventOwner> Transform(EventOwnerCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventOwnerCUDListDataContract, EventOwnerCreateDataContract, EventOwnerUpdateDataContract, EventOwner>(
                dc,
                new Func<CustomListDataContract<EventOwnerCreateDataContract>, EntityList<EventOwner>>(Transform), 
                new Func<CustomListDataContract<EventOwnerUpdateDataContract>, EntityList<EventOwner>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for EventOwner via its update-contract converter.
        /// </summary>
        public static EventOwnerCUDListDataContract Transform(EntityList<EventOwner> list)
        {
            return TransformEntityListToCUDDataContractList<EventOwnerCUDListDataContract, EventOwnerCreateDataContract, EventOwnerUpdateDataContract, EventOwner>(
                list, 
                new Func<EventOwner, EventOwnerUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion EventOwner

        #region EventCatalog

        /// <summary>
        /// Inbound conversion for EventCatalog through the CUD helper.
        /// </summary>
        public static EntityList<EventCatalog> Transform(EventCatalogCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EventCatalogCUDListDataContract, EventCatalogCreateDataContract, EventCatalogUpdateDataContract, EventCatalog>(
                dc,
                new Func<CustomListDataContract<EventCatalogCreateDataContract>, EntityList<EventCatalog>>(Transform), 
                new Func<CustomListDataContract<EventCatalogUpdateDataContract>, EntityList<EventCatalog>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for EventCatalog via its update-contract converter.
        /// </summary>
        public static EventCatalogCUDListDataContract Transform(EntityList<EventCatalog> list)
        {
            return TransformEntityListToCUDDataContractList<EventCatalogCUDListDataContract, EventCatalogCreateDataContract, EventCatalogUpdateDataContract, EventCatalog>(
                list, 
                new Func<EventCatalog, EventCatalogUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion EventCatalog

        #region EmailContent

        /// <summary>
        /// Inbound conversion for EmailContent, the last entity family handled by the shared CUD
        /// helpers.
        /// </summary>
        public static EntityList<EmailContent> Transform(EmailContentCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<EmailContentCUDListDataContract, EmailContentCreateDataContract, EmailContentUpdateDataContract, EmailContent>(
                dc,
                new Func<CustomListDataContract<EmailContentCreateDataContract>, EntityList<EmailContent>>(Transform), 
                new Func<CustomListDataContract<EmailContentUpdateDataContract>, EntityList<EmailContent>>(Transform));
        }

        /// <summary>
        /// Outbound conversion for EmailContent via its update-contract converter.
        /// </summary>
        public static EmailContentCUDListDataContract Transform(EntityList<EmailContent> list)
        {
            return TransformEntityListToCUDDataContractList<EmailContentCUDListDataContract, EmailContentCreateDataContract, EmailContentUpdateDataContract, EmailContent>(
                list, 
                new Func<EmailContent, EmailContentUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        #endregion EmailContent

        #region GetEventCatalogByTextOrderParamEnum

        /// <summary>
        /// Maps each ordering option by matching member name, not by numeric value, so the two
        /// enums may number their members differently. Adding a member to either enum needs a new
        /// case here and in the three other ordering switches below.
        /// </summary>
        public static GetEventCatalogByTextOrderParamEnum Transform(GetEventCatalogByTextOrderParamDataContract enumDcValue)
        {
            switch(enumDcValue)
            {
                
                case GetEventCatalogByTextOrderParamDataContract.LastModificationTimestamp:
                    return GetEventCatalogByTextOrderParamEnum.LastModificationTimestamp;
                
                case GetEventCatalogByTextOrderParamDataContract.CreationTimestamp:
                    return GetEventCatalogByTextOrderParamEnum.CreationTimestamp;
                
                case GetEventCatalogByTextOrderParamDataContract.MarketCount:
                    return GetEventCatalogByTextOrderParamEnum.MarketCount;
                
                case GetEventCatalogByTextOrderParamDataContract.DefaultRanking:
                    return GetEventCatalogByTextOrderParamEnum.DefaultRanking;
                
                
                // Reached by any value outside the four named members, for example an integer such
                // as 99 cast to the contract enum. Such a value fails loudly instead of being
                // passed through.
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable variant: a null input yields null without throwing. A non-null value goes
        /// through its own copy of the switch rather than calling the non-nullable overload, so
        /// both switches must be kept in step.
        /// </summary>
        public static GetEventCatalogByTextOrderParamEnum? Transform(GetEventCatalogByTextOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                switch(enumDcValue.Value)
                {
                    
                    case GetEventCatalogByTextOrderParamDataContract.LastModificationTimestamp:
                        return GetEventCatalogByTextOrderParamEnum.LastModificationTimestamp;
                    
                    case GetEventCatalogByTextOrderParamDataContract.CreationTimestamp:
                        return GetEventCatalogByTextOrderParamEnum.CreationTimestamp;
                    
                    case GetEventCatalogByTextOrderParamDataContract.MarketCount:
                        return GetEventCatalogByTextOrderParamEnum.MarketCount;
                    
                    case GetEventCatalogByTextOrderParamDataContract.DefaultRanking:
                        return GetEventCatalogByTextOrderParamEnum.DefaultRanking;
                    
                    
                    default:
                        throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a contract list of ordering options into a domain list. Both a null list and an
        /// empty list produce null, not an empty list, so callers must handle null.
        /// </summary>
        public static CustomList<GetEventCatalogByTextOrderParamEnum> Transform(CustomListDataContract<GetEventCatalogByTextOrderParamDataContract> enumDcListValue)
        {
            CustomList<GetEventCatalogByTextOrderParamEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<GetEventCatalogByTextOrderParamEnum>();
                // Carries the paging flag across so the caller still knows further results exist.
                // For example, contract items [MarketCount, DefaultRanking] with HasMoreEntities
                // true become a two-item domain list with the flag true.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var dc in enumDcListValue.Items)
                {
                    // Each item has the non-nullable contract type, so this binds the non-nullable
                    // overload. An unmapped item throws NotSupportedException, and no partial list
                    // is returned.
                    enumList.Add(Transform(dc));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Reverse mapping from domain ordering option to contract, matched by member name. Any
        /// value outside the four named members throws NotSupportedException.
        /// </summary>
        public static GetEventCatalogByTextOrderParamDataContract Transform(GetEventCatalogByTextOrderParamEnum enumValue)
        {
            switch(enumValue)
            {
                
                case GetEventCatalogByTextOrderParamEnum.LastModificationTimestamp:
                    return GetEventCatalogByTextOrderParamDataContract.LastModificationTimestamp;
                
                case GetEventCatalogByTextOrderParamEnum.CreationTimestamp:
                    return GetEventCatalogByTextOrderParamDataContract.CreationTimestamp;
                
                case GetEventCatalogByTextOrderParamEnum.MarketCount:
                    return GetEventCatalogByTextOrderParamDataContract.MarketCount;
                
                case GetEventCatalogByTextOrderParamEnum.DefaultRanking:
                    return GetEventCatalogByTextOrderParamDataContract.DefaultRanking;
                
                
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable reverse mapping: null in gives null out. Non-null values repeat the
        /// non-nullable switch, including throwing for unmapped values.
        /// </summary>
        public static GetEventCatalogByTextOrderParamDataContract? Transform(GetEventCatalogByTextOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                switch(enumValue.Value)
                {
                    
                    case GetEventCatalogByTextOrderParamEnum.LastModificationTimestamp:
                        return GetEventCatalogByTextOrderParamDataContract.LastModificationTimestamp;
                    
                    case GetEventCatalogByTextOrderParamEnum.CreationTimestamp:
                        return GetEventCatalogByTextOrderParamDataContract.CreationTimestamp;
                    
                    case GetEventCatalogByTextOrderParamEnum.MarketCount:
                        return GetEventCatalogByTextOrderParamDataContract.MarketCount;
                    
                    case GetEventCatalogByTextOrderParamEnum.DefaultRanking:
                        return GetEventCatalogByTextOrderParamDataContract.DefaultRanking;
                    
                    
                    default:
                        throw new NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a domain list of ordering options into a contract list. Both null and empty
        /// input yield null rather than an empty contract.
        /// </summary>
        public static CustomListDataContract<GetEventCatalogByTextOrderParamDataContract> Transform(CustomList<GetEventCatalogByTextOrderParamEnum> enumList)
        {
            CustomListDataContract<GetEventCatalogByTextOrderParamDataContract> enumDcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<GetEventCatalogByTextOrderParamDataContract>();
                // The new contract's Items is assigned before any Add, so the loop below always
                // appends to a list created here.
                enumDcList.Items = new CustomList<GetEventCatalogByTextOrderParamDataContract>();
                // Preserves the paging flag. For example, a domain list [CreationTimestamp] with
                // HasMoreEntities false yields a one-item contract list with the flag false.
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumValue in enumList)
                {
                    // Each enumValue is non-nullable, so the non-nullable overload performs the
                    // mapping and throws for any unmapped value.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }

            return enumDcList;
        }

        #endregion GetEventCatalogByTextOrderParamEnum

        #region BusinessEventStateEnum

        /// <summary>
        /// Maps the two publication states by member name. Any other contract value, such as an
        /// undefined integer cast to the enum, reaches the default case and throws
        /// NotSupportedException.
        /// </summary>
        public static BusinessEventStateEnum Transform(BusinessEventStateDataContract enumDcValue)
        {
            switch(enumDcValue)
            {
                
                case BusinessEventStateDataContract.NotPublished:
                    return BusinessEventStateEnum.NotPublished;
                
                case BusinessEventStateDataContract.Published:
                    return BusinessEventStateEnum.Published;
                
                
                default:
                    throw new NotSupportedException();
            }
        }

        #endregion BusinessEventStateEnum
    }
}
