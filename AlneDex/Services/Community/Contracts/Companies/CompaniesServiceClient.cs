// Stand-in for the product's own code: the client of the Community companies service.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICompaniesService"/>; the endpoint comes from the configuration.</summary>
    public class CompaniesServiceClient : ServiceClientBase<ICompaniesService>, ICompaniesService
    {
        /// <summary>
        /// The body is empty, so construction only runs the parameterless constructor of
        /// ServiceClientBase&lt;ICompaniesService&gt;. The class keeps no fields of its own. Every
        /// operation below reads the inherited Channel each time it is called, and calls nothing
        /// but that Channel's hooks and its Service proxy.
        /// </summary>
        public CompaniesServiceClient()
        {
        }

        /// <summary>
        /// Forwards the request to GetCompanyGroupsByCode on the channel's service proxy and
        /// returns that reply unchanged. An exception is reported through OnError under the
        /// operation name "Community.Companies.GetCompanyGroupsByCode", then thrown again, so the
        /// caller still receives it.
        /// </summary>
        public GetCompanyGroupsByCodeResponseMessage GetCompanyGroupsByCode(GetCompanyGroupsByCodeRequestMessage request)
        {
            try
            {
                // The before-hook runs inside the try block. If BeforeRequest itself throws, the
                // catch below reports that exception through OnError, and the service is never
                // called.
                Channel.BeforeRequest("Community.Companies.GetCompanyGroupsByCode", request);
                return Channel.Service.GetCompanyGroupsByCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyGroupsByCode", request, e);
                // A bare throw sends on the exception object that was caught, with its original
                // stack trace. Writing throw e would reset the trace to this line, and hide where
                // the proxy or hook failed.
                throw;
            }
        }

        /// <summary>
        /// This is the full wrapper shape that the other operations repeat. On success the order is
        /// BeforeRequest, the service call, then AfterRequest. On failure it is BeforeRequest, the
        /// failing call, OnError, AfterRequest, and the same exception then reaches the caller.
        /// </summary>
        public GetCompanyNamesByCodesResponseMessage GetCompanyNamesByCodes(GetCompanyNamesByCodesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyNamesByCodes", request);
                // The service call finishes and its reply is captured before the finally block
                // runs. The response is never passed to AfterRequest, so the hooks cannot swap or
                // change the object this method returns.
                return Channel.Service.GetCompanyNamesByCodes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyNamesByCodes", request, e);
                throw;
            }
            finally
            {
                // AfterRequest receives only the operation name and the request, never the
                // response or the exception. From its arguments alone it cannot tell a success
                // from a failure; only OnError is given the exception.
                Channel.AfterRequest("Community.Companies.GetCompanyNamesByCodes", request);
            }
        }

        /// <summary>
        /// The operation name literal keeps the method's own spelling, "Analsysis". All three hook
        /// calls get the same literal. If one of them is edited alone, the hooks for a single call
        /// will see two different operation names.
        /// </summary>
        public GetCompanyComparativeAnalsysisFenlalioConnectSettingsResponseMessage GetCompanyComparativeAnalsysisFenlalioConnectSettings(GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyComparativeAnalsysisFenlalioConnectSettings", request);
                // Whatever the proxy returns is handed back without any check. A null reply
                // reaches the caller as null, because this client reads no member of the response.
                return Channel.Service.GetCompanyComparativeAnalsysisFenlalioConnectSettings(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyComparativeAnalsysisFenlalioConnectSettings", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyComparativeAnalsysisFenlalioConnectSettings", request);
            }
        }
        /// <summary>
        /// This wrapper forwards CompanyGetCompaniesByCodes. The request object is passed untouched
        /// to BeforeRequest, to the service and to the hooks. If a hook mutates it, the service
        /// sees the changed request.
        /// </summary>
        public CompanyGetCompaniesByCodesResponseMessage CompanyGetCompaniesByCodes(CompanyGetCompaniesByCodesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyGetCompaniesByCodes", request);
                // The request is forwarded without a null check. Whatever a null request causes
                // happens inside the hook or the proxy, not in this method.
                return Channel.Service.CompanyGetCompaniesByCodes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyGetCompaniesByCodes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyGetCompaniesByCodes", request);
            }
        }
        /// <summary>
        /// This wrapper forwards GetCompanyByNameSearch. The catch filter is System.Exception, so
        /// it takes every exception thrown in the try block, from the before-hook as well as from
        /// the service call.
        /// </summary>
        public GetCompanyByNameSearchResponseMessage GetCompanyByNameSearch(GetCompanyByNameSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyByNameSearch", request);
                return Channel.Service.GetCompanyByNameSearch(request);
            }
            catch (System.Exception e)
            {
                // If OnError throws, its exception takes the place of the original one. The throw
                // below never runs, but the finally block still calls AfterRequest before the new
                // exception leaves the method.
                Channel.OnError("Community.Companies.GetCompanyByNameSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyByNameSearch", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanySearchQuery. It is one synchronous call with no retry, so a
        /// failed search surfaces to the caller after exactly one attempt, through OnError and the
        /// rethrow.
        /// </summary>
        public CompanySearchQueryResponseMessage CompanySearchQuery(CompanySearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanySearchQuery", request);
                return Channel.Service.CompanySearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanySearchQuery", request, e);
                throw;
            }
            finally
            {
                // AfterRequest sits in finally, outside the try and catch. If it throws after a
                // successful call, the caller gets that exception instead of the response, and
                // OnError is not run for it.
                Channel.AfterRequest("Community.Companies.CompanySearchQuery", request);
            }
        }

        /// <summary>
        /// Unlike most operations here, this one is virtual and reaches the channel through
        /// this.Channel. A subclass may override it. An override that does not call the base method
        /// skips all three hooks for GetCompanyEventDataByCode.
        /// </summary>
        public virtual GetCompanyEventDataByCodeResponseMessage GetCompanyEventDataByCode(GetCompanyEventDataByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Companies.GetCompanyEventDataByCode", request);
                // this.Channel and the bare Channel used elsewhere read the same inherited member.
                // The prefix changes nothing about which channel serves the call.
                return this.Channel.Service.GetCompanyEventDataByCode(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.GetCompanyEventDataByCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.GetCompanyEventDataByCode", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyVATSearchViewModel and returns the proxy's reply as it
        /// is. This client builds or fills nothing in the view model.
        /// </summary>
        public InitCompanyVATSearchViewModelResponseMessage InitCompanyVATSearchViewModel(InitCompanyVATSearchViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyVATSearchViewModel", request);
                return Channel.Service.InitCompanyVATSearchViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyVATSearchViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyVATSearchViewModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyDataSearchViewModel. The hook name is
        /// "Community.Companies.InitCompanyDataSearchViewModel", which keeps it apart from the VAT
        /// search variant above, even though both wrappers have the same shape.
        /// </summary>
        public InitCompanyDataSearchViewModelResponseMessage InitCompanyDataSearchViewModel(InitCompanyDataSearchViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyDataSearchViewModel", request);
                return Channel.Service.InitCompanyDataSearchViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyDataSearchViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyDataSearchViewModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyVATSearchQuery. The shape matches CompanySearchQuery, but
        /// the request and response types differ, so the two cannot be swapped at compile time.
        /// </summary>
        public CompanyVATSearchQueryResponseMessage CompanyVATSearchQuery(CompanyVATSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyVATSearchQuery", request);
                return Channel.Service.CompanyVATSearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyVATSearchQuery", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyVATSearchQuery", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyIndustrialClassification. The whole create, update and
        /// delete request travels in a single service call. If that call throws, the caller gets no
        /// partial response from this client.
        /// </summary>
        public CUDCompanyIndustrialClassificationResponseMessage CUDCompanyIndustrialClassification(CUDCompanyIndustrialClassificationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyIndustrialClassification", request);
                return Channel.Service.CUDCompanyIndustrialClassification(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyIndustrialClassification", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyIndustrialClassification", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyIndustrialClassificationGetById and passes the reply
        /// straight back. The id and any absence rule live in the request and reply types, not
        /// here.
        /// </summary>
        public CompanyIndustrialClassificationGetByIdResponseMessage CompanyIndustrialClassificationGetById(CompanyIndustrialClassificationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyIndustrialClassificationGetById", request);
                return Channel.Service.CompanyIndustrialClassificationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyIndustrialClassificationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyIndustrialClassificationGetById", request);
            }
        }


        /// <summary>
        /// This wrapper forwards InitCompanyTypeProfileEditModel. It keeps no state between calls,
        /// so a later CreateCompanyTypeProfile call starts from nothing that this call left behind.
        /// </summary>
        public InitCompanyTypeProfileEditModelResponseMessage InitCompanyTypeProfileEditModel(InitCompanyTypeProfileEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeProfileEditModel", request);
                return Channel.Service.InitCompanyTypeProfileEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeProfileEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeProfileEditModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CreateCompanyTypeProfile with the caller's request. No value is
        /// added or defaulted before the request reaches the service.
        /// </summary>
        public CreateCompanyTypeProfileResponseMessage CreateCompanyTypeProfile(CreateCompanyTypeProfileRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CreateCompanyTypeProfile", request);
                return Channel.Service.CreateCompanyTypeProfile(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CreateCompanyTypeProfile", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CreateCompanyTypeProfile", request);
            }
        }

        /// <summary>
        /// Forwards one request that can hold three lists at once: EntitiesToCreate,
        /// EntitiesToUpdate and EntitiesToDelete, the last as long ids. The reply carries only
        /// CreatedEntities and UpdatedEntities as CompanyTypeProfileDataContract, so deleted ids
        /// cannot be read back from it.
        /// </summary>
        public CUDCompanyTypeProfileResponseMessage CUDCompanyTypeProfile(CUDCompanyTypeProfileRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyTypeProfile", request);
                // The three lists are not checked or split here. A request with all three lists
                // null is still sent as one call.
                return Channel.Service.CUDCompanyTypeProfile(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyTypeProfile", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyTypeProfile", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeProfileGetById. Its hook name ends in GetById, which
        /// keeps its hook entries apart from those of the CUD call above.
        /// </summary>
        public CompanyTypeProfileGetByIdResponseMessage CompanyTypeProfileGetById(CompanyTypeProfileGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeProfileGetById", request);
                return Channel.Service.CompanyTypeProfileGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeProfileGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeProfileGetById", request);
            }
        }

        /// <summary>
        /// The request holds CompanyTypeWantToDO create and update contracts and a list of long ids
        /// to delete. The reply returns the created and updated entities as
        /// CompanyTypeWantToDODataContract, with no list for deletions.
        /// </summary>
        public CUDCompanyTypeWantToDOResponseMessage CUDCompanyTypeWantToDO(CUDCompanyTypeWantToDORequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyTypeWantToDO", request);
                return Channel.Service.CUDCompanyTypeWantToDO(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyTypeWantToDO", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyTypeWantToDO", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeWantToDOGetById. The on-success hook order is
        /// BeforeRequest, the service call, then AfterRequest, the same as for the other wrappers.
        /// </summary>
        public CompanyTypeWantToDOGetByIdResponseMessage CompanyTypeWantToDOGetById(CompanyTypeWantToDOGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeWantToDOGetById", request);
                return Channel.Service.CompanyTypeWantToDOGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeWantToDOGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeWantToDOGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyDataElasticSearch. Whatever index or query engine the
        /// service uses, this client only sees the typed request and reply.
        /// </summary>
        public CompanyDataElasticSearchResponseMessage CompanyDataElasticSearch(CompanyDataElasticSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyDataElasticSearch", request);
                return Channel.Service.CompanyDataElasticSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyDataElasticSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyDataElasticSearch", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompaniesInSearchViewByCodes. The codes travel inside the
        /// request object, and this method never reads them.
        /// </summary>
        public GetCompaniesInSearchViewByCodesResponseMessage GetCompaniesInSearchViewByCodes(GetCompaniesInSearchViewByCodesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompaniesInSearchViewByCodes", request);
                return Channel.Service.GetCompaniesInSearchViewByCodes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompaniesInSearchViewByCodes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompaniesInSearchViewByCodes", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyTypeProfileManagementModel and returns the reply
        /// without changes.
        /// </summary>
        public InitCompanyTypeProfileManagementModelResponseMessage InitCompanyTypeProfileManagementModel(InitCompanyTypeProfileManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeProfileManagementModel", request);
                return Channel.Service.InitCompanyTypeProfileManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeProfileManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeProfileManagementModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeProfileSearch. If the search throws, the hook order is
        /// BeforeRequest, OnError, AfterRequest, and then the rethrown exception reaches the
        /// caller.
        /// </summary>
        public CompanyTypeProfileSearchResponseMessage CompanyTypeProfileSearch(CompanyTypeProfileSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeProfileSearch", request);
                return Channel.Service.CompanyTypeProfileSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeProfileSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeProfileSearch", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyTypeProfileManagementBulkActionModel. It is a separate
        /// operation from CompanyTypeProfileActivate and CompanyTypeProfileDeactivate, and this
        /// client calls neither of them for the caller.
        /// </summary>
        public InitCompanyTypeProfileManagementBulkActionModelResponseMessage InitCompanyTypeProfileManagementBulkActionModel(InitCompanyTypeProfileManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeProfileManagementBulkActionModel", request);
                return Channel.Service.InitCompanyTypeProfileManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeProfileManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeProfileManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeProfileActivate. Activating and deactivating are two
        /// service operations, each with its own hook name, so the hooks record which way the
        /// change went.
        /// </summary>
        public CompanyTypeProfileActivateResponseMessage CompanyTypeProfileActivate(CompanyTypeProfileActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeProfileActivate", request);
                return Channel.Service.CompanyTypeProfileActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeProfileActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeProfileActivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeProfileDeactivate. Every call is a separate round trip,
        /// and this client does not check whether the targets are already inactive.
        /// </summary>
        public CompanyTypeProfileDeactivateResponseMessage CompanyTypeProfileDeactivate(CompanyTypeProfileDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeProfileDeactivate", request);
                return Channel.Service.CompanyTypeProfileDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeProfileDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeProfileDeactivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyTypeManagementModel and returns the service's reply as
        /// it is.
        /// </summary>
        public InitCompanyTypeManagementModelResponseMessage InitCompanyTypeManagementModel(InitCompanyTypeManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeManagementModel", request);
                return Channel.Service.InitCompanyTypeManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeManagementModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeSearch. No paging or filter value is changed here; they
        /// pass through inside the request.
        /// </summary>
        public CompanyTypeSearchResponseMessage CompanyTypeSearch(CompanyTypeSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeSearch", request);
                return Channel.Service.CompanyTypeSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeSearch", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyRegistryConfigManagementModel under its own hook name.
        /// </summary>
        public InitCompanyRegistryConfigManagementModelResponseMessage InitCompanyRegistryConfigManagementModel(InitCompanyRegistryConfigManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyRegistryConfigManagementModel", request);
                return Channel.Service.InitCompanyRegistryConfigManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyRegistryConfigManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyRegistryConfigManagementModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyRegistryConfigManagementBulkActionModel and passes the
        /// reply straight back.
        /// </summary>
        public InitCompanyRegistryConfigManagementBulkActionModelResponseMessage InitCompanyRegistryConfigManagementBulkActionModel(InitCompanyRegistryConfigManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyRegistryConfigManagementBulkActionModel", request);
                return Channel.Service.InitCompanyRegistryConfigManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyRegistryConfigManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyRegistryConfigManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// The request carries SelectedConfigs as a list of long ids, and the reply carries one
        /// bool, Success. This method does not read Success. It returns the whole reply, so acting
        /// on a false value is up to the caller.
        /// </summary>
        public CheckCompanyRegistryConfigPortalToActivateResponseMessage CheckCompanyRegistryConfigPortalToActivate(CheckCompanyRegistryConfigPortalToActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CheckCompanyRegistryConfigPortalToActivate", request);
                // The check and the activation are separate calls. Nothing here calls
                // CheckCompanyRegistryConfigPortalToActivate before CompanyRegistryConfigActivate;
                // any such order is up to the caller.
                return Channel.Service.CheckCompanyRegistryConfigPortalToActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CheckCompanyRegistryConfigPortalToActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CheckCompanyRegistryConfigPortalToActivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistryConfigActivate. It does not run the portal check
        /// itself, so calling it directly skips that check on the client side.
        /// </summary>
        public CompanyRegistryConfigActivateResponseMessage CompanyRegistryConfigActivate(CompanyRegistryConfigActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistryConfigActivate", request);
                return Channel.Service.CompanyRegistryConfigActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistryConfigActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistryConfigActivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistryConfigDeactivate under its own hook name, with the
        /// same try, catch and finally order as the activate call.
        /// </summary>
        public CompanyRegistryConfigDeactivateResponseMessage CompanyRegistryConfigDeactivate(CompanyRegistryConfigDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistryConfigDeactivate", request);
                return Channel.Service.CompanyRegistryConfigDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistryConfigDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistryConfigDeactivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompaniesManagementModel and returns the reply without
        /// changes.
        /// </summary>
        public InitCompaniesManagementModelResponseMessage InitCompaniesManagementModel(InitCompaniesManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompaniesManagementModel", request);
                return Channel.Service.InitCompaniesManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompaniesManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompaniesManagementModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitConnectUsersManagementModel. It goes through the companies
        /// service proxy like every other operation in this client.
        /// </summary>
        public InitConnectUsersManagementModelResponseMessage InitConnectUsersManagementModel(InitConnectUsersManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitConnectUsersManagementModel", request);
                return Channel.Service.InitConnectUsersManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitConnectUsersManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitConnectUsersManagementModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompanyNameByResources. The resource keys stay inside the
        /// request and are not read here.
        /// </summary>
        public GetCompanyNameByResourcesResponseMessage GetCompanyNameByResources(GetCompanyNameByResourcesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyNameByResources", request);
                return Channel.Service.GetCompanyNameByResources(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyNameByResources", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyNameByResources", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetActiveCompanyRegistryConfig. Whether an active configuration
        /// exists is shown only by the reply's contents, which this method does not inspect.
        /// </summary>
        public GetActiveCompanyRegistryConfigResponseMessage GetActiveCompanyRegistryConfig(GetActiveCompanyRegistryConfigRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetActiveCompanyRegistryConfig", request);
                return Channel.Service.GetActiveCompanyRegistryConfig(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetActiveCompanyRegistryConfig", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetActiveCompanyRegistryConfig", request);
            }
        }

        /// <summary>
        /// This wrapper forwards ExportCompaniesFormTemplateToExcel. Whatever file content the
        /// reply holds passes back unread, so this client adds no extra copy of it.
        /// </summary>
        public ExportCompaniesFormTemplateToExcelResponseMessage ExportCompaniesFormTemplateToExcel(ExportCompaniesFormTemplateToExcelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.ExportCompaniesFormTemplateToExcel", request);
                return Channel.Service.ExportCompaniesFormTemplateToExcel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.ExportCompaniesFormTemplateToExcel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.ExportCompaniesFormTemplateToExcel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards IsCompanyExcelTemplateValidForImport. It is a separate call from
        /// CompanyImportFromExcel, and this client does not run it before an import.
        /// </summary>
        public IsCompanyExcelTemplateValidForImportResponseMessage IsCompanyExcelTemplateValidForImport(IsCompanyExcelTemplateValidForImportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.IsCompanyExcelTemplateValidForImport", request);
                return Channel.Service.IsCompanyExcelTemplateValidForImport(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.IsCompanyExcelTemplateValidForImport", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.IsCompanyExcelTemplateValidForImport", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyImportFromExcel. A failed import reaches the caller as the
        /// original exception after OnError and AfterRequest have run.
        /// </summary>
        public CompanyImportFromExcelResponseMessage CompanyImportFromExcel(CompanyImportFromExcelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyImportFromExcel", request);
                return Channel.Service.CompanyImportFromExcel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyImportFromExcel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyImportFromExcel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanySearchAllCompanies with the caller's request as it is.
        /// </summary>
        public CompanySearchAllCompaniesResponseMessage CompanySearchAllCompanies(CompanySearchAllCompaniesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanySearchAllCompanies", request);
                return Channel.Service.CompanySearchAllCompanies(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanySearchAllCompanies", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanySearchAllCompanies", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistryConfigSearch and hands back the proxy's reply.
        /// </summary>
        public CompanyRegistryConfigSearchResponseMessage CompanyRegistryConfigSearch(CompanyRegistryConfigSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistryConfigSearch", request);
                return Channel.Service.CompanyRegistryConfigSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistryConfigSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistryConfigSearch", request);
            }
        }

        /// <summary>
        /// The request carries PartnerCompany create and update contracts and long ids to delete.
        /// The reply returns CreatedEntities and UpdatedEntities as PartnerCompanyDataContract, and
        /// nothing for deletions.
        /// </summary>
        public CUDPartnerCompanyResponseMessage CUDPartnerCompany(CUDPartnerCompanyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDPartnerCompany", request);
                return Channel.Service.CUDPartnerCompany(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDPartnerCompany", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDPartnerCompany", request);
            }
        }

        /// <summary>
        /// This wrapper forwards PartnerCompanyGetById under its own hook name.
        /// </summary>
        public PartnerCompanyGetByIdResponseMessage PartnerCompanyGetById(PartnerCompanyGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.PartnerCompanyGetById", request);
                return Channel.Service.PartnerCompanyGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.PartnerCompanyGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.PartnerCompanyGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyTypeManagementBulkActionModel. It has the same shape as
        /// the profile bulk-action call, but different message types.
        /// </summary>
        public InitCompanyTypeManagementBulkActionModelResponseMessage InitCompanyTypeManagementBulkActionModel(InitCompanyTypeManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeManagementBulkActionModel", request);
                return Channel.Service.InitCompanyTypeManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeActivate. Its counterpart CompanyTypeDeactivate below
        /// is a separate operation with a separate hook name.
        /// </summary>
        public CompanyTypeActivateResponseMessage CompanyTypeActivate(CompanyTypeActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeActivate", request);
                return Channel.Service.CompanyTypeActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeActivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeDeactivate and returns the reply without changes.
        /// </summary>
        public CompanyTypeDeactivateResponseMessage CompanyTypeDeactivate(CompanyTypeDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeDeactivate", request);
                return Channel.Service.CompanyTypeDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeDeactivate", request);
            }
        }

        /// <summary>
        /// CUDCompanyTypeRequestMessage has EntitiesToDelete, EntitiesToCreate and
        /// EntitiesToUpdate, so one call can carry all three kinds of change. The reply has
        /// CreatedEntities and UpdatedEntities as CompanyTypeDataContract.
        /// </summary>
        public CUDCompanyTypeResponseMessage CUDCompanyType(CUDCompanyTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyType", request);
                return Channel.Service.CUDCompanyType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyType", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistrationConfirmationSave. It adds no check of its own,
        /// so the request reaches the service exactly as the caller built it.
        /// </summary>
        public CompanyRegistrationConfirmationSaveResponseMessage CompanyRegistrationConfirmationSave(CompanyRegistrationConfirmationSaveRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistrationConfirmationSave", request);
                return Channel.Service.CompanyRegistrationConfirmationSave(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistrationConfirmationSave", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistrationConfirmationSave", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyRegistrationConfirmationEditModel and passes its reply
        /// straight back.
        /// </summary>
        public InitCompanyRegistrationConfirmationEditModelResponseMessage InitCompanyRegistrationConfirmationEditModel(InitCompanyRegistrationConfirmationEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyRegistrationConfirmationEditModel", request);
                return Channel.Service.InitCompanyRegistrationConfirmationEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyRegistrationConfirmationEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyRegistrationConfirmationEditModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyRegistryConfigEditModel. It is separate from
        /// CompanyRegistryConfigSave, and this client does not chain the two.
        /// </summary>
        public InitCompanyRegistryConfigEditModelResponseMessage InitCompanyRegistryConfigEditModel(InitCompanyRegistryConfigEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyRegistryConfigEditModel", request);
                return Channel.Service.InitCompanyRegistryConfigEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyRegistryConfigEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyRegistryConfigEditModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistryConfigSave. A save that throws goes through OnError
        /// and AfterRequest and then reaches the caller.
        /// </summary>
        public CompanyRegistryConfigSaveResponseMessage CompanyRegistryConfigSave(CompanyRegistryConfigSaveRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistryConfigSave", request);
                return Channel.Service.CompanyRegistryConfigSave(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistryConfigSave", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistryConfigSave", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistryFieldHasCompanyAttribute. The answer is inside the
        /// reply, and this method does not read it.
        /// </summary>
        public CompanyRegistryFieldHasCompanyAttributeResponseMessage CompanyRegistryFieldHasCompanyAttribute(CompanyRegistryFieldHasCompanyAttributeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistryFieldHasCompanyAttribute", request);
                return Channel.Service.CompanyRegistryFieldHasCompanyAttribute(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistryFieldHasCompanyAttribute", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistryFieldHasCompanyAttribute", request);
            }
        }

        /// <summary>
        /// This wrapper forwards SaveCompanyRegistryField. The name order here is verb first,
        /// unlike CompanyRegistryConfigSave, and the hook literal follows the method name exactly.
        /// </summary>
        public SaveCompanyRegistryFieldResponseMessage SaveCompanyRegistryField(SaveCompanyRegistryFieldRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.SaveCompanyRegistryField", request);
                return Channel.Service.SaveCompanyRegistryField(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.SaveCompanyRegistryField", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.SaveCompanyRegistryField", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyDisplayModel and returns the proxy's reply.
        /// </summary>
        public InitCompanyDisplayModelResponseMessage InitCompanyDisplayModel(InitCompanyDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyDisplayModel", request);
                return Channel.Service.InitCompanyDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyDisplayModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyTypeEditModel. It is one of three separate company type
        /// calls, along with CreateCompanyType and UpdateCompanyType, and none of them calls
        /// another.
        /// </summary>
        public InitCompanyTypeEditModelResponseMessage InitCompanyTypeEditModel(InitCompanyTypeEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeEditModel", request);
                return Channel.Service.InitCompanyTypeEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeEditModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CreateCompanyType. The same request object reaches the
        /// BeforeRequest hook, the service and the AfterRequest hook.
        /// </summary>
        public CreateCompanyTypeResponseMessage CreateCompanyType(CreateCompanyTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CreateCompanyType", request);
                return Channel.Service.CreateCompanyType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CreateCompanyType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CreateCompanyType", request);
            }
        }

        /// <summary>
        /// This wrapper forwards UpdateCompanyType. It is a separate operation from the update list
        /// in the CUDCompanyType request.
        /// </summary>
        public UpdateCompanyTypeResponseMessage UpdateCompanyType(UpdateCompanyTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.UpdateCompanyType", request);
                return Channel.Service.UpdateCompanyType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.UpdateCompanyType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.UpdateCompanyType", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompanyByCode. An unknown code is shown only by the reply's
        /// contents or by an exception from the proxy.
        /// </summary>
        public GetCompanyByCodeResponseMessage GetCompanyByCode(GetCompanyByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyByCode", request);
                return Channel.Service.GetCompanyByCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyByCode", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompany under the hook name "Community.Companies.CUDCompany".
        /// </summary>
        public CUDCompanyResponseMessage CUDCompany(CUDCompanyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompany", request);
                return Channel.Service.CUDCompany(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompany", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompany", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyGetById and returns the reply without changes.
        /// </summary>
        public CompanyGetByIdResponseMessage CompanyGetById(CompanyGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyGetById", request);
                return Channel.Service.CompanyGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyAttribute, with the same try, catch and finally order as
        /// every other operation.
        /// </summary>
        public CUDCompanyAttributeResponseMessage CUDCompanyAttribute(CUDCompanyAttributeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyAttribute", request);
                return Channel.Service.CUDCompanyAttribute(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyAttribute", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyAttribute", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyAttributeGetById under its own hook name.
        /// </summary>
        public CompanyAttributeGetByIdResponseMessage CompanyAttributeGetById(CompanyAttributeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyAttributeGetById", request);
                return Channel.Service.CompanyAttributeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyAttributeGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyAttributeGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyRegistrationConfirmation. It is separate from
        /// CompanyRegistrationConfirmationSave, and each has its own hook name.
        /// </summary>
        public CUDCompanyRegistrationConfirmationResponseMessage CUDCompanyRegistrationConfirmation(CUDCompanyRegistrationConfirmationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyRegistrationConfirmation", request);
                return Channel.Service.CUDCompanyRegistrationConfirmation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyRegistrationConfirmation", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyRegistrationConfirmation", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistrationConfirmationGetById and passes back the proxy's
        /// reply.
        /// </summary>
        public CompanyRegistrationConfirmationGetByIdResponseMessage CompanyRegistrationConfirmationGetById(CompanyRegistrationConfirmationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistrationConfirmationGetById", request);
                return Channel.Service.CompanyRegistrationConfirmationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistrationConfirmationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistrationConfirmationGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyTypeCountry. The whole request goes in one service call.
        /// </summary>
        public CUDCompanyTypeCountryResponseMessage CUDCompanyTypeCountry(CUDCompanyTypeCountryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyTypeCountry", request);
                return Channel.Service.CUDCompanyTypeCountry(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyTypeCountry", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyTypeCountry", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeCountryGetById under its own hook name.
        /// </summary>
        public CompanyTypeCountryGetByIdResponseMessage CompanyTypeCountryGetById(CompanyTypeCountryGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeCountryGetById", request);
                return Channel.Service.CompanyTypeCountryGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeCountryGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeCountryGetById", request);
            }
        }

        /// <summary>
        /// The request carries CompanyTypeScope create and update contracts and a list of long ids
        /// to delete. The reply returns the created and updated entities as
        /// CompanyTypeScopeDataContract.
        /// </summary>
        public CUDCompanyTypeScopeResponseMessage CUDCompanyTypeScope(CUDCompanyTypeScopeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyTypeScope", request);
                return Channel.Service.CUDCompanyTypeScope(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyTypeScope", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyTypeScope", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeScopeGetById and returns the reply without changes.
        /// </summary>
        public CompanyTypeScopeGetByIdResponseMessage CompanyTypeScopeGetById(CompanyTypeScopeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeScopeGetById", request);
                return Channel.Service.CompanyTypeScopeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeScopeGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeScopeGetById", request);
            }
        }

        /// <summary>
        /// The request holds FenlalioConnectCompanySettings create and update contracts and long
        /// ids to delete. The reply returns CreatedEntities and UpdatedEntities, with no list for
        /// deletions.
        /// </summary>
        public CUDFenlalioConnectCompanySettingsResponseMessage CUDFenlalioConnectCompanySettings(CUDFenlalioConnectCompanySettingsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDFenlalioConnectCompanySettings", request);
                return Channel.Service.CUDFenlalioConnectCompanySettings(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDFenlalioConnectCompanySettings", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDFenlalioConnectCompanySettings", request);
            }
        }

        /// <summary>
        /// This wrapper forwards FenlalioConnectCompanySettingsGetById under its own hook name.
        /// </summary>
        public FenlalioConnectCompanySettingsGetByIdResponseMessage FenlalioConnectCompanySettingsGetById(FenlalioConnectCompanySettingsGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.FenlalioConnectCompanySettingsGetById", request);
                return Channel.Service.FenlalioConnectCompanySettingsGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.FenlalioConnectCompanySettingsGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.FenlalioConnectCompanySettingsGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyTypeGetById and passes the reply straight back.
        /// </summary>
        public CompanyTypeGetByIdResponseMessage CompanyTypeGetById(CompanyTypeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyTypeGetById", request);
                return Channel.Service.CompanyTypeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyTypeGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyTypeGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyRegistryConfig. It is separate from
        /// CompanyRegistryConfigSave, and this client does not pick between the two.
        /// </summary>
        public CUDCompanyRegistryConfigResponseMessage CUDCompanyRegistryConfig(CUDCompanyRegistryConfigRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyRegistryConfig", request);
                return Channel.Service.CUDCompanyRegistryConfig(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyRegistryConfig", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyRegistryConfig", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyRegistryFieldOption under its own hook name.
        /// </summary>
        public CUDCompanyRegistryFieldOptionResponseMessage CUDCompanyRegistryFieldOption(CUDCompanyRegistryFieldOptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyRegistryFieldOption", request);
                return Channel.Service.CUDCompanyRegistryFieldOption(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyRegistryFieldOption", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyRegistryFieldOption", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistryFieldOptionGetById and returns the proxy's reply.
        /// </summary>
        public CompanyRegistryFieldOptionGetByIdResponseMessage CompanyRegistryFieldOptionGetById(CompanyRegistryFieldOptionGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistryFieldOptionGetById", request);
                return Channel.Service.CompanyRegistryFieldOptionGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistryFieldOptionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistryFieldOptionGetById", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CUDCompanyMarketplaceConfigurations. The plural name is carried
        /// into the hook literal unchanged.
        /// </summary>
        public CUDCompanyMarketplaceConfigurationsResponseMessage CUDCompanyMarketplaceConfigurations(CUDCompanyMarketplaceConfigurationsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CUDCompanyMarketplaceConfigurations", request);
                return Channel.Service.CUDCompanyMarketplaceConfigurations(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CUDCompanyMarketplaceConfigurations", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CUDCompanyMarketplaceConfigurations", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanySearchViewModel. It is separate from the VAT and data
        /// search view models above, and each has its own hook name.
        /// </summary>
        public InitCompanySearchViewModelResponseMessage InitCompanySearchViewModel(InitCompanySearchViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanySearchViewModel", request);
                return Channel.Service.InitCompanySearchViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanySearchViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanySearchViewModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyTypeDisplayModel and returns the reply without changes.
        /// </summary>
        public InitCompanyTypeDisplayModelResponseMessage InitCompanyTypeDisplayModel(InitCompanyTypeDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyTypeDisplayModel", request);
                return Channel.Service.InitCompanyTypeDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyTypeDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyTypeDisplayModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompanyByVATOrNameAndCountry. How the VAT number or the name is
        /// chosen is left to the service; this method does not look at the request.
        /// </summary>
        public GetCompanyByVATOrNameAndCountryResponseMessage GetCompanyByVATOrNameAndCountry(GetCompanyByVATOrNameAndCountryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyByVATOrNameAndCountry", request);
                return Channel.Service.GetCompanyByVATOrNameAndCountry(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyByVATOrNameAndCountry", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyByVATOrNameAndCountry", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompanyByVATAndCountry under its own hook name.
        /// </summary>
        public GetCompanyByVATAndCountryResponseMessage GetCompanyByVATAndCountry(GetCompanyByVATAndCountryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyByVATAndCountry", request);
                return Channel.Service.GetCompanyByVATAndCountry(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyByVATAndCountry", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyByVATAndCountry", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompanyDefaultValuesByCode. Its message types are the same ones
        /// used by GetCompanyDefaultValuesByCodeGateway, but the service operation and the hook
        /// name are different.
        /// </summary>
        public GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCode(GetCompanyDefaultValuesByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyDefaultValuesByCode", request);
                return Channel.Service.GetCompanyDefaultValuesByCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyDefaultValuesByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyDefaultValuesByCode", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyUpdatePrimaryContact and returns the service's reply as it
        /// is.
        /// </summary>
        public CompanyUpdatePrimaryContactResponseMessage CompanyUpdatePrimaryContact(CompanyUpdatePrimaryContactRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyUpdatePrimaryContact", request);
                return Channel.Service.CompanyUpdatePrimaryContact(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyUpdatePrimaryContact", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyUpdatePrimaryContact", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyRegistrationConfirmationManagementModel and passes back
        /// the reply.
        /// </summary>
        public InitCompanyRegistrationConfirmationManagementModelResponseMessage InitCompanyRegistrationConfirmationManagementModel(InitCompanyRegistrationConfirmationManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyRegistrationConfirmationManagementModel", request);
                return Channel.Service.InitCompanyRegistrationConfirmationManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyRegistrationConfirmationManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyRegistrationConfirmationManagementModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistrationConfirmationIndexedSearch under its own hook
        /// name.
        /// </summary>
        public CompanyRegistrationConfirmationIndexedSearchResponseMessage CompanyRegistrationConfirmationIndexedSearch(CompanyRegistrationConfirmationIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistrationConfirmationIndexedSearch", request);
                return Channel.Service.CompanyRegistrationConfirmationIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistrationConfirmationIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistrationConfirmationIndexedSearch", request);
            }
        }

        /// <summary>
        /// This wrapper forwards InitCompanyRegistrationConfirmationManagementBulkActionModel. It
        /// is separate from the activate and deactivate calls that follow.
        /// </summary>
        public InitCompanyRegistrationConfirmationManagementBulkActionModelResponseMessage InitCompanyRegistrationConfirmationManagementBulkActionModel(InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.InitCompanyRegistrationConfirmationManagementBulkActionModel", request);
                return Channel.Service.InitCompanyRegistrationConfirmationManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.InitCompanyRegistrationConfirmationManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.InitCompanyRegistrationConfirmationManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistrationConfirmationActivate, with the same hook order
        /// as the other activate calls.
        /// </summary>
        public CompanyRegistrationConfirmationActivateResponseMessage CompanyRegistrationConfirmationActivate(CompanyRegistrationConfirmationActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistrationConfirmationActivate", request);
                return Channel.Service.CompanyRegistrationConfirmationActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistrationConfirmationActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistrationConfirmationActivate", request);
            }
        }

        /// <summary>
        /// This wrapper forwards CompanyRegistrationConfirmationDeactivate and returns the reply
        /// without changes.
        /// </summary>
        public CompanyRegistrationConfirmationDeactivateResponseMessage CompanyRegistrationConfirmationDeactivate(CompanyRegistrationConfirmationDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.CompanyRegistrationConfirmationDeactivate", request);
                return Channel.Service.CompanyRegistrationConfirmationDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.CompanyRegistrationConfirmationDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.CompanyRegistrationConfirmationDeactivate", request);
            }
        }

        /// <summary>
        /// This one is virtual, so a subclass can replace GetCompaniesByVATList. An override that
        /// does not call this base method also leaves out the BeforeRequest, OnError and
        /// AfterRequest calls.
        /// </summary>
        public virtual GetCompaniesByVATListResponseMessage GetCompaniesByVATList(GetCompaniesByVATListRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Companies.GetCompaniesByVATList", request);
                return this.Channel.Service.GetCompaniesByVATList(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.GetCompaniesByVATList", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.GetCompaniesByVATList", request);
            }
        }

        /// <summary>
        /// This virtual wrapper forwards GetCompanyNameByCode, which takes one code.
        /// GetCompanyNamesByCodes above is a separate operation that takes several.
        /// </summary>
        public virtual GetCompanyNameByCodeResponseMessage GetCompanyNameByCode(GetCompanyNameByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Companies.GetCompanyNameByCode", request);
                return this.Channel.Service.GetCompanyNameByCode(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.GetCompanyNameByCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.GetCompanyNameByCode", request);
            }
        }

        /// <summary>
        /// This virtual wrapper forwards GetCompanyGroupFinancialInformation under its own hook
        /// name.
        /// </summary>
        public virtual GetCompanyGroupFinancialInformationResponseMessage GetCompanyGroupFinancialInformation(GetCompanyGroupFinancialInformationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Companies.GetCompanyGroupFinancialInformation", request);
                return this.Channel.Service.GetCompanyGroupFinancialInformation(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.GetCompanyGroupFinancialInformation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.GetCompanyGroupFinancialInformation", request);
            }
        }

        /// <summary>
        /// This virtual wrapper forwards GetCompanyFinancialInformationFromCompanyCode and passes
        /// back the proxy's reply.
        /// </summary>
        public virtual GetCompanyFinancialInformationFromCompanyCodeResponseMessage GetCompanyFinancialInformationFromCompanyCode(GetCompanyFinancialInformationFromCompanyCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Companies.GetCompanyFinancialInformationFromCompanyCode", request);
                return this.Channel.Service.GetCompanyFinancialInformationFromCompanyCode(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.GetCompanyFinancialInformationFromCompanyCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.GetCompanyFinancialInformationFromCompanyCode", request);
            }
        }

        /// <summary>
        /// This virtual wrapper forwards FenlalioTrustByCompanyCodes. The codes stay inside the
        /// request and are not read here.
        /// </summary>
        public virtual FenlalioTrustByCompanyCodesResponseMessage FenlalioTrustByCompanyCodes(FenlalioTrustByCompanyCodesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Community.Companies.FenlalioTrustByCompanyCodes", request);
                return this.Channel.Service.FenlalioTrustByCompanyCodes(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.FenlalioTrustByCompanyCodes", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.FenlalioTrustByCompanyCodes", request);
            }
        }

        // A company's default values (language, currency) by its code, through the gateway (part 024's procedure edit; the same messages as GetCompanyDefaultValuesByCode).
        public GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCodeGateway(GetCompanyDefaultValuesByCodeRequestMessage request)
        {
            try
            {
                // The hook name ends in "Gateway", so the hooks can tell this call apart from
                // GetCompanyDefaultValuesByCode even though the request type is the same. Unlike
                // the this.Channel methods above it, this method is not virtual.
                this.Channel.BeforeRequest("Community.Companies.GetCompanyDefaultValuesByCodeGateway", request);
                // This calls the proxy's separate GetCompanyDefaultValuesByCodeGateway operation,
                // not GetCompanyDefaultValuesByCode. Sharing the message types does not make the
                // two calls interchangeable.
                return this.Channel.Service.GetCompanyDefaultValuesByCodeGateway(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Community.Companies.GetCompanyDefaultValuesByCodeGateway", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Community.Companies.GetCompanyDefaultValuesByCodeGateway", request);
            }
        }

        /// <summary>
        /// This wrapper forwards GetCompanyInfoForAutocomplete, the last operation in the client,
        /// with the same order: BeforeRequest, the service call, OnError only on failure, and
        /// AfterRequest every time the try block is entered.
        /// </summary>
        public GetCompanyInfoForAutocompleteResponseMessage GetCompanyInfoForAutocomplete(GetCompanyInfoForAutocompleteRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Companies.GetCompanyInfoForAutocomplete", request);
                return Channel.Service.GetCompanyInfoForAutocomplete(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Companies.GetCompanyInfoForAutocomplete", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Companies.GetCompanyInfoForAutocomplete", request);
            }
        }
    }
}
