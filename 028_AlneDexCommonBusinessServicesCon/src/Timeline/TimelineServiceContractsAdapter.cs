/*
 * Converts timeline data contracts into their create and update counterparts for seven kinds:
 * owners, events, process timelines, event actions, end dates, start dates and links. Each kind
 * has four static overloads: one single-item transform for create and one for update, plus a list
 * form of each that calls the single-item overload once per element. A single-item transform
 * returns null for null input and otherwise copies fields one by one. The update forms also copy
 * VersionNumber, which the create forms leave out. The list forms return null for a null or empty
 * list and carry HasMoreEntities over.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{    
    /// <summary>
    /// The class has no fields, so no call leaves state behind for another, and the overloads can
    /// be called in any order.
    /// </summary>
    public static class TimelineServiceContractsAdapter
    {
        /// <summary>
        /// Builds an owner create contract by copying InternalUID, Type, Description and Id. For
        /// example, an owner with Id 5 and VersionNumber 3 gives a contract with Id 5 and no
        /// version copied.
        /// </summary>
        public static TimeEventOwnerCreateDataContract TransformToCreateAttributeGroup(TimeEventOwnerDataContract ent)
        {
            TimeEventOwnerCreateDataContract result = null;
            // A null owner gives a null result, not an empty contract, so the result needs a null
            // check before use.
            if (ent != null)
            {
                result = new TimeEventOwnerCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Type = ent.Type;
                result.Description = ent.Description;
                // Id is copied into the create contract unchanged, just as it is in the update
                // form.
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// Wraps the converted owners in a new list contract, converting each element with the
        /// single-item create overload above.
        /// </summary>
        public static CustomListDataContract<TimeEventOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventOwnerDataContract> ents)
        {
            CustomListDataContract<TimeEventOwnerCreateDataContract> result = null;
            // An empty input gives null, not an empty list: an empty list whose HasMoreEntities is
            // true still returns null, and that flag is lost.
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventOwnerCreateDataContract>();
                result.Items = new CustomList<TimeEventOwnerCreateDataContract>();
                // The flag is copied exactly as read, so the result reports more entities only
                // when the input does.
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventOwnerDataContract currEnt in ents)
                {
                    // A null element becomes a null entry, because the single-item overload
                    // returns null for it. The result therefore has the input's count, in the
                    // order the input enumerates.
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same owner fields as the create form and adds VersionNumber.
        /// </summary>
        public static TimeEventOwnerUpdateDataContract TransformToUpdateAttributeGroup(TimeEventOwnerDataContract ent)
        {
            TimeEventOwnerUpdateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventOwnerUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Type = ent.Type;
                result.Description = ent.Description;
                result.Id = ent.Id;
                // VersionNumber is the only field the update form adds, which is why the create
                // and update contracts differ.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Overloads are chosen by the element type of the list. A bare null literal passed to
        /// these method names is ambiguous and does not compile, while a typed null variable
        /// returns null.
        /// </summary>
        public static CustomListDataContract<TimeEventOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventOwnerDataContract> ents)
        {
            CustomListDataContract<TimeEventOwnerUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventOwnerUpdateDataContract>();
                result.Items = new CustomList<TimeEventOwnerUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventOwnerDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies an event's name, description, links, owner, style, scale limit, start and end
        /// dates, actions and Id into a create contract.
        /// </summary>
        public static TimeEventCreateDataContract TransformToCreateAttributeGroup(TimeEventDataContract ent)
        {
            TimeEventCreateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Name = ent.Name;
                result.Description = ent.Description;
                // Links, Owner and Actions are assigned directly. None of this class's overloads
                // is called for them, so they pass on exactly as read.
                result.Links = ent.Links;
                result.Owner = ent.Owner;
                result.ApplyStyle = ent.ApplyStyle;
                result.ScaleLimit = ent.ScaleLimit;
                // The start and end dates are likewise assigned directly, without going through
                // this class's start date and end date transforms.
                result.EventStartDate = ent.EventStartDate;
                result.EventEndDate = ent.EventEndDate;
                result.Actions = ent.Actions;
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// Turns a list of events into a create list contract. An input of three events gives three
        /// entries, and HasMoreEntities is carried over.
        /// </summary>
        public static CustomListDataContract<TimeEventCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventDataContract> ents)
        {
            CustomListDataContract<TimeEventCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventCreateDataContract>();
                result.Items = new CustomList<TimeEventCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Uses the same field list as the event create form plus VersionNumber. A new field must
        /// be added to both methods to reach both contracts.
        /// </summary>
        public static TimeEventUpdateDataContract TransformToUpdateAttributeGroup(TimeEventDataContract ent)
        {
            TimeEventUpdateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Name = ent.Name;
                result.Description = ent.Description;
                result.Links = ent.Links;
                result.Owner = ent.Owner;
                result.ApplyStyle = ent.ApplyStyle;
                result.ScaleLimit = ent.ScaleLimit;
                result.EventStartDate = ent.EventStartDate;
                result.EventEndDate = ent.EventEndDate;
                result.Actions = ent.Actions;
                result.Id = ent.Id;
                // Only the update contract receives the version; the create form stops at Id.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// A null or empty event list gives null; otherwise each event goes through the single-item
        /// update overload.
        /// </summary>
        public static CustomListDataContract<TimeEventUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventDataContract> ents)
        {
            CustomListDataContract<TimeEventUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventUpdateDataContract>();
                result.Items = new CustomList<TimeEventUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies a process timeline's InternalUID, TimeEvents and Id into a create contract.
        /// </summary>
        public static ProcessTimelineCreateDataContract TransformToCreateAttributeGroup(ProcessTimelineDataContract ent)
        {
            ProcessTimelineCreateDataContract result = null;
            if (ent != null)
            {
                result = new ProcessTimelineCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                // TimeEvents is assigned as read; the event overloads of this class are not
                // applied to its contents.
                result.TimeEvents = ent.TimeEvents;
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// A list with two timelines gives a list contract with two create entries, and a null
        /// timeline in it stays a null entry.
        /// </summary>
        public static CustomListDataContract<ProcessTimelineCreateDataContract> TransformToCreateAttributeGroup(CustomList<ProcessTimelineDataContract> ents)
        {
            CustomListDataContract<ProcessTimelineCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<ProcessTimelineCreateDataContract>();
                result.Items = new CustomList<ProcessTimelineCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (ProcessTimelineDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same timeline fields as the create form, plus VersionNumber.
        /// </summary>
        public static ProcessTimelineUpdateDataContract TransformToUpdateAttributeGroup(ProcessTimelineDataContract ent)
        {
            ProcessTimelineUpdateDataContract result = null;
            if (ent != null)
            {
                result = new ProcessTimelineUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.TimeEvents = ent.TimeEvents;
                result.Id = ent.Id;
                // Without this line the update contract's version would stay at its unset value.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the timeline update list from the single-item update overload, so null, empty and
        /// flag handling match the other list forms.
        /// </summary>
        public static CustomListDataContract<ProcessTimelineUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ProcessTimelineDataContract> ents)
        {
            CustomListDataContract<ProcessTimelineUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<ProcessTimelineUpdateDataContract>();
                result.Items = new CustomList<ProcessTimelineUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (ProcessTimelineDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies an action's Action, Type, TimeScale, CallBackJavaScriptFunction and Id into a
        /// create contract.
        /// </summary>
        public static TimeEventActionCreateDataContract TransformToCreateAttributeGroup(TimeEventActionDataContract ent)
        {
            TimeEventActionCreateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventActionCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Action = ent.Action;
                result.Type = ent.Type;
                result.TimeScale = ent.TimeScale;
                // The callback value is copied as it stands; nothing here checks or changes its
                // content.
                result.CallBackJavaScriptFunction = ent.CallBackJavaScriptFunction;
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// Converts each action with the single-item create overload; a null or empty input gives
        /// null.
        /// </summary>
        public static CustomListDataContract<TimeEventActionCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventActionDataContract> ents)
        {
            CustomListDataContract<TimeEventActionCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventActionCreateDataContract>();
                result.Items = new CustomList<TimeEventActionCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventActionDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same action fields as the create form and adds VersionNumber.
        /// </summary>
        public static TimeEventActionUpdateDataContract TransformToUpdateAttributeGroup(TimeEventActionDataContract ent)
        {
            TimeEventActionUpdateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventActionUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Action = ent.Action;
                result.Type = ent.Type;
                result.TimeScale = ent.TimeScale;
                result.CallBackJavaScriptFunction = ent.CallBackJavaScriptFunction;
                result.Id = ent.Id;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the action update list one element at a time, keeping the input's count and
        /// HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<TimeEventActionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventActionDataContract> ents)
        {
            CustomListDataContract<TimeEventActionUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventActionUpdateDataContract>();
                result.Items = new CustomList<TimeEventActionUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventActionDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies an end date as five separate parts (Year, Month, Day, Hour and Minute) plus Id
        /// and InternalUID. Seconds are not among them.
        /// </summary>
        public static TimeEventEndDateCreateDataContract TransformToCreateAttributeGroup(TimeEventEndDateDataContract ent)
        {
            TimeEventEndDateCreateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventEndDateCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                // The parts are copied one by one without any check that they form a real date, so
                // Day 31 with Month 2 passes through as is.
                result.Year = ent.Year;
                result.Month = ent.Month;
                result.Day = ent.Day;
                result.Hour = ent.Hour;
                result.Minute = ent.Minute;
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// Converts a list of end dates with the single-item create overload; an empty list gives
        /// null.
        /// </summary>
        public static CustomListDataContract<TimeEventEndDateCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventEndDateDataContract> ents)
        {
            CustomListDataContract<TimeEventEndDateCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventEndDateCreateDataContract>();
                result.Items = new CustomList<TimeEventEndDateCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventEndDateDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same end date parts as the create form and adds VersionNumber.
        /// </summary>
        public static TimeEventEndDateUpdateDataContract TransformToUpdateAttributeGroup(TimeEventEndDateDataContract ent)
        {
            TimeEventEndDateUpdateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventEndDateUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Year = ent.Year;
                result.Month = ent.Month;
                result.Day = ent.Day;
                result.Hour = ent.Hour;
                result.Minute = ent.Minute;
                result.Id = ent.Id;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the end date update list; a null element stays a null entry.
        /// </summary>
        public static CustomListDataContract<TimeEventEndDateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventEndDateDataContract> ents)
        {
            CustomListDataContract<TimeEventEndDateUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventEndDateUpdateDataContract>();
                result.Items = new CustomList<TimeEventEndDateUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventEndDateDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies a start date using the same five parts and Id as the end date form, so both date
        /// kinds carry the same fields.
        /// </summary>
        public static TimeEventStartDateCreateDataContract TransformToCreateAttributeGroup(TimeEventStartDateDataContract ent)
        {
            TimeEventStartDateCreateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventStartDateCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Year = ent.Year;
                result.Month = ent.Month;
                result.Day = ent.Day;
                result.Hour = ent.Hour;
                result.Minute = ent.Minute;
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// Converts a list of start dates with the single-item create overload, keeping the count
        /// and HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<TimeEventStartDateCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventStartDateDataContract> ents)
        {
            CustomListDataContract<TimeEventStartDateCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventStartDateCreateDataContract>();
                result.Items = new CustomList<TimeEventStartDateCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventStartDateDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same start date parts as the create form and adds VersionNumber.
        /// </summary>
        public static TimeEventStartDateUpdateDataContract TransformToUpdateAttributeGroup(TimeEventStartDateDataContract ent)
        {
            TimeEventStartDateUpdateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventStartDateUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Year = ent.Year;
                result.Month = ent.Month;
                result.Day = ent.Day;
                result.Hour = ent.Hour;
                result.Minute = ent.Minute;
                result.Id = ent.Id;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// A null or empty start date list gives null; otherwise each element goes through the
        /// single-item update overload.
        /// </summary>
        public static CustomListDataContract<TimeEventStartDateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventStartDateDataContract> ents)
        {
            CustomListDataContract<TimeEventStartDateUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventStartDateUpdateDataContract>();
                result.Items = new CustomList<TimeEventStartDateUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventStartDateDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies a link's Link1, Link2, Link3 and Id into a create contract.
        /// </summary>
        public static TimeEventLinkCreateDataContract TransformToCreateAttributeGroup(TimeEventLinkDataContract ent)
        {
            TimeEventLinkCreateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventLinkCreateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Link1 = ent.Link1;
                result.Link2 = ent.Link2;
                result.Link3 = ent.Link3;
                result.Id = ent.Id;
            }
            return result;
        }
        
        /// <summary>
        /// Converts each link with the single-item create overload; a list of three links gives
        /// three entries.
        /// </summary>
        public static CustomListDataContract<TimeEventLinkCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeEventLinkDataContract> ents)
        {
            CustomListDataContract<TimeEventLinkCreateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventLinkCreateDataContract>();
                result.Items = new CustomList<TimeEventLinkCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventLinkDataContract currEnt in ents)
                {
                    result.Items.Add(TransformToCreateAttributeGroup(currEnt));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same three links and Id as the create form, plus VersionNumber.
        /// </summary>
        public static TimeEventLinkUpdateDataContract TransformToUpdateAttributeGroup(TimeEventLinkDataContract ent)
        {
            TimeEventLinkUpdateDataContract result = null;
            if (ent != null)
            {
                result = new TimeEventLinkUpdateDataContract();
			    if (ent != null)
			    {
                    result.InternalUID = ent.InternalUID;
			    }
                result.Link1 = ent.Link1;
                result.Link2 = ent.Link2;
                result.Link3 = ent.Link3;
                result.Id = ent.Id;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the link update list the same way as the other list forms.
        /// </summary>
        public static CustomListDataContract<TimeEventLinkUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeEventLinkDataContract> ents)
        {
            CustomListDataContract<TimeEventLinkUpdateDataContract> result = null;
            if (ents != null && ents.Count > 0)
            {
                result = new CustomListDataContract<TimeEventLinkUpdateDataContract>();
                result.Items = new CustomList<TimeEventLinkUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (TimeEventLinkDataContract currEnt in ents)
                {
                    // Each input link adds exactly one entry, null or not, so the output count
                    // always equals the input count.
                    result.Items.Add(TransformToUpdateAttributeGroup(currEnt));
                }
            }
            return result;
        }
    }
}
