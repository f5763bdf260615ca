// Stand-in for the maker's framework: the screens' business-log events. An event (who, on which document, with which result) is
// sent, with the signed-in user's context, to the logging service (endpoint from the config), as part 002's EventsHelper does.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.SOA;

    public static class EventsHelper
    {
        // The buyer side's process code is the document's procedure profile instance (PPI); a dialog names the object the event came
        // from (OriginObject) and leaves the failure, supplier side and description out.
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason = null, string PPI = null, string processCodeSupplierSide = null, string eventDescription = null, string providerName = null, string OriginObject = null)
        {
            UserContext context = UserContext.CurrentUserContext;
            using (var client = new LoggingServiceClient())
            {
                client.RaiseBTLogEvent(new RaiseBTLogEventRequestMessage(context)
                {
                    ListOfBTLogs = new CustomListDataContract<BTLogDataContract>
                    {
                        new BTLogDataContract
                        {
                            AuthenticationMethod = context.AuthenticationMethod,
                            ClientApplicationDateTime = DateTime.UtcNow,
                            ClientApplicationName = clientApplicationName,
                            CompanyCode = context.GetCompanyCode() ?? string.Empty,
                            DocumentIdentifier = documentIdentifier,
                            DocumentType = documentType,
                            EventDescription = eventDescription,
                            Result = result,
                            FailureReason = failureReason,
                            FrontEndAddress = context.GetFrontEndAddress(),
                            Name = name,
                            ProcessCodeBuyerSide = PPI,
                            ProcessCodeSupplierSide = processCodeSupplierSide,
                            RemoteHostAddress = context.RemoteHostAddress,
                            ResponsibleUserName = context.GetUserCode(),
                            SessionID = context.GetSessionId(),
                            TimeZoneCode = context.UserTimeZoneCode,
                            TSUniqueReference = providerName,
                            OriginObject = OriginObject
                        }
                    }
                });
            }
        }
    }
}
