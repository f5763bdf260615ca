/*
 * Wraps each company profiles operation in one call pattern, so every remote request passes
 * through the same hooks on the inherited Channel. A method first calls Channel.BeforeRequest with
 * an operation name and the request, then forwards the request to Channel.Service and returns its
 * response unchanged. Any exception triggers Channel.OnError with the same name, request and
 * exception, and is then rethrown, so callers still see the failure. Channel.AfterRequest runs
 * from a finally block in both outcomes, after OnError when a call fails. Every operation name
 * starts with Directory.CompanyProfiles and ends with the method's own name.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    
    
    /// <summary>
    /// Abstract, so it is used through a subclass such as CompanyProfilesServiceClient. It extends
    /// the client base typed on ICompanyProfilesService and also implements that interface itself.
    /// An instance can therefore stand wherever the service interface is expected, while each call
    /// is routed through the Channel hooks.
    /// </summary>
    public abstract class CompanyProfilesServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.Directory.Services.Contracts.CompanyProfiles.ICompanyProfilesService>, AlneDex.Directory.Services.Contracts.CompanyProfiles.ICompanyProfilesService
    {
        
        /// <summary>
        /// No base call is written, so the base's parameterless constructor runs implicitly.
        /// </summary>
        public CompanyProfilesServiceClientGenerated()
        {
        }
        
        /// <summary>
        /// This constructor and the next three forward their arguments unchanged to the
        /// ServiceClientBase constructors of the same shape. None of them adds any setup of its
        /// own.
        /// </summary>
        public CompanyProfilesServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CompanyProfilesServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public CompanyProfilesServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }
        
        public CompanyProfilesServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }
        
        /// <summary>
        /// Traced for a successful call:
        /// BeforeRequest("Directory.CompanyProfiles.InitPartnerCompanyModel", request), then the
        /// service call, then AfterRequest with the same pair. The service's response is then
        /// returned as is.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitPartnerCompanyModelResponseMessage InitPartnerCompanyModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitPartnerCompanyModelRequestMessage request)
        {
            try
            {
                // BeforeRequest sits inside the try block. If it throws, the service is not
                // called, but OnError and AfterRequest still run for this operation.
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitPartnerCompanyModel", request);
                return this.Channel.Service.InitPartnerCompanyModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitPartnerCompanyModel", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace intact,
                // so callers see where the failure really started.
                throw;
            }
            finally
            {
                // Runs after the return value has been computed, or after OnError. The finally
                // block executes once per call whatever the outcome.
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitPartnerCompanyModel", request);
            }
        }
        
        /// <summary>
        /// Unlike the other operations, its request and response types come from the
        /// AlneDex.Services.Community.Contracts.Tendering namespace. The name passed to the hooks
        /// still uses the Directory.CompanyProfiles prefix, which groups it with the other
        /// operations here.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchResponseMessage BusinessIndicatorsIndexedSearch(AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.BusinessIndicatorsIndexedSearch", request);
                return this.Channel.Service.BusinessIndicatorsIndexedSearch(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.BusinessIndicatorsIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.BusinessIndicatorsIndexedSearch", request);
            }
        }
        
        /// <summary>
        /// Uses the same before, call, error, after sequence. The operation name literal is
        /// repeated in all three hook calls, and nothing ties it to the method name. A rename must
        /// therefore be mirrored in each string by hand, or the hooks will report mismatched names.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitSeeHowYouCanGetADorveDorQuickPreviewModelResponseMessage InitSeeHowYouCanGetADorveDorQuickPreviewModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitSeeHowYouCanGetADorveDorQuickPreviewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitSeeHowYouCanGetADorveDorQuickPreviewModel", request);
                return this.Channel.Service.InitSeeHowYouCanGetADorveDorQuickPreviewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitSeeHowYouCanGetADorveDorQuickPreviewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitSeeHowYouCanGetADorveDorQuickPreviewModel", request);
            }
        }
        
        /// <summary>
        /// Because the method is virtual, a subclass can add work around it. Calling the base
        /// implementation keeps the BeforeRequest, OnError and AfterRequest sequence intact.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitEditGroupProfileModelResponseMessage InitEditGroupProfileModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitEditGroupProfileModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitEditGroupProfileModel", request);
                return this.Channel.Service.InitEditGroupProfileModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitEditGroupProfileModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitEditGroupProfileModel", request);
            }
        }
        
        /// <summary>
        /// Exceptions from the service call reach OnError before the finally block runs. For a
        /// failing call the hook order is therefore BeforeRequest, OnError, AfterRequest.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitCompanyGroupEditModelResponseMessage InitCompanyGroupEditModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitCompanyGroupEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitCompanyGroupEditModel", request);
                return this.Channel.Service.InitCompanyGroupEditModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitCompanyGroupEditModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitCompanyGroupEditModel", request);
            }
        }
        
        /// <summary>
        /// If OnError itself throws, that new exception leaves the method in place of the original
        /// one. AfterRequest still runs from the finally block.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitHomeModelResponseMessage InitHomeModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitHomeModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitHomeModel", request);
                return this.Channel.Service.InitHomeModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitHomeModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitHomeModel", request);
            }
        }
        
        /// <summary>
        /// The service's response is handed back without inspection. A null response passes
        /// straight through to the caller.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitFenlalioTrustQuickPreviewModelResponseMessage InitFenlalioTrustQuickPreviewModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitFenlalioTrustQuickPreviewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitFenlalioTrustQuickPreviewModel", request);
                return this.Channel.Service.InitFenlalioTrustQuickPreviewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitFenlalioTrustQuickPreviewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitFenlalioTrustQuickPreviewModel", request);
            }
        }
        
        /// <summary>
        /// A null request is not checked here. It is passed as is to BeforeRequest and to the
        /// service, and whatever either of them throws goes through OnError.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitDynamicEditCompanyProfileModelResponseMessage InitDynamicEditCompanyProfileModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitDynamicEditCompanyProfileModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitDynamicEditCompanyProfileModel", request);
                return this.Channel.Service.InitDynamicEditCompanyProfileModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitDynamicEditCompanyProfileModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitDynamicEditCompanyProfileModel", request);
            }
        }
        
        /// <summary>
        /// Catches System.Exception, so every exception type is reported to OnError before being
        /// rethrown, not only communication faults.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitCompanySearchViewModelResponseMessage InitCompanySearchViewModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitCompanySearchViewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitCompanySearchViewModel", request);
                return this.Channel.Service.InitCompanySearchViewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitCompanySearchViewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitCompanySearchViewModel", request);
            }
        }
        
        /// <summary>
        /// Keeps no per-call state in the client. The only object touched is the inherited Channel,
        /// used for all three hooks and for the service call.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitHowToIncreaseYourRatingQuickPreviewModelResponseMessage InitHowToIncreaseYourRatingQuickPreviewModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitHowToIncreaseYourRatingQuickPreviewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitHowToIncreaseYourRatingQuickPreviewModel", request);
                return this.Channel.Service.InitHowToIncreaseYourRatingQuickPreviewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitHowToIncreaseYourRatingQuickPreviewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitHowToIncreaseYourRatingQuickPreviewModel", request);
            }
        }
        
        /// <summary>
        /// Its request carries InitialSearchParameters typed from the same Tendering namespace as
        /// BusinessIndicatorsIndexedSearch's request. This call still goes out under its own
        /// operation name.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitBusinessIndicatorsModelResponseMessage InitBusinessIndicatorsModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitBusinessIndicatorsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitBusinessIndicatorsModel", request);
                return this.Channel.Service.InitBusinessIndicatorsModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitBusinessIndicatorsModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitBusinessIndicatorsModel", request);
            }
        }
        
        /// <summary>
        /// The operation name differs from InitPartnerCompanyModel's only by the word Creation. The
        /// hooks see two distinct operations despite the similar names.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitPartnerCompanyCreationModelResponseMessage InitPartnerCompanyCreationModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitPartnerCompanyCreationModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitPartnerCompanyCreationModel", request);
                return this.Channel.Service.InitPartnerCompanyCreationModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitPartnerCompanyCreationModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitPartnerCompanyCreationModel", request);
            }
        }
        
        /// <summary>
        /// The return statement sits inside the try block, so the response is produced before
        /// AfterRequest runs. AfterRequest cannot replace which object is returned.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitNetworkModelResponseMessage InitNetworkModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitNetworkModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitNetworkModel", request);
                return this.Channel.Service.InitNetworkModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitNetworkModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitNetworkModel", request);
            }
        }
        
        /// <summary>
        /// A failing call is never swallowed, because the catch block always ends in a rethrow.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitInviteCompanyModelResponseMessage InitInviteCompanyModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitInviteCompanyModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitInviteCompanyModel", request);
                return this.Channel.Service.InitInviteCompanyModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitInviteCompanyModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitInviteCompanyModel", request);
            }
        }
        
        /// <summary>
        /// Same sequence as the other operations; only the name string and the message types
        /// differ.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitDynamicMyCompanyProfileModelResponseMessage InitDynamicMyCompanyProfileModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitDynamicMyCompanyProfileModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitDynamicMyCompanyProfileModel", request);
                return this.Channel.Service.InitDynamicMyCompanyProfileModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitDynamicMyCompanyProfileModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitDynamicMyCompanyProfileModel", request);
            }
        }
        
        /// <summary>
        /// Its request carries only ControllerInitActionName in the body. Its response carries
        /// MessageType, MessageItem and Message, as defined in the matching message classes.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitBusinessIndicatorsMessageQuickPreviewModelResponseMessage InitBusinessIndicatorsMessageQuickPreviewModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitBusinessIndicatorsMessageQuickPreviewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitBusinessIndicatorsMessageQuickPreviewModel", request);
                return this.Channel.Service.InitBusinessIndicatorsMessageQuickPreviewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitBusinessIndicatorsMessageQuickPreviewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitBusinessIndicatorsMessageQuickPreviewModel", request);
            }
        }
        
        /// <summary>
        /// The request has a non-nullable long Id, while the response's Id is nullable. The
        /// response can therefore come back with no Id even when the request sent 0 or any other
        /// value.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitAdditionalContactQuickPreviewModelResponseMessage InitAdditionalContactQuickPreviewModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitAdditionalContactQuickPreviewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitAdditionalContactQuickPreviewModel", request);
                return this.Channel.Service.InitAdditionalContactQuickPreviewModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitAdditionalContactQuickPreviewModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitAdditionalContactQuickPreviewModel", request);
            }
        }
        
        /// <summary>
        /// Follows the shared hook sequence under the name
        /// Directory.CompanyProfiles.InitMyGroupProfileModel.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitMyGroupProfileModelResponseMessage InitMyGroupProfileModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitMyGroupProfileModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitMyGroupProfileModel", request);
                return this.Channel.Service.InitMyGroupProfileModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitMyGroupProfileModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitMyGroupProfileModel", request);
            }
        }
        
        /// <summary>
        /// Follows the shared hook sequence under the name
        /// Directory.CompanyProfiles.InitRatingDetailModel.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitRatingDetailModelResponseMessage InitRatingDetailModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitRatingDetailModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitRatingDetailModel", request);
                return this.Channel.Service.InitRatingDetailModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitRatingDetailModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitRatingDetailModel", request);
            }
        }
        
        /// <summary>
        /// Follows the shared hook sequence under the name
        /// Directory.CompanyProfiles.InitRecommendModel.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitRecommendModelResponseMessage InitRecommendModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitRecommendModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitRecommendModel", request);
                return this.Channel.Service.InitRecommendModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitRecommendModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitRecommendModel", request);
            }
        }
        
        /// <summary>
        /// This is the last operation in the class. A new operation would follow the same shape,
        /// with its own name string in all three hook calls.
        /// </summary>
        public virtual AlneDex.Directory.Services.Contracts.CompanyProfiles.InitStatisticsModelResponseMessage InitStatisticsModel(AlneDex.Directory.Services.Contracts.CompanyProfiles.InitStatisticsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Directory.CompanyProfiles.InitStatisticsModel", request);
                return this.Channel.Service.InitStatisticsModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Directory.CompanyProfiles.InitStatisticsModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Directory.CompanyProfiles.InitStatisticsModel", request);
            }
        }
    }
}
