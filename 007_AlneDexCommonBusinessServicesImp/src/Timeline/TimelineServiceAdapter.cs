namespace AlneDex.CommonBusiness.Services.Implementation.Timeline
{
    using System;
    using AlneDex.CommonBusiness.Entities.Timeline;
    using AlneDex.CommonBusiness.Services.Contracts.Timeline;
    using AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Converts timeline entities to and from the data contracts the web services exchange, in
    /// plain, create and update forms, plus change-tracking lists and option values. Every
    /// single-object converter returns null for null input. An incoming Id above zero marks the
    /// rebuilt entity as already existing.
    /// </summary>
    public class TimelineServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventOwnerDataContract Transform(TimeEventOwner ent)
        {
            TimeEventOwnerDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventOwnerDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventOwnerDataContractGenerated)dc).Type = Transform(((TimeEventOwnerGenerated)ent).Type);
                ((TimeEventOwnerDataContractGenerated)dc).Description = ((TimeEventOwnerGenerated)ent).Description;
                ((TimeEventOwnerDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventOwnerDataContract> Transform(CustomList<TimeEventOwner> ents)
        {
            return TransformEntityListToDataContractList<TimeEventOwnerDataContract, TimeEventOwner>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventOwner Transform(TimeEventOwnerDataContract dc)
        {
            TimeEventOwner ent = null;
            if (dc != null)
            {
                ent = new TimeEventOwner();
                ent.InternalUID = dc.InternalUID;
                // An Id above zero means the owner already exists, so it is marked old. An Id of
                // zero or less leaves it new, so the same contract can carry either an insert or
                // an update.
                if (((TimeEventOwnerDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventOwnerGenerated)ent).Type = Transform(((TimeEventOwnerDataContractGenerated)dc).Type);
                ((TimeEventOwnerGenerated)ent).Description = ((TimeEventOwnerDataContractGenerated)dc).Description;
                ((BaseEntity)ent).Id = ((TimeEventOwnerDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventOwner> Transform(CustomListDataContract<TimeEventOwnerDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventOwner, TimeEventOwnerDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventDataContract Transform(TimeEvent ent)
        {
            TimeEventDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventDataContractGenerated)dc).Name = ((TimeEventGenerated)ent).Name;
                ((TimeEventDataContractGenerated)dc).Description = ((TimeEventGenerated)ent).Description;
                // When the entity has no link list, the contract's Links is left at its default
                // instead of being passed through the list converter.
                if (((TimeEventGenerated)ent).Links != null)
                {
                    ((TimeEventDataContractGenerated)dc).Links = Transform(((TimeEventGenerated)ent).Links);
                }

                ((TimeEventDataContractGenerated)dc).Owner = Transform(((TimeEventGenerated)ent).Owner);
                ((TimeEventDataContractGenerated)dc).ApplyStyle = ((TimeEventGenerated)ent).ApplyStyle;
                ((TimeEventDataContractGenerated)dc).ScaleLimit = Transform(((TimeEventGenerated)ent).ScaleLimit);
                ((TimeEventDataContractGenerated)dc).EventStartDate = Transform(((TimeEventGenerated)ent).EventStartDate);
                ((TimeEventDataContractGenerated)dc).EventEndDate = Transform(((TimeEventGenerated)ent).EventEndDate);
                ((TimeEventDataContractGenerated)dc).Actions = Transform(((TimeEventGenerated)ent).Actions);
                ((TimeEventDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventDataContract> Transform(CustomList<TimeEvent> ents)
        {
            return TransformEntityListToDataContractList<TimeEventDataContract, TimeEvent>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEvent Transform(TimeEventDataContract dc)
        {
            TimeEvent ent = null;
            if (dc != null)
            {
                ent = new TimeEvent();
                ent.InternalUID = dc.InternalUID;
                // Mark the entity old before its Id and children are set. A positive Id from the
                // caller is the only signal used here that the record already exists.
                if (((TimeEventDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventGenerated)ent).Name = ((TimeEventDataContractGenerated)dc).Name;
                ((TimeEventGenerated)ent).Description = ((TimeEventDataContractGenerated)dc).Description;
                // When the contract has no Links, the entity's Links stays at its constructed
                // default, so a missing list is not turned into an empty one.
                if (((TimeEventDataContractGenerated)dc).Links != null)
                {
                    ((TimeEventGenerated)ent).Links = Transform(((TimeEventDataContractGenerated)dc).Links);
                }

                ((TimeEventGenerated)ent).Owner = Transform(((TimeEventDataContractGenerated)dc).Owner);
                ((TimeEventGenerated)ent).ApplyStyle = ((TimeEventDataContractGenerated)dc).ApplyStyle;
                ((TimeEventGenerated)ent).ScaleLimit = Transform(((TimeEventDataContractGenerated)dc).ScaleLimit);
                ((TimeEventGenerated)ent).EventStartDate = Transform(((TimeEventDataContractGenerated)dc).EventStartDate);
                ((TimeEventGenerated)ent).EventEndDate = Transform(((TimeEventDataContractGenerated)dc).EventEndDate);
                ((TimeEventGenerated)ent).Actions = Transform(((TimeEventDataContractGenerated)dc).Actions);
                ((BaseEntity)ent).Id = ((TimeEventDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEvent> Transform(CustomListDataContract<TimeEventDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEvent, TimeEventDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static ProcessTimelineDataContract Transform(ProcessTimeline ent)
        {
            ProcessTimelineDataContract dc = null;
            if (ent != null)
            {
                dc = new ProcessTimelineDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // A timeline without events keeps a default TimeEvents on the contract. Events
                // that are present are converted one by one through the plain event converter.
                if (((ProcessTimelineGenerated)ent).TimeEvents != null)
                {
                    ((ProcessTimelineDataContractGenerated)dc).TimeEvents = Transform(((ProcessTimelineGenerated)ent).TimeEvents);
                }

                ((ProcessTimelineDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<ProcessTimelineDataContract> Transform(CustomList<ProcessTimeline> ents)
        {
            return TransformEntityListToDataContractList<ProcessTimelineDataContract, ProcessTimeline>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static ProcessTimeline Transform(ProcessTimelineDataContract dc)
        {
            ProcessTimeline ent = null;
            if (dc != null)
            {
                ent = new ProcessTimeline();
                ent.InternalUID = dc.InternalUID;
                if (((ProcessTimelineDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                // As with the outgoing direction, a null event list is skipped, so the entity's
                // TimeEvents keeps its constructed value.
                if (((ProcessTimelineDataContractGenerated)dc).TimeEvents != null)
                {
                    ((ProcessTimelineGenerated)ent).TimeEvents = Transform(((ProcessTimelineDataContractGenerated)dc).TimeEvents);
                }

                ((BaseEntity)ent).Id = ((ProcessTimelineDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<ProcessTimeline> Transform(CustomListDataContract<ProcessTimelineDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ProcessTimeline, ProcessTimelineDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventActionDataContract Transform(TimeEventAction ent)
        {
            TimeEventActionDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventActionDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventActionDataContractGenerated)dc).Action = Transform(((TimeEventActionGenerated)ent).Action);
                ((TimeEventActionDataContractGenerated)dc).Type = Transform(((TimeEventActionGenerated)ent).Type);
                ((TimeEventActionDataContractGenerated)dc).TimeScale = ((TimeEventActionGenerated)ent).TimeScale;
                ((TimeEventActionDataContractGenerated)dc).CallBackJavaScriptFunction = ((TimeEventActionGenerated)ent).CallBackJavaScriptFunction;
                ((TimeEventActionDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventActionDataContract> Transform(CustomList<TimeEventAction> ents)
        {
            return TransformEntityListToDataContractList<TimeEventActionDataContract, TimeEventAction>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventAction Transform(TimeEventActionDataContract dc)
        {
            TimeEventAction ent = null;
            if (dc != null)
            {
                ent = new TimeEventAction();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventActionDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventActionGenerated)ent).Action = Transform(((TimeEventActionDataContractGenerated)dc).Action);
                ((TimeEventActionGenerated)ent).Type = Transform(((TimeEventActionDataContractGenerated)dc).Type);
                ((TimeEventActionGenerated)ent).TimeScale = ((TimeEventActionDataContractGenerated)dc).TimeScale;
                ((TimeEventActionGenerated)ent).CallBackJavaScriptFunction = ((TimeEventActionDataContractGenerated)dc).CallBackJavaScriptFunction;
                ((BaseEntity)ent).Id = ((TimeEventActionDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventAction> Transform(CustomListDataContract<TimeEventActionDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventAction, TimeEventActionDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventEndDateDataContract Transform(TimeEventEndDate ent)
        {
            TimeEventEndDateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventEndDateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventEndDateDataContractGenerated)dc).Year = ((TimeEventEndDateGenerated)ent).Year;
                ((TimeEventEndDateDataContractGenerated)dc).Month = ((TimeEventEndDateGenerated)ent).Month;
                ((TimeEventEndDateDataContractGenerated)dc).Day = ((TimeEventEndDateGenerated)ent).Day;
                ((TimeEventEndDateDataContractGenerated)dc).Hour = ((TimeEventEndDateGenerated)ent).Hour;
                ((TimeEventEndDateDataContractGenerated)dc).Minute = ((TimeEventEndDateGenerated)ent).Minute;
                ((TimeEventEndDateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventEndDateDataContract> Transform(CustomList<TimeEventEndDate> ents)
        {
            return TransformEntityListToDataContractList<TimeEventEndDateDataContract, TimeEventEndDate>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventEndDate Transform(TimeEventEndDateDataContract dc)
        {
            TimeEventEndDate ent = null;
            if (dc != null)
            {
                ent = new TimeEventEndDate();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventEndDateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventEndDateGenerated)ent).Year = ((TimeEventEndDateDataContractGenerated)dc).Year;
                ((TimeEventEndDateGenerated)ent).Month = ((TimeEventEndDateDataContractGenerated)dc).Month;
                ((TimeEventEndDateGenerated)ent).Day = ((TimeEventEndDateDataContractGenerated)dc).Day;
                ((TimeEventEndDateGenerated)ent).Hour = ((TimeEventEndDateDataContractGenerated)dc).Hour;
                ((TimeEventEndDateGenerated)ent).Minute = ((TimeEventEndDateDataContractGenerated)dc).Minute;
                ((BaseEntity)ent).Id = ((TimeEventEndDateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventEndDate> Transform(CustomListDataContract<TimeEventEndDateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventEndDate, TimeEventEndDateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventStartDateDataContract Transform(TimeEventStartDate ent)
        {
            TimeEventStartDateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventStartDateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventStartDateDataContractGenerated)dc).Year = ((TimeEventStartDateGenerated)ent).Year;
                ((TimeEventStartDateDataContractGenerated)dc).Month = ((TimeEventStartDateGenerated)ent).Month;
                ((TimeEventStartDateDataContractGenerated)dc).Day = ((TimeEventStartDateGenerated)ent).Day;
                ((TimeEventStartDateDataContractGenerated)dc).Hour = ((TimeEventStartDateGenerated)ent).Hour;
                ((TimeEventStartDateDataContractGenerated)dc).Minute = ((TimeEventStartDateGenerated)ent).Minute;
                ((TimeEventStartDateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventStartDateDataContract> Transform(CustomList<TimeEventStartDate> ents)
        {
            return TransformEntityListToDataContractList<TimeEventStartDateDataContract, TimeEventStartDate>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventStartDate Transform(TimeEventStartDateDataContract dc)
        {
            TimeEventStartDate ent = null;
            if (dc != null)
            {
                ent = new TimeEventStartDate();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventStartDateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventStartDateGenerated)ent).Year = ((TimeEventStartDateDataContractGenerated)dc).Year;
                ((TimeEventStartDateGenerated)ent).Month = ((TimeEventStartDateDataContractGenerated)dc).Month;
                ((TimeEventStartDateGenerated)ent).Day = ((TimeEventStartDateDataContractGenerated)dc).Day;
                ((TimeEventStartDateGenerated)ent).Hour = ((TimeEventStartDateDataContractGenerated)dc).Hour;
                ((TimeEventStartDateGenerated)ent).Minute = ((TimeEventStartDateDataContractGenerated)dc).Minute;
                ((BaseEntity)ent).Id = ((TimeEventStartDateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventStartDate> Transform(CustomListDataContract<TimeEventStartDateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventStartDate, TimeEventStartDateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventLinkDataContract Transform(TimeEventLink ent)
        {
            TimeEventLinkDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventLinkDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Each link slot is copied only when it is set, so an unset slot keeps the
                // contract's default rather than being overwritten with null.
                if (((TimeEventLinkGenerated)ent).Link1 != null)
                {
                    ((TimeEventLinkDataContractGenerated)dc).Link1 = ((TimeEventLinkGenerated)ent).Link1;
                }

                if (((TimeEventLinkGenerated)ent).Link2 != null)
                {
                    ((TimeEventLinkDataContractGenerated)dc).Link2 = ((TimeEventLinkGenerated)ent).Link2;
                }

                if (((TimeEventLinkGenerated)ent).Link3 != null)
                {
                    ((TimeEventLinkDataContractGenerated)dc).Link3 = ((TimeEventLinkGenerated)ent).Link3;
                }

                ((TimeEventLinkDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventLinkDataContract> Transform(CustomList<TimeEventLink> ents)
        {
            return TransformEntityListToDataContractList<TimeEventLinkDataContract, TimeEventLink>(ents, Transform);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventLink Transform(TimeEventLinkDataContract dc)
        {
            TimeEventLink ent = null;
            if (dc != null)
            {
                ent = new TimeEventLink();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventLinkDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                // Link slots that are null on the contract leave the new entity's slot at its
                // default. Slots that are filled are copied as they are.
                if (((TimeEventLinkDataContractGenerated)dc).Link1 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link1 = ((TimeEventLinkDataContractGenerated)dc).Link1;
                }

                if (((TimeEventLinkDataContractGenerated)dc).Link2 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link2 = ((TimeEventLinkDataContractGenerated)dc).Link2;
                }

                if (((TimeEventLinkDataContractGenerated)dc).Link3 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link3 = ((TimeEventLinkDataContractGenerated)dc).Link3;
                }

                ((BaseEntity)ent).Id = ((TimeEventLinkDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventLink> Transform(CustomListDataContract<TimeEventLinkDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventLink, TimeEventLinkDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventOwnerCreateDataContract TransformToCreateAttributeGroup(TimeEventOwner ent)
        {
            TimeEventOwnerCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventOwnerCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventOwnerCreateDataContractGenerated)dc).Type = Transform(((TimeEventOwnerGenerated)ent).Type);
                ((TimeEventOwnerCreateDataContractGenerated)dc).Description = ((TimeEventOwnerGenerated)ent).Description;
                ((TimeEventOwnerCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventOwner> ents)
        {
            return TransformEntityListToDataContractList<TimeEventOwnerCreateDataContract, TimeEventOwner>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventOwner Transform(TimeEventOwnerCreateDataContract dc)
        {
            TimeEventOwner ent = null;
            if (dc != null)
            {
                ent = new TimeEventOwner();
                ent.InternalUID = dc.InternalUID;
                // A create contract can still carry a positive Id, and it is then marked old just
                // like the plain form. Only the contract's Id decides this, not which form was
                // used.
                if (((TimeEventOwnerCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventOwnerGenerated)ent).Type = Transform(((TimeEventOwnerCreateDataContractGenerated)dc).Type);
                ((TimeEventOwnerGenerated)ent).Description = ((TimeEventOwnerCreateDataContractGenerated)dc).Description;
                ((BaseEntity)ent).Id = ((TimeEventOwnerCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventOwner> Transform(CustomListDataContract<TimeEventOwnerCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventOwner, TimeEventOwnerCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static ProcessTimelineUpdateDataContract TransformToUpdateAttributeGroup(ProcessTimeline ent)
        {
            ProcessTimelineUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new ProcessTimelineUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (((ProcessTimelineGenerated)ent).TimeEvents != null)
                {
                    ((ProcessTimelineUpdateDataContractGenerated)dc).TimeEvents = Transform(((ProcessTimelineGenerated)ent).TimeEvents);
                }

                ((ProcessTimelineUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((ProcessTimelineUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<ProcessTimelineUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ProcessTimeline> ents)
        {
            return TransformEntityListToDataContractList<ProcessTimelineUpdateDataContract, ProcessTimeline>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static ProcessTimeline Transform(ProcessTimelineUpdateDataContract dc)
        {
            ProcessTimeline ent = null;
            if (dc != null)
            {
                ent = new ProcessTimeline();
                ent.InternalUID = dc.InternalUID;
                if (((ProcessTimelineUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                if (((ProcessTimelineUpdateDataContractGenerated)dc).TimeEvents != null)
                {
                    ((ProcessTimelineGenerated)ent).TimeEvents = Transform(((ProcessTimelineUpdateDataContractGenerated)dc).TimeEvents);
                }

                ((BaseEntity)ent).Id = ((ProcessTimelineUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((ProcessTimelineUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<ProcessTimeline> Transform(CustomListDataContract<ProcessTimelineUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ProcessTimeline, ProcessTimelineUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventLinkUpdateDataContract TransformToUpdateAttributeGroup(TimeEventLink ent)
        {
            TimeEventLinkUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventLinkUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (((TimeEventLinkGenerated)ent).Link1 != null)
                {
                    ((TimeEventLinkUpdateDataContractGenerated)dc).Link1 = ((TimeEventLinkGenerated)ent).Link1;
                }

                if (((TimeEventLinkGenerated)ent).Link2 != null)
                {
                    ((TimeEventLinkUpdateDataContractGenerated)dc).Link2 = ((TimeEventLinkGenerated)ent).Link2;
                }

                if (((TimeEventLinkGenerated)ent).Link3 != null)
                {
                    ((TimeEventLinkUpdateDataContractGenerated)dc).Link3 = ((TimeEventLinkGenerated)ent).Link3;
                }

                ((TimeEventLinkUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((TimeEventLinkUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventLinkUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventLink> ents)
        {
            return TransformEntityListToDataContractList<TimeEventLinkUpdateDataContract, TimeEventLink>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventLink Transform(TimeEventLinkUpdateDataContract dc)
        {
            TimeEventLink ent = null;
            if (dc != null)
            {
                ent = new TimeEventLink();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventLinkUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                if (((TimeEventLinkUpdateDataContractGenerated)dc).Link1 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link1 = ((TimeEventLinkUpdateDataContractGenerated)dc).Link1;
                }

                if (((TimeEventLinkUpdateDataContractGenerated)dc).Link2 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link2 = ((TimeEventLinkUpdateDataContractGenerated)dc).Link2;
                }

                if (((TimeEventLinkUpdateDataContractGenerated)dc).Link3 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link3 = ((TimeEventLinkUpdateDataContractGenerated)dc).Link3;
                }

                ((BaseEntity)ent).Id = ((TimeEventLinkUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((TimeEventLinkUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventLink> Transform(CustomListDataContract<TimeEventLinkUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventLink, TimeEventLinkUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventActionCreateDataContract TransformToCreateAttributeGroup(TimeEventAction ent)
        {
            TimeEventActionCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventActionCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventActionCreateDataContractGenerated)dc).Action = Transform(((TimeEventActionGenerated)ent).Action);
                ((TimeEventActionCreateDataContractGenerated)dc).Type = Transform(((TimeEventActionGenerated)ent).Type);
                ((TimeEventActionCreateDataContractGenerated)dc).TimeScale = ((TimeEventActionGenerated)ent).TimeScale;
                ((TimeEventActionCreateDataContractGenerated)dc).CallBackJavaScriptFunction = ((TimeEventActionGenerated)ent).CallBackJavaScriptFunction;
                ((TimeEventActionCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventActionCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventAction> ents)
        {
            return TransformEntityListToDataContractList<TimeEventActionCreateDataContract, TimeEventAction>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventAction Transform(TimeEventActionCreateDataContract dc)
        {
            TimeEventAction ent = null;
            if (dc != null)
            {
                ent = new TimeEventAction();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventActionCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventActionGenerated)ent).Action = Transform(((TimeEventActionCreateDataContractGenerated)dc).Action);
                ((TimeEventActionGenerated)ent).Type = Transform(((TimeEventActionCreateDataContractGenerated)dc).Type);
                ((TimeEventActionGenerated)ent).TimeScale = ((TimeEventActionCreateDataContractGenerated)dc).TimeScale;
                ((TimeEventActionGenerated)ent).CallBackJavaScriptFunction = ((TimeEventActionCreateDataContractGenerated)dc).CallBackJavaScriptFunction;
                ((BaseEntity)ent).Id = ((TimeEventActionCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventAction> Transform(CustomListDataContract<TimeEventActionCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventAction, TimeEventActionCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static ProcessTimelineCreateDataContract TransformToCreateAttributeGroup(ProcessTimeline ent)
        {
            ProcessTimelineCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ProcessTimelineCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (((ProcessTimelineGenerated)ent).TimeEvents != null)
                {
                    ((ProcessTimelineCreateDataContractGenerated)dc).TimeEvents = Transform(((ProcessTimelineGenerated)ent).TimeEvents);
                }

                ((ProcessTimelineCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<ProcessTimelineCreateDataContract> TransformToCreateAttributeGroup(CustomList<ProcessTimeline> ents)
        {
            return TransformEntityListToDataContractList<ProcessTimelineCreateDataContract, ProcessTimeline>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static ProcessTimeline Transform(ProcessTimelineCreateDataContract dc)
        {
            ProcessTimeline ent = null;
            if (dc != null)
            {
                ent = new ProcessTimeline();
                ent.InternalUID = dc.InternalUID;
                if (((ProcessTimelineCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                // Create form of the timeline: events go through the plain event converter, and no
                // version is copied back.
                if (((ProcessTimelineCreateDataContractGenerated)dc).TimeEvents != null)
                {
                    ((ProcessTimelineGenerated)ent).TimeEvents = Transform(((ProcessTimelineCreateDataContractGenerated)dc).TimeEvents);
                }

                ((BaseEntity)ent).Id = ((ProcessTimelineCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<ProcessTimeline> Transform(CustomListDataContract<ProcessTimelineCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ProcessTimeline, ProcessTimelineCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventOwnerUpdateDataContract TransformToUpdateAttributeGroup(TimeEventOwner ent)
        {
            TimeEventOwnerUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventOwnerUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventOwnerUpdateDataContractGenerated)dc).Type = Transform(((TimeEventOwnerGenerated)ent).Type);
                ((TimeEventOwnerUpdateDataContractGenerated)dc).Description = ((TimeEventOwnerGenerated)ent).Description;
                ((TimeEventOwnerUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((TimeEventOwnerUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventOwner> ents)
        {
            return TransformEntityListToDataContractList<TimeEventOwnerUpdateDataContract, TimeEventOwner>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventOwner Transform(TimeEventOwnerUpdateDataContract dc)
        {
            TimeEventOwner ent = null;
            if (dc != null)
            {
                ent = new TimeEventOwner();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventOwnerUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventOwnerGenerated)ent).Type = Transform(((TimeEventOwnerUpdateDataContractGenerated)dc).Type);
                ((TimeEventOwnerGenerated)ent).Description = ((TimeEventOwnerUpdateDataContractGenerated)dc).Description;
                ((BaseEntity)ent).Id = ((TimeEventOwnerUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((TimeEventOwnerUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventOwner> Transform(CustomListDataContract<TimeEventOwnerUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventOwner, TimeEventOwnerUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventActionUpdateDataContract TransformToUpdateAttributeGroup(TimeEventAction ent)
        {
            TimeEventActionUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventActionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventActionUpdateDataContractGenerated)dc).Action = Transform(((TimeEventActionGenerated)ent).Action);
                ((TimeEventActionUpdateDataContractGenerated)dc).Type = Transform(((TimeEventActionGenerated)ent).Type);
                ((TimeEventActionUpdateDataContractGenerated)dc).TimeScale = ((TimeEventActionGenerated)ent).TimeScale;
                ((TimeEventActionUpdateDataContractGenerated)dc).CallBackJavaScriptFunction = ((TimeEventActionGenerated)ent).CallBackJavaScriptFunction;
                ((TimeEventActionUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((TimeEventActionUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventActionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventAction> ents)
        {
            return TransformEntityListToDataContractList<TimeEventActionUpdateDataContract, TimeEventAction>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventAction Transform(TimeEventActionUpdateDataContract dc)
        {
            TimeEventAction ent = null;
            if (dc != null)
            {
                ent = new TimeEventAction();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventActionUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventActionGenerated)ent).Action = Transform(((TimeEventActionUpdateDataContractGenerated)dc).Action);
                ((TimeEventActionGenerated)ent).Type = Transform(((TimeEventActionUpdateDataContractGenerated)dc).Type);
                ((TimeEventActionGenerated)ent).TimeScale = ((TimeEventActionUpdateDataContractGenerated)dc).TimeScale;
                ((TimeEventActionGenerated)ent).CallBackJavaScriptFunction = ((TimeEventActionUpdateDataContractGenerated)dc).CallBackJavaScriptFunction;
                ((BaseEntity)ent).Id = ((TimeEventActionUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((TimeEventActionUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventAction> Transform(CustomListDataContract<TimeEventActionUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventAction, TimeEventActionUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventUpdateDataContract TransformToUpdateAttributeGroup(TimeEvent ent)
        {
            TimeEventUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventUpdateDataContractGenerated)dc).Name = ((TimeEventGenerated)ent).Name;
                ((TimeEventUpdateDataContractGenerated)dc).Description = ((TimeEventGenerated)ent).Description;
                // The update form of an event nests plain contracts for links, owner, dates and
                // actions, not update forms. Nested objects keep whatever version their own plain
                // conversion gives them.
                if (((TimeEventGenerated)ent).Links != null)
                {
                    ((TimeEventUpdateDataContractGenerated)dc).Links = Transform(((TimeEventGenerated)ent).Links);
                }

                ((TimeEventUpdateDataContractGenerated)dc).Owner = Transform(((TimeEventGenerated)ent).Owner);
                ((TimeEventUpdateDataContractGenerated)dc).ApplyStyle = ((TimeEventGenerated)ent).ApplyStyle;
                ((TimeEventUpdateDataContractGenerated)dc).ScaleLimit = Transform(((TimeEventGenerated)ent).ScaleLimit);
                ((TimeEventUpdateDataContractGenerated)dc).EventStartDate = Transform(((TimeEventGenerated)ent).EventStartDate);
                ((TimeEventUpdateDataContractGenerated)dc).EventEndDate = Transform(((TimeEventGenerated)ent).EventEndDate);
                ((TimeEventUpdateDataContractGenerated)dc).Actions = Transform(((TimeEventGenerated)ent).Actions);
                ((TimeEventUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((TimeEventUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEvent> ents)
        {
            return TransformEntityListToDataContractList<TimeEventUpdateDataContract, TimeEvent>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEvent Transform(TimeEventUpdateDataContract dc)
        {
            TimeEvent ent = null;
            if (dc != null)
            {
                ent = new TimeEvent();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventGenerated)ent).Name = ((TimeEventUpdateDataContractGenerated)dc).Name;
                ((TimeEventGenerated)ent).Description = ((TimeEventUpdateDataContractGenerated)dc).Description;
                if (((TimeEventUpdateDataContractGenerated)dc).Links != null)
                {
                    ((TimeEventGenerated)ent).Links = Transform(((TimeEventUpdateDataContractGenerated)dc).Links);
                }

                ((TimeEventGenerated)ent).Owner = Transform(((TimeEventUpdateDataContractGenerated)dc).Owner);
                ((TimeEventGenerated)ent).ApplyStyle = ((TimeEventUpdateDataContractGenerated)dc).ApplyStyle;
                ((TimeEventGenerated)ent).ScaleLimit = Transform(((TimeEventUpdateDataContractGenerated)dc).ScaleLimit);
                ((TimeEventGenerated)ent).EventStartDate = Transform(((TimeEventUpdateDataContractGenerated)dc).EventStartDate);
                ((TimeEventGenerated)ent).EventEndDate = Transform(((TimeEventUpdateDataContractGenerated)dc).EventEndDate);
                ((TimeEventGenerated)ent).Actions = Transform(((TimeEventUpdateDataContractGenerated)dc).Actions);
                ((BaseEntity)ent).Id = ((TimeEventUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((TimeEventUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEvent> Transform(CustomListDataContract<TimeEventUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEvent, TimeEventUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventEndDateUpdateDataContract TransformToUpdateAttributeGroup(TimeEventEndDate ent)
        {
            TimeEventEndDateUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventEndDateUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventEndDateUpdateDataContractGenerated)dc).Year = ((TimeEventEndDateGenerated)ent).Year;
                ((TimeEventEndDateUpdateDataContractGenerated)dc).Month = ((TimeEventEndDateGenerated)ent).Month;
                ((TimeEventEndDateUpdateDataContractGenerated)dc).Day = ((TimeEventEndDateGenerated)ent).Day;
                ((TimeEventEndDateUpdateDataContractGenerated)dc).Hour = ((TimeEventEndDateGenerated)ent).Hour;
                ((TimeEventEndDateUpdateDataContractGenerated)dc).Minute = ((TimeEventEndDateGenerated)ent).Minute;
                ((TimeEventEndDateUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((TimeEventEndDateUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventEndDateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventEndDate> ents)
        {
            return TransformEntityListToDataContractList<TimeEventEndDateUpdateDataContract, TimeEventEndDate>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventEndDate Transform(TimeEventEndDateUpdateDataContract dc)
        {
            TimeEventEndDate ent = null;
            if (dc != null)
            {
                ent = new TimeEventEndDate();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventEndDateUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventEndDateGenerated)ent).Year = ((TimeEventEndDateUpdateDataContractGenerated)dc).Year;
                ((TimeEventEndDateGenerated)ent).Month = ((TimeEventEndDateUpdateDataContractGenerated)dc).Month;
                ((TimeEventEndDateGenerated)ent).Day = ((TimeEventEndDateUpdateDataContractGenerated)dc).Day;
                ((TimeEventEndDateGenerated)ent).Hour = ((TimeEventEndDateUpdateDataContractGenerated)dc).Hour;
                ((TimeEventEndDateGenerated)ent).Minute = ((TimeEventEndDateUpdateDataContractGenerated)dc).Minute;
                ((BaseEntity)ent).Id = ((TimeEventEndDateUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((TimeEventEndDateUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventEndDate> Transform(CustomListDataContract<TimeEventEndDateUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventEndDate, TimeEventEndDateUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventStartDateUpdateDataContract TransformToUpdateAttributeGroup(TimeEventStartDate ent)
        {
            TimeEventStartDateUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventStartDateUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventStartDateUpdateDataContractGenerated)dc).Year = ((TimeEventStartDateGenerated)ent).Year;
                ((TimeEventStartDateUpdateDataContractGenerated)dc).Month = ((TimeEventStartDateGenerated)ent).Month;
                ((TimeEventStartDateUpdateDataContractGenerated)dc).Day = ((TimeEventStartDateGenerated)ent).Day;
                ((TimeEventStartDateUpdateDataContractGenerated)dc).Hour = ((TimeEventStartDateGenerated)ent).Hour;
                ((TimeEventStartDateUpdateDataContractGenerated)dc).Minute = ((TimeEventStartDateGenerated)ent).Minute;
                ((TimeEventStartDateUpdateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
                ((TimeEventStartDateUpdateDataContractGenerated)dc).VersionNumber = ((BaseEntity)ent).VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventStartDateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventStartDate> ents)
        {
            return TransformEntityListToDataContractList<TimeEventStartDateUpdateDataContract, TimeEventStartDate>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventStartDate Transform(TimeEventStartDateUpdateDataContract dc)
        {
            TimeEventStartDate ent = null;
            if (dc != null)
            {
                ent = new TimeEventStartDate();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventStartDateUpdateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventStartDateGenerated)ent).Year = ((TimeEventStartDateUpdateDataContractGenerated)dc).Year;
                ((TimeEventStartDateGenerated)ent).Month = ((TimeEventStartDateUpdateDataContractGenerated)dc).Month;
                ((TimeEventStartDateGenerated)ent).Day = ((TimeEventStartDateUpdateDataContractGenerated)dc).Day;
                ((TimeEventStartDateGenerated)ent).Hour = ((TimeEventStartDateUpdateDataContractGenerated)dc).Hour;
                ((TimeEventStartDateGenerated)ent).Minute = ((TimeEventStartDateUpdateDataContractGenerated)dc).Minute;
                ((BaseEntity)ent).Id = ((TimeEventStartDateUpdateDataContractGenerated)dc).Id;
                ((BaseEntity)ent).VersionNumber = ((TimeEventStartDateUpdateDataContractGenerated)dc).VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventStartDate> Transform(CustomListDataContract<TimeEventStartDateUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventStartDate, TimeEventStartDateUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventCreateDataContract TransformToCreateAttributeGroup(TimeEvent ent)
        {
            TimeEventCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventCreateDataContractGenerated)dc).Name = ((TimeEventGenerated)ent).Name;
                ((TimeEventCreateDataContractGenerated)dc).Description = ((TimeEventGenerated)ent).Description;
                if (((TimeEventGenerated)ent).Links != null)
                {
                    ((TimeEventCreateDataContractGenerated)dc).Links = Transform(((TimeEventGenerated)ent).Links);
                }

                ((TimeEventCreateDataContractGenerated)dc).Owner = Transform(((TimeEventGenerated)ent).Owner);
                ((TimeEventCreateDataContractGenerated)dc).ApplyStyle = ((TimeEventGenerated)ent).ApplyStyle;
                ((TimeEventCreateDataContractGenerated)dc).ScaleLimit = Transform(((TimeEventGenerated)ent).ScaleLimit);
                ((TimeEventCreateDataContractGenerated)dc).EventStartDate = Transform(((TimeEventGenerated)ent).EventStartDate);
                ((TimeEventCreateDataContractGenerated)dc).EventEndDate = Transform(((TimeEventGenerated)ent).EventEndDate);
                ((TimeEventCreateDataContractGenerated)dc).Actions = Transform(((TimeEventGenerated)ent).Actions);
                ((TimeEventCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEvent> ents)
        {
            return TransformEntityListToDataContractList<TimeEventCreateDataContract, TimeEvent>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEvent Transform(TimeEventCreateDataContract dc)
        {
            TimeEvent ent = null;
            if (dc != null)
            {
                ent = new TimeEvent();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventGenerated)ent).Name = ((TimeEventCreateDataContractGenerated)dc).Name;
                ((TimeEventGenerated)ent).Description = ((TimeEventCreateDataContractGenerated)dc).Description;
                if (((TimeEventCreateDataContractGenerated)dc).Links != null)
                {
                    ((TimeEventGenerated)ent).Links = Transform(((TimeEventCreateDataContractGenerated)dc).Links);
                }

                ((TimeEventGenerated)ent).Owner = Transform(((TimeEventCreateDataContractGenerated)dc).Owner);
                ((TimeEventGenerated)ent).ApplyStyle = ((TimeEventCreateDataContractGenerated)dc).ApplyStyle;
                ((TimeEventGenerated)ent).ScaleLimit = Transform(((TimeEventCreateDataContractGenerated)dc).ScaleLimit);
                ((TimeEventGenerated)ent).EventStartDate = Transform(((TimeEventCreateDataContractGenerated)dc).EventStartDate);
                ((TimeEventGenerated)ent).EventEndDate = Transform(((TimeEventCreateDataContractGenerated)dc).EventEndDate);
                ((TimeEventGenerated)ent).Actions = Transform(((TimeEventCreateDataContractGenerated)dc).Actions);
                ((BaseEntity)ent).Id = ((TimeEventCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEvent> Transform(CustomListDataContract<TimeEventCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEvent, TimeEventCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventEndDateCreateDataContract TransformToCreateAttributeGroup(TimeEventEndDate ent)
        {
            TimeEventEndDateCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventEndDateCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventEndDateCreateDataContractGenerated)dc).Year = ((TimeEventEndDateGenerated)ent).Year;
                ((TimeEventEndDateCreateDataContractGenerated)dc).Month = ((TimeEventEndDateGenerated)ent).Month;
                ((TimeEventEndDateCreateDataContractGenerated)dc).Day = ((TimeEventEndDateGenerated)ent).Day;
                ((TimeEventEndDateCreateDataContractGenerated)dc).Hour = ((TimeEventEndDateGenerated)ent).Hour;
                ((TimeEventEndDateCreateDataContractGenerated)dc).Minute = ((TimeEventEndDateGenerated)ent).Minute;
                ((TimeEventEndDateCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventEndDateCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventEndDate> ents)
        {
            return TransformEntityListToDataContractList<TimeEventEndDateCreateDataContract, TimeEventEndDate>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventEndDate Transform(TimeEventEndDateCreateDataContract dc)
        {
            TimeEventEndDate ent = null;
            if (dc != null)
            {
                ent = new TimeEventEndDate();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventEndDateCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventEndDateGenerated)ent).Year = ((TimeEventEndDateCreateDataContractGenerated)dc).Year;
                ((TimeEventEndDateGenerated)ent).Month = ((TimeEventEndDateCreateDataContractGenerated)dc).Month;
                ((TimeEventEndDateGenerated)ent).Day = ((TimeEventEndDateCreateDataContractGenerated)dc).Day;
                ((TimeEventEndDateGenerated)ent).Hour = ((TimeEventEndDateCreateDataContractGenerated)dc).Hour;
                ((TimeEventEndDateGenerated)ent).Minute = ((TimeEventEndDateCreateDataContractGenerated)dc).Minute;
                ((BaseEntity)ent).Id = ((TimeEventEndDateCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventEndDate> Transform(CustomListDataContract<TimeEventEndDateCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventEndDate, TimeEventEndDateCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventStartDateCreateDataContract TransformToCreateAttributeGroup(TimeEventStartDate ent)
        {
            TimeEventStartDateCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventStartDateCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((TimeEventStartDateCreateDataContractGenerated)dc).Year = ((TimeEventStartDateGenerated)ent).Year;
                ((TimeEventStartDateCreateDataContractGenerated)dc).Month = ((TimeEventStartDateGenerated)ent).Month;
                ((TimeEventStartDateCreateDataContractGenerated)dc).Day = ((TimeEventStartDateGenerated)ent).Day;
                ((TimeEventStartDateCreateDataContractGenerated)dc).Hour = ((TimeEventStartDateGenerated)ent).Hour;
                ((TimeEventStartDateCreateDataContractGenerated)dc).Minute = ((TimeEventStartDateGenerated)ent).Minute;
                ((TimeEventStartDateCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventStartDateCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventStartDate> ents)
        {
            return TransformEntityListToDataContractList<TimeEventStartDateCreateDataContract, TimeEventStartDate>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventStartDate Transform(TimeEventStartDateCreateDataContract dc)
        {
            TimeEventStartDate ent = null;
            if (dc != null)
            {
                ent = new TimeEventStartDate();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventStartDateCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                ((TimeEventStartDateGenerated)ent).Year = ((TimeEventStartDateCreateDataContractGenerated)dc).Year;
                ((TimeEventStartDateGenerated)ent).Month = ((TimeEventStartDateCreateDataContractGenerated)dc).Month;
                ((TimeEventStartDateGenerated)ent).Day = ((TimeEventStartDateCreateDataContractGenerated)dc).Day;
                ((TimeEventStartDateGenerated)ent).Hour = ((TimeEventStartDateCreateDataContractGenerated)dc).Hour;
                ((TimeEventStartDateGenerated)ent).Minute = ((TimeEventStartDateCreateDataContractGenerated)dc).Minute;
                ((BaseEntity)ent).Id = ((TimeEventStartDateCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventStartDate> Transform(CustomListDataContract<TimeEventStartDateCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventStartDate, TimeEventStartDateCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ent">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static TimeEventLinkCreateDataContract TransformToCreateAttributeGroup(TimeEventLink ent)
        {
            TimeEventLinkCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new TimeEventLinkCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (((TimeEventLinkGenerated)ent).Link1 != null)
                {
                    ((TimeEventLinkCreateDataContractGenerated)dc).Link1 = ((TimeEventLinkGenerated)ent).Link1;
                }

                if (((TimeEventLinkGenerated)ent).Link2 != null)
                {
                    ((TimeEventLinkCreateDataContractGenerated)dc).Link2 = ((TimeEventLinkGenerated)ent).Link2;
                }

                if (((TimeEventLinkGenerated)ent).Link3 != null)
                {
                    ((TimeEventLinkCreateDataContractGenerated)dc).Link3 = ((TimeEventLinkGenerated)ent).Link3;
                }

                ((TimeEventLinkCreateDataContractGenerated)dc).Id = ((BaseEntity)ent).Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms an entity to its corresponding data contract.
        /// </summary>
        /// <param name="ents">Object to be transformed.</param>
        /// <returns>Data contract equivalent of the provided object.</returns>
        public static CustomListDataContract<TimeEventLinkCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventLink> ents)
        {
            return TransformEntityListToDataContractList<TimeEventLinkCreateDataContract, TimeEventLink>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static TimeEventLink Transform(TimeEventLinkCreateDataContract dc)
        {
            TimeEventLink ent = null;
            if (dc != null)
            {
                ent = new TimeEventLink();
                ent.InternalUID = dc.InternalUID;
                if (((TimeEventLinkCreateDataContractGenerated)dc).Id > 0)
                {
                    ((BaseEntity)ent).MarkOld();
                }

                if (((TimeEventLinkCreateDataContractGenerated)dc).Link1 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link1 = ((TimeEventLinkCreateDataContractGenerated)dc).Link1;
                }

                if (((TimeEventLinkCreateDataContractGenerated)dc).Link2 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link2 = ((TimeEventLinkCreateDataContractGenerated)dc).Link2;
                }

                if (((TimeEventLinkCreateDataContractGenerated)dc).Link3 != null)
                {
                    ((TimeEventLinkGenerated)ent).Link3 = ((TimeEventLinkCreateDataContractGenerated)dc).Link3;
                }

                ((BaseEntity)ent).Id = ((TimeEventLinkCreateDataContractGenerated)dc).Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a data contract to its corresponding entity.
        /// </summary>
        /// <param name="dcs">Data contract to be transformed.</param>
        /// <returns>Entity equivalent of the provided object.</returns>
        public static EntityList<TimeEventLink> Transform(CustomListDataContract<TimeEventLinkCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TimeEventLink, TimeEventLinkCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<TimeEventLink> Transform(TimeEventLinkCUDListDataContract dc)
        {
            // The create converter handles items meant for insertion and the update converter
            // handles items meant for change. Which item goes to which depends on the CUD list
            // helper in the base class.
            return TransformCUDDataContractListToEntityList<TimeEventLinkCUDListDataContract, TimeEventLinkCreateDataContract, TimeEventLinkUpdateDataContract, TimeEventLink>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static TimeEventLinkCUDListDataContract Transform(EntityList<TimeEventLink> list)
        {
            // Only the update-form converter is passed here. Every item the helper emits, new or
            // existing, is shaped by TransformToUpdateAttributeGroup and so carries Id and
            // VersionNumber.
            return TransformEntityListToCUDDataContractList<TimeEventLinkCUDListDataContract, TimeEventLinkCreateDataContract, TimeEventLinkUpdateDataContract, TimeEventLink>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<TimeEventEndDate> Transform(TimeEventEndDateCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<TimeEventEndDateCUDListDataContract, TimeEventEndDateCreateDataContract, TimeEventEndDateUpdateDataContract, TimeEventEndDate>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static TimeEventEndDateCUDListDataContract Transform(EntityList<TimeEventEndDate> list)
        {
            return TransformEntityListToCUDDataContractList<TimeEventEndDateCUDListDataContract, TimeEventEndDateCreateDataContract, TimeEventEndDateUpdateDataContract, TimeEventEndDate>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<ProcessTimeline> Transform(ProcessTimelineCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ProcessTimelineCUDListDataContract, ProcessTimelineCreateDataContract, ProcessTimelineUpdateDataContract, ProcessTimeline>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static ProcessTimelineCUDListDataContract Transform(EntityList<ProcessTimeline> list)
        {
            return TransformEntityListToCUDDataContractList<ProcessTimelineCUDListDataContract, ProcessTimelineCreateDataContract, ProcessTimelineUpdateDataContract, ProcessTimeline>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<TimeEventAction> Transform(TimeEventActionCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<TimeEventActionCUDListDataContract, TimeEventActionCreateDataContract, TimeEventActionUpdateDataContract, TimeEventAction>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static TimeEventActionCUDListDataContract Transform(EntityList<TimeEventAction> list)
        {
            return TransformEntityListToCUDDataContractList<TimeEventActionCUDListDataContract, TimeEventActionCreateDataContract, TimeEventActionUpdateDataContract, TimeEventAction>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<TimeEventStartDate> Transform(TimeEventStartDateCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<TimeEventStartDateCUDListDataContract, TimeEventStartDateCreateDataContract, TimeEventStartDateUpdateDataContract, TimeEventStartDate>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static TimeEventStartDateCUDListDataContract Transform(EntityList<TimeEventStartDate> list)
        {
            return TransformEntityListToCUDDataContractList<TimeEventStartDateCUDListDataContract, TimeEventStartDateCreateDataContract, TimeEventStartDateUpdateDataContract, TimeEventStartDate>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<TimeEventOwner> Transform(TimeEventOwnerCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<TimeEventOwnerCUDListDataContract, TimeEventOwnerCreateDataContract, TimeEventOwnerUpdateDataContract, TimeEventOwner>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static TimeEventOwnerCUDListDataContract Transform(EntityList<TimeEventOwner> list)
        {
            return TransformEntityListToCUDDataContractList<TimeEventOwnerCUDListDataContract, TimeEventOwnerCreateDataContract, TimeEventOwnerUpdateDataContract, TimeEventOwner>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a data contract container for entities supporting CUD operations to its corresponding entity
        /// list.
        /// </summary>
        /// <param name="dc">Object to be transformed.</param>
        /// <returns>Entity equivalent of the provided data contract object.</returns>
        public static EntityList<TimeEvent> Transform(TimeEventCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<TimeEventCUDListDataContract, TimeEventCreateDataContract, TimeEventUpdateDataContract, TimeEvent>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms an entity list to its corresponding data contract container for entities supporting CUD
        /// operations.
        /// </summary>
        /// <param name="list">List to be transformed.</param>
        /// <returns>Data contract counterpart of the provided entity list.</returns>
        public static TimeEventCUDListDataContract Transform(EntityList<TimeEvent> list)
        {
            return TransformEntityListToCUDDataContractList<TimeEventCUDListDataContract, TimeEventCreateDataContract, TimeEventUpdateDataContract, TimeEvent>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static TimeEventActionOptionEnum Transform(TimeEventActionOptionDataContract enumDcValue)
        {
            // The mapping goes by member name, not by numeric value, so the two enums can number
            // their members differently. A value outside Add, Remove and Switch, such as an
            // undefined cast integer, throws NotSupportedException.
            if (enumDcValue == TimeEventActionOptionDataContract.Add)
            {
                return TimeEventActionOptionEnum.Add;
            }

            if (enumDcValue == TimeEventActionOptionDataContract.Remove)
            {
                return TimeEventActionOptionEnum.Remove;
            }

            if (enumDcValue == TimeEventActionOptionDataContract.Switch)
            {
                return TimeEventActionOptionEnum.Switch;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static Nullable<TimeEventActionOptionEnum> Transform(Nullable<TimeEventActionOptionDataContract> enumDcValue)
        {
            // Null passes through as null. A non-null value outside the known members still throws
            // instead of becoming null.
            if (enumDcValue != null)
            {
                if (enumDcValue == TimeEventActionOptionDataContract.Add)
                {
                    return TimeEventActionOptionEnum.Add;
                }

                if (enumDcValue == TimeEventActionOptionDataContract.Remove)
                {
                    return TimeEventActionOptionEnum.Remove;
                }

                if (enumDcValue == TimeEventActionOptionDataContract.Switch)
                {
                    return TimeEventActionOptionEnum.Switch;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of DC enum values to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcListValue">List of enum values to be transformed.</param>
        /// <returns>Entity equivalent of the provided list of enum values.</returns>
        public static CustomList<TimeEventActionOptionEnum> Transform(CustomListDataContract<TimeEventActionOptionDataContract> enumDcListValue)
        {
            CustomList<TimeEventActionOptionEnum> enumList = null;
            // Both a null list and an empty list give null, not an empty list. Callers must check
            // for null before iterating.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<TimeEventActionOptionEnum>();
                // HasMoreEntities is copied so that paging information survives the conversion,
                // even though only items are converted.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (TimeEventActionOptionDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Any unmapped item throws and discards the whole list. No partial list is
                    // returned.
                    enumList.Add(Transform(enumDcValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static TimeEventActionOptionDataContract Transform(TimeEventActionOptionEnum enumValue)
        {
            if (enumValue == TimeEventActionOptionEnum.Add)
            {
                return TimeEventActionOptionDataContract.Add;
            }

            if (enumValue == TimeEventActionOptionEnum.Remove)
            {
                return TimeEventActionOptionDataContract.Remove;
            }

            if (enumValue == TimeEventActionOptionEnum.Switch)
            {
                return TimeEventActionOptionDataContract.Switch;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static Nullable<TimeEventActionOptionDataContract> Transform(Nullable<TimeEventActionOptionEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == TimeEventActionOptionEnum.Add)
                {
                    return TimeEventActionOptionDataContract.Add;
                }

                if (enumValue == TimeEventActionOptionEnum.Remove)
                {
                    return TimeEventActionOptionDataContract.Remove;
                }

                if (enumValue == TimeEventActionOptionEnum.Switch)
                {
                    return TimeEventActionOptionDataContract.Switch;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of enum values to its corresponding DC counterpart.
        /// </summary>
        /// <param name="enumList">List of enum values to be transformed.</param>
        /// <returns>DC equivalent of the provided list of enum values.</returns>
        public static CustomListDataContract<TimeEventActionOptionDataContract> Transform(CustomList<TimeEventActionOptionEnum> enumList)
        {
            CustomListDataContract<TimeEventActionOptionDataContract> enumDcList = null;
            // An empty input gives null and not an empty contract, which matches the inbound
            // direction.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<TimeEventActionOptionDataContract>();
                // Items has to be created before anything is added, because a new list contract is
                // not relied on to create one itself.
                enumDcList.Items = new CustomList<TimeEventActionOptionDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (TimeEventActionOptionEnum enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }

            return enumDcList;
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static TimeEventOwnerTypeEnum Transform(TimeEventOwnerTypeDataContract enumDcValue)
        {
            // Undefined is mapped explicitly like the other members. Only values outside the four
            // named members throw.
            if (enumDcValue == TimeEventOwnerTypeDataContract.None)
            {
                return TimeEventOwnerTypeEnum.None;
            }

            if (enumDcValue == TimeEventOwnerTypeDataContract.Payload)
            {
                return TimeEventOwnerTypeEnum.Payload;
            }

            if (enumDcValue == TimeEventOwnerTypeDataContract.ProcessTimeline)
            {
                return TimeEventOwnerTypeEnum.ProcessTimeline;
            }

            if (enumDcValue == TimeEventOwnerTypeDataContract.Undefined)
            {
                return TimeEventOwnerTypeEnum.Undefined;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static Nullable<TimeEventOwnerTypeEnum> Transform(Nullable<TimeEventOwnerTypeDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == TimeEventOwnerTypeDataContract.None)
                {
                    return TimeEventOwnerTypeEnum.None;
                }

                if (enumDcValue == TimeEventOwnerTypeDataContract.Payload)
                {
                    return TimeEventOwnerTypeEnum.Payload;
                }

                if (enumDcValue == TimeEventOwnerTypeDataContract.ProcessTimeline)
                {
                    return TimeEventOwnerTypeEnum.ProcessTimeline;
                }

                if (enumDcValue == TimeEventOwnerTypeDataContract.Undefined)
                {
                    return TimeEventOwnerTypeEnum.Undefined;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of DC enum values to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcListValue">List of enum values to be transformed.</param>
        /// <returns>Entity equivalent of the provided list of enum values.</returns>
        public static CustomList<TimeEventOwnerTypeEnum> Transform(CustomListDataContract<TimeEventOwnerTypeDataContract> enumDcListValue)
        {
            CustomList<TimeEventOwnerTypeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<TimeEventOwnerTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (TimeEventOwnerTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static TimeEventOwnerTypeDataContract Transform(TimeEventOwnerTypeEnum enumValue)
        {
            if (enumValue == TimeEventOwnerTypeEnum.None)
            {
                return TimeEventOwnerTypeDataContract.None;
            }

            if (enumValue == TimeEventOwnerTypeEnum.Payload)
            {
                return TimeEventOwnerTypeDataContract.Payload;
            }

            if (enumValue == TimeEventOwnerTypeEnum.ProcessTimeline)
            {
                return TimeEventOwnerTypeDataContract.ProcessTimeline;
            }

            if (enumValue == TimeEventOwnerTypeEnum.Undefined)
            {
                return TimeEventOwnerTypeDataContract.Undefined;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static Nullable<TimeEventOwnerTypeDataContract> Transform(Nullable<TimeEventOwnerTypeEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == TimeEventOwnerTypeEnum.None)
                {
                    return TimeEventOwnerTypeDataContract.None;
                }

                if (enumValue == TimeEventOwnerTypeEnum.Payload)
                {
                    return TimeEventOwnerTypeDataContract.Payload;
                }

                if (enumValue == TimeEventOwnerTypeEnum.ProcessTimeline)
                {
                    return TimeEventOwnerTypeDataContract.ProcessTimeline;
                }

                if (enumValue == TimeEventOwnerTypeEnum.Undefined)
                {
                    return TimeEventOwnerTypeDataContract.Undefined;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of enum values to its corresponding DC counterpart.
        /// </summary>
        /// <param name="enumList">List of enum values to be transformed.</param>
        /// <returns>DC equivalent of the provided list of enum values.</returns>
        public static CustomListDataContract<TimeEventOwnerTypeDataContract> Transform(CustomList<TimeEventOwnerTypeEnum> enumList)
        {
            CustomListDataContract<TimeEventOwnerTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<TimeEventOwnerTypeDataContract>();
                enumDcList.Items = new CustomList<TimeEventOwnerTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (TimeEventOwnerTypeEnum enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }

            return enumDcList;
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static TimeEventActionTypeEnum Transform(TimeEventActionTypeDataContract enumDcValue)
        {
            // Only Javascript and Movie are known. Adding a member to either enum without adding a
            // branch here makes conversion throw for that member.
            if (enumDcValue == TimeEventActionTypeDataContract.Javascript)
            {
                return TimeEventActionTypeEnum.Javascript;
            }

            if (enumDcValue == TimeEventActionTypeDataContract.Movie)
            {
                return TimeEventActionTypeEnum.Movie;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static Nullable<TimeEventActionTypeEnum> Transform(Nullable<TimeEventActionTypeDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == TimeEventActionTypeDataContract.Javascript)
                {
                    return TimeEventActionTypeEnum.Javascript;
                }

                if (enumDcValue == TimeEventActionTypeDataContract.Movie)
                {
                    return TimeEventActionTypeEnum.Movie;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of DC enum values to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcListValue">List of enum values to be transformed.</param>
        /// <returns>Entity equivalent of the provided list of enum values.</returns>
        public static CustomList<TimeEventActionTypeEnum> Transform(CustomListDataContract<TimeEventActionTypeDataContract> enumDcListValue)
        {
            CustomList<TimeEventActionTypeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<TimeEventActionTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (TimeEventActionTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static TimeEventActionTypeDataContract Transform(TimeEventActionTypeEnum enumValue)
        {
            if (enumValue == TimeEventActionTypeEnum.Javascript)
            {
                return TimeEventActionTypeDataContract.Javascript;
            }

            if (enumValue == TimeEventActionTypeEnum.Movie)
            {
                return TimeEventActionTypeDataContract.Movie;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static Nullable<TimeEventActionTypeDataContract> Transform(Nullable<TimeEventActionTypeEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == TimeEventActionTypeEnum.Javascript)
                {
                    return TimeEventActionTypeDataContract.Javascript;
                }

                if (enumValue == TimeEventActionTypeEnum.Movie)
                {
                    return TimeEventActionTypeDataContract.Movie;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of enum values to its corresponding DC counterpart.
        /// </summary>
        /// <param name="enumList">List of enum values to be transformed.</param>
        /// <returns>DC equivalent of the provided list of enum values.</returns>
        public static CustomListDataContract<TimeEventActionTypeDataContract> Transform(CustomList<TimeEventActionTypeEnum> enumList)
        {
            CustomListDataContract<TimeEventActionTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<TimeEventActionTypeDataContract>();
                enumDcList.Items = new CustomList<TimeEventActionTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (TimeEventActionTypeEnum enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }

            return enumDcList;
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static ScaleLimitEnum Transform(ScaleLimitDataContract enumDcValue)
        {
            // ScaleLimit supports only ByDay and ByMonth. Any other granularity fails with
            // NotSupportedException in both directions.
            if (enumDcValue == ScaleLimitDataContract.ByDay)
            {
                return ScaleLimitEnum.ByDay;
            }

            if (enumDcValue == ScaleLimitDataContract.ByMonth)
            {
                return ScaleLimitEnum.ByMonth;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a DC enum value to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcValue">Enum value to be transformed.</param>
        /// <returns>Entity equivalent of the provided enum value.</returns>
        public static Nullable<ScaleLimitEnum> Transform(Nullable<ScaleLimitDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == ScaleLimitDataContract.ByDay)
                {
                    return ScaleLimitEnum.ByDay;
                }

                if (enumDcValue == ScaleLimitDataContract.ByMonth)
                {
                    return ScaleLimitEnum.ByMonth;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of DC enum values to its corresponding entity counterpart.
        /// </summary>
        /// <param name="enumDcListValue">List of enum values to be transformed.</param>
        /// <returns>Entity equivalent of the provided list of enum values.</returns>
        public static CustomList<ScaleLimitEnum> Transform(CustomListDataContract<ScaleLimitDataContract> enumDcListValue)
        {
            CustomList<ScaleLimitEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<ScaleLimitEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ScaleLimitDataContract enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static ScaleLimitDataContract Transform(ScaleLimitEnum enumValue)
        {
            if (enumValue == ScaleLimitEnum.ByDay)
            {
                return ScaleLimitDataContract.ByDay;
            }

            if (enumValue == ScaleLimitEnum.ByMonth)
            {
                return ScaleLimitDataContract.ByMonth;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms an enum value to its corresponding DCcounterpart.
        /// </summary>
        /// <param name="enumValue">Enum value to be transformed.</param>
        /// <returns>DC equivalent of the provided enum value.</returns>
        public static Nullable<ScaleLimitDataContract> Transform(Nullable<ScaleLimitEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == ScaleLimitEnum.ByDay)
                {
                    return ScaleLimitDataContract.ByDay;
                }

                if (enumValue == ScaleLimitEnum.ByMonth)
                {
                    return ScaleLimitDataContract.ByMonth;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of enum values to its corresponding DC counterpart.
        /// </summary>
        /// <param name="enumList">List of enum values to be transformed.</param>
        /// <returns>DC equivalent of the provided list of enum values.</returns>
        public static CustomListDataContract<ScaleLimitDataContract> Transform(CustomList<ScaleLimitEnum> enumList)
        {
            CustomListDataContract<ScaleLimitDataContract> enumDcList = null;
            // As with the other enum lists, null or empty input gives null, and HasMoreEntities is
            // carried across.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<ScaleLimitDataContract>();
                enumDcList.Items = new CustomList<ScaleLimitDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ScaleLimitEnum enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }

            return enumDcList;
        }
    }
}
