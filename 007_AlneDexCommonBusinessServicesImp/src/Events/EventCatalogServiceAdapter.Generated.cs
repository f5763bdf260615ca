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
        ///  This method is used to transform a EventCatalogCreateDataContract object into a EventCatalog
        /// </summary>
        /// <param name="dc">EventCatalogCreateDataContract to be transformed</param>
        /// <returns>EventCatalog transformed</returns>
        public static EventCatalog Transform(EventCatalogCreateDataContract dc)
        {
			EventCatalog ent = null;
			// A null contract yields a null entity rather than an empty one, so callers must check
			// the result.
			if (dc != null)
            {
				ent = new EventCatalog();
				ent.InternalUID = dc.InternalUID;
				// A positive Id means the record already exists, so the entity is marked old and
				// is treated as an update rather than an insert; an Id of 0 or less leaves it new.
				if (dc.Id > 0)
				{
				    ent.MarkOld();
				}
				ent.Active = dc.Active;
				ent.Level = Transform(dc.Level);
				ent.Type = Transform(dc.Type);
				ent.Name = dc.Name;
				ent.Description = dc.Description;
				// Optional fields are copied only when set, so a null in the contract keeps
				// whatever default the new entity holds instead of overwriting it.
				if (dc.Category != null)
				{
					ent.Category = dc.Category;
				}
				if (dc.SubCategory != null)
				{
					ent.SubCategory = dc.SubCategory;
				}
				if (dc.ExposedParameters != null)
				{
					ent.ExposedParameters = Transform(dc.ExposedParameters);
				}
				if (dc.SenderEmailAddress != null)
				{
					ent.SenderEmailAddress = dc.SenderEmailAddress;
				}
				// Id is assigned after MarkOld has already been decided from dc.Id, so the new or
				// old state depends only on the incoming Id and not on the order of these
				// assignments.
				ent.Id = dc.Id;
				ent.UniqueIdentifier = dc.UniqueIdentifier;
				ent.DefaultLanguage = dc.DefaultLanguage;
			}
			return ent;
        }

        /// <summary>
        ///  This method is used to transform a CustomListDataContract&lt;EventCatalogCreateDataContract&gt; object into a EntityList&lt;EventCatalog&gt;
        /// </summary>
        /// <param name="dcs">CustomListDataContract&lt;EventCatalogCreateDataContract&gt; to be transformed</param>
        /// <returns>EntityList&lt;EventCatalog&gt; transformed</returns>
        public static EntityList<EventCatalog> Transform(CustomListDataContract<EventCatalogCreateDataContract> dcs)
        {
            // Each element goes through the single-item Transform above, so the create rules,
            // including MarkOld for positive Ids, apply per item.
            return TransformDataContractListToEntityList<EventCatalog, EventCatalogCreateDataContract>(dcs, Transform);
        }

		/// <summary>
        ///  This method is used to transform a EventCatalog object into a EventCatalogUpdateDataContract
        /// </summary>
        /// <param name="ent">EventCatalog to be transformed</param>
        /// <returns>EventCatalogUpdateDataContract transformed</returns>
        public static EventCatalogUpdateDataContract TransformToUpdateAttributeGroup(EventCatalog ent)
        {
			EventCatalogUpdateDataContract dc = null;
			if (ent != null)
            {
				dc = new EventCatalogUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit data is carried from the entity onto the contract here; the reverse
				// Transform does not copy it back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Active = ent.Active;
				dc.Level = Transform(ent.Level);
				dc.Type = Transform(ent.Type);
				dc.Name = ent.Name;
				dc.Description = ent.Description;
				if (ent.Category != null)
				{
					dc.Category = ent.Category;
				}
				if (ent.SubCategory != null)
				{
					dc.SubCategory = ent.SubCategory;
				}
				if (ent.ExposedParameters != null)
				{
					// The exposed parameter list is converted item by item through the parameter
					// TransformToUpdateAttributeGroup overload; a null list leaves the contract
					// field unset.
					dc.ExposedParameters = Transform(ent.ExposedParameters);
				}
				if (ent.SenderEmailAddress != null)
				{
					dc.SenderEmailAddress = ent.SenderEmailAddress;
				}
				dc.Id = ent.Id;
				dc.UniqueIdentifier = ent.UniqueIdentifier;
				dc.DefaultLanguage = ent.DefaultLanguage;
			// VersionNumber travels with the update contract so the receiving side can compare it
			// on save; the create path never sets it.
			dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
        }

        /// <summary>
        ///  This method is used to transform a CustomList&lt;EventCatalog&gt; object into a CustomListDataContract&lt;EventCatalogUpdateDataContract&gt;
        /// </summary>
        /// <param name="ents">CustomList&lt;EventCatalog&gt; to be transformed</param>
        /// <returns>CustomListDataContract&lt;EventCatalogUpdateDataContract&gt; transformed</returns>
        public static CustomListDataContract<EventCatalogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventCatalog> ents)
        {
            return TransformEntityListToDataContractList<EventCatalogUpdateDataContract, EventCatalog>(ents, TransformToUpdateAttributeGroup);
        }

		/// <summary>
        ///  This method is used to transform a EventCatalogUpdateDataContract object into a EventCatalog
        /// </summary>
        /// <param name="dc">EventCatalogUpdateDataContract to be transformed</param>
        /// <returns>EventCatalog transformed</returns>
        public static EventCatalog Transform(EventCatalogUpdateDataContract dc)
        {
			EventCatalog ent = null;
			if (dc != null)
            {
				ent = new EventCatalog();
				ent.InternalUID = dc.InternalUID;
				// An update contract with Id 0 still produces a new entity, because only a
				// positive Id marks it old.
				if (dc.Id > 0)
				{
				    ent.MarkOld();
				}
				ent.Active = dc.Active;
				ent.Level = Transform(dc.Level);
				ent.Type = Transform(dc.Type);
				ent.Name = dc.Name;
				ent.Description = dc.Description;
				if (dc.Category != null)
				{
					ent.Category = dc.Category;
				}
				if (dc.SubCategory != null)
				{
					ent.SubCategory = dc.SubCategory;
				}
				if (dc.ExposedParameters != null)
				{
					ent.ExposedParameters = Transform(dc.ExposedParameters);
				}
				if (dc.SenderEmailAddress != null)
				{
					ent.SenderEmailAddress = dc.SenderEmailAddress;
				}
				ent.Id = dc.Id;
				ent.UniqueIdentifier = dc.UniqueIdentifier;
				ent.DefaultLanguage = dc.DefaultLanguage;
			    // Unlike the create contract, the update contract returns its VersionNumber to the
			    // entity so a later save works against the version the client last saw.
			    ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
        }

        /// <summary>
        ///  This method is used to transform a CustomListDataContract&lt;EventCatalogUpdateDataContract&gt; object into a EntityList&lt;EventCatalog&gt;
        /// </summary>
        /// <param name="dcs">CustomListDataContract&lt;EventCatalogUpdateDataContract&gt; to be transformed</param>
        /// <returns>EntityList&lt;EventCatalog&gt; transformed</returns>
        public static EntityList<EventCatalog> Transform(CustomListDataContract<EventCatalogUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventCatalog, EventCatalogUpdateDataContract>(dcs, Transform);
        }

		#endregion
	}
}
