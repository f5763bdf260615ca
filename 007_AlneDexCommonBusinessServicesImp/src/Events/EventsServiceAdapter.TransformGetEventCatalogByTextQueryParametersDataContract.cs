/*
 * Converts query-parameter objects for event catalog, email template, box-address and
 * event-subscription searches between their service data-contract form and their entity form, as
 * static members of a partial adapter class. Each single-object overload returns null for null
 * input. Otherwise it builds a new target, assigns the required fields directly and assigns
 * optional ones only when the source value is non-null, so unset targets keep their constructor
 * defaults. Nested OrderParam, JobType and State values go through further Transform overloads
 * rather than being assigned as they are. List overloads pass the element converter, as the
 * Transform method group, to the base class's generic list helper, so list elements follow the
 * same rules as single objects.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExceptionHandlers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Entities.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps the text-query data contract to its entity. InputString is assigned even when it is
        /// null, while the paging, ordering and audit-flag fields are assigned only when present.
        /// For example, a contract with StartIdx 0, EndIdx 20 and a null OrderParam yields StartIdx
        /// 0 and EndIdx 20, and leaves OrderParam at whatever the entity's constructor set.
        /// </summary>
        public static GetEventCatalogByTextQueryParameters Transform(GetEventCatalogByTextQueryParametersDataContract dc)
        {
            // Stays null when dc is null, so callers must handle a null result rather than expect
            // an empty object.
            GetEventCatalogByTextQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new GetEventCatalogByTextQueryParameters();
                queryParams.InputString = dc.InputString;
                if (dc.StartIdx != null) queryParams.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParams.EndIdx = dc.EndIdx;
                // OrderParam is converted by the Transform overload that matches its type. The
                // null check keeps that overload from receiving null and leaves the target's
                // default ordering untouched.
                if (dc.OrderParam != null) queryParams.OrderParam = Transform(dc.OrderParam);
                if (dc.GetAuditFields != null) queryParams.GetAuditFields = dc.GetAuditFields;
            }
            return queryParams;
        }
        /// <summary>
        /// Overload resolution picks the Transform whose signature fits the helper's converter
        /// parameter, here the contract-to-entity overload above, so each element gets the same
        /// null and default handling.
        /// </summary>
        public static CustomList<GetEventCatalogByTextQueryParameters> Transform(CustomListDataContract<GetEventCatalogByTextQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList<GetEventCatalogByTextQueryParameters, GetEventCatalogByTextQueryParametersDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Entity-to-contract direction, mirroring the contract-to-entity overload field for field,
        /// so the same fields are treated as required or optional both ways.
        /// </summary>
        public static GetEventCatalogByTextQueryParametersDataContract Transform(GetEventCatalogByTextQueryParameters queryParams)
        {
            GetEventCatalogByTextQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new GetEventCatalogByTextQueryParametersDataContract();
                dc.InputString = queryParams.InputString;
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
                if (queryParams.GetAuditFields != null) dc.GetAuditFields = queryParams.GetAuditFields;
            }
            // Null when queryParams was null, matching the null-in, null-out rule of the other
            // direction.
            return dc;
        }

        /// <summary>
        /// UID-lookup parameters carry only the identifier, which is assigned unconditionally, and
        /// the audit-field flag, which is assigned only when non-null.
        /// </summary>
        public static EventCatalogGetByUIDQueryParameters Transform(EventCatalogGetByUIDQueryParametersDataContract dc)
        {
            EventCatalogGetByUIDQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new EventCatalogGetByUIDQueryParameters();
                queryParams.UID = dc.UID;
                if (dc.GetAuditFields != null) queryParams.GetAuditFields = dc.GetAuditFields;
            }
            return queryParams;
        }
        /// <summary>
        /// List form of the UID mapping; each element goes through the contract-to-entity overload
        /// above.
        /// </summary>
        public static CustomList<EventCatalogGetByUIDQueryParameters> Transform(CustomListDataContract<EventCatalogGetByUIDQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList<EventCatalogGetByUIDQueryParameters, EventCatalogGetByUIDQueryParametersDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Entity-to-contract counterpart of the UID mapping, with the same null handling.
        /// </summary>
        public static EventCatalogGetByUIDQueryParametersDataContract Transform(EventCatalogGetByUIDQueryParameters queryParams)
        {
            EventCatalogGetByUIDQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new EventCatalogGetByUIDQueryParametersDataContract();
                dc.UID = queryParams.UID;
                if (queryParams.GetAuditFields != null) dc.GetAuditFields = queryParams.GetAuditFields;
            }
            return dc;
        }

        /// <summary>
        /// Email template search treats every field as optional, including Name, Description and
        /// both dates. A contract with only AllWords2Search set therefore produces an entity whose
        /// other properties all keep their constructor defaults.
        /// </summary>
        public static EmailTemplateIndexedSearchQueryParameters Transform(EmailTemplateIndexedSearchQueryParametersDataContract dc)
        {
            EmailTemplateIndexedSearchQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new EmailTemplateIndexedSearchQueryParameters();
                if (dc.Name != null) queryParams.Name = dc.Name;
                if (dc.Description != null) queryParams.Description = dc.Description;
                if (dc.CreateDate != null) queryParams.CreateDate = dc.CreateDate;
                if (dc.VersionDate != null) queryParams.VersionDate = dc.VersionDate;
                if (dc.HTMLCode != null) queryParams.HTMLCode = dc.HTMLCode;
                if (dc.Language != null) queryParams.Language = dc.Language;
                if (dc.StartIdx != null) queryParams.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParams.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) queryParams.OrderParam = Transform(dc.OrderParam);
                if (dc.AllWords2Search != null) queryParams.AllWords2Search = dc.AllWords2Search;
            }
            return queryParams;
        }
        /// <summary>
        /// List form of the email template mapping, built on the same element converter.
        /// </summary>
        public static CustomList<EmailTemplateIndexedSearchQueryParameters> Transform(CustomListDataContract<EmailTemplateIndexedSearchQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList<EmailTemplateIndexedSearchQueryParameters, EmailTemplateIndexedSearchQueryParametersDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Mirrors the email template mapping in the entity-to-contract direction, field for field.
        /// </summary>
        public static EmailTemplateIndexedSearchQueryParametersDataContract Transform(EmailTemplateIndexedSearchQueryParameters queryParams)
        {
            EmailTemplateIndexedSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new EmailTemplateIndexedSearchQueryParametersDataContract();
                if (queryParams.Name != null) dc.Name = queryParams.Name;
                if (queryParams.Description != null) dc.Description = queryParams.Description;
                if (queryParams.CreateDate != null) dc.CreateDate = queryParams.CreateDate;
                if (queryParams.VersionDate != null) dc.VersionDate = queryParams.VersionDate;
                if (queryParams.HTMLCode != null) dc.HTMLCode = queryParams.HTMLCode;
                if (queryParams.Language != null) dc.Language = queryParams.Language;
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
                if (queryParams.AllWords2Search != null) dc.AllWords2Search = queryParams.AllWords2Search;
            }
            return dc;
        }

        /// <summary>
        /// Address is the only field assigned unconditionally; the company, user, others-events,
        /// ignored event name, paging and ordering filters are assigned only when present.
        /// </summary>
        public static GetEventsByBoxAddressQueryParameters Transform(GetEventsByBoxAddressQueryParametersDataContract dc)
        {
            GetEventsByBoxAddressQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new GetEventsByBoxAddressQueryParameters();
                queryParams.Address = dc.Address;
                if (dc.CompanyCode != null) queryParams.CompanyCode = dc.CompanyCode;
                if (dc.UserCode != null) queryParams.UserCode = dc.UserCode;
                if (dc.OthersEvents != null) queryParams.OthersEvents = dc.OthersEvents;
                if (dc.EventNameToIgnore != null) queryParams.EventNameToIgnore = dc.EventNameToIgnore;
                if (dc.StartIdx != null) queryParams.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParams.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) queryParams.OrderParam = Transform(dc.OrderParam);
            }
            return queryParams;
        }
        /// <summary>
        /// List form of the box-address mapping, delegating each element to the overload above.
        /// </summary>
        public static CustomList<GetEventsByBoxAddressQueryParameters> Transform(CustomListDataContract<GetEventsByBoxAddressQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList<GetEventsByBoxAddressQueryParameters, GetEventsByBoxAddressQueryParametersDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Entity-to-contract version of the box-address mapping, keeping the same required and
        /// optional fields.
        /// </summary>
        public static GetEventsByBoxAddressQueryParametersDataContract Transform(GetEventsByBoxAddressQueryParameters queryParams)
        {
            GetEventsByBoxAddressQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new GetEventsByBoxAddressQueryParametersDataContract();
                dc.Address = queryParams.Address;
                if (queryParams.CompanyCode != null) dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.UserCode != null) dc.UserCode = queryParams.UserCode;
                if (queryParams.OthersEvents != null) dc.OthersEvents = queryParams.OthersEvents;
                if (queryParams.EventNameToIgnore != null) dc.EventNameToIgnore = queryParams.EventNameToIgnore;
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
            }
            return dc;
        }

        /// <summary>
        /// Event subscription search has no field assigned unconditionally. The four word-matching
        /// fields, name, description, date range, job type, state, user and paging all pass through
        /// only when non-null.
        /// </summary>
        public static EventSubscriptionSearchQueryParameters Transform(EventSubscriptionSearchQueryParametersDataContract dc)
        {
            EventSubscriptionSearchQueryParameters queryParams = null;
            if (dc != null)
            {
                queryParams = new EventSubscriptionSearchQueryParameters();
                if (dc.AllWords2Search != null) queryParams.AllWords2Search = dc.AllWords2Search;
                if (dc.ExactPhrase2Search != null) queryParams.ExactPhrase2Search = dc.ExactPhrase2Search;
                if (dc.OneOrMoreWords2Search != null) queryParams.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                if (dc.WordsToExclude2Search != null) queryParams.WordsToExclude2Search = dc.WordsToExclude2Search;
                if (dc.Name != null) queryParams.Name = dc.Name;
                if (dc.Description != null) queryParams.Description = dc.Description;
                if (dc.BeginDate != null) queryParams.BeginDate = dc.BeginDate;
                if (dc.EndDate != null) queryParams.EndDate = dc.EndDate;
                // JobType is converted by a Transform overload of this adapter, while State is
                // converted by CommonServiceAdapter instead of being assigned directly.
                if (dc.JobType != null) queryParams.JobType = Transform(dc.JobType);
                if (dc.State != null) queryParams.State = CommonServiceAdapter.Transform(dc.State);
                if (dc.UserCode != null) queryParams.UserCode = dc.UserCode;
                if (dc.StartIdx != null) queryParams.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParams.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) queryParams.OrderParam = Transform(dc.OrderParam);
            }
            return queryParams;
        }
        /// <summary>
        /// List form of the subscription search mapping, handing each element to the
        /// contract-to-entity overload above through the base helper.
        /// </summary>
        public static CustomList<EventSubscriptionSearchQueryParameters> Transform(CustomListDataContract<EventSubscriptionSearchQueryParametersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList<EventSubscriptionSearchQueryParameters, EventSubscriptionSearchQueryParametersDataContract>(dcs, Transform);
        }
    }
}
