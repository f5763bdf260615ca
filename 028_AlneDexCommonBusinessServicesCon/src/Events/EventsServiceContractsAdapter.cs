/*
 * Converts each general data contract of the events area into its matching create or update
 * contract by copying properties one at a time, and does the same for whole lists. Each entity
 * type has four static overloads: a single-item create conversion, a single-item update
 * conversion, and list versions of both. The list versions loop over the input and call the
 * single-item overload that the compiler picks from the element's static type. The update
 * conversions copy the same properties as the create conversions plus VersionNumber. The class
 * holds no state and needs no call order; a null item maps to null, and a null or empty list maps
 * to null rather than to an empty container.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    public static class EventsServiceContractsAdapter
    {
        
        /// <summary>
        /// Builds a create contract for an email template. If ent is null the method returns null
        /// and never allocates. Otherwise the new contract receives InternalUID, Name, Description,
        /// HTMLCode, Id and DefaultLanguage straight from ent. VersionNumber is not read here; only
        /// the update overload further down copies it.
        /// </summary>
        public static EmailTemplateCreateDataContract TransformToCreateAttributeGroup(EmailTemplateDataContract ent)
        {
            // dc starts as null and is replaced only inside the non-null branch, so a null
            // argument comes back as null instead of throwing.
            EmailTemplateCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EmailTemplateCreateDataContract();
                
                // This block is reached only after the outer test has passed, so InternalUID is
                // copied for every non-null ent.
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // Values are assigned as they are: HTMLCode and the other strings are not trimmed,
                // validated or re-encoded.
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.HTMLCode = ent.HTMLCode;
                dc.Id = ent.Id;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// Turns a list of email templates into a list contract of create contracts. A null list
        /// and a list whose Count is 0 both return null, so callers must test for null rather than
        /// expect an empty Items. For example, three templates with HasMoreEntities true give a
        /// result with three create contracts in the same order and HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<EmailTemplateCreateDataContract> TransformToCreateAttributeGroup(CustomList<EmailTemplateDataContract> ents)
        {
            CustomListDataContract<EmailTemplateCreateDataContract> dc = null;
            // Count is read only after the null test, because the && operator stops at the first
            // false operand, so a null list never has Count read.
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EmailTemplateCreateDataContract>();
                // Items is set to a new list before the loop, so Add in the loop always has a
                // collection to append to.
                dc.Items = new CustomList<EmailTemplateCreateDataContract>();
                // The flag is copied as is and is not recomputed from how many items the loop
                // adds.
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EmailTemplateDataContract ent in ents )
                {
                    // A null element makes the single-item overload return null, and that null is
                    // passed to Add, so each result position matches its source position.
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update counterpart for an email template. It follows the same null rule and copies the
        /// same six properties as the create overload, and then adds VersionNumber.
        /// </summary>
        public static EmailTemplateUpdateDataContract TransformToUpdateAttributeGroup(EmailTemplateDataContract ent)
        {
            EmailTemplateUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EmailTemplateUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.HTMLCode = ent.HTMLCode;
                dc.Id = ent.Id;
                dc.DefaultLanguage = ent.DefaultLanguage;
                // VersionNumber is the only property the update contract gets here that the create
                // contract does not.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the create list conversion, but each element goes through the update
        /// overload, so every non-null item also carries its VersionNumber. A null or empty input
        /// again returns null.
        /// </summary>
        public static CustomListDataContract<EmailTemplateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EmailTemplateDataContract> ents)
        {
            CustomListDataContract<EmailTemplateUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EmailTemplateUpdateDataContract>();
                dc.Items = new CustomList<EmailTemplateUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EmailTemplateDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds a create contract for a business event. The source and label fields, including
        /// their translator keys, are copied together with the event type, State, the two dates and
        /// the author fields. The nested ChildEvents value is assigned directly instead of going
        /// through the business event list overload below.
        /// </summary>
        public static BusinessEventCreateDataContract TransformToCreateAttributeGroup(BusinessEventDataContract ent)
        {
            BusinessEventCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new BusinessEventCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.SourceIdentifier = ent.SourceIdentifier;
                dc.SourceClassName = ent.SourceClassName;
                dc.SourceTranslatorKey = ent.SourceTranslatorKey;
                dc.Label = ent.Label;
                dc.LabelTranslatorKey = ent.LabelTranslatorKey;
                // LabelTranslatorKeyValues is assigned next to LabelTranslatorKey; no translation
                // or lookup is done during the conversion.
                dc.LabelTranslatorKeyValues = ent.LabelTranslatorKeyValues;
                dc.AttachedMessage = ent.AttachedMessage;
                dc.EventTypeName = ent.EventTypeName;
                dc.EventTypeNameTranslatorKey = ent.EventTypeNameTranslatorKey;
                dc.ExtraInfo = ent.ExtraInfo;
                dc.State = ent.State;
                // EstimatedDate and EffectiveDate are copied separately, and no ordering between
                // the two is checked or enforced here.
                dc.EstimatedDate = ent.EstimatedDate;
                dc.EffectiveDate = ent.EffectiveDate;
                dc.AuthorLoginName = ent.AuthorLoginName;
                dc.AuthorDisplayName = ent.AuthorDisplayName;
                dc.AuthorCompanyCode = ent.AuthorCompanyCode;
                dc.AuthorCompanyDisplayName = ent.AuthorCompanyDisplayName;
                // ChildEvents is passed through as a single assignment; the child events are not
                // converted one by one with the overloads of this class.
                dc.ChildEvents = ent.ChildEvents;
                dc.IsMainEvent = ent.IsMainEvent;
                dc.HideFromWall = ent.HideFromWall;
                // Id and UniqueIdentifier are both copied, so the result keeps each identifier the
                // source had, along with BusinessEventBoxEventsId below.
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.BusinessEventBoxEventsId = ent.BusinessEventBoxEventsId;
            }
            return dc;
        }

        /// <summary>
        /// Converts a list of business events into create contracts in source order. The per-item
        /// call resolves to the business event overload because ent is typed as
        /// BusinessEventDataContract. Null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<BusinessEventCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessEventDataContract> ents)
        {
            CustomListDataContract<BusinessEventCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<BusinessEventCreateDataContract>();
                dc.Items = new CustomList<BusinessEventCreateDataContract>();
                // HasMoreEntities keeps the source list's value, so two pages of the same query
                // keep their flags after conversion.
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( BusinessEventDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a business event. It copies every property the create overload
        /// copies, in the same order, including the directly assigned ChildEvents, and then
        /// VersionNumber. A null ent returns null.
        /// </summary>
        public static BusinessEventUpdateDataContract TransformToUpdateAttributeGroup(BusinessEventDataContract ent)
        {
            BusinessEventUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new BusinessEventUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.SourceIdentifier = ent.SourceIdentifier;
                dc.SourceClassName = ent.SourceClassName;
                dc.SourceTranslatorKey = ent.SourceTranslatorKey;
                dc.Label = ent.Label;
                dc.LabelTranslatorKey = ent.LabelTranslatorKey;
                dc.LabelTranslatorKeyValues = ent.LabelTranslatorKeyValues;
                dc.AttachedMessage = ent.AttachedMessage;
                dc.EventTypeName = ent.EventTypeName;
                dc.EventTypeNameTranslatorKey = ent.EventTypeNameTranslatorKey;
                dc.ExtraInfo = ent.ExtraInfo;
                dc.State = ent.State;
                dc.EstimatedDate = ent.EstimatedDate;
                dc.EffectiveDate = ent.EffectiveDate;
                dc.AuthorLoginName = ent.AuthorLoginName;
                dc.AuthorDisplayName = ent.AuthorDisplayName;
                dc.AuthorCompanyCode = ent.AuthorCompanyCode;
                dc.AuthorCompanyDisplayName = ent.AuthorCompanyDisplayName;
                dc.ChildEvents = ent.ChildEvents;
                dc.IsMainEvent = ent.IsMainEvent;
                dc.HideFromWall = ent.HideFromWall;
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.BusinessEventBoxEventsId = ent.BusinessEventBoxEventsId;
                // Only the update contract gets VersionNumber; the create overload for business
                // events does not read it.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// List form of the business event update conversion. For two source events the result
        /// holds two update contracts, each with its own VersionNumber; a list with Count 0 gives
        /// null, not an empty list.
        /// </summary>
        public static CustomListDataContract<BusinessEventUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessEventDataContract> ents)
        {
            CustomListDataContract<BusinessEventUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<BusinessEventUpdateDataContract>();
                dc.Items = new CustomList<BusinessEventUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( BusinessEventDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a subscription attachment. It copies Name, ReceiptNameFormat,
        /// Type, Properties, Id and EventSubscriptionAttachmentsId. Properties is assigned
        /// directly, so the attachment property overloads further down are not applied to it.
        /// </summary>
        public static EventSubscriptionAttachmentCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionAttachmentDataContract ent)
        {
            EventSubscriptionAttachmentCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionAttachmentCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                // ReceiptNameFormat is copied as a value; no format is applied to any name in this
                // method.
                dc.ReceiptNameFormat = ent.ReceiptNameFormat;
                dc.Type = ent.Type;
                // The Properties assignment is the single nested value in this conversion.
                dc.Properties = ent.Properties;
                dc.Id = ent.Id;
                dc.EventSubscriptionAttachmentsId = ent.EventSubscriptionAttachmentsId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the attachment create conversion. It preserves order and the
        /// HasMoreEntities flag, and returns null for a null or empty list.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionAttachmentDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionAttachmentCreateDataContract>();
                dc.Items = new CustomList<EventSubscriptionAttachmentCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionAttachmentDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a subscription attachment: the create property set plus
        /// VersionNumber, with null mapping to null.
        /// </summary>
        public static EventSubscriptionAttachmentUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionAttachmentDataContract ent)
        {
            EventSubscriptionAttachmentUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionAttachmentUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.ReceiptNameFormat = ent.ReceiptNameFormat;
                dc.Type = ent.Type;
                dc.Properties = ent.Properties;
                dc.Id = ent.Id;
                dc.EventSubscriptionAttachmentsId = ent.EventSubscriptionAttachmentsId;
                // VersionNumber is copied last; none of the other attachment fields depend on it.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Applies the attachment update overload to each element. A null element yields a null
        /// entry, and an empty source yields null overall.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionAttachmentDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract>();
                dc.Items = new CustomList<EventSubscriptionAttachmentUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionAttachmentDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for email content. Next to Name, Code and Description, it copies the
        /// body, title and subject texts and the TemplateId reference. TemplateId is copied as a
        /// plain value; the template it names is not loaded or converted.
        /// </summary>
        public static EmailContentCreateDataContract TransformToCreateAttributeGroup(EmailContentDataContract ent)
        {
            EmailContentCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EmailContentCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Code = ent.Code;
                dc.Description = ent.Description;
                // TemplateId is assigned as is, so a template id that matches no template passes
                // through unchanged.
                dc.TemplateId = ent.TemplateId;
                // BodyHTMLCode and TitleHTMLCode are separate properties, and each is copied
                // without combining it with the other or with Subject.
                dc.BodyHTMLCode = ent.BodyHTMLCode;
                dc.TitleHTMLCode = ent.TitleHTMLCode;
                dc.Subject = ent.Subject;
                dc.Id = ent.Id;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// List form of the email content create conversion; it returns null when there is nothing
        /// to convert and otherwise keeps order and HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<EmailContentCreateDataContract> TransformToCreateAttributeGroup(CustomList<EmailContentDataContract> ents)
        {
            CustomListDataContract<EmailContentCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EmailContentCreateDataContract>();
                dc.Items = new CustomList<EmailContentCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EmailContentDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for email content. It copies the same nine properties as the create
        /// overload, including DefaultLanguage, and then VersionNumber.
        /// </summary>
        public static EmailContentUpdateDataContract TransformToUpdateAttributeGroup(EmailContentDataContract ent)
        {
            EmailContentUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EmailContentUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Code = ent.Code;
                dc.Description = ent.Description;
                dc.TemplateId = ent.TemplateId;
                dc.BodyHTMLCode = ent.BodyHTMLCode;
                dc.TitleHTMLCode = ent.TitleHTMLCode;
                dc.Subject = ent.Subject;
                dc.Id = ent.Id;
                dc.DefaultLanguage = ent.DefaultLanguage;
                // VersionNumber is the only addition over the create contract for email content.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each email content in turn with the update overload; for example, a page of
        /// five items flagged HasMoreEntities gives five update contracts with the flag still set.
        /// </summary>
        public static CustomListDataContract<EmailContentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EmailContentDataContract> ents)
        {
            CustomListDataContract<EmailContentUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EmailContentUpdateDataContract>();
                dc.Items = new CustomList<EmailContentUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EmailContentDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a user task template. It copies DaysToLimitDate, TaskRelatedTo,
        /// Url, TaskType, Priority, the reminder settings, Description, Subject, Id and
        /// EventSubscriptionTaskTemplateId. Each value is copied on its own; the method applies no
        /// rule that links SendReminder to ReminderPeriod.
        /// </summary>
        public static UserTaskEventTemplateCreateDataContract TransformToCreateAttributeGroup(UserTaskEventTemplateDataContract ent)
        {
            UserTaskEventTemplateCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new UserTaskEventTemplateCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // DaysToLimitDate is copied as a value; no date is calculated from it here.
                dc.DaysToLimitDate = ent.DaysToLimitDate;
                dc.TaskRelatedTo = ent.TaskRelatedTo;
                dc.Url = ent.Url;
                dc.TaskType = ent.TaskType;
                dc.Priority = ent.Priority;
                // SendReminder and ReminderPeriod are copied side by side, and ReminderPeriod is
                // copied whatever SendReminder holds.
                dc.SendReminder = ent.SendReminder;
                dc.ReminderPeriod = ent.ReminderPeriod;
                dc.Description = ent.Description;
                dc.Subject = ent.Subject;
                dc.Id = ent.Id;
                dc.EventSubscriptionTaskTemplateId = ent.EventSubscriptionTaskTemplateId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the task template create conversion, with the usual null result for a null
        /// or empty source.
        /// </summary>
        public static CustomListDataContract<UserTaskEventTemplateCreateDataContract> TransformToCreateAttributeGroup(CustomList<UserTaskEventTemplateDataContract> ents)
        {
            CustomListDataContract<UserTaskEventTemplateCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<UserTaskEventTemplateCreateDataContract>();
                dc.Items = new CustomList<UserTaskEventTemplateCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( UserTaskEventTemplateDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a user task template: the create property set followed by
        /// VersionNumber, with null mapping to null.
        /// </summary>
        public static UserTaskEventTemplateUpdateDataContract TransformToUpdateAttributeGroup(UserTaskEventTemplateDataContract ent)
        {
            UserTaskEventTemplateUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new UserTaskEventTemplateUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.DaysToLimitDate = ent.DaysToLimitDate;
                dc.TaskRelatedTo = ent.TaskRelatedTo;
                dc.Url = ent.Url;
                dc.TaskType = ent.TaskType;
                dc.Priority = ent.Priority;
                dc.SendReminder = ent.SendReminder;
                dc.ReminderPeriod = ent.ReminderPeriod;
                dc.Description = ent.Description;
                dc.Subject = ent.Subject;
                dc.Id = ent.Id;
                dc.EventSubscriptionTaskTemplateId = ent.EventSubscriptionTaskTemplateId;
                // Adds VersionNumber after the owning id, the only field absent from the create
                // contract.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Runs the task template update overload over every element in order; HasMoreEntities is
        /// copied before the loop, so its value does not depend on the loop.
        /// </summary>
        public static CustomListDataContract<UserTaskEventTemplateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<UserTaskEventTemplateDataContract> ents)
        {
            CustomListDataContract<UserTaskEventTemplateUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<UserTaskEventTemplateUpdateDataContract>();
                dc.Items = new CustomList<UserTaskEventTemplateUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( UserTaskEventTemplateDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a date type of a date event configuration. It is one of the
        /// smallest mappings: InternalUID, LovText, LovIdentifier and Id.
        /// </summary>
        public static DateEventConfigurationDateTypeCreateDataContract TransformToCreateAttributeGroup(DateEventConfigurationDateTypeDataContract ent)
        {
            DateEventConfigurationDateTypeCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new DateEventConfigurationDateTypeCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // LovText and LovIdentifier are copied as a pair, and neither is derived from the
                // other.
                dc.LovText = ent.LovText;
                dc.LovIdentifier = ent.LovIdentifier;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the date type create conversion. A list with Count 0 returns null, and a
        /// one-item list returns a container with one item.
        /// </summary>
        public static CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract> TransformToCreateAttributeGroup(CustomList<DateEventConfigurationDateTypeDataContract> ents)
        {
            CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract>();
                dc.Items = new CustomList<DateEventConfigurationDateTypeCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( DateEventConfigurationDateTypeDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a date type; the create fields plus VersionNumber.
        /// </summary>
        public static DateEventConfigurationDateTypeUpdateDataContract TransformToUpdateAttributeGroup(DateEventConfigurationDateTypeDataContract ent)
        {
            DateEventConfigurationDateTypeUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new DateEventConfigurationDateTypeUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.LovText = ent.LovText;
                dc.LovIdentifier = ent.LovIdentifier;
                dc.Id = ent.Id;
                // VersionNumber is the only field beyond the three copied by the create overload.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each date type with the update overload and keeps the source's HasMoreEntities;
        /// null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateEventConfigurationDateTypeDataContract> ents)
        {
            CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract>();
                dc.Items = new CustomList<DateEventConfigurationDateTypeUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( DateEventConfigurationDateTypeDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for an event catalog parameter. It copies Name, Label, IsVisible,
        /// Type, Id and EventCatalogExposedParametersId. IsVisible is copied as is; this method
        /// filters out no parameter.
        /// </summary>
        public static EventCatalogParameterCreateDataContract TransformToCreateAttributeGroup(EventCatalogParameterDataContract ent)
        {
            EventCatalogParameterCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventCatalogParameterCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Label = ent.Label;
                // Invisible parameters are still converted; the flag only travels along with them.
                dc.IsVisible = ent.IsVisible;
                dc.Type = ent.Type;
                dc.Id = ent.Id;
                dc.EventCatalogExposedParametersId = ent.EventCatalogExposedParametersId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the catalog parameter create conversion; every element, visible or not, is
        /// passed to the single-item overload.
        /// </summary>
        public static CustomListDataContract<EventCatalogParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventCatalogParameterDataContract> ents)
        {
            CustomListDataContract<EventCatalogParameterCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventCatalogParameterCreateDataContract>();
                dc.Items = new CustomList<EventCatalogParameterCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventCatalogParameterDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for an event catalog parameter: the create fields plus VersionNumber,
        /// with null mapping to null.
        /// </summary>
        public static EventCatalogParameterUpdateDataContract TransformToUpdateAttributeGroup(EventCatalogParameterDataContract ent)
        {
            EventCatalogParameterUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventCatalogParameterUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Label = ent.Label;
                dc.IsVisible = ent.IsVisible;
                dc.Type = ent.Type;
                dc.Id = ent.Id;
                dc.EventCatalogExposedParametersId = ent.EventCatalogExposedParametersId;
                // VersionNumber follows the owning list id, matching where the other update
                // overloads add it.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts catalog parameters with the update overload, keeping order and HasMoreEntities,
        /// and returns null for a null or empty list.
        /// </summary>
        public static CustomListDataContract<EventCatalogParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventCatalogParameterDataContract> ents)
        {
            CustomListDataContract<EventCatalogParameterUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventCatalogParameterUpdateDataContract>();
                dc.Items = new CustomList<EventCatalogParameterUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventCatalogParameterDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a feedback record. It copies ReplyIdentifier, LotIdentifier,
        /// EnvelopeName, BuyerState, EffectiveDate, BuyerStateWeight, Id and
        /// BusinessEventTotalFeedbackInfoId. BuyerStateWeight is copied rather than computed from
        /// BuyerState.
        /// </summary>
        public static TotalFeedbackInfoCreateDataContract TransformToCreateAttributeGroup(TotalFeedbackInfoDataContract ent)
        {
            TotalFeedbackInfoCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new TotalFeedbackInfoCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.ReplyIdentifier = ent.ReplyIdentifier;
                dc.LotIdentifier = ent.LotIdentifier;
                dc.EnvelopeName = ent.EnvelopeName;
                // BuyerState and BuyerStateWeight are assigned separately, so they pass through
                // even when their values do not fit each other.
                dc.BuyerState = ent.BuyerState;
                dc.EffectiveDate = ent.EffectiveDate;
                dc.BuyerStateWeight = ent.BuyerStateWeight;
                dc.Id = ent.Id;
                dc.BusinessEventTotalFeedbackInfoId = ent.BusinessEventTotalFeedbackInfoId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the feedback create conversion, with the same null-on-empty rule as the
        /// other list overloads.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<TotalFeedbackInfoDataContract> ents)
        {
            CustomListDataContract<TotalFeedbackInfoCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<TotalFeedbackInfoCreateDataContract>();
                dc.Items = new CustomList<TotalFeedbackInfoCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( TotalFeedbackInfoDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a feedback record: the same eight properties as the create
        /// overload, then VersionNumber.
        /// </summary>
        public static TotalFeedbackInfoUpdateDataContract TransformToUpdateAttributeGroup(TotalFeedbackInfoDataContract ent)
        {
            TotalFeedbackInfoUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new TotalFeedbackInfoUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.ReplyIdentifier = ent.ReplyIdentifier;
                dc.LotIdentifier = ent.LotIdentifier;
                dc.EnvelopeName = ent.EnvelopeName;
                dc.BuyerState = ent.BuyerState;
                dc.EffectiveDate = ent.EffectiveDate;
                dc.BuyerStateWeight = ent.BuyerStateWeight;
                dc.Id = ent.Id;
                dc.BusinessEventTotalFeedbackInfoId = ent.BusinessEventTotalFeedbackInfoId;
                // VersionNumber is the only addition for the update contract of a feedback record.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Applies the feedback update overload to each element; for example, two records give two
        /// update contracts in source order.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TotalFeedbackInfoDataContract> ents)
        {
            CustomListDataContract<TotalFeedbackInfoUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<TotalFeedbackInfoUpdateDataContract>();
                dc.Items = new CustomList<TotalFeedbackInfoUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( TotalFeedbackInfoDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a custom recipient owner. It copies Code, OwnerType, OwnerSide, Id
        /// and EventSubscriptionCustomRecipientsId. Unlike the recipient owner conversion further
        /// down, it copies OwnerSide and no Description.
        /// </summary>
        public static CustomRecipientOwnerCreateDataContract TransformToCreateAttributeGroup(CustomRecipientOwnerDataContract ent)
        {
            CustomRecipientOwnerCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new CustomRecipientOwnerCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                // OwnerSide is copied as is and is not checked against OwnerType.
                dc.OwnerSide = ent.OwnerSide;
                dc.Id = ent.Id;
                dc.EventSubscriptionCustomRecipientsId = ent.EventSubscriptionCustomRecipientsId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the custom recipient owner create conversion; it returns null when the
        /// source is null or has no items.
        /// </summary>
        public static CustomListDataContract<CustomRecipientOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<CustomRecipientOwnerDataContract> ents)
        {
            CustomListDataContract<CustomRecipientOwnerCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<CustomRecipientOwnerCreateDataContract>();
                dc.Items = new CustomList<CustomRecipientOwnerCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( CustomRecipientOwnerDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a custom recipient owner: the create fields plus VersionNumber.
        /// </summary>
        public static CustomRecipientOwnerUpdateDataContract TransformToUpdateAttributeGroup(CustomRecipientOwnerDataContract ent)
        {
            CustomRecipientOwnerUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new CustomRecipientOwnerUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                dc.OwnerSide = ent.OwnerSide;
                dc.Id = ent.Id;
                dc.EventSubscriptionCustomRecipientsId = ent.EventSubscriptionCustomRecipientsId;
                // VersionNumber is copied after the owning id.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each custom recipient owner with the update overload, keeping positions, so a
        /// null source element becomes a null entry.
        /// </summary>
        public static CustomListDataContract<CustomRecipientOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomRecipientOwnerDataContract> ents)
        {
            CustomListDataContract<CustomRecipientOwnerUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<CustomRecipientOwnerUpdateDataContract>();
                dc.Items = new CustomList<CustomRecipientOwnerUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( CustomRecipientOwnerDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a business event box: InternalUID, Address, EventBoxType and Id.
        /// </summary>
        public static BusinessEventBoxCreateDataContract TransformToCreateAttributeGroup(BusinessEventBoxDataContract ent)
        {
            BusinessEventBoxCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new BusinessEventBoxCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // Address is copied as a value; no address format is checked here.
                dc.Address = ent.Address;
                dc.EventBoxType = ent.EventBoxType;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the event box create conversion. The result's HasMoreEntities equals the
        /// source's, and a null or empty source gives null.
        /// </summary>
        public static CustomListDataContract<BusinessEventBoxCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessEventBoxDataContract> ents)
        {
            CustomListDataContract<BusinessEventBoxCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<BusinessEventBoxCreateDataContract>();
                dc.Items = new CustomList<BusinessEventBoxCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( BusinessEventBoxDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a business event box: Address, EventBoxType and Id as in the
        /// create overload, plus VersionNumber.
        /// </summary>
        public static BusinessEventBoxUpdateDataContract TransformToUpdateAttributeGroup(BusinessEventBoxDataContract ent)
        {
            BusinessEventBoxUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new BusinessEventBoxUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Address = ent.Address;
                dc.EventBoxType = ent.EventBoxType;
                dc.Id = ent.Id;
                // VersionNumber is the only value the update contract adds for an event box.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each event box with the update overload in source order.
        /// </summary>
        public static CustomListDataContract<BusinessEventBoxUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessEventBoxDataContract> ents)
        {
            CustomListDataContract<BusinessEventBoxUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<BusinessEventBoxUpdateDataContract>();
                dc.Items = new CustomList<BusinessEventBoxUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( BusinessEventBoxDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for one attachment property. It copies Name, Type, Value, Id and
        /// EventSubscriptionAttachmentPropertiesId. Value is copied as it stands and is not parsed
        /// according to Type.
        /// </summary>
        public static EventSubscriptionAttachmentPropertyCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionAttachmentPropertyDataContract ent)
        {
            EventSubscriptionAttachmentPropertyCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionAttachmentPropertyCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                // Type and Value are copied independently, so a Value that does not match its Type
                // passes through unchanged.
                dc.Type = ent.Type;
                dc.Value = ent.Value;
                dc.Id = ent.Id;
                dc.EventSubscriptionAttachmentPropertiesId = ent.EventSubscriptionAttachmentPropertiesId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the attachment property create conversion. It is a separate entry point and
        /// is not called from the attachment conversions above, which assign Properties directly.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionAttachmentPropertyDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract>();
                dc.Items = new CustomList<EventSubscriptionAttachmentPropertyCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionAttachmentPropertyDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for one attachment property: the create fields plus VersionNumber.
        /// </summary>
        public static EventSubscriptionAttachmentPropertyUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionAttachmentPropertyDataContract ent)
        {
            EventSubscriptionAttachmentPropertyUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionAttachmentPropertyUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Type = ent.Type;
                dc.Value = ent.Value;
                dc.Id = ent.Id;
                dc.EventSubscriptionAttachmentPropertiesId = ent.EventSubscriptionAttachmentPropertiesId;
                // VersionNumber closes the mapping, as in the other update overloads.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Runs the attachment property update overload over each element. Null or empty input
        /// returns null, and a null element becomes a null entry.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionAttachmentPropertyDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract>();
                dc.Items = new CustomList<EventSubscriptionAttachmentPropertyUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionAttachmentPropertyDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a date event configuration. It copies EventRecipient,
        /// WhenToTrigger, EventDateType, NumberOfDays, Id and
        /// EventSubscriptionDateEventConfigurationsId. EventDateType is assigned directly rather
        /// than through the date type overloads above.
        /// </summary>
        public static DateEventConfigurationCreateDataContract TransformToCreateAttributeGroup(DateEventConfigurationDataContract ent)
        {
            DateEventConfigurationCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new DateEventConfigurationCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.EventRecipient = ent.EventRecipient;
                dc.WhenToTrigger = ent.WhenToTrigger;
                // EventDateType is a single assignment, so the nested value is not rebuilt as a
                // date type create contract.
                dc.EventDateType = ent.EventDateType;
                // NumberOfDays is copied as is: zero or a negative count passes through without
                // adjustment.
                dc.NumberOfDays = ent.NumberOfDays;
                dc.Id = ent.Id;
                dc.EventSubscriptionDateEventConfigurationsId = ent.EventSubscriptionDateEventConfigurationsId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the date event configuration create conversion, keeping order and
        /// HasMoreEntities and returning null when there are no items.
        /// </summary>
        public static CustomListDataContract<DateEventConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<DateEventConfigurationDataContract> ents)
        {
            CustomListDataContract<DateEventConfigurationCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<DateEventConfigurationCreateDataContract>();
                dc.Items = new CustomList<DateEventConfigurationCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( DateEventConfigurationDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a date event configuration: the create fields plus VersionNumber,
        /// with null mapping to null.
        /// </summary>
        public static DateEventConfigurationUpdateDataContract TransformToUpdateAttributeGroup(DateEventConfigurationDataContract ent)
        {
            DateEventConfigurationUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new DateEventConfigurationUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.EventRecipient = ent.EventRecipient;
                dc.WhenToTrigger = ent.WhenToTrigger;
                dc.EventDateType = ent.EventDateType;
                dc.NumberOfDays = ent.NumberOfDays;
                dc.Id = ent.Id;
                dc.EventSubscriptionDateEventConfigurationsId = ent.EventSubscriptionDateEventConfigurationsId;
                // VersionNumber is copied after the owning id.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each date event configuration with the update overload; for example, a source
        /// of three configurations with HasMoreEntities false gives three update contracts with the
        /// flag false.
        /// </summary>
        public static CustomListDataContract<DateEventConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateEventConfigurationDataContract> ents)
        {
            CustomListDataContract<DateEventConfigurationUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<DateEventConfigurationUpdateDataContract>();
                dc.Items = new CustomList<DateEventConfigurationUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( DateEventConfigurationDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a recipient owner. It copies Code, OwnerType, Description, Id and
        /// EventSubscriptionRecipientsId. Compared with the custom recipient owner overload, it
        /// copies Description in place of OwnerSide.
        /// </summary>
        public static RecipientOwnerCreateDataContract TransformToCreateAttributeGroup(RecipientOwnerDataContract ent)
        {
            RecipientOwnerCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new RecipientOwnerCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                // Description is the field that sets this mapping apart from the custom recipient
                // owner one.
                dc.Description = ent.Description;
                dc.Id = ent.Id;
                dc.EventSubscriptionRecipientsId = ent.EventSubscriptionRecipientsId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the recipient owner create conversion; a null or empty source returns null.
        /// </summary>
        public static CustomListDataContract<RecipientOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<RecipientOwnerDataContract> ents)
        {
            CustomListDataContract<RecipientOwnerCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<RecipientOwnerCreateDataContract>();
                dc.Items = new CustomList<RecipientOwnerCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( RecipientOwnerDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a recipient owner: the create fields plus VersionNumber.
        /// </summary>
        public static RecipientOwnerUpdateDataContract TransformToUpdateAttributeGroup(RecipientOwnerDataContract ent)
        {
            RecipientOwnerUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new RecipientOwnerUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                dc.Description = ent.Description;
                dc.Id = ent.Id;
                dc.EventSubscriptionRecipientsId = ent.EventSubscriptionRecipientsId;
                // VersionNumber is the only field not in the recipient owner create contract.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each recipient owner with the update overload in source order, carrying
        /// HasMoreEntities across.
        /// </summary>
        public static CustomListDataContract<RecipientOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<RecipientOwnerDataContract> ents)
        {
            CustomListDataContract<RecipientOwnerUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<RecipientOwnerUpdateDataContract>();
                dc.Items = new CustomList<RecipientOwnerUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( RecipientOwnerDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a subscription parameter. It copies ParameterName, ParameterValue,
        /// the Not and IsEmpty flags, Id and EventSubscriptionParametersId. The flags are copied
        /// without being evaluated against ParameterValue.
        /// </summary>
        public static EventSubscriptionParameterCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionParameterDataContract ent)
        {
            EventSubscriptionParameterCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionParameterCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.ParameterName = ent.ParameterName;
                dc.ParameterValue = ent.ParameterValue;
                // Not and IsEmpty are copied as plain flags; no condition is applied while
                // converting.
                dc.Not = ent.Not;
                dc.IsEmpty = ent.IsEmpty;
                dc.Id = ent.Id;
                dc.EventSubscriptionParametersId = ent.EventSubscriptionParametersId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the subscription parameter create conversion. It keeps element order, which
        /// matters to any consumer that reads the parameters in sequence.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionParameterDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionParameterCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionParameterCreateDataContract>();
                dc.Items = new CustomList<EventSubscriptionParameterCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionParameterDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a subscription parameter: the create fields plus VersionNumber,
        /// with null mapping to null.
        /// </summary>
        public static EventSubscriptionParameterUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionParameterDataContract ent)
        {
            EventSubscriptionParameterUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionParameterUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.ParameterName = ent.ParameterName;
                dc.ParameterValue = ent.ParameterValue;
                dc.Not = ent.Not;
                dc.IsEmpty = ent.IsEmpty;
                dc.Id = ent.Id;
                dc.EventSubscriptionParametersId = ent.EventSubscriptionParametersId;
                // VersionNumber is copied last, after the owning id.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each subscription parameter with the update overload; a list with Count 0
        /// returns null, not an empty container.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionParameterDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionParameterUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionParameterUpdateDataContract>();
                dc.Items = new CustomList<EventSubscriptionParameterUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionParameterDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for an event offered for subscription. It copies Subscribe, EventName,
        /// EventSourceType, RestrictedToPPI, EventDescription, AssociatedAlertGroups and Id.
        /// AssociatedAlertGroups is assigned directly, and no subscription is created here whatever
        /// Subscribe holds.
        /// </summary>
        public static EventForSubscriptionCreateDataContract TransformToCreateAttributeGroup(EventForSubscriptionDataContract ent)
        {
            EventForSubscriptionCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventForSubscriptionCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // Subscribe is copied as a value; this method takes no action based on it.
                dc.Subscribe = ent.Subscribe;
                dc.EventName = ent.EventName;
                dc.EventSourceType = ent.EventSourceType;
                dc.RestrictedToPPI = ent.RestrictedToPPI;
                dc.EventDescription = ent.EventDescription;
                // AssociatedAlertGroups is passed through as one assignment and is not converted
                // item by item.
                dc.AssociatedAlertGroups = ent.AssociatedAlertGroups;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the subscribable event create conversion, with the usual null result for a
        /// null or empty source.
        /// </summary>
        public static CustomListDataContract<EventForSubscriptionCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventForSubscriptionDataContract> ents)
        {
            CustomListDataContract<EventForSubscriptionCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventForSubscriptionCreateDataContract>();
                dc.Items = new CustomList<EventForSubscriptionCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventForSubscriptionDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for an event offered for subscription: the create fields plus
        /// VersionNumber.
        /// </summary>
        public static EventForSubscriptionUpdateDataContract TransformToUpdateAttributeGroup(EventForSubscriptionDataContract ent)
        {
            EventForSubscriptionUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventForSubscriptionUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Subscribe = ent.Subscribe;
                dc.EventName = ent.EventName;
                dc.EventSourceType = ent.EventSourceType;
                dc.RestrictedToPPI = ent.RestrictedToPPI;
                dc.EventDescription = ent.EventDescription;
                dc.AssociatedAlertGroups = ent.AssociatedAlertGroups;
                dc.Id = ent.Id;
                // VersionNumber follows Id; the create overload for this type does not copy it.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each subscribable event with the update overload, keeping order and the
        /// HasMoreEntities flag.
        /// </summary>
        public static CustomListDataContract<EventForSubscriptionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventForSubscriptionDataContract> ents)
        {
            CustomListDataContract<EventForSubscriptionUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventForSubscriptionUpdateDataContract>();
                dc.Items = new CustomList<EventForSubscriptionUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventForSubscriptionDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for an event owner, the smallest entity here: InternalUID, Key, Id and
        /// EventSubscriptionOwnersId.
        /// </summary>
        public static EventOwnerCreateDataContract TransformToCreateAttributeGroup(EventOwnerDataContract ent)
        {
            EventOwnerCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventOwnerCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // Key is copied as is and is not checked for duplicates across owners.
                dc.Key = ent.Key;
                dc.Id = ent.Id;
                dc.EventSubscriptionOwnersId = ent.EventSubscriptionOwnersId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the event owner create conversion. Duplicate owners in the source stay
        /// duplicated in the result, because each element is converted without comparison.
        /// </summary>
        public static CustomListDataContract<EventOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventOwnerDataContract> ents)
        {
            CustomListDataContract<EventOwnerCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventOwnerCreateDataContract>();
                dc.Items = new CustomList<EventOwnerCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventOwnerDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for an event owner: Key, Id and the owning id, plus VersionNumber.
        /// </summary>
        public static EventOwnerUpdateDataContract TransformToUpdateAttributeGroup(EventOwnerDataContract ent)
        {
            EventOwnerUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventOwnerUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Key = ent.Key;
                dc.Id = ent.Id;
                dc.EventSubscriptionOwnersId = ent.EventSubscriptionOwnersId;
                // VersionNumber is the only addition over the owner create contract.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each event owner with the update overload; null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<EventOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventOwnerDataContract> ents)
        {
            CustomListDataContract<EventOwnerUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventOwnerUpdateDataContract>();
                dc.Items = new CustomList<EventOwnerUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventOwnerDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for a market item of a subscription. It copies Code, Name,
        /// Description, Id and EventSubscriptionMarketsId.
        /// </summary>
        public static EventSubscriptionMarketItemCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionMarketItemDataContract ent)
        {
            EventSubscriptionMarketItemCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionMarketItemCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // Code and Name are copied side by side, and neither is derived from the other.
                dc.Code = ent.Code;
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Id = ent.Id;
                dc.EventSubscriptionMarketsId = ent.EventSubscriptionMarketsId;
            }
            return dc;
        }

        /// <summary>
        /// List form of the market item create conversion, preserving order and HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionMarketItemDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionMarketItemCreateDataContract>();
                dc.Items = new CustomList<EventSubscriptionMarketItemCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionMarketItemDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for a market item: the create fields plus VersionNumber, with null
        /// mapping to null.
        /// </summary>
        public static EventSubscriptionMarketItemUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionMarketItemDataContract ent)
        {
            EventSubscriptionMarketItemUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionMarketItemUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Code = ent.Code;
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Id = ent.Id;
                dc.EventSubscriptionMarketsId = ent.EventSubscriptionMarketsId;
                // VersionNumber is copied after the owning id.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each market item with the update overload; for example, an empty market list
        /// gives null, while one market gives a container with one update contract.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionMarketItemDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract>();
                dc.Items = new CustomList<EventSubscriptionMarketItemUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionMarketItemDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for an event catalog entry. It copies Active, Level, Type, Name,
        /// Description, the category pair, ExposedParameters, SenderEmailAddress, Id,
        /// UniqueIdentifier and DefaultLanguage. ExposedParameters is assigned directly, so the
        /// catalog parameter overloads above are not applied to it.
        /// </summary>
        public static EventCatalogCreateDataContract TransformToCreateAttributeGroup(EventCatalogDataContract ent)
        {
            EventCatalogCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventCatalogCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                // Active is copied as a flag; inactive catalog entries are converted like any
                // other.
                dc.Active = ent.Active;
                dc.Level = ent.Level;
                dc.Type = ent.Type;
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Category = ent.Category;
                dc.SubCategory = ent.SubCategory;
                // ExposedParameters passes through as one assignment rather than as converted
                // catalog parameter contracts.
                dc.ExposedParameters = ent.ExposedParameters;
                // SenderEmailAddress is copied as a string; no address format is checked here.
                dc.SenderEmailAddress = ent.SenderEmailAddress;
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// List form of the event catalog create conversion. Null or empty input returns null;
        /// otherwise each entry is converted in source order.
        /// </summary>
        public static CustomListDataContract<EventCatalogCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventCatalogDataContract> ents)
        {
            CustomListDataContract<EventCatalogCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventCatalogCreateDataContract>();
                dc.Items = new CustomList<EventCatalogCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventCatalogDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for an event catalog entry: all the create fields, including the
        /// directly assigned ExposedParameters, then VersionNumber.
        /// </summary>
        public static EventCatalogUpdateDataContract TransformToUpdateAttributeGroup(EventCatalogDataContract ent)
        {
            EventCatalogUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventCatalogUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Active = ent.Active;
                dc.Level = ent.Level;
                dc.Type = ent.Type;
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Category = ent.Category;
                dc.SubCategory = ent.SubCategory;
                dc.ExposedParameters = ent.ExposedParameters;
                dc.SenderEmailAddress = ent.SenderEmailAddress;
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.DefaultLanguage = ent.DefaultLanguage;
                // VersionNumber is the only field the catalog update contract gets beyond the
                // create one.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each catalog entry with the update overload and carries HasMoreEntities across
        /// unchanged.
        /// </summary>
        public static CustomListDataContract<EventCatalogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventCatalogDataContract> ents)
        {
            CustomListDataContract<EventCatalogUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventCatalogUpdateDataContract>();
                dc.Items = new CustomList<EventCatalogUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventCatalogDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }

        /// <summary>
        /// Create conversion for an event subscription, the widest mapping here. Besides scalar
        /// fields such as BeginDate, EndDate, MailPriority and ActivationState, it assigns the
        /// nested values EventCatalog, Recipients, Markets, CustomRecipients,
        /// DateEventConfigurations, TaskTemplate, Owners, Parameters and Attachments directly. The
        /// single-item and list overloads this class defines for those element types are not called
        /// here.
        /// </summary>
        public static EventSubscriptionCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionDataContract ent)
        {
            EventSubscriptionCreateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionCreateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Code = ent.Code;
                dc.Description = ent.Description;
                // BeginDate and EndDate are copied separately, and the method does not check that
                // one comes before the other.
                dc.BeginDate = ent.BeginDate;
                dc.EndDate = ent.EndDate;
                dc.EventCatalog = ent.EventCatalog;
                dc.JobType = ent.JobType;
                // Recipients, Markets, CustomRecipients and DateEventConfigurations are each
                // copied with one assignment, not rebuilt through the matching list overloads.
                dc.Recipients = ent.Recipients;
                dc.Markets = ent.Markets;
                dc.CustomRecipients = ent.CustomRecipients;
                dc.DateEventConfigurations = ent.DateEventConfigurations;
                dc.MessageSubject = ent.MessageSubject;
                dc.MessageBody = ent.MessageBody;
                dc.ParametersEvaluationMode = ent.ParametersEvaluationMode;
                dc.MailPriority = ent.MailPriority;
                // TaskTemplate is assigned directly, and CloseTaskUID on the next line is copied
                // as a separate value.
                dc.TaskTemplate = ent.TaskTemplate;
                dc.CloseTaskUID = ent.CloseTaskUID;
                dc.Owners = ent.Owners;
                dc.Parameters = ent.Parameters;
                dc.RelatedToObjectKey = ent.RelatedToObjectKey;
                dc.Attachments = ent.Attachments;
                dc.SenderEmailAddress = ent.SenderEmailAddress;
                // CertificateThumbprint is copied as a string; no certificate is looked up or
                // checked while converting.
                dc.CertificateThumbprint = ent.CertificateThumbprint;
                dc.EmailEventType = ent.EmailEventType;
                // EmailContentId is a plain reference value; the email content it names is not
                // converted here.
                dc.EmailContentId = ent.EmailContentId;
                dc.IsEventAdmin = ent.IsEventAdmin;
                dc.Id = ent.Id;
                dc.ActivationState = ent.ActivationState;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
            }
            return dc;
        }

        /// <summary>
        /// List form of the event subscription create conversion. Each subscription goes through
        /// the create overload above, so its nested collections are carried by direct assignment.
        /// Null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionCreateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionCreateDataContract>();
                dc.Items = new CustomList<EventSubscriptionCreateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionDataContract ent in ents )
                {
                    dc.Items.Add( TransformToCreateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
        /// <summary>
        /// Update conversion for an event subscription: every property of the create overload in
        /// the same order, with the same direct assignment of nested values, then VersionNumber. A
        /// null ent returns null.
        /// </summary>
        public static EventSubscriptionUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionDataContract ent)
        {
            EventSubscriptionUpdateDataContract dc = null;
            if ( ent != null )
            {
                dc = new EventSubscriptionUpdateDataContract();
                
                if ( ent != null )
                {
                    dc.InternalUID = ent.InternalUID;
                }
                dc.Name = ent.Name;
                dc.Code = ent.Code;
                dc.Description = ent.Description;
                dc.BeginDate = ent.BeginDate;
                dc.EndDate = ent.EndDate;
                dc.EventCatalog = ent.EventCatalog;
                dc.JobType = ent.JobType;
                dc.Recipients = ent.Recipients;
                dc.Markets = ent.Markets;
                dc.CustomRecipients = ent.CustomRecipients;
                dc.DateEventConfigurations = ent.DateEventConfigurations;
                dc.MessageSubject = ent.MessageSubject;
                dc.MessageBody = ent.MessageBody;
                dc.ParametersEvaluationMode = ent.ParametersEvaluationMode;
                dc.MailPriority = ent.MailPriority;
                dc.TaskTemplate = ent.TaskTemplate;
                dc.CloseTaskUID = ent.CloseTaskUID;
                dc.Owners = ent.Owners;
                dc.Parameters = ent.Parameters;
                dc.RelatedToObjectKey = ent.RelatedToObjectKey;
                dc.Attachments = ent.Attachments;
                dc.SenderEmailAddress = ent.SenderEmailAddress;
                dc.CertificateThumbprint = ent.CertificateThumbprint;
                dc.EmailEventType = ent.EmailEventType;
                dc.EmailContentId = ent.EmailContentId;
                dc.IsEventAdmin = ent.IsEventAdmin;
                dc.Id = ent.Id;
                dc.ActivationState = ent.ActivationState;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                // VersionNumber is the only property the subscription update contract gets beyond
                // the create contract.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each event subscription with the update overload in source order. For example,
        /// four subscriptions with HasMoreEntities true give four update contracts and the flag
        /// stays true; a null or empty source returns null.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionDataContract> ents)
        {
            CustomListDataContract<EventSubscriptionUpdateDataContract> dc = null;
            if ( ents != null && ents.Count > 0 )
            {
                dc = new CustomListDataContract<EventSubscriptionUpdateDataContract>();
                dc.Items = new CustomList<EventSubscriptionUpdateDataContract>();
                dc.HasMoreEntities = ents.HasMoreEntities;
                foreach ( EventSubscriptionDataContract ent in ents )
                {
                    dc.Items.Add( TransformToUpdateAttributeGroup( ent ) );
                }
            }
            return dc;
        }
    }
}
