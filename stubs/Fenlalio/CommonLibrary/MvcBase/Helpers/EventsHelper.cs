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
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason, string processCodeBuyerSide, string processCodeSupplierSide, string eventDescription, string providerName = null)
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
                            ProcessCodeBuyerSide = processCodeBuyerSide,
                            ProcessCodeSupplierSide = processCodeSupplierSide,
                            RemoteHostAddress = context.RemoteHostAddress,
                            ResponsibleUserName = context.GetUserCode(),
                            SessionID = context.GetSessionId(),
                            TimeZoneCode = context.UserTimeZoneCode,
                            TSUniqueReference = providerName
                        }
                    }
                });
            }
        }

        // An event of a document of a procedure profile instance, from the object named, with no failure nor process codes.
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string PPI, string OriginObject)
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
                            Result = result,
                            FrontEndAddress = context.GetFrontEndAddress(),
                            Name = name,
                            RemoteHostAddress = context.RemoteHostAddress,
                            ResponsibleUserName = context.GetUserCode(),
                            SessionID = context.GetSessionId(),
                            TimeZoneCode = context.UserTimeZoneCode,
                            PPI = PPI,
                            OriginObject = OriginObject
                        }
                    }
                });
            }
        }
    }
}
