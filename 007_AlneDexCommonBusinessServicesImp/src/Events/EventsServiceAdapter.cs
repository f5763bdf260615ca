/*
 * Converts event-related domain entities (email templates, business events, event subscription
 * attachments) into the data contracts used at the service boundary and, for templates and
 * business events, back again. Each conversion is an overloaded static Transform, chosen by
 * argument type. Single-object overloads copy fields one by one. List overloads pass the matching
 * single-object overload to a base-class helper that applies it to each element. A null input
 * yields null rather than an empty object. Entities rebuilt from contracts call MarkOld when they
 * carry a positive Id and take the contract's VersionNumber, while contracts built from entities
 * receive their audit fields through SOAAdapter.
 */
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.CommonBusiness.Entities.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Implementation.Common;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    #region EmailTemplate

    /// <summary>
    /// Adapter for the remote service.
    /// </summary>
    public partial class EventsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the specified ent.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns></returns>
        public static EmailTemplateDataContract Transform(EmailTemplate ent)
        {
            // Stays null when ent is null, so a null entity comes back as a null contract rather
            // than an empty one.
            EmailTemplateDataContract dc = null;
            if (ent != null)
            {
                dc = new EmailTemplateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by SOAAdapter instead of field by field, and the reverse
                // overload does not copy them back, so they only travel from entity to contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                // Description is assigned only when it is set; a null source leaves the new
                // contract's own value untouched instead of assigning null explicitly.
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.HTMLCode = ent.HTMLCode;

                dc.Id = ent.Id;



                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified ents.
        /// </summary>
        /// <param name="ents">The ents.</param>
        /// <returns></returns>
        public static CustomListDataContract<EmailTemplateDataContract> Transform(CustomList<EmailTemplate> ents)
        {
            // Hands the single-template overload to the base helper as the per-element converter;
            // overload resolution picks it from the expected
            // EmailTemplate-to-EmailTemplateDataContract delegate type.
            return TransformEntityListToDataContractList<EmailTemplateDataContract, EmailTemplate>(ents, Transform);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static EmailTemplate Transform(EmailTemplateDataContract dc)
        {
            // Null in gives null out, mirroring the entity-to-contract overload.
            EmailTemplate ent = null;
            if (dc != null)
            {
                ent = new EmailTemplate();
                ent.InternalUID = dc.InternalUID;
                // The test reads the contract's Id because ent.Id is only assigned further down.
                // For example, Id 42 calls MarkOld, while Id 0 or a negative Id skips it, leaving
                // the state of a freshly constructed entity.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Name = dc.Name;
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.HTMLCode = dc.HTMLCode;

                ent.Id = dc.Id;



                ent.DefaultLanguage = dc.DefaultLanguage;

                // VersionNumber is copied explicitly only in this direction; the
                // entity-to-contract overload does not assign it itself.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms the specified dcs.
        /// </summary>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static EntityList<EmailTemplate> Transform(CustomListDataContract<EmailTemplateDataContract> dcs)
        {
            // Runs each contract in dcs through the single-contract Transform above, so every
            // element with a positive Id comes back marked old.
            return TransformDataContractListToEntityList<EmailTemplate, EmailTemplateDataContract>(dcs, Transform);
        }
    }

    #endregion

    #region BusinessEvent

    /// <summary>
    /// Adapter for the remote service.
    /// </summary>
    public partial class EventsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the specified ent.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns></returns>
        public static BusinessEventDataContract Transform(BusinessEvent ent)
        {
            BusinessEventDataContract dc = null;
            if (ent != null)
            {
                dc = new BusinessEventDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields go through SOAAdapter here as well, and only in this direction.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.SourceIdentifier = ent.SourceIdentifier;
                dc.SourceClassName = ent.SourceClassName;
                // From here on most optional members are copied only when non-null.
                // SourceIdentifier, SourceClassName, EventTypeName, IsMainEvent, Id and
                // UniqueIdentifier are assigned without a guard, so they are copied whatever their
                // value.
                if (ent.SourceTranslatorKey != null)
                {
                    dc.SourceTranslatorKey = ent.SourceTranslatorKey;
                }
                if (ent.Label != null)
                {
                    dc.Label = ent.Label;
                }
                if (ent.LabelTranslatorKey != null)
                {
                    dc.LabelTranslatorKey = ent.LabelTranslatorKey;
                }
                if (ent.LabelTranslatorKeyValues != null)
                {
                    // The key/value collection is not assigned directly. It is converted by
                    // CommonServiceAdapter's Transform overload for its type, and only when it is
                    // present.
                    dc.LabelTranslatorKeyValues = AlneDex.CommonBusiness.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.LabelTranslatorKeyValues);
                }
                if (ent.AttachedMessage != null)
                {
                    dc.AttachedMessage = ent.AttachedMessage;
                }
                dc.EventTypeName = ent.EventTypeName;
                if (ent.EventTypeNameTranslatorKey != null)
                {
                    dc.EventTypeNameTranslatorKey = ent.EventTypeNameTranslatorKey;
                }
                if (ent.ExtraInfo != null)
                {
                    dc.ExtraInfo = ent.ExtraInfo;
                }
                // State goes through the Transform overload of this class that matches its type,
                // unlike the plain assignments around it.
                dc.State = Transform(ent.State);
                // The date checks only skip the assignment when the source date is null; a
                // non-null date is copied unchanged.
                if (ent.EstimatedDate != null)
                {
                    dc.EstimatedDate = ent.EstimatedDate;
                }
                if (ent.EffectiveDate != null)
                {
                    dc.EffectiveDate = ent.EffectiveDate;
                }
                if (ent.AuthorLoginName != null)
                {
                    dc.AuthorLoginName = ent.AuthorLoginName;
                }
                if (ent.AuthorDisplayName != null)
                {
                    dc.AuthorDisplayName = ent.AuthorDisplayName;
                }
                if (ent.AuthorCompanyCode != null)
                {
                    dc.AuthorCompanyCode = ent.AuthorCompanyCode;
                }
                if (ent.AuthorCompanyDisplayName != null)
                {
                    dc.AuthorCompanyDisplayName = ent.AuthorCompanyDisplayName;
                }
                if (ent.ChildEvents != null)
                {
                    // Child events go through another Transform overload chosen by the ChildEvents
                    // type. Where that is the list overload, each child is converted by this same
                    // method, so nested events are converted recursively until a level whose
                    // ChildEvents is null.
                    dc.ChildEvents = Transform(ent.ChildEvents);
                }
                dc.IsMainEvent = ent.IsMainEvent;
                if (ent.HideFromWall != null)
                {
                    dc.HideFromWall = ent.HideFromWall;
                }

                dc.Id = ent.Id;

                dc.UniqueIdentifier = ent.UniqueIdentifier;

                // BusinessEventBoxEventsId is copied only when present, so an event without one
                // keeps the contract's own value.
                if (ent.BusinessEventBoxEventsId != null)
                {
                    dc.BusinessEventBoxEventsId = ent.BusinessEventBoxEventsId;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified ents.
        /// </summary>
        /// <param name="ents">The ents.</param>
        /// <returns></returns>
        public static CustomListDataContract<BusinessEventDataContract> Transform(CustomList<BusinessEvent> ents)
        {
            // Same pattern as the template list overload: the base helper calls the single-event
            // Transform for each element.
            return TransformEntityListToDataContractList<BusinessEventDataContract, BusinessEvent>(ents, Transform);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static BusinessEvent Transform(BusinessEventDataContract dc)
        {
            // Null in gives null out; otherwise a new entity is built and filled field by field.
            BusinessEvent ent = null;
            if (dc != null)
            {
                ent = new BusinessEvent();
                ent.InternalUID = dc.InternalUID;
                // As with templates, the decision uses dc.Id before ent.Id is assigned. A positive
                // Id calls MarkOld; zero or below leaves the new entity as constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.SourceIdentifier = dc.SourceIdentifier;
                ent.SourceClassName = dc.SourceClassName;
                if (dc.SourceTranslatorKey != null)
                {
                    ent.SourceTranslatorKey = dc.SourceTranslatorKey;
                }
                if (dc.Label != null)
                {
                    ent.Label = dc.Label;
                }
                if (dc.LabelTranslatorKey != null)
                {
                    ent.LabelTranslatorKey = dc.LabelTranslatorKey;
                }
                if (dc.LabelTranslatorKeyValues != null)
                {
                    ent.LabelTranslatorKeyValues = AlneDex.CommonBusiness.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.LabelTranslatorKeyValues);
                }
                if (dc.AttachedMessage != null)
                {
                    ent.AttachedMessage = dc.AttachedMessage;
                }
                ent.EventTypeName = dc.EventTypeName;
                if (dc.EventTypeNameTranslatorKey != null)
                {
                    ent.EventTypeNameTranslatorKey = dc.EventTypeNameTranslatorKey;
                }
                if (dc.ExtraInfo != null)
                {
                    ent.ExtraInfo = dc.ExtraInfo;
                }
                // State is mapped back through the overload matching the contract's State type.
                ent.State = Transform(dc.State);
                if (dc.EstimatedDate != null)
                {
                    ent.EstimatedDate = dc.EstimatedDate;
                }
                if (dc.EffectiveDate != null)
                {
                    ent.EffectiveDate = dc.EffectiveDate;
                }
                if (dc.AuthorLoginName != null)
                {
                    ent.AuthorLoginName = dc.AuthorLoginName;
                }
                if (dc.AuthorDisplayName != null)
                {
                    ent.AuthorDisplayName = dc.AuthorDisplayName;
                }
                if (dc.AuthorCompanyCode != null)
                {
                    ent.AuthorCompanyCode = dc.AuthorCompanyCode;
                }
                if (dc.AuthorCompanyDisplayName != null)
                {
                    ent.AuthorCompanyDisplayName = dc.AuthorCompanyDisplayName;
                }
                if (dc.ChildEvents != null)
                {
                    // Nested contract events are turned back into entities through the list
                    // overload, which converts each one with this method, so every child with a
                    // positive Id is marked old too.
                    ent.ChildEvents = Transform(dc.ChildEvents);
                }
                ent.IsMainEvent = dc.IsMainEvent;
                if (dc.HideFromWall != null)
                {
                    ent.HideFromWall = dc.HideFromWall;
                }

                ent.Id = dc.Id;

                ent.UniqueIdentifier = dc.UniqueIdentifier;

                if (dc.BusinessEventBoxEventsId != null)
                {
                    ent.BusinessEventBoxEventsId = dc.BusinessEventBoxEventsId;
                }

                // Only this direction sets VersionNumber, taking it from the contract.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms the specified dcs.
        /// </summary>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static EntityList<BusinessEvent> Transform(CustomListDataContract<BusinessEventDataContract> dcs)
        {
            // Converts each contract through the single-event Transform, so child events inside
            // each element are converted as well.
            return TransformDataContractListToEntityList<BusinessEvent, BusinessEventDataContract>(dcs, Transform);
        }
    }

    #endregion

    #region EventSubscriptionAttachment

    /// <summary>
    /// Adapter for the remote service.
    /// </summary>
    public partial class EventsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the specified ent.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns></returns>
        public static EventSubscriptionAttachmentDataContract Transform(EventSubscriptionAttachment ent)
        {
            // Null in gives null out; only the entity-to-contract direction is provided for
            // attachments.
            EventSubscriptionAttachmentDataContract dc = null;
            if (ent != null)
            {
                dc = new EventSubscriptionAttachmentDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                if (ent.ReceiptNameFormat != null)
                {
                    dc.ReceiptNameFormat = ent.ReceiptNameFormat;
                }
                // Type and Properties are each converted by the Transform overload matching their
                // type, with no null check around either call.
                dc.Type = Transform(ent.Type);
                dc.Properties = Transform(ent.Properties);

                dc.Id = ent.Id;

                // EventSubscriptionAttachmentsId is copied only when present, so a missing id
                // leaves the contract's own value.
                if (ent.EventSubscriptionAttachmentsId != null)
                {
                    dc.EventSubscriptionAttachmentsId = ent.EventSubscriptionAttachmentsId;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified ents.
        /// </summary>
        /// <param name="ents">The ents.</param>
        /// <returns></returns>
        public static CustomListDataContract<EventSubscriptionAttachmentDataContract> Transform(CustomList<EventSubscriptionAttachment> ents)
        {
            // The base helper applies the single-attachment Transform to each entity in ents.
            return TransformEntityListToDataContractList<EventSubscriptionAttachmentDataContract, EventSubscriptionAttachment>(ents, Transform);
        }
    }

    #endregion
}
