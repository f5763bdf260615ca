using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	public partial class EventsServiceAdapter : ServiceAdapterBase
	{
		
		#region Base Data Contracts

		/// <summary>
        ///  This method is used to transform a EventSubscriptionParameter object into a EventSubscriptionParameterUpdateDataContract
        /// </summary>
        /// <param name="ent">EventSubscriptionParameter to be transformed</param>
        /// <returns>EventSubscriptionParameterUpdateDataContract transformed</returns>
        public static EventSubscriptionParameterUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionParameter ent)
        {
			EventSubscriptionParameterUpdateDataContract dc = null;
			if (ent != null)
            {
				dc = new EventSubscriptionParameterUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields flow only from entity to contract; the matching Transform below
				// never reads them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ParameterName = ent.ParameterName;
				if (ent.ParameterValue != null)
				{
					dc.ParameterValue = ent.ParameterValue;
				}
				dc.Not = ent.Not;
				// IsEmpty is nullable and copied only when it has a value, so "not specified"
				// stays distinct from false.
				if (ent.IsEmpty.HasValue)
				{
					dc.IsEmpty = ent.IsEmpty;
				}
				dc.Id = ent.Id;
				// The parent link EventSubscriptionParametersId is nullable and copied only when
				// present, so a parameter without a parent keeps the entity default.
				if (ent.EventSubscriptionParametersId.HasValue)
				{
					dc.EventSubscriptionParametersId = ent.EventSubscriptionParametersId;
				}
			dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
        }

        /// <summary>
        ///  This method is used to transform a CustomList&lt;EventSubscriptionParameter&gt; object into a CustomListDataContract&lt;EventSubscriptionParameterUpdateDataContract&gt;
        /// </summary>
        /// <param name="ents">CustomList&lt;EventSubscriptionParameter&gt; to be transformed</param>
        /// <returns>CustomListDataContract&lt;EventSubscriptionParameterUpdateDataContract&gt; transformed</returns>
        public static CustomListDataContract<EventSubscriptionParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionParameter> ents)
        {
            return TransformEntityListToDataContractList<EventSubscriptionParameterUpdateDataContract, EventSubscriptionParameter>(ents, TransformToUpdateAttributeGroup);
        }

		/// <summary>
        ///  This method is used to transform a EventSubscriptionParameterUpdateDataContract object into a EventSubscriptionParameter
        /// </summary>
        /// <param name="dc">EventSubscriptionParameterUpdateDataContract to be transformed</param>
        /// <returns>EventSubscriptionParameter transformed</returns>
        public static EventSubscriptionParameter Transform(EventSubscriptionParameterUpdateDataContract dc)
        {
			EventSubscriptionParameter ent = null;
			if (dc != null)
            {
				ent = new EventSubscriptionParameter();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the subscription parameter old so it is saved as an update;
				// 0 or below keeps it new.
				if (dc.Id > 0)
				{
				    ent.MarkOld();
				}
				ent.ParameterName = dc.ParameterName;
				// A null ParameterValue is skipped rather than assigned, so the entity keeps its
				// own default value.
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
				if (dc.EventSubscriptionParametersId.HasValue)
				{
					ent.EventSubscriptionParametersId = dc.EventSubscriptionParametersId;
				}
			    // VersionNumber is carried back so the saved entity is checked against the version
			    // the client read.
			    ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
        }

        /// <summary>
        ///  This method is used to transform a CustomListDataContract&lt;EventSubscriptionParameterUpdateDataContract&gt; object into a EntityList&lt;EventSubscriptionParameter&gt;
        /// </summary>
        /// <param name="dcs">CustomListDataContract&lt;EventSubscriptionParameterUpdateDataContract&gt; to be transformed</param>
        /// <returns>EntityList&lt;EventSubscriptionParameter&gt; transformed</returns>
        public static EntityList<EventSubscriptionParameter> Transform(CustomListDataContract<EventSubscriptionParameterUpdateDataContract> dcs)
        {
            // Each element runs through the single-item Transform, so the MarkOld rule applies per
            // parameter.
            return TransformDataContractListToEntityList<EventSubscriptionParameter, EventSubscriptionParameterUpdateDataContract>(dcs, Transform);
        }

		#endregion
				#region Base Data Contracts

		/// <summary>
        ///  This method is used to transform a EventCatalogParameter object into a EventCatalogParameterUpdateDataContract
        /// </summary>
        /// <param name="ent">EventCatalogParameter to be transformed</param>
        /// <returns>EventCatalogParameterUpdateDataContract transformed</returns>
        public static EventCatalogParameterUpdateDataContract TransformToUpdateAttributeGroup(EventCatalogParameter ent)
        {
			EventCatalogParameterUpdateDataContract dc = null;
			if (ent != null)
            {
				dc = new EventCatalogParameterUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Label = ent.Label;
				dc.IsVisible = ent.IsVisible;
				// Type goes through its own Transform overload rather than a direct copy, since
				// the entity and the contract use different types for it.
				dc.Type = Transform(ent.Type);
				dc.Id = ent.Id;
				// EventCatalogExposedParametersId links the parameter to its catalog's exposed
				// list; it is nullable and copied only when present.
				if (ent.EventCatalogExposedParametersId.HasValue)
				{
					dc.EventCatalogExposedParametersId = ent.EventCatalogExposedParametersId;
				}
			dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
        }

        /// <summary>
        ///  This method is used to transform a CustomList&lt;EventCatalogParameter&gt; object into a CustomListDataContract&lt;EventCatalogParameterUpdateDataContract&gt;
        /// </summary>
        /// <param name="ents">CustomList&lt;EventCatalogParameter&gt; to be transformed</param>
        /// <returns>CustomListDataContract&lt;EventCatalogParameterUpdateDataContract&gt; transformed</returns>
        public static CustomListDataContract<EventCatalogParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventCatalogParameter> ents)
        {
            return TransformEntityListToDataContractList<EventCatalogParameterUpdateDataContract, EventCatalogParameter>(ents, TransformToUpdateAttributeGroup);
        }

		/// <summary>
        ///  This method is used to transform a EventCatalogParameterUpdateDataContract object into a EventCatalogParameter
        /// </summary>
        /// <param name="dc">EventCatalogParameterUpdateDataContract to be transformed</param>
        /// <returns>EventCatalogParameter transformed</returns>
        public static EventCatalogParameter Transform(EventCatalogParameterUpdateDataContract dc)
        {
			EventCatalogParameter ent = null;
			if (dc != null)
            {
				ent = new EventCatalogParameter();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the catalog parameter old so it is saved as an update; 0 or
				// below keeps it new.
				if (dc.Id > 0)
				{
				    ent.MarkOld();
				}
				ent.Name = dc.Name;
				ent.Label = dc.Label;
				ent.IsVisible = dc.IsVisible;
				ent.Type = Transform(dc.Type);
				ent.Id = dc.Id;
				if (dc.EventCatalogExposedParametersId.HasValue)
				{
					ent.EventCatalogExposedParametersId = dc.EventCatalogExposedParametersId;
				}
			    // VersionNumber returns to the entity so the update works against the version the
			    // client last saw.
			    ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
        }

        /// <summary>
        ///  This method is used to transform a CustomListDataContract&lt;EventCatalogParameterUpdateDataContract&gt; object into a EntityList&lt;EventCatalogParameter&gt;
        /// </summary>
        /// <param name="dcs">CustomListDataContract&lt;EventCatalogParameterUpdateDataContract&gt; to be transformed</param>
        /// <returns>EntityList&lt;EventCatalogParameter&gt; transformed</returns>
        public static EntityList<EventCatalogParameter> Transform(CustomListDataContract<EventCatalogParameterUpdateDataContract> dcs)
        {
            // Each element goes through the single-item Transform, and EventCatalog's Transform
            // calls this overload for its ExposedParameters list.
            return TransformDataContractListToEntityList<EventCatalogParameter, EventCatalogParameterUpdateDataContract>(dcs, Transform);
        }

		#endregion
	}
}
