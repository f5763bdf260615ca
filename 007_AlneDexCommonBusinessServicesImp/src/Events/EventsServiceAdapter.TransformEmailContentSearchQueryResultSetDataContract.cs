/*
 * Converts event-related search types between service data contracts and business entities in both
 * directions, as static Transform overloads on a partial adapter class. Every single-object
 * overload returns null for a null argument; otherwise it allocates a fresh target and copies
 * properties across. Nested values (JobType, State, OrderParam) go through further Transform
 * overloads or the common library's CommonServiceAdapter. Lists coming from the wire are handed to
 * the inherited TransformDataContractListToCustomList helper, with the matching single-item
 * overload as the per-item converter. The one list overload going the other way builds the
 * data-contract list itself. Because every method is named Transform, the compiler chooses among
 * them purely by parameter type, so each source type may appear in only one overload.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Entities.Events;
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter: Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {

        #region EmailContentResultSet
        /// <summary>
        /// Data contract to entity for one email content row: all seven fields are copied. A null
        /// contract yields null rather than an empty entity, so callers that dereference the result
        /// must check for null first.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract dc)
        {
            AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet result = null;
            if (dc != null)
            {
                result = new AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet();

                // Fields are assigned with no null guards, unlike the query-parameter overloads
                // further down, so whatever the contract holds, including null references, is
                // carried over unchanged.
                result.Id = dc.Id;
                result.Name = dc.Name;
                result.Description = dc.Description;
                result.TitleHTMLCode = dc.TitleHTMLCode;
                result.BodyHTMLCode = dc.BodyHTMLCode;
                result.CreateDate = dc.CreateDate;
                result.VersionDate = dc.VersionDate;
            }
            return result;
        }

        /// <summary>
        /// Converts a whole result list from the wire by delegating to the base-class helper. The
        /// explicit Func construction is needed because Transform is heavily overloaded: the
        /// delegate type's parameter and return types pin the conversion to the single-item
        /// overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract>(dcs, new Func<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract, AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet>(Transform));
        }

        /// <summary>
        /// Reverse of the first overload: entity to data contract, copying the same seven fields,
        /// with null in giving null out.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet customResultSet)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract result = null;
            if (customResultSet != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract();
                result.Id = customResultSet.Id;
                result.Name = customResultSet.Name;

                result.Description = customResultSet.Description;
                result.TitleHTMLCode = customResultSet.TitleHTMLCode;
                result.BodyHTMLCode = customResultSet.BodyHTMLCode;
                result.CreateDate = customResultSet.CreateDate;
                result.VersionDate = customResultSet.VersionDate;
              

            }
            return result;
        }

        /// <summary>
        /// Builds the outgoing list by hand instead of using the base helper. Both a null list and
        /// an empty list return null rather than an empty contract list. For example, three
        /// entities with HasMoreEntities true give Items of three contracts and HasMoreEntities
        /// true, while zero entities give null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet> customResultSets)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract _tempResultSet = null;
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract> result = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryResultSetDataContract>();
                // HasMoreEntities is copied so the caller still knows, after conversion, whether
                // further pages exist beyond this batch.
                result.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryResultSet entity in customResultSets)
                {
                    // Each item goes through the single-entity overload. A null element therefore
                    // becomes a null entry in Items rather than being skipped, and the item order
                    // is kept.
                    _tempResultSet = Transform(entity);
                    result.Items.Add(_tempResultSet);
                    _tempResultSet = null;
                }
            }
            return result;
        }



        #endregion

        #region EventSubscriptionIndexedSearchQueryParameters


        /// <summary>
        /// Same delegation pattern as the email content list overload, here for subscription search
        /// parameters. The Func type selects the single-item overload that follows.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract>(dcs, new Func<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract, AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters>(Transform));
        }
        /// <summary>
        /// Contract to entity for subscription search parameters. Each field except EventNameList
        /// is assigned only when the contract's value is not null, so for missing values the entity
        /// keeps whatever its constructor set.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract dc)
        {
            AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters();

                if (dc.Name != null)
                {
                    result.Name = dc.Name;
                }
                if (dc.Description != null)
                {
                    result.Description = dc.Description;
                }
                if (dc.EventName != null)
                {
                    result.EventName = dc.EventName;
                }
                // EventNameList is the one field here copied without a null check, so a null list
                // in the contract replaces anything the new entity's constructor assigned.
                result.EventNameList = dc.EventNameList;
                 
                if(dc.BeginDate != null)
                {
                    result.BeginDate = dc.BeginDate;
                }
                if(dc.EndDate != null)
                {
                    result.EndDate = dc.EndDate;
                }
                if(dc.JobType != null)
                {
                    // JobType is itself converted through the Transform overload of this adapter
                    // that matches its type, rather than being shared by reference.
                    result.JobType = Transform(dc.JobType);
                }
                if (dc.State != null)
                {
                    // State is converted by the common library's adapter rather than by an
                    // overload in this class.
                    result.State = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.State);
                }
                if (dc.UserCode != null)
                {
                    result.UserCode = dc.UserCode;
                }
                // The paging bounds StartIdx and EndIdx are copied independently, without
                // comparing them to each other.
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    // OrderParam is converted through its own Transform overload, resolved by type
                    // like JobType.
                    result.OrderParam = Transform(dc.OrderParam);
                }
                if(dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirror of the overload above, entity to contract. It has the same per-field null guards,
        /// the same unguarded EventNameList, and the same nested conversions for JobType, State and
        /// OrderParam in the opposite direction.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EventSubscriptionIndexedSearchQueryParameters queryParams)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchQueryParametersDataContract();
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Description != null)
                {
                    result.Description = queryParams.Description;
                }
                if (queryParams.EventName != null)
                {
                    result.EventName = queryParams.EventName;
                }
                result.EventNameList = queryParams.EventNameList;
                if (queryParams.BeginDate != null)
                {
                    result.BeginDate = queryParams.BeginDate;
                }
                if (queryParams.EndDate != null)
                {
                    result.EndDate = queryParams.EndDate;
                }
                if (queryParams.JobType != null)
                {
                    result.JobType = Transform(queryParams.JobType);
                }
                if (queryParams.State != null)
                {
                    result.State = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(queryParams.State);
                }
                if (queryParams.UserCode != null)
                {
                    result.UserCode = queryParams.UserCode;
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
                if(queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
            }
            return result;
        }

      
        #endregion

        #region EmailContentSearchQueryParameters
        /// <summary>
        /// Contract to entity for email content search parameters. Every field is guarded by a null
        /// check, so unset criteria keep the entity's constructor defaults. There is no unguarded
        /// list field here, unlike the subscription overloads.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract dc)
        {
            AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters();

                if (dc.Name != null)
                {
                    result.Name = dc.Name;
                }
                if (dc.Description != null)
                {
                    result.Description = dc.Description;
                }
                if (dc.CreateDate != null)
                {
                    result.CreateDate = dc.CreateDate;
                }
                // VersionDAte is spelled this way on both the contract and the entity. Renaming it
                // on only one side stops this line from compiling.
                if (dc.VersionDAte != null)
                {
                    result.VersionDAte = dc.VersionDAte;
                }
                if (dc.TitleHTMLCode != null)
                {
                    result.TitleHTMLCode = dc.TitleHTMLCode;
                }
                if (dc.BodyHTMLCode != null)
                {
                    result.BodyHTMLCode = dc.BodyHTMLCode;
                }
                // Paging bounds and ordering follow the same guarded pattern. OrderParam is
                // converted through its own overload, not copied by reference.
                if (dc.StartIdx != null)
               {
                   result.StartIdx = dc.StartIdx;
               }
               if (dc.EndIdx != null)
               {
                   result.EndIdx = dc.EndIdx;
               }
               if (dc.OrderParam != null)
               {
                   result.OrderParam = Transform(dc.OrderParam);
               }
            }
            return result;
        }

        /// <summary>
        /// Entity to contract for email content search parameters, with the same null guards and
        /// fields as the overload above, including the VersionDAte spelling.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract Transform(AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters queryParams)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract();
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Description != null)
                {
                    result.Description = queryParams.Description;
                }
                if (queryParams.CreateDate != null)
                {
                    result.CreateDate = queryParams.CreateDate;
                }
                if (queryParams.VersionDAte != null)
                {
                    result.VersionDAte = queryParams.VersionDAte;
                }
                if (queryParams.TitleHTMLCode != null)
                {
                    result.TitleHTMLCode = queryParams.TitleHTMLCode;
                }
                if (queryParams.BodyHTMLCode != null)
                {
                    result.BodyHTMLCode = queryParams.BodyHTMLCode;
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
            }
            return result;
        }

        /// <summary>
        /// List conversion from the wire for email content search parameters, delegating to the
        /// base helper. The Func type pins the single-item overload defined earlier in this region.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract>(dcs, new Func<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract, AlneDex.CommonBusiness.Entities.Events.EmailContentSearchQueryParameters>(Transform));
        }
        #endregion

        #region GetCatalogParametersQueryParameters


        /// <summary>
        /// List conversion for catalog query parameters, using the same base-helper delegation and
        /// overload selection through the Func type.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters, AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract>(dcs, new Func<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract, AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters>(Transform));
        }
        /// <summary>
        /// Only CatalogUID is carried over, and it is assigned without a null check, so the new
        /// entity's value always matches the contract's.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters Transform(AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract dc)
        {
            AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters result = null;
            if (dc != null)
            {
                result = new AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters();
                result.CatalogUID = dc.CatalogUID;
            }
            return result;
        }

        /// <summary>
        /// Reverse of the catalog overload: a new contract receives the entity's CatalogUID, and
        /// null input yields null.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract Transform(AlneDex.CommonBusiness.Entities.Events.GetCatalogParametersQueryParameters queryParams)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract();
                result.CatalogUID = queryParams.CatalogUID;
            }
            return result;
        }
        #endregion

        #region GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters


        /// <summary>
        /// List conversion for sender-address lookup parameters, following the same delegation
        /// pattern as the other list overloads from data contracts.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters, AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract>(dcs, new Func<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract, AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters>(Transform));
        }
        /// <summary>
        /// Only UniqueIdentifier is copied, unconditionally. A null contract returns null instead
        /// of an entity with an empty identifier.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters Transform(AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract dc)
        {
            AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters result = null;
            if (dc != null)
            {
                result = new AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters();
                result.UniqueIdentifier = dc.UniqueIdentifier;
            }
            return result;
        }

        /// <summary>
        /// Entity to contract for the sender-address lookup, copying UniqueIdentifier as is, with
        /// null input giving null output.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract Transform(AlneDex.CommonBusiness.Entities.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParameters queryParams)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract();
                result.UniqueIdentifier = queryParams.UniqueIdentifier;
            }
            return result;
        }
        #endregion
    }
}
