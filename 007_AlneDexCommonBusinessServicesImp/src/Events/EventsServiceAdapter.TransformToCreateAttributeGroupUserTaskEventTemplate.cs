/*
 * Converts user task event templates and recipient owners between entity objects and their create
 * or update data contracts, in both directions. Each single-item method returns null for a null
 * input; otherwise it builds a fresh target, copies InternalUID, and copies most optional members
 * only when the source value is non-null, so a null source member leaves the target's default in
 * place. Entity-to-contract methods also copy audit fields through SOAAdapter, while
 * contract-to-entity methods call MarkOld whenever the incoming Id is positive. Each list overload
 * hands its elements to the matching single-item method through a generic helper from the base
 * class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a create contract from a template entity. Optional members are guarded one by
        /// one, so a null DaysToLimitDate, for example, is skipped rather than written, and the
        /// contract keeps whatever value a new UserTaskEventTemplateCreateDataContract starts with.
        /// </summary>
        public static UserTaskEventTemplateCreateDataContract TransformToCreateAttributeGroup(UserTaskEventTemplate ent)
        {
            UserTaskEventTemplateCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new UserTaskEventTemplateCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied straight after InternalUID and before any optional
                // member, using the shared SOAAdapter helper rather than assigning them one by one
                // here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.DaysToLimitDate != null)
                {
                	dc.DaysToLimitDate = ent.DaysToLimitDate;
                }
                if (ent.TaskRelatedTo != null)
                {
                	// Nested values are converted by another Transform overload picked by the
                	// member's type; the null check means that overload is never handed a null
                	// from this method.
                	dc.TaskRelatedTo = Transform(ent.TaskRelatedTo);
                }
                if (ent.Url != null)
                {
                	dc.Url = ent.Url;
                }
                if (ent.TaskType != null)
                {
                	dc.TaskType = Transform(ent.TaskType);
                }
                if (ent.Priority != null)
                {
                	dc.Priority = Transform(ent.Priority);
                }
                if (ent.SendReminder != null)
                {
                	dc.SendReminder = ent.SendReminder;
                }
                if (ent.ReminderPeriod != null)
                {
                	dc.ReminderPeriod = Transform(ent.ReminderPeriod);
                }
                if (ent.Description != null)
                {
                	dc.Description = ent.Description;
                }
                // Subject and Id are copied without a null check, so whatever the entity holds,
                // including null or zero, reaches the contract.
                dc.Subject = ent.Subject;
                dc.Id = ent.Id;
                if (ent.EventSubscriptionTaskTemplateId != null)
                {
                	dc.EventSubscriptionTaskTemplateId = ent.EventSubscriptionTaskTemplateId;
                }
            }
            return dc;
        }

        /// <summary>
        /// The method group TransformToCreateAttributeGroup resolves to the single-entity overload
        /// above, which the helper applies to each element of the list.
        /// </summary>
        public static CustomListDataContract<UserTaskEventTemplateCreateDataContract> TransformToCreateAttributeGroup(CustomList<UserTaskEventTemplate> ents)
        {
            return TransformEntityListToDataContractList<UserTaskEventTemplateCreateDataContract, UserTaskEventTemplate>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a template entity from a create contract, mirroring the entity-to-contract
        /// mapping member for member, with MarkOld in place of the audit-field copy.
        /// </summary>
        public static UserTaskEventTemplate Transform(UserTaskEventTemplateCreateDataContract dc)
        {
            UserTaskEventTemplate ent = null;
            if (dc != null)
            {
                ent = new UserTaskEventTemplate();
                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld: Id 42 calls it, while Id 0 or -1 skips it and
                // leaves the entity as a new UserTaskEventTemplate is constructed. The test reads
                // dc.Id, so it does not depend on ent.Id being assigned further down.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.DaysToLimitDate != null)
                {
                	ent.DaysToLimitDate = dc.DaysToLimitDate;
                }
                if (dc.TaskRelatedTo != null)
                {
                	ent.TaskRelatedTo = Transform(dc.TaskRelatedTo);
                }
                if (dc.Url != null)
                {
                	ent.Url = dc.Url;
                }
                if (dc.TaskType != null)
                {
                	ent.TaskType = Transform(dc.TaskType);
                }
                if (dc.Priority != null)
                {
                	ent.Priority = Transform(dc.Priority);
                }
                if (dc.SendReminder != null)
                {
                	ent.SendReminder = dc.SendReminder;
                }
                if (dc.ReminderPeriod != null)
                {
                	ent.ReminderPeriod = Transform(dc.ReminderPeriod);
                }
                if (dc.Description != null)
                {
                	ent.Description = dc.Description;
                }
                ent.Subject = dc.Subject;
                // The entity's Id is set only after the MarkOld decision, taking the contract's
                // value unchanged.
                ent.Id = dc.Id;
                if (dc.EventSubscriptionTaskTemplateId != null)
                {
                	ent.EventSubscriptionTaskTemplateId = dc.EventSubscriptionTaskTemplateId;
                }
            }
            return ent;
        }

        /// <summary>
        /// Converts each create contract in the list with the single-contract Transform overload
        /// above.
        /// </summary>
        public static EntityList<UserTaskEventTemplate> Transform(CustomListDataContract<UserTaskEventTemplateCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<UserTaskEventTemplate, UserTaskEventTemplateCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds an update contract from a template entity; the member mapping matches the create
        /// version, and VersionNumber is copied as well.
        /// </summary>
        public static UserTaskEventTemplateUpdateDataContract TransformToUpdateAttributeGroup(UserTaskEventTemplate ent)
        {
            UserTaskEventTemplateUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new UserTaskEventTemplateUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.DaysToLimitDate != null)
                {
                	dc.DaysToLimitDate = ent.DaysToLimitDate;
                }
                if (ent.TaskRelatedTo != null)
                {
                	dc.TaskRelatedTo = Transform(ent.TaskRelatedTo);
                }
                if (ent.Url != null)
                {
                	dc.Url = ent.Url;
                }
                if (ent.TaskType != null)
                {
                	dc.TaskType = Transform(ent.TaskType);
                }
                if (ent.Priority != null)
                {
                	dc.Priority = Transform(ent.Priority);
                }
                if (ent.SendReminder != null)
                {
                	dc.SendReminder = ent.SendReminder;
                }
                if (ent.ReminderPeriod != null)
                {
                	dc.ReminderPeriod = Transform(ent.ReminderPeriod);
                }
                if (ent.Description != null)
                {
                	dc.Description = ent.Description;
                }
                dc.Subject = ent.Subject;
                dc.Id = ent.Id;
                if (ent.EventSubscriptionTaskTemplateId != null)
                {
                	dc.EventSubscriptionTaskTemplateId = ent.EventSubscriptionTaskTemplateId;
                }
                // VersionNumber is the one member this method copies that the create mapping does
                // not, and it is copied unconditionally, so a zero version still travels to the
                // contract.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each entity in the list with the single-entity update mapping above, keeping
        /// VersionNumber on every element.
        /// </summary>
        public static CustomListDataContract<UserTaskEventTemplateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<UserTaskEventTemplate> ents)
        {
            return TransformEntityListToDataContractList<UserTaskEventTemplateUpdateDataContract, UserTaskEventTemplate>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a template entity from an update contract, applying the same Id-based MarkOld
        /// rule and null guards as the create path.
        /// </summary>
        public static UserTaskEventTemplate Transform(UserTaskEventTemplateUpdateDataContract dc)
        {
            UserTaskEventTemplate ent = null;
            if (dc != null)
            {
                ent = new UserTaskEventTemplate();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.DaysToLimitDate != null)
                {
                	ent.DaysToLimitDate = dc.DaysToLimitDate;
                }
                if (dc.TaskRelatedTo != null)
                {
                	ent.TaskRelatedTo = Transform(dc.TaskRelatedTo);
                }
                if (dc.Url != null)
                {
                	ent.Url = dc.Url;
                }
                if (dc.TaskType != null)
                {
                	ent.TaskType = Transform(dc.TaskType);
                }
                if (dc.Priority != null)
                {
                	ent.Priority = Transform(dc.Priority);
                }
                if (dc.SendReminder != null)
                {
                	ent.SendReminder = dc.SendReminder;
                }
                if (dc.ReminderPeriod != null)
                {
                	ent.ReminderPeriod = Transform(dc.ReminderPeriod);
                }
                if (dc.Description != null)
                {
                	ent.Description = dc.Description;
                }
                ent.Subject = dc.Subject;
                ent.Id = dc.Id;
                if (dc.EventSubscriptionTaskTemplateId != null)
                {
                	ent.EventSubscriptionTaskTemplateId = dc.EventSubscriptionTaskTemplateId;
                }
                // The contract's VersionNumber is written back to the entity as sent, with no null
                // or range check.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Converts each update contract in the list with the single-contract update Transform
        /// overload.
        /// </summary>
        public static EntityList<UserTaskEventTemplate> Transform(CustomListDataContract<UserTaskEventTemplateUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<UserTaskEventTemplate, UserTaskEventTemplateUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a create contract for a recipient owner. Only Description is null-guarded; Code,
        /// OwnerType, Id and EventSubscriptionRecipientsId are always copied, and there are no
        /// nested conversions.
        /// </summary>
        public static RecipientOwnerCreateDataContract TransformToCreateAttributeGroup(RecipientOwner ent)
        {
            RecipientOwnerCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new RecipientOwnerCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields come from the shared helper, the same as in the template mappings.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                if (ent.Description != null)
                {
                	dc.Description = ent.Description;
                }
                dc.Id = ent.Id;
                dc.EventSubscriptionRecipientsId = ent.EventSubscriptionRecipientsId;
            }
            return dc;
        }

        /// <summary>
        /// Applies the single-owner create mapping to each entity in the list.
        /// </summary>
        public static CustomListDataContract<RecipientOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<RecipientOwner> ents)
        {
            return TransformEntityListToDataContractList<RecipientOwnerCreateDataContract, RecipientOwner>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a recipient owner from its create contract, calling MarkOld when Id is
        /// positive; for example Id 7 marks it, while Id 0 leaves it as a newly constructed owner.
        /// </summary>
        public static RecipientOwner Transform(RecipientOwnerCreateDataContract dc)
        {
            RecipientOwner ent = null;
            if (dc != null)
            {
                ent = new RecipientOwner();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.OwnerType = dc.OwnerType;
                if (dc.Description != null)
                {
                	ent.Description = dc.Description;
                }
                ent.Id = dc.Id;
                // EventSubscriptionRecipientsId is copied unconditionally, so the entity always
                // carries the contract's value, whatever it is.
                ent.EventSubscriptionRecipientsId = dc.EventSubscriptionRecipientsId;
            }
            return ent;
        }

        /// <summary>
        /// Converts each owner contract in the list with the single-contract overload just above.
        /// </summary>
        public static EntityList<RecipientOwner> Transform(CustomListDataContract<RecipientOwnerCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<RecipientOwner, RecipientOwnerCreateDataContract>(dcs, Transform);
        }
    }
}
