/*
 * Converts query parameter objects for event subscription searches, email template lookups, email
 * content searches and event lookups between business-entity types and service data-contract
 * types, some in both directions. Each single-object Transform returns null for a null input;
 * otherwise it builds a new target and copies each property only when the source value is non-null
 * or has a value, so an absent source value leaves the target property at whatever the target's
 * constructor set. Values such as job type, order parameter and state are not assigned directly
 * but routed through further Transform overloads, the state ones on CommonServiceAdapter. The list
 * overloads delegate to the base class helper TransformDataContractListToCustomList, passing the
 * matching single-object Transform as the per-item converter.
 */
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a full-text event subscription search from the entity form to the data contract,
        /// carrying the four word-search fields, the descriptive filters, date range, job type,
        /// state, user code, index range and ordering.
        /// </summary>
        public static EventSubscriptionSearchQueryParametersDataContract Transform(EventSubscriptionSearchQueryParameters queryParams)
        {
            EventSubscriptionSearchQueryParametersDataContract result = null;
            // A null input yields a null result rather than an empty contract, so callers must be
            // ready for null.
            if (queryParams != null)
            {
                result = new EventSubscriptionSearchQueryParametersDataContract();
                // Each guard skips the assignment when the source has nothing, so the target keeps
                // its initial value instead of being overwritten with null.
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                }
                if (queryParams.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                }
                if (queryParams.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                }
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Description != null)
                {
                    result.Description = queryParams.Description;
                }
                if (queryParams.BeginDate != null)
                {
                    result.BeginDate = queryParams.BeginDate;
                }
                // EndDate, JobType, State, EndIdx and OrderParam are tested with HasValue, so on
                // this source they are nullable value types; an empty one is skipped the same way
                // a null reference is.
                if (queryParams.EndDate.HasValue)
                {
                    result.EndDate = queryParams.EndDate;
                }
                if (queryParams.JobType.HasValue)
                {
                    // JobType goes through the Transform overload that accepts its type instead of
                    // being assigned as is; when the source has no job type, result.JobType stays
                    // at its initial value.
                    result.JobType = Transform(queryParams.JobType);
                }
                if (queryParams.State.HasValue)
                {
                    // State is converted by CommonServiceAdapter rather than by this class, so a
                    // change to how state values map must be made there.
                    result.State = CommonServiceAdapter.Transform(queryParams.State);
                }
                if (queryParams.UserCode != null)
                {
                    result.UserCode = queryParams.UserCode;
                }
                // StartIdx and EndIdx are copied independently, so a caller may send only one
                // bound; for example StartIdx 0 with no EndIdx gives a contract with StartIdx 0
                // and EndIdx left at its initial value.
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx.HasValue)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam.HasValue)
                {
                    // OrderParam is converted through another Transform overload, chosen by the
                    // compiler from the type of queryParams.OrderParam.
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
            }
            return result;
        }

        /// <summary>
        /// Maps an email template HTML lookup from the contract back to the entity, copying only Id
        /// and LanguageCode when present.
        /// </summary>
        public static EmailTemplateGetHtmlCodeByIdQueryParameters Transform(EmailTemplateGetHtmlCodeByIdQueryParametersDataContract dc)
        {
            EmailTemplateGetHtmlCodeByIdQueryParameters result = null;
            if (dc != null)
            {
                result = new EmailTemplateGetHtmlCodeByIdQueryParameters();
                if (dc.Id != null)
                {
                    result.Id = dc.Id;
                }
                if (dc.LanguageCode != null)
                {
                    result.LanguageCode = dc.LanguageCode;
                }
            }
            return result;
        }
        /// <summary>
        /// Converts a whole contract list to a CustomList of entities; how a null or empty list is
        /// handled is decided by the base class helper.
        /// </summary>
        public static CustomList<EmailTemplateGetHtmlCodeByIdQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryParametersDataContract> dcs)
        {
            // The method group Transform is resolved against the delegate the helper expects,
            // which the explicit type arguments fix, so the overload taking
            // EmailTemplateGetHtmlCodeByIdQueryParametersDataContract and returning the entity is
            // the one applied to each item.
            return TransformDataContractListToCustomList<EmailTemplateGetHtmlCodeByIdQueryParameters, EmailTemplateGetHtmlCodeByIdQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the contract-to-entity mapping above, copying the same two fields in the same
        /// way, so a round trip preserves any Id and LanguageCode that were set.
        /// </summary>
        public static EmailTemplateGetHtmlCodeByIdQueryParametersDataContract Transform(EmailTemplateGetHtmlCodeByIdQueryParameters queryParams)
        {
            EmailTemplateGetHtmlCodeByIdQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new EmailTemplateGetHtmlCodeByIdQueryParametersDataContract();
                if (queryParams.Id != null)
                {
                    result.Id = queryParams.Id;
                }
                if (queryParams.LanguageCode != null)
                {
                    result.LanguageCode = queryParams.LanguageCode;
                }
            }
            return result;
        }
        /// <summary>
        /// Maps an indexed community search for event subscriptions from contract to entity;
        /// compared with the full-text search it adds EventName and carries only AllWords2Search of
        /// the word-search fields.
        /// </summary>
        public static EventSubscriptionIndexedSearchCommunityQueryParameters Transform(EventSubscriptionIndexedSearchCommunityQueryParametersDataContract dc)
        {
            EventSubscriptionIndexedSearchCommunityQueryParameters result = null;
            if (dc != null)
            {
                result = new EventSubscriptionIndexedSearchCommunityQueryParameters();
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
                if (dc.BeginDate != null)
                {
                    result.BeginDate = dc.BeginDate;
                }
                if (dc.EndDate != null)
                {
                    result.EndDate = dc.EndDate;
                }
                // Here absent values are tested with != null throughout; for a nullable value type
                // this is the same test as HasValue, so the skip rule matches the HasValue checks
                // used earlier.
                if (dc.JobType != null)
                {
                    result.JobType = Transform(dc.JobType);
                }
                if (dc.State != null)
                {
                    result.State = CommonServiceAdapter.Transform(dc.State);
                }
                if (dc.UserCode != null)
                {
                    result.UserCode = dc.UserCode;
                }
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
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
            }
            return result;
        }
        /// <summary>
        /// List form of the community search mapping, delegating to the base class helper with the
        /// contract-to-entity Transform as the per-item converter.
        /// </summary>
        public static CustomList<EventSubscriptionIndexedSearchCommunityQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<EventSubscriptionIndexedSearchCommunityQueryParameters, EventSubscriptionIndexedSearchCommunityQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract counterpart of the community search mapping; its fields and guards
        /// mirror the reverse method one for one, so a field added to one direction needs adding to
        /// the other to survive a round trip.
        /// </summary>
        public static EventSubscriptionIndexedSearchCommunityQueryParametersDataContract Transform(EventSubscriptionIndexedSearchCommunityQueryParameters queryParams)
        {
            EventSubscriptionIndexedSearchCommunityQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new EventSubscriptionIndexedSearchCommunityQueryParametersDataContract();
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
                // State again goes through CommonServiceAdapter, here in the entity-to-contract
                // direction.
                if (queryParams.State != null)
                {
                    result.State = CommonServiceAdapter.Transform(queryParams.State);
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
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps an indexed email content search from contract to entity, covering name,
        /// description, the title and body HTML code, creation and version dates, language,
        /// template name, index range, ordering and AllWords2Search.
        /// </summary>
        public static EmailContentIndexedSearchQueryParameters Transform(EmailContentIndexedSearchQueryParametersDataContract dc)
        {
            EmailContentIndexedSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new EmailContentIndexedSearchQueryParameters();
                if (dc.Name != null)
                {
                    result.Name = dc.Name;
                }
                if (dc.Description != null)
                {
                    result.Description = dc.Description;
                }
                if (dc.TitleHTMLCode != null)
                {
                    result.TitleHTMLCode = dc.TitleHTMLCode;
                }
                if (dc.BodyHTMLCode != null)
                {
                    result.BodyHTMLCode = dc.BodyHTMLCode;
                }
                if (dc.CreateDate != null)
                {
                    result.CreateDate = dc.CreateDate;
                }
                if (dc.VersionDate != null)
                {
                    result.VersionDate = dc.VersionDate;
                }
                if (dc.Language != null)
                {
                    result.Language = dc.Language;
                }
                if (dc.TemplateName != null)
                {
                    result.TemplateName = dc.TemplateName;
                }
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
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
            }
            return result;
        }
        /// <summary>
        /// List form of the email content search mapping, delegating per item to the
        /// contract-to-entity Transform through the base class helper.
        /// </summary>
        public static CustomList<EmailContentIndexedSearchQueryParameters> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentIndexedSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<EmailContentIndexedSearchQueryParameters, EmailContentIndexedSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract counterpart of the email content search mapping, with the same fields
        /// and the same skip-when-absent rule.
        /// </summary>
        public static EmailContentIndexedSearchQueryParametersDataContract Transform(EmailContentIndexedSearchQueryParameters queryParams)
        {
            EmailContentIndexedSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new EmailContentIndexedSearchQueryParametersDataContract();
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Description != null)
                {
                    result.Description = queryParams.Description;
                }
                if (queryParams.TitleHTMLCode != null)
                {
                    result.TitleHTMLCode = queryParams.TitleHTMLCode;
                }
                if (queryParams.BodyHTMLCode != null)
                {
                    result.BodyHTMLCode = queryParams.BodyHTMLCode;
                }
                if (queryParams.CreateDate != null)
                {
                    result.CreateDate = queryParams.CreateDate;
                }
                if (queryParams.VersionDate != null)
                {
                    result.VersionDate = queryParams.VersionDate;
                }
                if (queryParams.Language != null)
                {
                    result.Language = queryParams.Language;
                }
                if (queryParams.TemplateName != null)
                {
                    result.TemplateName = queryParams.TemplateName;
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                // OrderParam is the only field in this method that is converted rather than
                // assigned, through the overload matching its type.
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a lookup of events by source identifier from contract to entity, the only mapping
        /// here whose key fields are copied without a guard.
        /// </summary>
        public static GetEventsBySourceIdentifierQueryParameters Transform(GetEventsBySourceIdentifierQueryParametersDataContract dc)
        {
            GetEventsBySourceIdentifierQueryParameters result = null;
            if (dc != null)
            {
                result = new GetEventsBySourceIdentifierQueryParameters();
                // BoxAddress and SourceIdentifier are assigned unconditionally, so a null in the
                // contract replaces whatever value the entity constructor gave them, unlike the
                // guarded fields below.
                result.BoxAddress = dc.BoxAddress;
                result.SourceIdentifier = dc.SourceIdentifier;
                // IsMainEvent is copied only when present, so an absent flag leaves the entity's
                // initial value rather than forcing null.
                if (dc.IsMainEvent != null)
                {
                    result.IsMainEvent = dc.IsMainEvent;
                }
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
                // GetAuditFields follows the same rule: with no value in the contract, the entity
                // keeps its own initial setting.
                if (dc.GetAuditFields != null)
                {
                    result.GetAuditFields = dc.GetAuditFields;
                }
            }
            // Returns null when the contract was null, and otherwise the populated entity.
            return result;
        }
    }
}
