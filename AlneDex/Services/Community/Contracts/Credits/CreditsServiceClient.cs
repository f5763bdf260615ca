// Stand-in for the product's own code: the client of the Community Credits service.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICreditsService"/>; the endpoint comes from the configuration.</summary>
    public class CreditsServiceClient : ServiceClientBase<ICreditsService>, ICreditsService
    {
        /// <summary>
        /// Adds nothing to the base constructor, so whatever
        /// ServiceClientBase&lt;ICreditsService&gt; does on construction is all the setup this
        /// client gets.
        /// </summary>
        public CreditsServiceClient()
        {
        }

        /// <summary>
        /// Every operation in this class repeats one wrapper: it announces the call with
        /// BeforeRequest, forwards the same request to Channel.Service, reports a failure through
        /// OnError and rethrows it, and finishes with AfterRequest. The operation key is written
        /// out in all three hook calls, so renaming an operation means changing three literals.
        /// </summary>
        public CUDCreditPackResponseMessage CUDCreditPack(CUDCreditPackRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
            // run for this request.
            try
            {
                Channel.BeforeRequest("Community.Credits.CUDCreditPack", request);
                // The service's result is taken before the finally block runs; AfterRequest is
                // given only the request, never the response.
                return Channel.Service.CUDCreditPack(request);
            }
            catch (System.Exception e)
            {
                // OnError receives the exception but does not stop it; control goes on to the
                // rethrow.
                Channel.OnError("Community.Credits.CUDCreditPack", request, e);
                // A bare throw keeps the original stack trace, which throw e would reset.
                throw;
            }
            finally
            {
                // Runs on both success and failure, and after OnError on a failure, so each
                // BeforeRequest is matched by an AfterRequest.
                Channel.AfterRequest("Community.Credits.CUDCreditPack", request);
            }
        }

        /// <summary>
        /// Same wrapper as CUDCreditPack, with its own key; the hooks can tell the operations apart
        /// only by this string.
        /// </summary>
        public CUDCreditsTransactionsRuleResponseMessage CUDCreditsTransactionsRule(CUDCreditsTransactionsRuleRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CUDCreditsTransactionsRule", request);
                return Channel.Service.CUDCreditsTransactionsRule(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CUDCreditsTransactionsRule", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CUDCreditsTransactionsRule", request);
            }
        }

        /// <summary>
        /// CreditPackActivate returns the base ResponseMessageDataContract, as the other three
        /// activate and deactivate operations do, so there is no typed body beyond what that base
        /// carries.
        /// </summary>
        public ResponseMessageDataContract CreditPackActivate(CreditPackActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditPackActivate", request);
                return Channel.Service.CreditPackActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditPackActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditPackActivate", request);
            }
        }

        /// <summary>
        /// The counterpart of CreditPackActivate, with its own key; neither method calls the other.
        /// </summary>
        public ResponseMessageDataContract CreditPackDeactivate(CreditPackDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditPackDeactivate", request);
                return Channel.Service.CreditPackDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditPackDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditPackDeactivate", request);
            }
        }

        /// <summary>
        /// Its request holds the rule ids in CreditRulesToActivate, an EntityIdListDataRecord,
        /// which this wrapper passes on unchanged.
        /// </summary>
        public ResponseMessageDataContract CreditsTransactionsRuleActivate(CreditsTransactionsRuleActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditsTransactionsRuleActivate", request);
                return Channel.Service.CreditsTransactionsRuleActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditsTransactionsRuleActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditsTransactionsRuleActivate", request);
            }
        }

        /// <summary>
        /// Its request holds the ids in CreditRulesToDeactivate; as with activation, the wrapper
        /// does not inspect them.
        /// </summary>
        public ResponseMessageDataContract CreditsTransactionsRuleDeactivate(CreditsTransactionsRuleDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditsTransactionsRuleDeactivate", request);
                return Channel.Service.CreditsTransactionsRuleDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditsTransactionsRuleDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditsTransactionsRuleDeactivate", request);
            }
        }

        /// <summary>
        /// The request carries a CreditPackSearchQueryParametersDataContract, and QueryResult comes
        /// back as a list of CreditPackSearchQueryResultSetDataContract rows. The wrapper neither
        /// checks the filter nor pages the rows.
        /// </summary>
        public CreditPackSearchResponseMessage CreditPackSearch(CreditPackSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditPackSearch", request);
                return Channel.Service.CreditPackSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditPackSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditPackSearch", request);
            }
        }

        /// <summary>
        /// Its filter is a CreditsTransactionsRuleSearchQueryParametersDataContract, whose
        /// OrderParam enum starts at 13 rather than 0.
        /// </summary>
        public CreditsTransactionsRuleSearchResponseMessage CreditsTransactionsRuleSearch(CreditsTransactionsRuleSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditsTransactionsRuleSearch", request);
                return Channel.Service.CreditsTransactionsRuleSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditsTransactionsRuleSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditsTransactionsRuleSearch", request);
            }
        }

        /// <summary>
        /// CreditPackLastModified takes the same parameter type and returns the same row type as
        /// CreditPackSearch; on this side only the operation and its key differ.
        /// </summary>
        public CreditPackLastModifiedResponseMessage CreditPackLastModified(CreditPackLastModifiedRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.CreditPackLastModified", request);
                // The same request object reaches BeforeRequest, the service and AfterRequest, so
                // a change a hook makes to it is seen by the calls that follow.
                return Channel.Service.CreditPackLastModified(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.CreditPackLastModified", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.CreditPackLastModified", request);
            }
        }

        /// <summary>
        /// The first of eight Init...Model operations: four for credit packs and four for credits
        /// transactions rules, each covering BulkAction, Display, Edit and Management. Each key is
        /// "Community.Credits." followed by the method's own name.
        /// </summary>
        public InitCreditPackBulkActionModelResponseMessage InitCreditPackBulkActionModel(InitCreditPackBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditPackBulkActionModel", request);
                return Channel.Service.InitCreditPackBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditPackBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditPackBulkActionModel", request);
            }
        }

        /// <summary>
        /// The same wrapper as the others; a failure is reported through OnError under this key
        /// before it propagates to the caller.
        /// </summary>
        public InitCreditPackDisplayModelResponseMessage InitCreditPackDisplayModel(InitCreditPackDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditPackDisplayModel", request);
                return Channel.Service.InitCreditPackDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditPackDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditPackDisplayModel", request);
            }
        }

        /// <summary>
        /// The same wrapper; nothing here caches the model it returns, so each call goes through
        /// Channel.Service.
        /// </summary>
        public InitCreditPackEditModelResponseMessage InitCreditPackEditModel(InitCreditPackEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditPackEditModel", request);
                return Channel.Service.InitCreditPackEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditPackEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditPackEditModel", request);
            }
        }

        /// <summary>
        /// The same wrapper with the key for the credit pack management model.
        /// </summary>
        public InitCreditPackManagementModelResponseMessage InitCreditPackManagementModel(InitCreditPackManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditPackManagementModel", request);
                return Channel.Service.InitCreditPackManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditPackManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditPackManagementModel", request);
            }
        }

        /// <summary>
        /// The first of the four rule model operations; its structure matches the credit pack ones
        /// exactly.
        /// </summary>
        public InitCreditsTransactionsRuleBulkActionModelResponseMessage InitCreditsTransactionsRuleBulkActionModel(InitCreditsTransactionsRuleBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditsTransactionsRuleBulkActionModel", request);
                return Channel.Service.InitCreditsTransactionsRuleBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditsTransactionsRuleBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditsTransactionsRuleBulkActionModel", request);
            }
        }

        /// <summary>
        /// The same wrapper with the key for the rule display model.
        /// </summary>
        public InitCreditsTransactionsRuleDisplayModelResponseMessage InitCreditsTransactionsRuleDisplayModel(InitCreditsTransactionsRuleDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditsTransactionsRuleDisplayModel", request);
                return Channel.Service.InitCreditsTransactionsRuleDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditsTransactionsRuleDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditsTransactionsRuleDisplayModel", request);
            }
        }

        /// <summary>
        /// The same wrapper with the key for the rule edit model.
        /// </summary>
        public InitCreditsTransactionsRuleEditModelResponseMessage InitCreditsTransactionsRuleEditModel(InitCreditsTransactionsRuleEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditsTransactionsRuleEditModel", request);
                return Channel.Service.InitCreditsTransactionsRuleEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditsTransactionsRuleEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Credits.InitCreditsTransactionsRuleEditModel", request);
            }
        }

        /// <summary>
        /// The last wrapper; a new operation added to ICreditsService needs a method shaped like
        /// this one here, because the class implements that interface.
        /// </summary>
        public InitCreditsTransactionsRuleManagementModelResponseMessage InitCreditsTransactionsRuleManagementModel(InitCreditsTransactionsRuleManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Credits.InitCreditsTransactionsRuleManagementModel", request);
                return Channel.Service.InitCreditsTransactionsRuleManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Credits.InitCreditsTransactionsRuleManagementModel", request, e);
                throw;
            }
            finally
            {
                // As in every method, AfterRequest runs even when the call ends in an exception.
                Channel.AfterRequest("Community.Credits.InitCreditsTransactionsRuleManagementModel", request);
            }
        }
    }
}
