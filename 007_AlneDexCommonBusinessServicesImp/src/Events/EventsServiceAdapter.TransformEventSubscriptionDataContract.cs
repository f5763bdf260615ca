/*
 * Converts event subscription records between service data contracts and business entities, in
 * both directions. Each single-item method returns null for null input. Otherwise it builds a new
 * object and copies fields one at a time, passing nested values to other Transform overloads of
 * this adapter or of CommonServiceAdapter and CommunicationsServiceAdapter. The list overloads
 * pass the matching single-item method as a delegate to generic helpers of ServiceAdapterBase, so
 * list conversion always uses the same field mapping as item conversion. EventForSubscription has
 * a create contract and an update contract that carry the same fields, except that only the update
 * contract carries VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Adapts an EventSubscriptionDataContract to an entity of type EventSubscription
        /// </summary>
        /// <param name="dc">EventSubscriptionDataContract to adapt</param>
        /// <returns>Resulting  EventSubscription produced by the adaptation</returns>
        public static AlneDex.CommonBusiness.Entities.Events.EventSubscription Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDataContract dc)
        {
            // Stays null when dc is null, so a null contract yields a null entity rather than an
            // empty one.
            AlneDex.CommonBusiness.Entities.Events.EventSubscription ent = null;

            if (dc != null)
            {
                ent = new AlneDex.CommonBusiness.Entities.Events.EventSubscription();

                // InternalUID is copied before and outside the generated region, so it survives
                // even if that region is regenerated.
                ent.InternalUID = dc.InternalUID;
                #region Auto-generated transformation

                // MarkOld runs only for a positive Id: a contract with Id 42 produces an entity
                // marked old, while Id 0 or a negative Id leaves the entity in its newly
                // constructed state. The check reads dc.Id, so it does not depend on ent.Id, which
                // is only assigned further down.
                if (dc.Id > 0) ent.MarkOld();
                ent.Name = dc.Name;

                // Null contract values are skipped here and in the similar checks below, so the
                // entity keeps whatever value its constructor gave that property instead of being
                // overwritten with null.
                if (dc.Code != null)
                    ent.Code = dc.Code;

                ent.Description = dc.Description;

                // BeginDate and EndDate are nullable, so HasValue and != null are the same test;
                // either way, a missing date leaves the entity's own default in place.
                if (dc.BeginDate.HasValue)
                    ent.BeginDate = dc.BeginDate;

                if (dc.EndDate != null)
                    ent.EndDate = dc.EndDate;

                ent.EventCatalog = dc.EventCatalog;

                // JobType and Recipients are passed to their Transform overloads without a null
                // check, so a null value reaches the nested converter and the entity gets whatever
                // that converter returns for null.
                ent.JobType = Transform(dc.JobType);

                ent.Recipients = Transform(dc.Recipients);

                // Each nested collection or object is converted by the Transform overload whose
                // parameter type matches the contract property; the compiler chooses the overload
                // from that type.
                if (dc.Markets != null)
                    ent.Markets = Transform(dc.Markets);

                if (dc.CustomRecipients != null)
                    ent.CustomRecipients = Transform(dc.CustomRecipients);

                if (dc.DateEventConfigurations != null)
                    ent.DateEventConfigurations = Transform(dc.DateEventConfigurations);

                if (dc.MessageSubject != null)
                    ent.MessageSubject = dc.MessageSubject;

                if (dc.MessageBody != null)
                    ent.MessageBody = dc.MessageBody;

                if (dc.ParametersEvaluationMode != null)
                    ent.ParametersEvaluationMode = Transform(dc.ParametersEvaluationMode);

                // MailPriority and, further down, ActivationState are converted by overloads in
                // other adapters, because their contract types belong to those service areas.
                if (dc.MailPriority != null)
                    ent.MailPriority = CommunicationsServiceAdapter.Transform(dc.MailPriority);

                if (dc.TaskTemplate != null)
                    ent.TaskTemplate = Transform(dc.TaskTemplate);

                if (dc.CloseTaskUID != null)
                    ent.CloseTaskUID = dc.CloseTaskUID;

                // Owners, like JobType and Recipients, is converted even when null, unlike the
                // guarded collections around it.
                ent.Owners = Transform(dc.Owners);

                if (dc.Parameters != null)
                    ent.Parameters = Transform(dc.Parameters);

                if (dc.RelatedToObjectKey != null)
                    ent.RelatedToObjectKey = dc.RelatedToObjectKey;

                if (dc.Attachments != null)
                    ent.Attachments = Transform(dc.Attachments);

                if (dc.SenderEmailAddress != null)
                    ent.SenderEmailAddress = dc.SenderEmailAddress;

                if (dc.CertificateThumbprint != null)
                    ent.CertificateThumbprint = dc.CertificateThumbprint;

                if (dc.EmailEventType != null)
                    ent.EmailEventType = Transform(dc.EmailEventType);

                if (dc.EmailContentId != null)
                    ent.EmailContentId = dc.EmailContentId;

                ent.IsEventAdmin = dc.IsEventAdmin;

                // Id is assigned after the other fields; the MarkOld decision above has already
                // been taken from dc.Id.
                ent.Id = dc.Id;

                // ActivationState has no null guard here, so a null contract value is handed to
                // CommonServiceAdapter as it is.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);


                ent.UniqueIdentifier = dc.UniqueIdentifier;
                #endregion

                // VersionNumber is set outside the generated region, so a regenerated mapping does
                // not drop it.
                ent.VersionNumber = dc.VersionNumber;
            }

            // Returns either null, when dc was null, or a fully populated new entity; the contract
            // is never modified.
            return(ent);
        }


        /// <summary>
        /// Adapts a Data contract generic collection (CustomCollection) to an entity EventSubscription List
        /// </summary>
        /// <param name="dcs">List of data contracts which will be transformed to entities</param>
        /// <returns>Entity EventSubscription list</returns>
        public static EntityList<AlneDex.CommonBusiness.Entities.Events.EventSubscription> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDataContract> dcs)
        {
            // Passes the method group Transform as the per-item converter; the generic type
            // arguments make the compiler pick the single EventSubscriptionDataContract overload.
            return TransformDataContractListToEntityList<
                AlneDex.CommonBusiness.Entities.Events.EventSubscription,
                AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Adapts an entity of type  EventForSubscription to an EventForSubscriptionCreateDataContract
        /// </summary>
        /// <param name="ent">EventForSubscription to adapt to an EventForSubscriptionCreateDataContract</param>
        /// <returns>Transformed EventForSubscriptionCreateDataContract from the given EventForSubscription</returns>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract TransformToCreateAttributeGroup(AlneDex.CommonBusiness.Entities.Events.EventForSubscription ent)
        {
            // Stays null when ent is null, matching the null-in, null-out rule of every converter
            // here.
            AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields are filled by the shared SOAAdapter helper before the generated
                // mapping, so this method does not copy them itself.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                #region Auto-generated transformation

                dc.Subscribe = ent.Subscribe;

                dc.EventName = ent.EventName;

                dc.EventSourceType = ent.EventSourceType;

                dc.RestrictedToPPI = ent.RestrictedToPPI;

                dc.EventDescription = ent.EventDescription;

                // The contract list is built only when the entity list exists and holds at least
                // one item. An empty entity list therefore leaves dc.AssociatedAlertGroups
                // unassigned, and converting that contract back also leaves the entity's list
                // unassigned.
                if (ent.AssociatedAlertGroups!=null && ent.AssociatedAlertGroups.Count>0)
                {
                    dc.AssociatedAlertGroups = new CustomListDataContract<System.String>();
                    dc.AssociatedAlertGroups.Items = new CustomList<System.String>();
                    // HasMoreEntities is carried over with the items, so a caller still sees that
                    // the list was only a partial page.
                    dc.AssociatedAlertGroups.HasMoreEntities = ent.AssociatedAlertGroups.HasMoreEntities;
                    dc.AssociatedAlertGroups.Items.AddRange(ent.AssociatedAlertGroups);
                }

                // The create contract carries Id but no VersionNumber, unlike the update contract
                // built by TransformToUpdateAttributeGroup.
                dc.Id = ent.Id;
                #endregion
            }

            return(dc);
        }


        
        
        /// <summary>
        /// Transforms a list of EventForSubscription to a list of create data contracts
        /// </summary>
        /// <param name="ents">List of EventForSubscription to transform</param>
        /// <returns>List of data contracts</returns>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract> TransformToCreateAttributeGroup(
            CustomList<AlneDex.CommonBusiness.Entities.Events.EventForSubscription> ents
            )
        {
            // TransformToCreateAttributeGroup is overloaded, but the delegate's parameter type
            // selects the single-entity overload for each item.
            return TransformEntityListToDataContractList<
                AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract,
                AlneDex.CommonBusiness.Entities.Events.EventForSubscription>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms a create data contract for EventForSubscription to the entity counter part
        /// </summary>
        /// <param name="dc">EventForSubscriptionCreateDataContract to transform to a EventForSubscription entity</param>
        /// <returns>The resulting EventForSubscription</returns>
        public static AlneDex.CommonBusiness.Entities.Events.EventForSubscription Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract dc)
        {
            // Null input yields a null entity.
            AlneDex.CommonBusiness.Entities.Events.EventForSubscription ent = null;

            if (dc != null)
            {
                ent = new AlneDex.CommonBusiness.Entities.Events.EventForSubscription();
                
                ent.InternalUID = dc.InternalUID;
                #region Auto-generated transformation

                // As with subscriptions, MarkOld is called only for a positive Id; for example, a
                // create contract with Id 0 gives an entity that is not marked old.
                if (dc.Id > 0) ent.MarkOld();
                ent.Subscribe = dc.Subscribe;

                ent.EventName = dc.EventName;

                ent.EventSourceType = dc.EventSourceType;

                ent.RestrictedToPPI = dc.RestrictedToPPI;

                ent.EventDescription = dc.EventDescription;

                // Unlike the entity-to-contract direction, a non-null contract list is copied even
                // when empty, so an empty list sent by a caller arrives as an empty entity list.
                if (dc.AssociatedAlertGroups != null)
                {
                    ent.AssociatedAlertGroups = new CustomList<System.String>();
                    ent.AssociatedAlertGroups.HasMoreEntities = dc.AssociatedAlertGroups.HasMoreEntities;
                    ent.AssociatedAlertGroups.AddRange(dc.AssociatedAlertGroups.Items);
                }

                // Id is copied last, after the MarkOld decision has already been made from dc.Id.
                ent.Id = dc.Id;
                #endregion
            }

            return(ent);
        }

        
        /// <summary>
        /// Adapts a Data contract generic collection (CustomCollection) to an entity EventForSubscription List
        /// </summary>
        /// <param name="dcs">List of create data contracts which will be transformed to entities</param>
        /// <returns>Entity EventForSubscription list</returns>
        public static EntityList<AlneDex.CommonBusiness.Entities.Events.EventForSubscription> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract> dcs)
        {
            // The generic arguments make the compiler bind Transform to the create-contract
            // overload, not the update-contract overload.
            return TransformDataContractListToEntityList<
                AlneDex.CommonBusiness.Entities.Events.EventForSubscription,
                AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Adapts an entity of type  EventForSubscription to an EventForSubscriptionUpdateDataContract
        /// </summary>
        /// <param name="ent">EventForSubscription to adapt to an EventForSubscriptionUpdateDataContract</param>
        /// <returns>Transformed EventForSubscriptionUpdateDataContract from the given EventForSubscription</returns>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract TransformToUpdateAttributeGroup(AlneDex.CommonBusiness.Entities.Events.EventForSubscription ent)
        {
            // Same mapping as TransformToCreateAttributeGroup, plus VersionNumber; null input
            // gives null.
            AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields come from the shared SOAAdapter helper, as for the create contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                #region Auto-generated transformation

                dc.Subscribe = ent.Subscribe;

                dc.EventName = ent.EventName;

                dc.EventSourceType = ent.EventSourceType;

                dc.RestrictedToPPI = ent.RestrictedToPPI;

                dc.EventDescription = ent.EventDescription;

                // A null or empty entity list leaves the contract's AssociatedAlertGroups
                // unassigned, the same as in the create conversion.
                if (ent.AssociatedAlertGroups!=null && ent.AssociatedAlertGroups.Count>0)
                {
                    dc.AssociatedAlertGroups = new CustomListDataContract<System.String>();
                    dc.AssociatedAlertGroups.Items = new CustomList<System.String>();
                    dc.AssociatedAlertGroups.HasMoreEntities = ent.AssociatedAlertGroups.HasMoreEntities;
                    dc.AssociatedAlertGroups.Items.AddRange(ent.AssociatedAlertGroups);
                }

                dc.Id = ent.Id;

                // VersionNumber is the one field the update contract carries that the create
                // contract does not.
                dc.VersionNumber = ent.VersionNumber;
                #endregion
            }

            return(dc);
        }


        
        
        /// <summary>
        /// Transforms a list of EventForSubscription to a list of Update data contracts
        /// </summary>
        /// <param name="ents">List of EventForSubscription to transform</param>
        /// <returns>List of data contracts</returns>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract> TransformToUpdateAttributeGroup(
            CustomList<AlneDex.CommonBusiness.Entities.Events.EventForSubscription> ents
            )
        {
            // The delegate's type selects the single-entity TransformToUpdateAttributeGroup
            // overload for each list item.
            return TransformEntityListToDataContractList<
                AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract,
                AlneDex.CommonBusiness.Entities.Events.EventForSubscription>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms a update data contract for EventForSubscription to the entity counter part
        /// </summary>
        /// <param name="dc">EventForSubscriptionUpdateDataContract to transform to a EventForSubscription entity</param>
        /// <returns>The resulting EventForSubscription</returns>
        public static AlneDex.CommonBusiness.Entities.Events.EventForSubscription Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract dc)
        {
            // Null input yields a null entity.
            AlneDex.CommonBusiness.Entities.Events.EventForSubscription ent = null;

            if (dc != null)
            {
                ent = new AlneDex.CommonBusiness.Entities.Events.EventForSubscription();
                
                ent.InternalUID = dc.InternalUID;
                #region Auto-generated transformation

                // Positive Id marks the entity old, as in the create-contract conversion.
                if (dc.Id > 0) ent.MarkOld();
                ent.Subscribe = dc.Subscribe;

                ent.EventName = dc.EventName;

                ent.EventSourceType = dc.EventSourceType;

                ent.RestrictedToPPI = dc.RestrictedToPPI;

                ent.EventDescription = dc.EventDescription;

                // A non-null contract list, even an empty one, becomes a new entity list that
                // keeps its HasMoreEntities flag.
                if (dc.AssociatedAlertGroups != null)
                {
                    ent.AssociatedAlertGroups = new CustomList<System.String>();
                    ent.AssociatedAlertGroups.HasMoreEntities = dc.AssociatedAlertGroups.HasMoreEntities;
                    ent.AssociatedAlertGroups.AddRange(dc.AssociatedAlertGroups.Items);
                }

                ent.Id = dc.Id;

                // Copying VersionNumber is the only step that separates this conversion from the
                // create-contract one.
                ent.VersionNumber = dc.VersionNumber;
                #endregion
            }

            return(ent);
        }

        
        /// <summary>
        /// Adapts a Data contract generic collection (CustomCollection) to an entity EventForSubscription List
        /// </summary>
        /// <param name="dcs">List of update data contracts which will be transformed to entities</param>
        /// <returns>Entity EventForSubscription list</returns>
        public static EntityList<AlneDex.CommonBusiness.Entities.Events.EventForSubscription> Transform(CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract> dcs)
        {
            // The update-contract element type makes the compiler bind Transform to the update
            // overload, so each item keeps its VersionNumber.
            return TransformDataContractListToEntityList<
                AlneDex.CommonBusiness.Entities.Events.EventForSubscription,
                AlneDex.CommonBusiness.Services.Contracts.Events.EventForSubscriptionUpdateDataContract>(dcs, Transform);
        }
    }
}
