/*
 * Converts event configuration, recipient owner, subscription parameter, event-for-subscription
 * and event owner objects between their entity form and their data contract form. EventOwner is
 * converted only toward its contract in the code below. Each single-object Transform builds a
 * fresh target, copies fields one by one and returns null for a null source. Each list overload
 * hands its single-object overload to a generic helper of ServiceAdapterBase. Contract-to-entity
 * conversions use Id to decide whether to call MarkOld and copy VersionNumber last, while
 * entity-to-contract conversions pass both objects to SOAAdapter.SetAuditFieldsInDataContract. All
 * methods are static and share no state.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.SOA;
    
    using AlneDex.CommonBusiness.Entities.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    
    using Fenlalio.CommonLibrary.Services.Implementation.Common;

    // Entity: DateEventConfiguration
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        // DataContract: DateEventConfiguration <- Entity: DateEventConfiguration
        public static DateEventConfigurationDataContract Transform(DateEventConfiguration ent)
        {
            // Starts as null so a null entity yields a null contract rather than an empty one, and
            // callers must handle null returns.
            DateEventConfigurationDataContract dc = null;
            if (ent != null)
            {
                dc = new DateEventConfigurationDataContract();
                dc.InternalUID = ent.InternalUID;
                // Called right after InternalUID is set and before the typed fields. The reverse
                // conversion has no matching call and carries back only VersionNumber beyond the
                // typed fields.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                        // Nested objects go through the Transform overload matching the property's
                        // static type, so each becomes a new contract object and a null child
                        // stays null by that overload's own guard. The date type is handled by
                        // CommonServiceAdapter instead of this class.
                        dc.EventRecipient = Transform(ent.EventRecipient);
                        dc.WhenToTrigger = Transform(ent.WhenToTrigger);
                        dc.EventDateType = CommonServiceAdapter.Transform(ent.EventDateType);
                        dc.NumberOfDays = ent.NumberOfDays;
                        dc.Id = ent.Id;
                        // Copied only when the nullable foreign key has a value. With null, the
                        // contract keeps whatever its constructor set, so null is never written
                        // over it.
                        if (ent.EventSubscriptionDateEventConfigurationsId.HasValue)
                        {
                            dc.EventSubscriptionDateEventConfigurationsId = ent.EventSubscriptionDateEventConfigurationsId;
                        }

            }
            return dc;
        }
        
        public static CustomListDataContract<DateEventConfigurationDataContract> Transform(CustomList<DateEventConfiguration> ents)
        {
            // The method group Transform binds to the single-entity overload through the helper's
            // delegate type, so each element goes through the conversion above.
            return TransformEntityListToDataContractList<DateEventConfigurationDataContract, DateEventConfiguration>(ents, Transform);
        }

        // Entity: DateEventConfiguration <- DataContract: DateEventConfiguration 
        public static DateEventConfiguration Transform(DateEventConfigurationDataContract dc)
        {
            DateEventConfiguration ent = null;
            if (dc != null)
            {
                ent = new DateEventConfiguration();
                ent.InternalUID = dc.InternalUID;
                // Id above zero decides the call: for Id 15 MarkOld runs, while Id 0 or a negative
                // Id leaves the entity in the state its constructor gives it. MarkOld runs before
                // any other field is set, including Id itself.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                        ent.EventRecipient = Transform(dc.EventRecipient);
                        ent.WhenToTrigger = Transform(dc.WhenToTrigger);
                        ent.EventDateType = CommonServiceAdapter.Transform(dc.EventDateType);
                        ent.NumberOfDays = dc.NumberOfDays;
                        ent.Id = dc.Id;
                        if (dc.EventSubscriptionDateEventConfigurationsId.HasValue)
                        {
                            ent.EventSubscriptionDateEventConfigurationsId = dc.EventSubscriptionDateEventConfigurationsId;
                        }

                // VersionNumber is copied after all the typed fields, outside the field block. It
                // is the only value copied back here that the entity-to-contract direction does
                // not set explicitly.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<DateEventConfiguration> Transform(CustomListDataContract<DateEventConfigurationDataContract> dcs)
        {
            // Mirrors the entity list overload, binding Transform to the contract-to-entity
            // overload above so every element gets the same Id and MarkOld handling.
            return TransformDataContractListToEntityList<DateEventConfiguration, DateEventConfigurationDataContract>(dcs, Transform);
        }
        
        // Entity: RecipientOwner
        // DataContract: RecipientOwner <- Entity: RecipientOwner
        public static RecipientOwnerDataContract Transform(RecipientOwner ent)
        {
            RecipientOwnerDataContract dc = null;
            if (ent != null)
            {
                dc = new RecipientOwnerDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                        dc.Code = ent.Code;
                        dc.OwnerType = ent.OwnerType;
                        // A null Description is skipped rather than copied, so the contract keeps
                        // its constructed default. Code and OwnerType are copied unconditionally.
                        if (ent.Description != null)
                        {
                            dc.Description = ent.Description;
                        }
                        dc.Id = ent.Id;
                        // Copied without any check, unlike
                        // EventSubscriptionDateEventConfigurationsId and
                        // EventSubscriptionParametersId, which are guarded by HasValue.
                        dc.EventSubscriptionRecipientsId = ent.EventSubscriptionRecipientsId;

            }
            return dc;
        }
        
        public static CustomListDataContract<RecipientOwnerDataContract> Transform(CustomList<RecipientOwner> ents)
        {
            return TransformEntityListToDataContractList<RecipientOwnerDataContract, RecipientOwner>(ents, Transform);
        }

        // Entity: RecipientOwner <- DataContract: RecipientOwner 
        public static RecipientOwner Transform(RecipientOwnerDataContract dc)
        {
            RecipientOwner ent = null;
            if (dc != null)
            {
                ent = new RecipientOwner();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // Same rule as for DateEventConfiguration: a positive Id triggers MarkOld
                    // before the fields are filled.
                    ent.MarkOld();
                }
                        ent.Code = dc.Code;
                        ent.OwnerType = dc.OwnerType;
                        if (dc.Description != null)
                        {
                            ent.Description = dc.Description;
                        }
                        ent.Id = dc.Id;
                        ent.EventSubscriptionRecipientsId = dc.EventSubscriptionRecipientsId;

                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<RecipientOwner> Transform(CustomListDataContract<RecipientOwnerDataContract> dcs)
        {
            return TransformDataContractListToEntityList<RecipientOwner, RecipientOwnerDataContract>(dcs, Transform);
        }
        
        // Entity: EventSubscriptionParameter
        // DataContract: EventSubscriptionParameter <- Entity: EventSubscriptionParameter
        public static EventSubscriptionParameterDataContract Transform(EventSubscriptionParameter ent)
        {
            EventSubscriptionParameterDataContract dc = null;
            if (ent != null)
            {
                dc = new EventSubscriptionParameterDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                        dc.ParameterName = ent.ParameterName;
                        // ParameterValue and IsEmpty are copied only when set, while Not is always
                        // copied. A parameter with no value and no IsEmpty flag therefore arrives
                        // with the contract's defaults for those two fields.
                        if (ent.ParameterValue != null)
                        {
                            dc.ParameterValue = ent.ParameterValue;
                        }
                        dc.Not = ent.Not;
                        // A null IsEmpty is skipped, so the contract keeps its constructed value
                        // instead of receiving null.
                        if (ent.IsEmpty.HasValue)
                        {
                            dc.IsEmpty = ent.IsEmpty;
                        }
                        dc.Id = ent.Id;
                        if (ent.EventSubscriptionParametersId.HasValue)
                        {
                            dc.EventSubscriptionParametersId = ent.EventSubscriptionParametersId;
                        }

            }
            return dc;
        }
        
        public static CustomListDataContract<EventSubscriptionParameterDataContract> Transform(CustomList<EventSubscriptionParameter> ents)
        {
            return TransformEntityListToDataContractList<EventSubscriptionParameterDataContract, EventSubscriptionParameter>(ents, Transform);
        }

        // Entity: EventSubscriptionParameter <- DataContract: EventSubscriptionParameter 
        public static EventSubscriptionParameter Transform(EventSubscriptionParameterDataContract dc)
        {
            EventSubscriptionParameter ent = null;
            if (dc != null)
            {
                ent = new EventSubscriptionParameter();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                        ent.ParameterName = dc.ParameterName;
                        if (dc.ParameterValue != null)
                        {
                            ent.ParameterValue = dc.ParameterValue;
                        }
                        ent.Not = dc.Not;
                        if (dc.IsEmpty.HasValue)
                        {
                            ent.IsEmpty = dc.IsEmpty;
                        }
                        ent.Id = dc.Id;
                        // The parent key follows the same HasValue rule as in the other direction,
                        // so a null key is never assigned onto the entity.
                        if (dc.EventSubscriptionParametersId.HasValue)
                        {
                            ent.EventSubscriptionParametersId = dc.EventSubscriptionParametersId;
                        }

                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<EventSubscriptionParameter> Transform(CustomListDataContract<EventSubscriptionParameterDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventSubscriptionParameter, EventSubscriptionParameterDataContract>(dcs, Transform);
        }
        
        // Entity: EventForSubscription
        // DataContract: EventForSubscription <- Entity: EventForSubscription
        public static EventForSubscriptionDataContract Transform(EventForSubscription ent)
        {
            EventForSubscriptionDataContract dc = null;
            if (ent != null)
            {
                dc = new EventForSubscriptionDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                        dc.Subscribe = ent.Subscribe;
                        dc.EventName = ent.EventName;
                        dc.EventSourceType = ent.EventSourceType;
                        dc.RestrictedToPPI = ent.RestrictedToPPI;
                        dc.EventDescription = ent.EventDescription;
                        // The contract list is built only for a non-null, non-empty entity list.
                        // For example, three groups with HasMoreEntities true give a contract list
                        // of those three strings with the flag true, while an empty list leaves
                        // the contract property as constructed.
                        if (ent.AssociatedAlertGroups != null && ent.AssociatedAlertGroups.Count > 0)
                        {
                            // A new wrapper and a new Items list are created, so the contract
                            // never shares the entity's list object.
                            dc.AssociatedAlertGroups = new CustomListDataContract<string>();
                            dc.AssociatedAlertGroups.Items = new CustomList<string>();
                            // The flag is carried over so the receiver sees the same
                            // HasMoreEntities value the entity list had, independent of how many
                            // strings were copied.
                            dc.AssociatedAlertGroups.HasMoreEntities = ent.AssociatedAlertGroups.HasMoreEntities;
                            dc.AssociatedAlertGroups.Items.AddRange(ent.AssociatedAlertGroups);
                        }
                        dc.Id = ent.Id;

            }
            return dc;
        }
        
        public static CustomListDataContract<EventForSubscriptionDataContract> Transform(CustomList<EventForSubscription> ents)
        {
            return TransformEntityListToDataContractList<EventForSubscriptionDataContract, EventForSubscription>(ents, Transform);
        }

        // Entity: EventForSubscription <- DataContract: EventForSubscription 
        public static EventForSubscription Transform(EventForSubscriptionDataContract dc)
        {
            EventForSubscription ent = null;
            if (dc != null)
            {
                ent = new EventForSubscription();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                        ent.Subscribe = dc.Subscribe;
                        ent.EventName = dc.EventName;
                        ent.EventSourceType = dc.EventSourceType;
                        ent.RestrictedToPPI = dc.RestrictedToPPI;
                        ent.EventDescription = dc.EventDescription;
                        // Here only null is checked, not the count, so an empty contract list
                        // becomes an empty entity list rather than being skipped.
                        if (dc.AssociatedAlertGroups != null)
                        {
                            ent.AssociatedAlertGroups = new CustomList<string>();
                            ent.AssociatedAlertGroups.HasMoreEntities = dc.AssociatedAlertGroups.HasMoreEntities;
                            // The strings are added into a new CustomList instead of reusing the
                            // contract's Items list, so the entity and the contract hold separate
                            // list objects.
                            ent.AssociatedAlertGroups.AddRange(dc.AssociatedAlertGroups.Items);
                        }
                        ent.Id = dc.Id;

                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<EventForSubscription> Transform(CustomListDataContract<EventForSubscriptionDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventForSubscription, EventForSubscriptionDataContract>(dcs, Transform);
        }
        
        // Entity: EventOwner
        // DataContract: EventOwner <- Entity: EventOwner
        public static EventOwnerDataContract Transform(EventOwner ent)
        {
            EventOwnerDataContract dc = null;
            if (ent != null)
            {
                dc = new EventOwnerDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                        // Only Key, Id and EventSubscriptionOwnersId are copied besides
                        // InternalUID and the fields handled by SOAAdapter.
                        dc.Key = ent.Key;
                        dc.Id = ent.Id;
                        dc.EventSubscriptionOwnersId = ent.EventSubscriptionOwnersId;

            }
            return dc;
        }
        
        public static CustomListDataContract<EventOwnerDataContract> Transform(CustomList<EventOwner> ents)
        {
            // Same pattern as the other list overloads, with Transform binding to the EventOwner
            // overload above.
            return TransformEntityListToDataContractList<EventOwnerDataContract, EventOwner>(ents, Transform);
        }
    }
}
