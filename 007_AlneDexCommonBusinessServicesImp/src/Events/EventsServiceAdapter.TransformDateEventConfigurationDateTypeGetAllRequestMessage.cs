using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    /// <summary>
    /// Adapter for transforming EventsService entities, business transactions and other domain classes into data contracts and vice versa..
    /// </summary>
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {



        #region AlneDex.CommonBusiness.Services.Contracts.Events.FindItemByDateEventConfigurationParametersRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.FindItemByDateEventConfigurationParametersBusinessTransactionInput

        /// <summary>
        /// Method for filling <see cref="FindItemByDateEventConfigurationParametersBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            FindItemByDateEventConfigurationParametersBusinessTransactionInput btInput,
            FindItemByDateEventConfigurationParametersRequestMessage dc
            )
        {

            // The date type belongs to the common contracts, so its conversion is done by
            // CommonServiceAdapter rather than by an overload in this class.
            btInput.DateType = CommonServiceAdapter.Transform(dc.DateType);
            btInput.EventRecipients = Transform(dc.EventRecipients);
            btInput.WhenToTrigger = Transform(dc.WhenToTrigger);
            // NumberOfDays is copied straight across with no presence check, unlike Id below.
            btInput.NumberOfDays = dc.NumberOfDays;
            // Id is optional on the request. The input's Id is touched only when a value was sent,
            // so a search without Id keeps the input's default. Value is read after the check to
            // avoid InvalidOperationException.
            if (dc.Id != null)
            {
                btInput.Id = dc.Id.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeGetAllRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.DateEventConfigurationDateTypeGetAllBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="DateEventConfigurationDateTypeGetAllRequestMessage"/> to <see cref="DateEventConfigurationDateTypeGetAllBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static DateEventConfigurationDateTypeGetAllBusinessTransactionInput

            Transform(DateEventConfigurationDateTypeGetAllRequestMessage dc)
        {

            // A null request yields a null input and Fill is skipped. Callers must handle a null
            // result rather than expect an empty input.
            DateEventConfigurationDateTypeGetAllBusinessTransactionInput result = null;

            // Fill dereferences dc without checking it, so this guard is the only protection
            // against a null request. Call Fill directly only with a non-null request and input.
            if (dc != null)
            {
                result = new DateEventConfigurationDateTypeGetAllBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="DateEventConfigurationDateTypeGetAllBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            DateEventConfigurationDateTypeGetAllBusinessTransactionInput btInput,
            DateEventConfigurationDateTypeGetAllRequestMessage dc
            )
        {

            // GetAuditFields is nullable on the request. Reading Value only after the null check
            // keeps an omitted flag from throwing InvalidOperationException, and the input keeps
            // its own default in that case.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentSearchBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="EmailContentSearchRequestMessage"/> to <see cref="EmailContentSearchBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static EmailContentSearchBusinessTransactionInput

            Transform(EmailContentSearchRequestMessage dc)
        {

            // A null request gives a null input, and no empty search input is created.
            EmailContentSearchBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new EmailContentSearchBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="EmailContentSearchBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            EmailContentSearchBusinessTransactionInput btInput,
            EmailContentSearchRequestMessage dc
            )
        {

            // QueryParameters is always assigned, even when the transformed value is null. Any
            // value the input held before is overwritten.
            btInput.QueryParameters = Transform(dc.QueryParameters);

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetCatalogParametersBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="GetCatalogParametersRequestMessage"/> to <see cref="GetCatalogParametersBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static GetCatalogParametersBusinessTransactionInput

            Transform(GetCatalogParametersRequestMessage dc)
        {

            // Returns null for a null request. Fill is reached only with a non-null request.
            GetCatalogParametersBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetCatalogParametersBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="GetCatalogParametersBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            GetCatalogParametersBusinessTransactionInput btInput,
            GetCatalogParametersRequestMessage dc
            )
        {

            // QueryParameters is assigned unconditionally, so a request without parameters
            // overwrites any value already on the input.
            btInput.QueryParameters = Transform(dc.QueryParameters);

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionSearchBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="EventSubscriptionSearchRequestMessage"/> to <see cref="EventSubscriptionSearchBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static EventSubscriptionSearchBusinessTransactionInput

            Transform(EventSubscriptionSearchRequestMessage dc)
        {

            // Null in, null out. Fill is never called with a null request from here.
            EventSubscriptionSearchBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new EventSubscriptionSearchBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="EventSubscriptionSearchBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            EventSubscriptionSearchBusinessTransactionInput btInput,
            EventSubscriptionSearchRequestMessage dc
            )
        {

            // The query parameters are always replaced by the transformed request value, with no
            // presence check.
            btInput.QueryParameters = Transform(dc.QueryParameters);

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentIndexedSearchBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="EmailContentIndexedSearchRequestMessage"/> to <see cref="EmailContentIndexedSearchBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static EmailContentIndexedSearchBusinessTransactionInput

            Transform(EmailContentIndexedSearchRequestMessage dc)
        {

            // A null request produces a null input, with no default instance.
            EmailContentIndexedSearchBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new EmailContentIndexedSearchBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="EmailContentIndexedSearchBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            EmailContentIndexedSearchBusinessTransactionInput btInput,
            EmailContentIndexedSearchRequestMessage dc
            )
        {

            // The indexed search uses the same unconditional copy of QueryParameters as the plain
            // search.
            btInput.QueryParameters = Transform(dc.QueryParameters);

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionActivateRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EventSubscriptionActivateBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="EventSubscriptionActivateRequestMessage"/> to <see cref="EventSubscriptionActivateBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static EventSubscriptionActivateBusinessTransactionInput

            Transform(EventSubscriptionActivateRequestMessage dc)
        {

            // A null activation request returns null, so callers see no activation input at all
            // rather than an empty list.
            EventSubscriptionActivateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new EventSubscriptionActivateBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="EventSubscriptionActivateBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            EventSubscriptionActivateBusinessTransactionInput btInput,
            EventSubscriptionActivateRequestMessage dc
            )
        {

            // The list of subscriptions to activate is assigned directly without conversion. The
            // input therefore holds exactly what the request's property returns.
            btInput.EventSubscriptionsToActivate = dc.EventSubscriptionsToActivate;

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentGetAllRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.EmailContentGetAllBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="EmailContentGetAllRequestMessage"/> to <see cref="EmailContentGetAllBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static EmailContentGetAllBusinessTransactionInput

            Transform(EmailContentGetAllRequestMessage dc)
        {

            // Returns null for a null request. Otherwise a new input is created and filled.
            EmailContentGetAllBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new EmailContentGetAllBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="EmailContentGetAllBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            EmailContentGetAllBusinessTransactionInput btInput,
            EmailContentGetAllRequestMessage dc
            )
        {

            // An omitted GetAuditFields leaves the input's own value in place. The flag is copied
            // only when the caller sent it.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.CUDEmailTemplateRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEmailTemplateBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="CUDEmailTemplateRequestMessage"/> to <see cref="CUDEmailTemplateBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static CUDEmailTemplateBusinessTransactionInput

            Transform(CUDEmailTemplateRequestMessage dc)
        {

            // A null request yields null. Otherwise all three batches are filled from the request.
            CUDEmailTemplateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CUDEmailTemplateBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="CUDEmailTemplateBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            CUDEmailTemplateBusinessTransactionInput btInput,
            CUDEmailTemplateRequestMessage dc
            )
        {

            // Each batch is assigned only when the request carries it. A missing batch leaves the
            // input property at whatever value the input already has. An empty batch is still
            // transformed and assigned, so the business side can tell an empty batch from an
            // absent one.
            if (dc.EntitiesToCreate != null)
            {
                // The cast throws InvalidCastException at run time unless the list returned by the
                // shared Transform overload is really a CustomList<EmailTemplate>. Keep that
                // overload's return type in step with this cast.
                btInput.EntitiesToCreate = (CustomList<EmailTemplate>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<EmailTemplate>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Delete entries are passed on as the request's Items without any conversion,
                // unlike create and update, which go through Transform. The business transaction
                // receives whatever Items holds.
                btInput.EntitiesToDelete = (dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null);
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.TotalFeedbackInfoGetAllRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.TotalFeedbackInfoGetAllBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="TotalFeedbackInfoGetAllRequestMessage"/> to <see cref="TotalFeedbackInfoGetAllBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static TotalFeedbackInfoGetAllBusinessTransactionInput

            Transform(TotalFeedbackInfoGetAllRequestMessage dc)
        {

            // Null in, null out. Fill expects a non-null request.
            TotalFeedbackInfoGetAllBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new TotalFeedbackInfoGetAllBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="TotalFeedbackInfoGetAllBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            TotalFeedbackInfoGetAllBusinessTransactionInput btInput,
            TotalFeedbackInfoGetAllRequestMessage dc
            )
        {

            // The flag is copied only when present, so a caller that omits it gets the input's
            // existing setting rather than an exception from Value.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsBySourceIdentifierRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEventsBySourceIdentifierBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="GetEventsBySourceIdentifierRequestMessage"/> to <see cref="GetEventsBySourceIdentifierBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static GetEventsBySourceIdentifierBusinessTransactionInput

            Transform(GetEventsBySourceIdentifierRequestMessage dc)
        {

            // A null request returns null instead of an empty lookup input.
            GetEventsBySourceIdentifierBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetEventsBySourceIdentifierBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="GetEventsBySourceIdentifierBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            GetEventsBySourceIdentifierBusinessTransactionInput btInput,
            GetEventsBySourceIdentifierRequestMessage dc
            )
        {

            // The source identifier lookup carries only query parameters, and they are always
            // assigned.
            btInput.QueryParameters = Transform(dc.QueryParameters);

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.GetDateEventConfigurationsByEventSubscriptionIdRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="GetDateEventConfigurationsByEventSubscriptionIdRequestMessage"/> to <see cref="GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput

            Transform(GetDateEventConfigurationsByEventSubscriptionIdRequestMessage dc)
        {

            // A null request gives a null input. Fill would fail on a null request because it
            // reads the subscription id directly.
            GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput btInput,
            GetDateEventConfigurationsByEventSubscriptionIdRequestMessage dc
            )
        {

            // The subscription id is copied unconditionally. It is the key of this lookup, so it
            // is never left at the input default.
            btInput.EventSubscriptionId = dc.EventSubscriptionId;
            // Only the flag is optional here. EventSubscriptionId was already copied above with no
            // check.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.CUDTotalFeedbackInfoRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDTotalFeedbackInfoBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="CUDTotalFeedbackInfoRequestMessage"/> to <see cref="CUDTotalFeedbackInfoBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static CUDTotalFeedbackInfoBusinessTransactionInput

            Transform(CUDTotalFeedbackInfoRequestMessage dc)
        {

            // Returns null for a null request, so no empty batch input is produced.
            CUDTotalFeedbackInfoBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CUDTotalFeedbackInfoBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="CUDTotalFeedbackInfoBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            CUDTotalFeedbackInfoBusinessTransactionInput btInput,
            CUDTotalFeedbackInfoRequestMessage dc
            )
        {

            // Same rule as the e-mail template batches. An absent create, update or delete batch
            // is skipped, and an empty one is still passed on.
            if (dc.EntitiesToCreate != null)
            {
                // The cast throws InvalidCastException at run time unless the transformed list is
                // really a CustomList<TotalFeedbackInfo>, so the shared Transform overload must
                // keep returning that type.
                btInput.EntitiesToCreate = (CustomList<TotalFeedbackInfo>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<TotalFeedbackInfo>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Delete entries are handed over as the request's Items unchanged, while created
                // and updated entries are converted first.
                btInput.EntitiesToDelete = (dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null);
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionManagementModelRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionManagementModelBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="InitEventSubscriptionManagementModelRequestMessage"/> to <see cref="InitEventSubscriptionManagementModelBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static InitEventSubscriptionManagementModelBusinessTransactionInput

            Transform(InitEventSubscriptionManagementModelRequestMessage dc)
        {

            // A null request returns null. Fill reads every property of the request and needs it
            // non-null.
            InitEventSubscriptionManagementModelBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new InitEventSubscriptionManagementModelBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="InitEventSubscriptionManagementModelBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            InitEventSubscriptionManagementModelBusinessTransactionInput btInput,
            InitEventSubscriptionManagementModelRequestMessage dc
            )
        {

            // The initial search parameters go through their own Transform overload, and the
            // result is assigned whatever it is.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            // Only ControllerInitActionName is guarded. When it is null, the input keeps its
            // existing action name. The other strings above are copied even when null and
            // overwrite the input's values.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.CUDEventSubscriptionRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.CUDEventSubscriptionBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="CUDEventSubscriptionRequestMessage"/> to <see cref="CUDEventSubscriptionBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static CUDEventSubscriptionBusinessTransactionInput

            Transform(CUDEventSubscriptionRequestMessage dc)
        {

            // Null in, null out. The batches are filled only from a real request.
            CUDEventSubscriptionBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CUDEventSubscriptionBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="CUDEventSubscriptionBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            CUDEventSubscriptionBusinessTransactionInput btInput,
            CUDEventSubscriptionRequestMessage dc
            )
        {

            // Same rule as the other CUD batches. Only the batches present in the request are set
            // on the input.
            if (dc.EntitiesToCreate != null)
            {
                // The cast throws InvalidCastException at run time unless the transformed list is
                // really a CustomList<EventSubscription>.
                btInput.EntitiesToCreate = (CustomList<EventSubscription>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<EventSubscription>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Delete entries go through as the request's Items with no conversion step, unlike
                // create and update.
                btInput.EntitiesToDelete = (dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null);
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.GetDateEventConfigurationsByDateTypeRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetDateEventConfigurationsByDateTypeBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="GetDateEventConfigurationsByDateTypeRequestMessage"/> to <see cref="GetDateEventConfigurationsByDateTypeBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static GetDateEventConfigurationsByDateTypeBusinessTransactionInput

            Transform(GetDateEventConfigurationsByDateTypeRequestMessage dc)
        {

            // A null request produces null. Fill converts DateType unconditionally and needs a
            // non-null request.
            GetDateEventConfigurationsByDateTypeBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetDateEventConfigurationsByDateTypeBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="GetDateEventConfigurationsByDateTypeBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            GetDateEventConfigurationsByDateTypeBusinessTransactionInput btInput,
            GetDateEventConfigurationsByDateTypeRequestMessage dc
            )
        {

            btInput.DateType = CommonServiceAdapter.Transform(dc.DateType);
            // DateType is always converted. The audit flag is copied only when the request
            // supplies it.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.GetEmailContentByNameRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.GetEmailContentByNameBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="GetEmailContentByNameRequestMessage"/> to <see cref="GetEmailContentByNameBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static GetEmailContentByNameBusinessTransactionInput

            Transform(GetEmailContentByNameRequestMessage dc)
        {

            // Returns null for a null request. Fill reads the content name directly.
            GetEmailContentByNameBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetEmailContentByNameBusinessTransactionInput();
                Fill(result, dc);
            }


            return result;
        }

        /// <summary>
        /// Method for filling <see cref="GetEmailContentByNameBusinessTransactionInput"/> instance with <paramref name="dc"/>.
        /// </summary>
        /// <param name="btInput">Instance of domain class that is being filled</param>
        /// <param name="dc">Data contract instance</param>
        public static void

            Fill(
            GetEmailContentByNameBusinessTransactionInput btInput,
            GetEmailContentByNameRequestMessage dc
            )
        {

            btInput.EmailContentName = dc.EmailContentName;
            // EmailContentName is copied as is, even when null. Only the audit flag is guarded.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields.Value;
            }

        }

        #endregion


        #region AlneDex.CommonBusiness.Services.Contracts.Events.InitEventSubscriptionDetailModelRequestMessage -> AlneDex.CommonBusiness.Entities.Events.BusinessTransactions.InitEventSubscriptionDetailModelBusinessTransactionInput

        /// <summary>
        /// Method for transforming <see cref="InitEventSubscriptionDetailModelRequestMessage"/> to <see cref="InitEventSubscriptionDetailModelBusinessTransactionInput"/>.
        /// </summary>
        /// <param name="dc">Instance to be transformed</param>
        /// <returns>Transformed instance</returns>
        public static InitEventSubscriptionDetailModelBusinessTransactionInput

            Transform(InitEventSubscriptionDetailModelRequestMessage dc)
        {

            // A null request yields null. Otherwise the input is filled by the matching Fill
            // overload.
            InitEventSubscriptionDetailModelBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new InitEventSubscriptionDetailModelBusinessTransactionInput();
                // This relies on overload resolution picking the Fill that takes
                // InitEventSubscriptionDetailModelBusinessTransactionInput, so that overload must
                // exist with these parameter types.
                Fill(result, dc);
            }


            return result;
        }

        #endregion


    }
}
