/*
 * Converts the Events domain entities EmailContent and DateEventConfiguration to and from their
 * Create and Update data contracts for the service boundary. Each entity-to-contract and
 * contract-to-entity converter handles one object, and each list overload passes that converter to
 * a base-class list helper. The Create and Update pairs copy the same fields, except that the
 * Update pair also carries VersionNumber in both directions. Contract-to-entity converters use a
 * positive Id to mark the rebuilt entity as old, and they never copy audit fields back. Nested
 * recipient, trigger and date-type values go through further Transform overloads, so complex
 * members convert recursively.
 */
#region

using System.ServiceModel;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
#endregion

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    #region Entities Transformations
    
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a whole list by handing each EmailContent to the single-entity
        /// TransformToCreateAttributeGroup overload, which the compiler picks from the method group
        /// by the element type.
        /// </summary>
        public static CustomListDataContract<EmailContentCreateDataContract> TransformToCreateAttributeGroup(CustomList<EmailContent> ents)
        {
            return TransformEntityListToDataContractList<EmailContentCreateDataContract, EmailContent>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an EmailContent entity from its Create contract, returning null when the
        /// contract is null.
        /// </summary>
        public static EmailContent Transform(EmailContentCreateDataContract dc)
        {    
            // Stays null unless a contract is supplied, so a null input gives a null result rather
            // than an empty entity.
            var returnValue = (EmailContent)null;
            if(dc != null)
            {
               returnValue = new EmailContent();
               returnValue.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as old, that is, as one that already exists
                // rather than a new one. For example, Id 42 calls MarkOld and then stores 42. Id 0
                // or a negative Id skips MarkOld, but that value is still copied into Id below.
                if (dc.Id > 0)
                    ((BaseEntity)returnValue).MarkOld();
                ((Entities.Events.EmailContentGenerated)returnValue).Name = dc.Name;
                // Code is assigned only when the contract supplies one, so a null Code leaves the
                // entity's own default untouched instead of overwriting it with null.
                if (dc.Code != null)
                {
                    ((Entities.Events.EmailContentGenerated)returnValue).Code = dc.Code;
                }
                
                // Description follows the same rule as Code: a null in the contract keeps whatever
                // the new entity already holds.
                if (dc.Description != null)
                {
                    ((Entities.Events.EmailContentGenerated)returnValue).Description = dc.Description;
                }
                
                ((Entities.Events.EmailContentGenerated)returnValue).TemplateId = dc.TemplateId;
                ((Entities.Events.EmailContentGenerated)returnValue).BodyHTMLCode = (MultiLanguageAttribute<string>)dc.BodyHTMLCode;
                ((Entities.Events.EmailContentGenerated)returnValue).TitleHTMLCode = (MultiLanguageAttribute<string>)dc.TitleHTMLCode;
                ((Entities.Events.EmailContentGenerated)returnValue).Subject = (MultiLanguageAttribute<string>)dc.Subject;
                ((BaseEntity)returnValue).Id = dc.Id;
                ((Entities.Events.EmailContentGenerated)returnValue).DefaultLanguage = dc.DefaultLanguage;
            }
            
            // The entity returned here has no audit fields and no VersionNumber set, because the
            // Create contract path copies neither back.
            return returnValue;
        }

        /// <summary>
        /// Converts a list of Create contracts into an EntityList, running the single-contract
        /// overload above on each item.
        /// </summary>
        public static EntityList<EmailContent> Transform(CustomListDataContract<EmailContentCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EmailContent, EmailContentCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a DateEventConfiguration Create contract from the entity, copying audit fields
        /// and then each configuration field.
        /// </summary>
        public static DateEventConfigurationCreateDataContract TransformToCreateAttributeGroup(DateEventConfiguration ent)
        {
            // A null entity falls straight through to the return and yields null.
            var returnValue = (DateEventConfigurationCreateDataContract)null;
            if(ent != null)
            {
                returnValue = new DateEventConfigurationCreateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                // Audit field copying goes to SOAAdapter, so this converter does not name those
                // fields itself.
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);
                ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)returnValue).EventRecipient = Transform(((DateEventConfiguration)ent).EventRecipient);
                ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)returnValue).WhenToTrigger = Transform(((DateEventConfiguration)ent).WhenToTrigger);
                ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)returnValue).EventDateType = CommonServiceAdapter.Transform(((DateEventConfiguration)ent).EventDateType);
                ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)returnValue).NumberOfDays = ((DateEventConfiguration)ent).NumberOfDays;
                ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)returnValue).Id = ((BaseEntity)ent).Id;
                // The nullable subscription link is copied only when set. Otherwise the contract
                // keeps its own default for that member.
                if (((DateEventConfiguration)ent).EventSubscriptionDateEventConfigurationsId.HasValue)
                {
                    ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)returnValue).EventSubscriptionDateEventConfigurationsId = ((DateEventConfiguration)ent).EventSubscriptionDateEventConfigurationsId;
                }
                
            }
            
            
            // The Create contract carries no VersionNumber, unlike the Update form further down.
            return returnValue;
        }

        /// <summary>
        /// Runs the single-entity DateEventConfiguration converter above on each list item.
        /// </summary>
        public static CustomListDataContract<DateEventConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<DateEventConfiguration> ents)
        {
            return TransformEntityListToDataContractList<DateEventConfigurationCreateDataContract, DateEventConfiguration>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a DateEventConfiguration from its Create contract. Recipient and trigger go
        /// through this class's Transform overloads, and the date type goes through
        /// CommonServiceAdapter.
        /// </summary>
        public static DateEventConfiguration Transform(DateEventConfigurationCreateDataContract dc)
        {    
            var returnValue = (DateEventConfiguration)null;
            if(dc != null)
            {
               returnValue = new DateEventConfiguration();
               returnValue.InternalUID = dc.InternalUID;
                // Uses the same rule as EmailContent: Id greater than zero means MarkOld, and zero
                // or less keeps the entity in its fresh state.
                if (dc.Id > 0)
                    ((BaseEntity)returnValue).MarkOld();
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).EventRecipient = Transform(((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).EventRecipient);
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).WhenToTrigger = Transform(((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).WhenToTrigger);
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).EventDateType = CommonServiceAdapter.Transform(((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).EventDateType);
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).NumberOfDays = ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).NumberOfDays;
                ((BaseEntity)returnValue).Id = ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).Id;
                // The subscription link is copied only when the contract's nullable value has one,
                // so an absent link never overwrites the entity default.
                if (((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).EventSubscriptionDateEventConfigurationsId.HasValue)
                {
                    ((Entities.Events.DateEventConfigurationGenerated)returnValue).EventSubscriptionDateEventConfigurationsId = ((Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated)dc).EventSubscriptionDateEventConfigurationsId;
                }
                
            }
            // A null contract gives null. Otherwise the result has no audit fields or
            // VersionNumber.
            return returnValue;
        }

        /// <summary>
        /// Converts a list of DateEventConfiguration Create contracts into an EntityList, item by
        /// item, with the overload above.
        /// </summary>
        public static EntityList<DateEventConfiguration> Transform(CustomListDataContract<DateEventConfigurationCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DateEventConfiguration, DateEventConfigurationCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the Update contract for EmailContent. It copies the same fields as the Create
        /// path plus VersionNumber, so the receiver can compare versions.
        /// </summary>
        public static EmailContentUpdateDataContract TransformToUpdateAttributeGroup(EmailContent ent)
        {
            var returnValue = (EmailContentUpdateDataContract)null;
            // Null entities map to a null contract.
            if(ent != null)
            {
                returnValue = new EmailContentUpdateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                // Audit fields are copied before the business fields and, unlike on the inbound
                // path, they do travel outward here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).Name = ((Entities.Events.EmailContentGenerated)ent).Name;
                // Code is copied only when it is non-null, so the contract keeps its own default
                // when the entity has none.
                if (((Entities.Events.EmailContentGenerated)ent).Code != null)
                {
                    ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).Code = ((Entities.Events.EmailContentGenerated)ent).Code;
                }
                
                // Description is guarded the same way as Code.
                if (((Entities.Events.EmailContentGenerated)ent).Description != null)
                {
                    ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).Description = ((Entities.Events.EmailContentGenerated)ent).Description;
                }
                
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).TemplateId = ((Entities.Events.EmailContentGenerated)ent).TemplateId;
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).BodyHTMLCode = (MultiLanguageDataContractValueCollection<string>)((Entities.Events.EmailContentGenerated)ent).BodyHTMLCode;
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).TitleHTMLCode = (MultiLanguageDataContractValueCollection<string>)((Entities.Events.EmailContentGenerated)ent).TitleHTMLCode;
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).Subject = (MultiLanguageDataContractValueCollection<string>)((Entities.Events.EmailContentGenerated)ent).Subject;
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).Id = ((BaseEntity)ent).Id;
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).DefaultLanguage = ((Entities.Events.EmailContentGenerated)ent).DefaultLanguage;
                ((Services.Contracts.Events.Generated.EmailContentUpdateDataContractGenerated)returnValue).VersionNumber = ((BaseEntity)ent).VersionNumber;
                
            }
            
            
            // VersionNumber was copied last from BaseEntity, so the contract reflects the version
            // the entity held at conversion time.
            return returnValue;
        }

        /// <summary>
        /// Runs the single-entity Update converter for EmailContent on each list item.
        /// </summary>
        public static CustomListDataContract<EmailContentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EmailContent> ents)
        {
            return TransformEntityListToDataContractList<EmailContentUpdateDataContract, EmailContent>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds EmailContent from its Update contract. The steps match the Create version,
        /// except that VersionNumber is also restored onto the entity.
        /// </summary>
        public static EmailContent Transform(EmailContentUpdateDataContract dc)
        {    
            var returnValue = (EmailContent)null;
            if(dc != null)
            {
               returnValue = new EmailContent();
               returnValue.InternalUID = dc.InternalUID;
                // Update contracts normally refer to existing rows. Even so, the entity is marked
                // old only when Id is greater than zero, and otherwise it stays new.
                if (dc.Id > 0)
                    ((BaseEntity)returnValue).MarkOld();
                ((Entities.Events.EmailContentGenerated)returnValue).Name = dc.Name;
                // A null Code in the contract leaves the entity's default in place.
                if (dc.Code != null)
                {
                    ((Entities.Events.EmailContentGenerated)returnValue).Code = dc.Code;
                }
                
                // A null Description in the contract also leaves the entity's default in place.
                if (dc.Description != null)
                {
                    ((Entities.Events.EmailContentGenerated)returnValue).Description = dc.Description;
                }
                
                ((Entities.Events.EmailContentGenerated)returnValue).TemplateId = dc.TemplateId;
                ((Entities.Events.EmailContentGenerated)returnValue).BodyHTMLCode = (MultiLanguageAttribute<string>)dc.BodyHTMLCode;
                ((Entities.Events.EmailContentGenerated)returnValue).TitleHTMLCode = (MultiLanguageAttribute<string>)dc.TitleHTMLCode;
                ((Entities.Events.EmailContentGenerated)returnValue).Subject = (MultiLanguageAttribute<string>)dc.Subject;
                ((BaseEntity)returnValue).Id = dc.Id;
                ((Entities.Events.EmailContentGenerated)returnValue).DefaultLanguage = dc.DefaultLanguage;
                ((BaseEntity)returnValue).VersionNumber = dc.VersionNumber;
            }
            
            // The entity now holds the contract's VersionNumber, but audit fields are still not
            // copied back.
            return returnValue;
        }

        /// <summary>
        /// Converts a list of EmailContent Update contracts into an EntityList through the overload
        /// above.
        /// </summary>
        public static EntityList<EmailContent> Transform(CustomListDataContract<EmailContentUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EmailContent, EmailContentUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the DateEventConfiguration Update contract. Its field order matches the Create
        /// contract, and VersionNumber is appended after the optional subscription link.
        /// </summary>
        public static DateEventConfigurationUpdateDataContract TransformToUpdateAttributeGroup(DateEventConfiguration ent)
        {
            var returnValue = (DateEventConfigurationUpdateDataContract)null;
            // A null entity leads to a null contract.
            if(ent != null)
            {
                returnValue = new DateEventConfigurationUpdateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);
                ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).EventRecipient = Transform(((DateEventConfiguration)ent).EventRecipient);
                ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).WhenToTrigger = Transform(((DateEventConfiguration)ent).WhenToTrigger);
                ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).EventDateType = CommonServiceAdapter.Transform(((DateEventConfiguration)ent).EventDateType);
                ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).NumberOfDays = ((DateEventConfiguration)ent).NumberOfDays;
                ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).Id = ((BaseEntity)ent).Id;
                // Only a set subscription link is carried over. An empty nullable leaves the
                // contract member at its default.
                if (((DateEventConfiguration)ent).EventSubscriptionDateEventConfigurationsId.HasValue)
                {
                    ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).EventSubscriptionDateEventConfigurationsId = ((DateEventConfiguration)ent).EventSubscriptionDateEventConfigurationsId;
                }
                
                ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)returnValue).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }
            
            
            // The returned contract includes audit fields and the version number taken from the
            // entity.
            return returnValue;
        }

        /// <summary>
        /// Runs the single-entity DateEventConfiguration Update converter on each list item.
        /// </summary>
        public static CustomListDataContract<DateEventConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateEventConfiguration> ents)
        {
            return TransformEntityListToDataContractList<DateEventConfigurationUpdateDataContract, DateEventConfiguration>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds DateEventConfiguration from its Update contract, using the same nested
        /// conversions as the Create path plus VersionNumber.
        /// </summary>
        public static DateEventConfiguration Transform(DateEventConfigurationUpdateDataContract dc)
        {    
            var returnValue = (DateEventConfiguration)null;
            if(dc != null)
            {
               returnValue = new DateEventConfiguration();
               returnValue.InternalUID = dc.InternalUID;
                // A positive Id triggers MarkOld, and then the same Id value is written onto the
                // entity a few lines later.
                if (dc.Id > 0)
                    ((BaseEntity)returnValue).MarkOld();
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).EventRecipient = Transform(((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).EventRecipient);
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).WhenToTrigger = Transform(((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).WhenToTrigger);
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).EventDateType = CommonServiceAdapter.Transform(((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).EventDateType);
                ((Entities.Events.DateEventConfigurationGenerated)returnValue).NumberOfDays = ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).NumberOfDays;
                ((BaseEntity)returnValue).Id = ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).Id;
                // The subscription link is assigned only when the contract's nullable has a value.
                if (((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).EventSubscriptionDateEventConfigurationsId.HasValue)
                {
                    ((Entities.Events.DateEventConfigurationGenerated)returnValue).EventSubscriptionDateEventConfigurationsId = ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).EventSubscriptionDateEventConfigurationsId;
                }
                
                ((BaseEntity)returnValue).VersionNumber = ((Services.Contracts.Events.Generated.DateEventConfigurationUpdateDataContractGenerated)dc).VersionNumber;
            }
            // A null contract returns null. Otherwise the entity carries the contract's
            // VersionNumber but no audit fields.
            return returnValue;
        }

        /// <summary>
        /// Converts a list of DateEventConfiguration Update contracts into an EntityList, item by
        /// item.
        /// </summary>
        public static EntityList<DateEventConfiguration> Transform(CustomListDataContract<DateEventConfigurationUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DateEventConfiguration, DateEventConfigurationUpdateDataContract>(dcs, Transform);
        }

    }
    
    #endregion
}
