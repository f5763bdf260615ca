/*
 * Converts between service-contract messages and business-transaction objects for the events area,
 * in both directions: request messages become BusinessTransactionInput objects, and
 * BusinessTransactionOuput objects become response messages. Most conversions are a pair: a
 * Transform overload returns null for null input, otherwise it constructs the target with its
 * parameterless constructor and passes it to the matching Fill overload, which copies properties
 * across. Every Fill takes the target first and the source second, and reads and writes through
 * the ...Generated types by cast. Nested values such as QueryParameters, QueryResult,
 * CreatedEntities and UpdatedEntities go through further Transform overloads, which the compiler
 * picks from the property's static type. All methods are static and keep no shared state, so they
 * can be called in any order.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    public partial class EventsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Fills an input object the caller has already built; both arguments must be non-null,
        /// because dc is read and btInput is written without any check. Id is copied
        /// unconditionally, so a null or default Id in the request overwrites whatever btInput
        /// held.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionDetailModelBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionDetailModelRequestMessage dc)
        {
            ((InitEventSubscriptionDetailModelBusinessTransactionInputGenerated)(btInput)).Id = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionDetailModelRequestMessageGenerated)(dc)).Id;
            // ControllerInitActionName is copied only when non-null, so a request without one does
            // not clear it: if btInput already held a name, it keeps that name.
            if ((((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionDetailModelRequestMessageGenerated)(dc)).ControllerInitActionName != null))
            {
                ((InitEventSubscriptionDetailModelBusinessTransactionInputGenerated)(btInput)).ControllerInitActionName = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionDetailModelRequestMessageGenerated)(dc)).ControllerInitActionName;
            }
        }

        /// <summary>
        /// Null in gives null out, with no exception; a non-null request gives a fresh input object
        /// that the Fill overload below populates.
        /// </summary>
        public static EmailTemplateGetHtmlCodeByIdBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateGetHtmlCodeByIdRequestMessage dc)
        {
            EmailTemplateGetHtmlCodeByIdBusinessTransactionInput output = null;
            // This guard is the only null check on this path; Fill dereferences dc directly, so
            // Fill must not be reached with null.
            if ((dc != null))
            {
                output = new EmailTemplateGetHtmlCodeByIdBusinessTransactionInput();
                // Fill populates the new object in place. Transform adds only the null guard and
                // the construction.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// QueryParameters is handed to the Transform overload for its type with no null check
        /// here, unlike the QueryResult copies in the response direction. Whatever that overload
        /// returns for a null argument is what btInput receives.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailTemplateGetHtmlCodeByIdBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateGetHtmlCodeByIdRequestMessage dc)
        {
            ((EmailTemplateGetHtmlCodeByIdBusinessTransactionInputGenerated)(btInput)).QueryParameters = Transform(((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateGetHtmlCodeByIdRequestMessageGenerated)(dc)).QueryParameters);
        }

        /// <summary>
        /// Each call builds a new input instance; nothing is cached or reused between calls.
        /// </summary>
        public static GetEventSubscriptionByContentIdBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.GetEventSubscriptionByContentIdRequestMessage dc)
        {
            GetEventSubscriptionByContentIdBusinessTransactionInput output = null;
            // A null request short-circuits, so ContentId and GetAuditFields are never read from
            // it.
            if ((dc != null))
            {
                output = new GetEventSubscriptionByContentIdBusinessTransactionInput();
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// ContentId is always copied, null or default included. GetAuditFields is a Nullable and
        /// is copied only when it has a value.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventSubscriptionByContentIdBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.GetEventSubscriptionByContentIdRequestMessage dc)
        {
            ((GetEventSubscriptionByContentIdBusinessTransactionInputGenerated)(btInput)).ContentId = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventSubscriptionByContentIdRequestMessageGenerated)(dc)).ContentId;
            // Example: GetAuditFields null leaves btInput's constructed value in place, while
            // GetAuditFields false is copied as false. An explicit false therefore still overrides
            // any default the input object starts with.
            if (((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventSubscriptionByContentIdRequestMessageGenerated)(dc)).GetAuditFields.HasValue)
            {
                ((GetEventSubscriptionByContentIdBusinessTransactionInputGenerated)(btInput)).GetAuditFields = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventSubscriptionByContentIdRequestMessageGenerated)(dc)).GetAuditFields;
            }
        }

        /// <summary>
        /// A literal null passed to Transform would be ambiguous among these same-named overloads,
        /// so a caller passes a typed variable or casts the null to the message type it means.
        /// </summary>
        public static EventCatalogGetByUIDBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogGetByUIDRequestMessage dc)
        {
            EventCatalogGetByUIDBusinessTransactionInput output = null;
            if ((dc != null))
            {
                output = new EventCatalogGetByUIDBusinessTransactionInput();
                // The argument types select the Fill overload, with the input object first and the
                // request message second.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// The whole conversion is delegated to the QueryParameters Transform overload; no other
        /// property of the request is read.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventCatalogGetByUIDBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogGetByUIDRequestMessage dc)
        {
            ((EventCatalogGetByUIDBusinessTransactionInputGenerated)(btInput)).QueryParameters = Transform(((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogGetByUIDRequestMessageGenerated)(dc)).QueryParameters);
        }

        /// <summary>
        /// Same null-in, null-out contract as the template lookup above, for the email-content HTML
        /// lookup.
        /// </summary>
        public static EmailContentGetHtmlCodeByIdBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdRequestMessage dc)
        {
            EmailContentGetHtmlCodeByIdBusinessTransactionInput output = null;
            if ((dc != null))
            {
                output = new EmailContentGetHtmlCodeByIdBusinessTransactionInput();
                // The freshly constructed input is filled before it is returned, so callers never
                // see it half-populated.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// As in the other QueryParameters-only requests, the nested Transform receives the value
        /// even when it is null.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetHtmlCodeByIdBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetHtmlCodeByIdRequestMessage dc)
        {
            ((EmailContentGetHtmlCodeByIdBusinessTransactionInputGenerated)(btInput)).QueryParameters = Transform(((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailContentGetHtmlCodeByIdRequestMessageGenerated)(dc)).QueryParameters);
        }

        /// <summary>
        /// Returns null only for a null request; any non-null request yields a non-null input
        /// object.
        /// </summary>
        public static DateEventConfigurationGetByIdBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationGetByIdRequestMessage dc)
        {
            DateEventConfigurationGetByIdBusinessTransactionInput output = null;
            if ((dc != null))
            {
                output = new DateEventConfigurationGetByIdBusinessTransactionInput();
                // Fill copies Id and, when present, GetAuditFields into the new object.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// Id is copied unconditionally, so the input always carries the request's Id, even a
        /// default one.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationGetByIdBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationGetByIdRequestMessage dc)
        {
            ((DateEventConfigurationGetByIdBusinessTransactionInputGenerated)(btInput)).Id = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationGetByIdRequestMessageGenerated)(dc)).Id;
            // Only a GetAuditFields that has a value is copied. Example: a request with
            // GetAuditFields true gives true; one with none leaves the input's constructed value.
            if (((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationGetByIdRequestMessageGenerated)(dc)).GetAuditFields.HasValue)
            {
                ((DateEventConfigurationGetByIdBusinessTransactionInputGenerated)(btInput)).GetAuditFields = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationGetByIdRequestMessageGenerated)(dc)).GetAuditFields;
            }
        }

        /// <summary>
        /// Converts the sender-address lookup request; a null request maps to null.
        /// </summary>
        public static GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage dc)
        {
            GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionInput output = null;
            if ((dc != null))
            {
                output = new GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionInput();
                // Population is entirely the job of the Fill overload below.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// Only QueryParameters is carried over, through its own Transform overload, with no null
        /// check at this level.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage dc)
        {
            ((GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionInputGenerated)(btInput)).QueryParameters = Transform(((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessageGenerated)(dc)).QueryParameters);
        }

        /// <summary>
        /// A null request gives a null input, so the list of subscriptions to deactivate is never
        /// read from a null request.
        /// </summary>
        public static EventSubscriptionDeactivateBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDeactivateRequestMessage dc)
        {
            EventSubscriptionDeactivateBusinessTransactionInput output = null;
            if ((dc != null))
            {
                output = new EventSubscriptionDeactivateBusinessTransactionInput();
                // The new input object is filled in place before it is returned.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// EventSubscriptionsToDeactivate is assigned directly, not through a Transform overload.
        /// If its type is a reference type, the input and the request then share one object, and a
        /// change made through either is visible through the other.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionDeactivateBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionDeactivateRequestMessage dc)
        {
            ((EventSubscriptionDeactivateBusinessTransactionInputGenerated)(btInput)).EventSubscriptionsToDeactivate = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionDeactivateRequestMessageGenerated)(dc)).EventSubscriptionsToDeactivate;
        }

        /// <summary>
        /// Same null guard and construct-then-fill steps as every other request conversion here.
        /// </summary>
        public static InitDateEventConfigurationEditModelBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Events.InitDateEventConfigurationEditModelRequestMessage dc)
        {
            InitDateEventConfigurationEditModelBusinessTransactionInput output = null;
            if ((dc != null))
            {
                output = new InitDateEventConfigurationEditModelBusinessTransactionInput();
                // The Fill overload below applies a different copy rule to each field.
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// Id and EventSubscriptionId are copied only when they have a value, EventCatalog and
        /// ControllerInitActionName only when non-null, and ParentModelKey always.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitDateEventConfigurationEditModelBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Events.InitDateEventConfigurationEditModelRequestMessage dc)
        {
            // Example: Id null leaves btInput.Id as constructed, while Id 5 sets btInput.Id to 5.
            // EventSubscriptionId follows the same rule on the next check.
            if (((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).Id.HasValue)
            {
                ((InitDateEventConfigurationEditModelBusinessTransactionInputGenerated)(btInput)).Id = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).Id;
            }
            // Checked independently of Id, so either one, both or neither may reach the input.
            if (((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).EventSubscriptionId.HasValue)
            {
                ((InitDateEventConfigurationEditModelBusinessTransactionInputGenerated)(btInput)).EventSubscriptionId = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).EventSubscriptionId;
            }
            // EventCatalog is assigned as-is when present, without a nested Transform, so the
            // input refers to the request's value rather than a converted copy.
            if ((((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).EventCatalog != null))
            {
                ((InitDateEventConfigurationEditModelBusinessTransactionInputGenerated)(btInput)).EventCatalog = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).EventCatalog;
            }
            ((InitDateEventConfigurationEditModelBusinessTransactionInputGenerated)(btInput)).ParentModelKey = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).ParentModelKey;
            // ParentModelKey, just above, is copied without a check, so a null or default in dc
            // overwrites btInput. The action name after it is copied only when non-null.
            if ((((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).ControllerInitActionName != null))
            {
                ((InitDateEventConfigurationEditModelBusinessTransactionInputGenerated)(btInput)).ControllerInitActionName = ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitDateEventConfigurationEditModelRequestMessageGenerated)(dc)).ControllerInitActionName;
            }
        }

        /// <summary>
        /// Response direction: a business-transaction output becomes a contract response message. A
        /// null output gives a null response, which a caller must handle before using the message.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentIndexedSearchBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchResponseMessage output = null;
            // This is the only null check on the output path; the Fill it guards dereferences
            // btOutput directly.
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchResponseMessage();
                // Fill takes the new response message first and the business-transaction output
                // second, the same target-first order as the request direction.
                Fill(output, btOutput);
            }
            return output;
        }

        /// <summary>
        /// QueryResult is transformed only when non-null; otherwise dc.QueryResult keeps the value
        /// it was constructed with. The nested Transform is therefore never handed null from here.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentIndexedSearchBusinessTransactionOuput btOutput)
        {
            if ((((EmailContentIndexedSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailContentIndexedSearchResponseMessageGenerated)(dc)).QueryResult = Transform(((EmailContentIndexedSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Builds the box-address events response; a null output maps to null.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventsByBoxAddressBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressResponseMessage();
                // The message is populated in place before it is returned.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventsByBoxAddressBusinessTransactionOuput btOutput)
        {
            // Null QueryResult means the response's QueryResult stays as constructed rather than
            // being set by the nested conversion.
            if ((((GetEventsByBoxAddressBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventsByBoxAddressResponseMessageGenerated)(dc)).QueryResult = Transform(((GetEventsByBoxAddressBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Same output-to-response pattern as the indexed search above, for the plain email-content
        /// search.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentSearchBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchResponseMessage();
                // Fill copies the result set, if there is one, into the new message.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentSearchBusinessTransactionOuput btOutput)
        {
            // The nested Transform for QueryResult runs only on a non-null value; a missing result
            // leaves the message field untouched.
            if ((((EmailContentSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailContentSearchResponseMessageGenerated)(dc)).QueryResult = Transform(((EmailContentSearchBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// A null output gives a null response; any other output gives a new message.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.GetEmailContentByNameResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEmailContentByNameBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.GetEmailContentByNameResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.GetEmailContentByNameResponseMessage();
                // All copying is delegated to the Fill overload below.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.GetEmailContentByNameResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEmailContentByNameBusinessTransactionOuput btOutput)
        {
            // QueryResult passes through its own Transform overload, picked by its type, only when
            // it is present.
            if ((((GetEmailContentByNameBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEmailContentByNameResponseMessageGenerated)(dc)).QueryResult = Transform(((GetEmailContentByNameBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Converts the list of date-event configurations for one subscription; null in, null out.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.GetDateEventConfigurationsByEventSubscriptionIdResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.GetDateEventConfigurationsByEventSubscriptionIdResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.GetDateEventConfigurationsByEventSubscriptionIdResponseMessage();
                // Fill sets QueryResult when the output has one.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.GetDateEventConfigurationsByEventSubscriptionIdResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuput btOutput)
        {
            // With a null QueryResult the response carries whatever its constructor set for that
            // field.
            if ((((GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetDateEventConfigurationsByEventSubscriptionIdResponseMessageGenerated)(dc)).QueryResult = Transform(((GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Converts the single email-content lookup output into its response message.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetByIdResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetByIdBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetByIdResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetByIdResponseMessage();
                // The new response is filled from btOutput before it is returned.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetByIdResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetByIdBusinessTransactionOuput btOutput)
        {
            // QueryResult is checked for null before its nested conversion, the same as every
            // other response Fill here.
            if ((((EmailContentGetByIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailContentGetByIdResponseMessageGenerated)(dc)).QueryResult = Transform(((EmailContentGetByIdBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// A non-null output still yields a new response message even though the Fill below copies
        /// nothing, so a caller sees null only when btOutput is null.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionActivateResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionActivateBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionActivateResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionActivateResponseMessage();
                // Called for consistency with the other conversions; it leaves the message as
                // constructed.
                Fill(output, btOutput);
            }
            return output;
        }

        /// <summary>
        /// Copies no properties: the response carries only what its constructor sets.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionActivateResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionActivateBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Converts the catalog-parameter output; a null output gives a null response.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetCatalogParametersBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersResponseMessage();
                // Fill copies QueryResult when present.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetCatalogParametersBusinessTransactionOuput btOutput)
        {
            // The nested Transform is applied only to a non-null QueryResult.
            if ((((GetCatalogParametersBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetCatalogParametersResponseMessageGenerated)(dc)).QueryResult = Transform(((GetCatalogParametersBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Same null guard and construct-then-fill steps for the lookup by object key.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionGetByObjectKeyResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionGetByObjectKeyBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionGetByObjectKeyResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionGetByObjectKeyResponseMessage();
                // The new response is populated in place before it is returned.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionGetByObjectKeyResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionGetByObjectKeyBusinessTransactionOuput btOutput)
        {
            // A missing QueryResult leaves the response field as constructed instead of assigning
            // null.
            if ((((EventSubscriptionGetByObjectKeyBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionGetByObjectKeyResponseMessageGenerated)(dc)).QueryResult = Transform(((EventSubscriptionGetByObjectKeyBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Converts the output that lists all date types into its response message.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeGetAllResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationDateTypeGetAllBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeGetAllResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeGetAllResponseMessage();
                // Fill sets QueryResult from the output when it is present.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeGetAllResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationDateTypeGetAllBusinessTransactionOuput btOutput)
        {
            // The null check keeps the nested Transform from ever receiving null on this path.
            if ((((DateEventConfigurationDateTypeGetAllBusinessTransactionOuputGenerated)(btOutput)).QueryResult != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationDateTypeGetAllResponseMessageGenerated)(dc)).QueryResult = Transform(((DateEventConfigurationDateTypeGetAllBusinessTransactionOuputGenerated)(btOutput)).QueryResult);
            }
        }

        /// <summary>
        /// Create/update output for email content: a null output gives a null response.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailContentResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEmailContentBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailContentResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailContentResponseMessage();
                // Fill copies the created and updated entity sets.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailContentResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEmailContentBusinessTransactionOuput btOutput)
        {
            // CreatedEntities and UpdatedEntities are handled separately. Example: an output
            // holding only created entities yields a response whose UpdatedEntities stays as
            // constructed.
            if ((((CUDEmailContentBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.CUDEmailContentResponseMessageGenerated)(dc)).CreatedEntities = Transform(((CUDEmailContentBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities);
            }
            // This check does not depend on the one above; either set, both or neither may be
            // copied.
            if ((((CUDEmailContentBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.CUDEmailContentResponseMessageGenerated)(dc)).UpdatedEntities = Transform(((CUDEmailContentBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities);
            }
        }

        /// <summary>
        /// Same conversion as the email-content one above, for date-event configurations.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.CUDDateEventConfigurationResponseMessage Transform(AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDDateEventConfigurationBusinessTransactionOuput btOutput)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.CUDDateEventConfigurationResponseMessage output = null;
            if ((btOutput != null))
            {
                output = new AlneDex.CommonBusiness.Services.Contracts.Events.CUDDateEventConfigurationResponseMessage();
                // Fill populates the created and updated sets on the new message.
                Fill(output, btOutput);
            }
            return output;
        }

        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Events.CUDDateEventConfigurationResponseMessage dc, AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDDateEventConfigurationBusinessTransactionOuput btOutput)
        {
            // Created entities are converted through their own Transform overload only when
            // present.
            if ((((CUDDateEventConfigurationBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.CUDDateEventConfigurationResponseMessageGenerated)(dc)).CreatedEntities = Transform(((CUDDateEventConfigurationBusinessTransactionOuputGenerated)(btOutput)).CreatedEntities);
            }
            // Updated entities follow the same rule, checked on their own, so a null set is
            // skipped rather than converted.
            if ((((CUDDateEventConfigurationBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities != null))
            {
                ((AlneDex.CommonBusiness.Services.Contracts.Events.Generated.CUDDateEventConfigurationResponseMessageGenerated)(dc)).UpdatedEntities = Transform(((CUDDateEventConfigurationBusinessTransactionOuputGenerated)(btOutput)).UpdatedEntities);
            }
        }
    }
}
