// Part of the service host stand-in: the cancelations of the procedure requests, which the marketplace backend keeps and no part
// ships. The business-line Tendering stand-in keeps, under the request's unique identifier, the cancelation its cancel operations are
// asked for: when (UTC) and by which user (the request message's user code: the users are the Community backend's), whether after
// the request's publication, and the buyer's comments; no receipt is made. A request canceled again keeps its last cancelation.
namespace ServiceHost
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    internal static class ProcedureCancelations
    {
        private static readonly Dictionary<string, GetProcedureRequestCancelationReasonQueryResultSetDataContract> cancelations = new Dictionary<string, GetProcedureRequestCancelationReasonQueryResultSetDataContract>();

        // Keeps the cancelation of the request, made now by the user, with the comments given (none when none is given).
        public static void Keep(string requestUniqueIdentifier, string userCode, bool afterPublish, string internalComments)
        {
            lock (cancelations)
                cancelations[requestUniqueIdentifier] = new GetProcedureRequestCancelationReasonQueryResultSetDataContract
                {
                    CancelDate = DateTime.UtcNow,
                    CancelUserName = userCode,
                    AfterPublish = afterPublish,
                    InternalComments = internalComments
                };
        }

        // The cancelation kept for the request, null when it was never canceled.
        public static GetProcedureRequestCancelationReasonQueryResultSetDataContract Get(string requestUniqueIdentifier)
        {
            lock (cancelations)
            {
                GetProcedureRequestCancelationReasonQueryResultSetDataContract kept;
                return requestUniqueIdentifier != null && cancelations.TryGetValue(requestUniqueIdentifier, out kept) ? kept : null;
            }
        }
    }
}
