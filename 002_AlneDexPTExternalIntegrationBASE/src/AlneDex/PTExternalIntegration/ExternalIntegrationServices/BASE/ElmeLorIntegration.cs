/*
 * Receives the replies to create, read, update and delete requests, plus notify and fault
 * messages, and forwards each one to the tendering support service's BASEResponse operation. Every
 * handler first copies the message ids, action and result into the instance fields and then calls
 * CallBASEResponse, which reads those fields back to build the request. The fields must therefore
 * be set before that call, and calls on one instance overwrite each other's values. A null message
 * is not forwarded; it is only logged as a failure event through EventsHelper.
 */
using AlneDex.PTExternalIntegration.BASEExternalIntegrationServices;
using AlneDex.PTExternalIntegration.BASEExternalIntegrationServices.BASE;
using AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PTExternalIntegration.ExternalIntegrationServices.BASE
{
    /// <summary>
    /// Each handler has the same shape: copy fields and forward, or log on null input. Only
    /// readResponse and fault add handling of their own.
    /// </summary>
    public class ElmeLorIntegration : IFenlalioIntegrationResponse
    {
        /// <summary>
        /// Filled from the incoming RelatesTo, the id of the message this reply answers, and sent
        /// back as MessageID.
        /// </summary>
        protected System.Guid MessageID;
        /// <summary>
        /// Filled from the incoming message's own MessageID.
        /// </summary>
        protected System.Guid ResponseMessageID;
        protected System.String Action;
        protected System.String Result;
        /// <summary>
        /// Together with FaultString, sent alongside Result in every BASEResponse request.
        /// </summary>
        protected System.String FaultCode;
        protected System.String FaultString;

        public void createResponse(createResponse inputParameters)
        {
            if (inputParameters != null)
            {
                // The reply's RelatesTo becomes MessageID and its own MessageID becomes
                // ResponseMessageID, so the forwarded request names the original message first.
                MessageID = inputParameters.RelatesTo;
                ResponseMessageID = inputParameters.MessageID;
                Action = inputParameters.Action;
                Result = inputParameters.result;
                CallBASEResponse();
            }
            else
            {
                // Uses the ten-argument LogEvent overload, so user and session details come from
                // UserContext.CurrentUserContext and no document or provider details are recorded.
                EventsHelper.LogEvent(
                    CommonSettings.ApplicationName.ToString(),
                    "PTExternalIntegration.BASE",
                    null,
                    null,
                    BTResultDataContract.FAILURE,
                    "AMA did not respond with any data.",
                    null,
                    null,
                    "Message type - reply request message from AMA to NEXT",
                    null
                );
            }
        }

        public void readResponse(readResponse inputParameters)
        {
            if (inputParameters != null)
            {
                MessageID = inputParameters.RelatesTo;
                ResponseMessageID = inputParameters.MessageID;
                Action = inputParameters.Action;
                Result = inputParameters.result;
                //Sending Anuncio to Integration core as Result object
                if (inputParameters.result == null && inputParameters.resultAnuncio != null)
                {
                    this.Result = inputParameters.resultAnuncio.SerializeToXml(System.Text.Encoding.UTF8);
                }
                CallBASEResponse();
            }
            else
            {
                EventsHelper.LogEvent(
                    CommonSettings.ApplicationName.ToString(),
                    "PTExternalIntegration.BASE",
                    null,
                    null,
                    BTResultDataContract.FAILURE,
                    "AMA did not respond with any data.",
                    null,
                    null,
                    "Message type - reply request message from AMA to NEXT",
                    null
                );
            }
        }

        public void updateResponse(updateResponse inputParameters)
        {
            if (inputParameters != null)
            {
                MessageID = inputParameters.RelatesTo;
                ResponseMessageID = inputParameters.MessageID;
                Action = inputParameters.Action;
                Result = inputParameters.result;
                CallBASEResponse();
            }
            else
            {
                EventsHelper.LogEvent(
                    CommonSettings.ApplicationName.ToString(),
                    "PTExternalIntegration.BASE",
                    null,
                    null,
                    BTResultDataContract.FAILURE,
                    "AMA did not respond with any data.",
                    null,
                    null,
                    "Message type - reply request message from AMA to NEXT",
                    null
                );
            }
        }

        public void deleteResponse(deleteResponse inputParameters)
        {
            if (inputParameters != null)
            {
                MessageID = inputParameters.RelatesTo;
                ResponseMessageID = inputParameters.MessageID;
                Action = inputParameters.Action;
                Result = inputParameters.result;
                CallBASEResponse();
            }
            else
            {
                EventsHelper.LogEvent(
                    CommonSettings.ApplicationName.ToString(),
                    "PTExternalIntegration.BASE",
                    null,
                    null,
                    BTResultDataContract.FAILURE,
                    "AMA did not respond with any data.",
                    null,
                    null,
                    "Message type - reply request message from AMA to NEXT",
                    null
                );
            }
        }

        /// <summary>
        /// Notify messages are forwarded exactly like the create, read, update and delete replies,
        /// with their result as Result.
        /// </summary>
        public void notify(notify inputParameters)
        {
            if (inputParameters != null)
            {
                MessageID = inputParameters.RelatesTo;
                ResponseMessageID = inputParameters.MessageID;
                Action = inputParameters.Action;
                Result = inputParameters.result;
                CallBASEResponse();
            }
            else
            {
                EventsHelper.LogEvent(
                    CommonSettings.ApplicationName.ToString(),
                    "PTExternalIntegration.BASE",
                    null,
                    null,
                    BTResultDataContract.FAILURE,
                    "AMA did not respond with any data.",
                    null,
                    null,
                    "Message type - reply request message from AMA to NEXT",
                    null
                );
            }
        }

        public void fault(Fault inputParameters)
        {
            if(inputParameters != null)
            {
                MessageID = inputParameters.RelatesTo;
                ResponseMessageID = inputParameters.MessageID;
                Action = inputParameters.Action;
                // Fault replies carry no result, so Result is cleared to null and the fault code
                // and fault string are forwarded instead.
                Result = null;
                FaultCode = inputParameters.faultcode;
                FaultString = inputParameters.faultstring;
                CallBASEResponse();
            }
            else
            {
                EventsHelper.LogEvent(
                    CommonSettings.ApplicationName.ToString(),
                    "PTExternalIntegration.BASE",
                    null,
                    null,
                    BTResultDataContract.FAILURE,
                    "AMA did not respond with any data.",
                    null,
                    null,
                    "Message type - reply request message from AMA to NEXT",
                    null
                );
            }
        }



        /// <summary>
        /// Sends the values held in the instance fields to BASEResponse and returns the service's
        /// Success flag. The call runs under a fixed system context rather than the caller's, so
        /// the forwarded request does not depend on who delivered the reply.
        /// </summary>
        public bool CallBASEResponse()
        {
            var response = false;

            using (var client = new TenderingSupportServiceClient())
            {
                // The KERNEL application name, together with the system company and user codes
                // from CommonSettings, identifies the sender.
                var context = new RequestMessageInfo
                {
                    ApplicationName = ApplicationNamesEnum.KERNEL,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode
                };

                var request = new BASEResponseRequestMessage(context)
                {
                    MessageID = MessageID,
                    ResponseMessageID = ResponseMessageID,
                    Action = Action,
                    Result = Result,
                    FaultCode = FaultCode,
                    FaultString = FaultString
                };

                var result = client.BASEResponse(request);
                // The client is disposed when the using block ends. An exception from BASEResponse
                // is not caught here and propagates to the handler and its caller.
                response = (bool)result.Success;
            }

            return response;

        }
    }
}
