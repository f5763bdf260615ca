/*
 * Records business-tracking log events by sending a single BTLogDataContract to the logging
 * service. Both LogEvent overloads build the same request. They differ only in where the user,
 * session and company fields come from: the first reads them from UserContext.CurrentUserContext
 * at call time, the second from a RequestMessageInfo the caller supplies. Each call opens its own
 * LoggingServiceClient, sends one request, and disposes the client when the using block ends, so
 * no state is kept between calls.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PTExternalIntegration.BASEExternalIntegrationServices
{
    /// <summary>
    /// Provides methods to achieve events tracking more easily.
    /// </summary>
    public class EventsHelper
    {
        /// <summary>
        /// <para>Accesses the LoggingService and tries to save the event passed as parameter.</para><para>This algorythm creates the new BTLog and sets all attributes</para>
        /// </summary>
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason, string processCodeBuyerSide, string processCodeSupplierSide, string eventDescription, string providerName)
        {
            // The client lives only for this one send. Any exception thrown while building or
            // sending the request is not caught here and reaches the caller.
            using (var client = new LoggingServiceClient())
            {
                // A null or empty company code is stored as string.Empty, so CompanyCode in this
                // overload is never null; for example, a null code is sent as "".
                string cpCode = UserContext.CurrentUserContext.GetCompanyCode();

                // The request carries a list of exactly one log entry, so one call always produces
                // one BTLog.
                var request = new RaiseBTLogEventRequestMessage(UserContext.CurrentUserContext)
                {
                    ListOfBTLogs = new CustomListDataContract<BTLogDataContract>()
                    {
                        new BTLogDataContract()
                        {
                            // User, session, address and time zone fields are all read from the
                            // current user context while the initializer runs. The timestamp is
                            // taken in UTC at that same moment, not when the service stores the
                            // entry.
                            AuthenticationMethod = UserContext.CurrentUserContext.AuthenticationMethod,
                            ClientApplicationDateTime = DateTime.UtcNow,
                            ClientApplicationName = clientApplicationName,
                            CompanyCode = (!String.IsNullOrEmpty(cpCode)) ? cpCode : string.Empty,
                            DocumentIdentifier = documentIdentifier,
                            DocumentType = documentType,
                            EventDescription = eventDescription,
                            Result = result,
                            FailureReason = failureReason,
                            FrontEndAddress = UserContext.CurrentUserContext.GetFrontEndAddress(),
                            Name = name,
                            ProcessCodeBuyerSide = processCodeBuyerSide,
                            ProcessCodeSupplierSide = processCodeSupplierSide,
                            RemoteHostAddress = UserContext.CurrentUserContext.RemoteHostAddress,
                            ResponsibleUserName = UserContext.CurrentUserContext.GetUserCode(),
                            SessionID = UserContext.CurrentUserContext.GetSessionId(),
                            TimeZoneCode = UserContext.CurrentUserContext.UserTimeZoneCode,
                            TSUniqueReference = providerName
                        }
                    }
                };

                client.RaiseBTLogEvent(request);
            }
        }

        /// <summary>
        /// <para>Accesses the LoggingService and tries to save the event passed as parameter.</para><para>This algorythm creates the new BTLog and sets all attributes</para>
        /// </summary>
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason, string processCodeBuyerSide, string processCodeSupplierSide, string eventDescription, RequestMessageInfo context, string providerName)
        {
            // Follows the same flow as the overload above, but every context-derived field comes
            // from the supplied context instead of the current user context; context must not be
            // null, since its properties are read directly.
            using (var client = new LoggingServiceClient())
            {
                var request = new RaiseBTLogEventRequestMessage(context)
                {
                    ListOfBTLogs = new CustomListDataContract<BTLogDataContract>()
                    {
                        new BTLogDataContract()
                        {
                            // Unlike the other overload, CompanyCode is copied as given, so a null
                            // code stays null. In both overloads providerName is stored in
                            // TSUniqueReference.
                            AuthenticationMethod = context.AuthenticationMethod,
                            ClientApplicationDateTime = DateTime.UtcNow,
                            ClientApplicationName = clientApplicationName,
                            CompanyCode = context.CompanyCode,
                            DocumentIdentifier = documentIdentifier,
                            DocumentType = documentType,
                            EventDescription = eventDescription,
                            Result = result,
                            FailureReason = failureReason,
                            FrontEndAddress = context.FrontEndAddress,
                            Name = name,
                            ProcessCodeBuyerSide = processCodeBuyerSide,
                            ProcessCodeSupplierSide = processCodeSupplierSide,
                            RemoteHostAddress = context.RemoteHostAddress,
                            ResponsibleUserName = context.UserCode,
                            SessionID = context.SessionId,
                            TimeZoneCode = context.TimeZoneCode,
                            TSUniqueReference = providerName
                        }
                    }
                };

                client.RaiseBTLogEvent(request);
            }
        }
    }
}
