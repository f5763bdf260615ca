namespace AlneDex.Entities.EldeDex
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Users;
    
    /// <summary>
    /// Adapter that resolves user display names through the community users web service. Every
    /// access check here returns null for every caller and identifier, so callers must handle a
    /// null answer as distinct from true or false.
    /// </summary>
    public class UserService : IUserService
    {
		#region IUserService Members

		/// <summary>
        /// Gets the user names by codes.
        /// </summary>        
        /// <returns></returns>
        public List<KeyValuePair<string, string>> GetUserNamesByCodes(List<string> codes)
        {
            // Built as a list, not a dictionary, so entries keep the order the service returns and
            // duplicate codes are not merged or rejected here.
            List<KeyValuePair<string, string>> userNames = new List<KeyValuePair<string, string>>();

            // The proxy lives only for this one call and is disposed when the block exits, even if
            // the call throws.
            using (UsersServiceClient proxy = new UsersServiceClient())
            {
                // The request is stamped with the current business transaction context, so the
                // lookup runs under the caller's transaction rather than a fresh one.
                GetUserNamesByCodesRequestMessage message = new GetUserNamesByCodesRequestMessage(BusinessTransaction.CurrentContext);
                message.QueryParameters = new GetUserNamesByCodesQueryParametersDataContract();
                message.QueryParameters.Codes = new StringListDataRecord();
                // Codes are copied as given; an empty list still triggers a service round trip.
                message.QueryParameters.Codes.AddRange(codes);

                // Service faults and communication errors are not caught here and reach the
                // caller.
                GetUserNamesByCodesResponseMessage response = proxy.GetUserNamesByCodes(message);

                // When the service returns no result set the method returns an empty list, so
                // callers cannot tell "no matches" from "no result".
                if (response.QueryResult != null)
                {
                    foreach (GetUserNamesByCodesQueryResultSetDataContract resultSet in response.QueryResult.Items)
                    {
                        // Key is the user code, value is the display name; codes the service does
                        // not know are simply absent from the output.
                        userNames.Add(new KeyValuePair<string, string>(resultSet.UserCode, resultSet.DisplayName));
                    }
                }
            }
            
            // The list is never null; it may be empty.
            return userNames;
        }
        
        /// <summary>
        /// Determines whether [has access to procedure inbox] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="procedureInboxUniqueIdentifier">The procedure inbox unique identifier.</param>
        /// <returns>
        ///   <c>true</c> if [has access to procedure inbox] [the specified CTX]; otherwise, <c>false</c>.
        /// </returns>
        public bool? HasAccessToProcedureInbox(IRequestCaller ctx, string procedureInboxUniqueIdentifier)
        {
            // Always null: neither grants nor denies access to the procedure inbox.
            return null;
        }
        
        /// <summary>
        /// Determines whether [has access to buyer dossier] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="buyerDossierUniqueIdentifier">The buyer dossier unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToBuyerDossier(IRequestCaller ctx, string buyerDossierUniqueIdentifier)
        {
            // Always null, whatever the caller or dossier.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to opportunity dossier] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="opportunityDossierUniqueIdentifier">The opportunity dossier unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToOpportunityDossier(IRequestCaller ctx, string opportunityDossierUniqueIdentifier)
        {
            // Always null, whatever the caller or dossier.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to PPI] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="ppiUniqueIdentifier">The PPI unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToPPI(IRequestCaller ctx, string ppiUniqueIdentifier)
        {
            // Always null, whatever the caller or identifier.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to request] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="requestUniqueIdentifier">The request unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToRequest(IRequestCaller ctx, string requestUniqueIdentifier)
        {
            // Always null, whatever the caller or request.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to reply] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="replyUniqueIdentifier">The reply unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToReply(IRequestCaller ctx, string replyUniqueIdentifier)
        {
            // Always null, whatever the caller or reply.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to NEG reply] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="negotiationReplyUniqueIdentifier">The negotiation reply unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToNegotiationReply(IRequestCaller ctx, string negotiationReplyUniqueIdentifier)
        {
            // Always null, whatever the caller or negotiation reply.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to NEG Request] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="negotiationRequestUniqueIdentifier">The negotiation request unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToNegotiationRequest(IRequestCaller ctx, string negotiationRequestUniqueIdentifier)
        {
            // Always null, whatever the caller or negotiation request.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to award] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="awardUniqueIdentifier">The award unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToAward(IRequestCaller ctx, string awardUniqueIdentifier)
        {
            // Always null, whatever the caller or award.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to procurement contract] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="procurementContractUniqueIdentifier">The procurement contract unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToProcurementContract(IRequestCaller ctx, string procurementContractUniqueIdentifier)
        {
            // Always null, whatever the caller or contract.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to procurement contract modification] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="procurementContractModificationUniqueIdentifier">The procurement contract modification unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToProcurementContractModification(IRequestCaller ctx, string procurementContractModificationUniqueIdentifier)
        {
            // Always null, whatever the caller or modification.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to sales contract] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="salesContractUniqueIdentifier">The sales contract unique identifier.</param>
        /// <returns>
        ///   <c>true</c> if [has access to sales contract] [the specified CTX]; otherwise, <c>false</c>.
        /// </returns>
        public bool? HasAccessToSalesContract(IRequestCaller ctx, string salesContractUniqueIdentifier)
        {
            // Always null, although the summary describes a true or false result.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to contract notice] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>        
        /// <param name="marketCode"></param>
        /// <param name="contractNoticeUniqueIdentifier">The contract notice unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToContractNotice(IRequestCaller ctx, string marketCode, string contractNoticeUniqueIdentifier)
        {
            // Always null; the market code is not consulted.
            return null;
        }

        /// <summary>
        /// Determines whether [has access to message] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="messageUniqueIdentifier">The message unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToMessage(IRequestCaller ctx, string messageUniqueIdentifier)
        {
            // Always null, whatever the caller or message.
            return null;
        }

        /// <summary>
        /// Always null; neither the catalog identifier nor the company code is consulted.
        /// </summary>
        public bool? HasBuyerCatalog(IRequestCaller ctx, string catalogUniqueidentifier, string companyCode)
        {
            return null;
        }

        /// <summary>
        /// Determines whether [has access to user group] [the specified CTX].
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <param name="uniqueIdentifier">Unique identifier.</param>
        /// <returns></returns>
        public bool? HasAccessToUserGroup(IRequestCaller ctx, string uniqueIdentifier)
        {
            // Always null, whatever the caller or user group.
            return null;
        }

        /// <summary>
        /// Always null, whatever the caller or business unit.
        /// </summary>
        public bool? HasAccessToBusinessUnit(IRequestCaller ctx, string uniqueIdentifier)
        {
            return null;
        }

		#endregion
    }
}
