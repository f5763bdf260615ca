/*
 * Converts the events service's business-transaction outputs into the response messages returned
 * to callers. Each operation has a static Transform that returns null when given null. Otherwise
 * it creates an empty response message and hands it to the matching Fill overload. Fill copies
 * each output property onto the message only when that property is non-null, so absent values keep
 * the message's defaults rather than being overwritten with null. Nested values such as query
 * results, folders or dictionaries go through further Transform overloads, chosen by C# overload
 * resolution on the property's type, either here or on CommonServiceAdapter and
 * QuerybuilderServiceAdapter.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;
using AlneDex.CommonBusiness.Services.Contracts.Events.DataContracts;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
#region Transform Methods
        #region Email Content

        /// <summary>
        /// Copies only the query result, and a null QueryResult leaves dc.QueryResult untouched.
        /// btOutput must not be null, because it is dereferenced without a check.
        /// </summary>
        public static void Fill(EmailContentGetAllResponseMessage dc, EmailContentGetAllBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        #endregion
        #region Init Event Subscription Management Model

        /// <summary>
        /// Null in gives null out, so callers must check the result before use. For non-null input
        /// the message starts empty and is populated by the Fill overload below.
        /// </summary>
        public static InitEventSubscriptionManagementModelResponseMessage Transform(InitEventSubscriptionManagementModelBusinessTransactionOuput btOutput)
        {
            InitEventSubscriptionManagementModelResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new InitEventSubscriptionManagementModelResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        /// <summary>
        /// Maps the full model for the subscription management screen: search results and criteria,
        /// paging state, folder and state lists, custom query data, administrative-mode selections
        /// and event name translations. Each property is guarded separately, so a partly filled
        /// output yields a partly filled message rather than failing. Like every Fill here, it
        /// requires a non-null btOutput and dc.
        /// </summary>
        public static void Fill(InitEventSubscriptionManagementModelResponseMessage dc, InitEventSubscriptionManagementModelBusinessTransactionOuput btOutput)
        {
            // MatchingResult and SearchCriteria are converted by Transform overloads of this
            // class, picked by their property types.
            if (btOutput.MatchingResult != null) dc.MatchingResult = Transform(btOutput.MatchingResult);
            if (btOutput.SearchCriteria != null) dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            // Flags, paging positions and mode values are assigned as they are. An unset value
            // leaves whatever the freshly created message already holds, so a missing PageNumber,
            // for example, stays at the message's default instead of becoming null.
            if (btOutput.DisplayAdvancedParams != null) dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            if (btOutput.SearchExecuted != null) dc.SearchExecuted = btOutput.SearchExecuted;
            if (btOutput.PageNumber != null) dc.PageNumber = btOutput.PageNumber;
            if (btOutput.StartIndex != null) dc.StartIndex = btOutput.StartIndex;
            if (btOutput.EndIndex != null) dc.EndIndex = btOutput.EndIndex;
            if (btOutput.CurrentPagingStyle != null) dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            if (btOutput.CustomSearchMode != null) dc.CustomSearchMode = btOutput.CustomSearchMode;
            // The selected folder, base states and extra folders use the common adapter's
            // converters. Job types use this class's own overload, named explicitly.
            if (btOutput.SelectedFolder != null) dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            if (btOutput.EventSubscriptionJobTypes != null) dc.EventSubscriptionJobTypes = EventsServiceAdapter.Transform(btOutput.EventSubscriptionJobTypes);
            if (btOutput.BaseStates != null) dc.BaseStates = CommonServiceAdapter.Transform(btOutput.BaseStates);
            if (btOutput.ExtraFolders != null) dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            // Custom query results and their column definitions are converted by the query builder
            // adapter, so both parts reach the message in its contract types.
            if (btOutput.CustomQueryResult != null) dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            if (btOutput.CustomQueryColumns != null) dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            // Administrative-mode fields are copied directly: whether a user is also selected,
            // whether parameters were filled, the chosen company and user codes, and the screen
            // code and action name used on submit.
            if (btOutput.AdministrativeModeSelectUserAlso != null) dc.AdministrativeModeSelectUserAlso = btOutput.AdministrativeModeSelectUserAlso;
            if (btOutput.AdministrativeModeParametersFilled != null) dc.AdministrativeModeParametersFilled = btOutput.AdministrativeModeParametersFilled;
            if (btOutput.AdministrativeModeSelectedCompanyCode != null) dc.AdministrativeModeSelectedCompanyCode = btOutput.AdministrativeModeSelectedCompanyCode;
            if (btOutput.AdministrativeModeSelectedUserCode != null) dc.AdministrativeModeSelectedUserCode = btOutput.AdministrativeModeSelectedUserCode;
            if (btOutput.AdministrativeModeSubmitActionScreenCode != null) dc.AdministrativeModeSubmitActionScreenCode = btOutput.AdministrativeModeSubmitActionScreenCode;
            if (btOutput.AdministrativeModeSubmitActionName != null) dc.AdministrativeModeSubmitActionName = btOutput.AdministrativeModeSubmitActionName;
            // The translation dictionary goes through the common adapter's dictionary converter
            // rather than being assigned directly.
            if (btOutput.EventNameTranslationDictionary != null) dc.EventNameTranslationDictionary = CommonServiceAdapter.Transform(btOutput.EventNameTranslationDictionary);
        }

        #endregion
        #region Get Events By Source Identifier

        /// <summary>
        /// Builds the response for a lookup of events by source identifier. It returns null for a
        /// null output and otherwise delegates to the Fill below.
        /// </summary>
        public static GetEventsBySourceIdentifierResponseMessage Transform(GetEventsBySourceIdentifierBusinessTransactionOuput btOutput)
        {
            GetEventsBySourceIdentifierResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new GetEventsBySourceIdentifierResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        /// <summary>
        /// Only the query result is carried over, and a null result leaves the message's
        /// QueryResult at its default.
        /// </summary>
        public static void Fill(GetEventsBySourceIdentifierResponseMessage dc, GetEventsBySourceIdentifierBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        #endregion
        #region CUD Event Subscription

        /// <summary>
        /// Wraps the outcome of a create/update/delete call on event subscriptions and returns null
        /// when there is no output.
        /// </summary>
        public static CUDEventSubscriptionResponseMessage Transform(CUDEventSubscriptionBusinessTransactionOuput btOutput)
        {
            CUDEventSubscriptionResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new CUDEventSubscriptionResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        /// <summary>
        /// Created and updated entities are mapped independently. An output with only creations
        /// therefore leaves UpdatedEntities at its default.
        /// </summary>
        public static void Fill(CUDEventSubscriptionResponseMessage dc, CUDEventSubscriptionBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null) dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            if (btOutput.UpdatedEntities != null) dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }

        #endregion
        #region Find Item By Date Event Configuration Parameters

        /// <summary>
        /// Null-safe entry point for the date-based item lookup of event configuration parameters.
        /// </summary>
        public static FindItemByDateEventConfigurationParametersResponseMessage Transform(FindItemByDateEventConfigurationParametersBusinessTransactionOuput btOutput)
        {
            FindItemByDateEventConfigurationParametersResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new FindItemByDateEventConfigurationParametersResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        /// <summary>
        /// The query result is the only value transferred, and it is converted through the
        /// Transform overload for its type.
        /// </summary>
        public static void Fill(FindItemByDateEventConfigurationParametersResponseMessage dc, FindItemByDateEventConfigurationParametersBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        #endregion
        #region Event Subscription Indexed Search

        /// <summary>
        /// Null-safe entry point for the indexed search over event subscriptions.
        /// </summary>
        public static EventSubscriptionIndexedSearchResponseMessage Transform(EventSubscriptionIndexedSearchBusinessTransactionOuput btOutput)
        {
            EventSubscriptionIndexedSearchResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new EventSubscriptionIndexedSearchResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        public static void Fill(EventSubscriptionIndexedSearchResponseMessage dc, EventSubscriptionIndexedSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        #endregion
        #region Email Content Get Html Code By Id

        /// <summary>
        /// Builds the response carrying an email content's HTML code looked up by id, and returns
        /// null for a null output.
        /// </summary>
        public static EmailContentGetHtmlCodeByIdResponseMessage Transform(EmailContentGetHtmlCodeByIdBusinessTransactionOuput btOutput)
        {
            EmailContentGetHtmlCodeByIdResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new EmailContentGetHtmlCodeByIdResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        /// <summary>
        /// Copies the query result holding the HTML content only when present.
        /// </summary>
        public static void Fill(EmailContentGetHtmlCodeByIdResponseMessage dc, EmailContentGetHtmlCodeByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null) dc.QueryResult = Transform(btOutput.QueryResult);
        }

        #endregion
        #region CUD Email Template

        /// <summary>
        /// Wraps the create/update/delete outcome for email templates, following the same null-in,
        /// null-out rule.
        /// </summary>
        public static CUDEmailTemplateResponseMessage Transform(CUDEmailTemplateBusinessTransactionOuput btOutput)
        {
            CUDEmailTemplateResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new CUDEmailTemplateResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        /// <summary>
        /// Created and updated templates are converted separately, so either list may be absent on
        /// the returned message.
        /// </summary>
        public static void Fill(CUDEmailTemplateResponseMessage dc, CUDEmailTemplateBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null) dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            if (btOutput.UpdatedEntities != null) dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
        }

        #endregion
        #region Init Event Subscription Management Bulk Action Model

        /// <summary>
        /// Creates the bulk-action response and delegates to the Fill overload that takes this
        /// output type. Null input returns null without calling Fill.
        /// </summary>
        public static InitEventSubscriptionManagementBulkActionModelResponseMessage Transform(InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            InitEventSubscriptionManagementBulkActionModelResponseMessage rm = null;
            if (btOutput != null)
            {
                rm = new InitEventSubscriptionManagementBulkActionModelResponseMessage();
                Fill(rm, btOutput);
            }
            return rm;
        }

        #endregion
#endregion
    }
}
