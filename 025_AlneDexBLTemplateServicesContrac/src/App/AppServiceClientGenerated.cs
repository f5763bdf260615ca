/*
 * Client proxy for the App service: each operation hands its request message to
 * base.Channel.Service and returns that call's response unchanged. Every call is wrapped the same
 * way: BeforeRequest before the call, OnError and a rethrow if anything in the try fails, and
 * AfterRequest in every case. All three hooks receive the key "BusinessLine.App." plus the method
 * name. AppServiceClientGenerated is abstract and holds all of this, while AppServiceClient only
 * forwards its five constructors. Every operation is virtual, so a subclass can replace one and
 * keep the rest.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Processes;
using AlneDex.Services.Marketplace.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ProfessionalQualification;
using AlneDex.Services.Community.Contracts.Admin;
using AlneDex.Services.Community.Contracts.Publications;
using PurchasingArea = AlneDex.Services.Marketplace.Contracts.PurchasingArea;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
	
namespace AlneDex.BLTemplate.Services.Contracts.App 
{
    /// <summary>
    /// Implements IAppService directly as well as through ServiceClientBase&lt;IAppService&gt;, so
    /// the client can be used wherever the service interface is expected while calls still go
    /// through the base channel.
    /// </summary>
    public abstract class AppServiceClientGenerated : ServiceClientBase<IAppService>, IAppService
    {
		/// <summary>
		/// The five constructors pass the endpoint configuration name, address or binding straight
		/// to ServiceClientBase. This class does no endpoint setup of its own.
		/// </summary>
		public AppServiceClientGenerated()
		{
		}
		
        public AppServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
		}		
		
		public AppServiceClientGenerated(EndpointAddress address)
            : base(address)
        {
		}		
			
        public AppServiceClientGenerated(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
		}
		
        public AppServiceClientGenerated(EndpointAddress address, Binding binding)
            : base(address, binding)
        {
		}
    
		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual SaveAnnualPurchasingPlanResponseMessage SaveAnnualPurchasingPlan(SaveAnnualPurchasingPlanRequestMessage request)
		{
		   // BeforeRequest is inside the try, so if it throws, OnError and AfterRequest still run
		   // for this request.
		   try{
		      // The key is a string literal, passed identically to all three hooks. Editing it in
		      // one hook but not the others would split a single call across two keys, and
		      // renaming the method leaves the key as it was.
		      base.Channel.BeforeRequest("BusinessLine.App.SaveAnnualPurchasingPlan", request);
		      // The response is returned as is. The finally block runs after this value is
		      // produced and before it reaches the caller.
		      return base.Channel.Service.SaveAnnualPurchasingPlan(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.SaveAnnualPurchasingPlan", request, ex);
		      // A bare throw rethrows the original exception with its stack trace, so the caller
		      // sees the failure itself after OnError has seen it.
		      throw;
		   }
		   finally{
		      // Runs on success and on failure. The per-call order is BeforeRequest, then OnError
		      // only when something throws, then AfterRequest.
		      base.Channel.AfterRequest("BusinessLine.App.SaveAnnualPurchasingPlan", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual SerializeAnnualPurchasingPlanAcqsAndNeedsResponseMessage SerializeAnnualPurchasingPlanAcqsAndNeeds(SerializeAnnualPurchasingPlanAcqsAndNeedsRequestMessage request)
		{
		   // Same wrapper as SaveAnnualPurchasingPlan; only the key and the Service method differ.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.SerializeAnnualPurchasingPlanAcqsAndNeeds", request);
		      return base.Channel.Service.SerializeAnnualPurchasingPlanAcqsAndNeeds(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.SerializeAnnualPurchasingPlanAcqsAndNeeds", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.SerializeAnnualPurchasingPlanAcqsAndNeeds", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual CreateAnnualPurchasingPlanResponseMessage CreateAnnualPurchasingPlan(CreateAnnualPurchasingPlanRequestMessage request)
		{
		   // Sends the plan, CurrentStep, PPI, DocUniqueName, ProfileUniqueName, Document and
		   // CategorizationMainIdentifier. Errors the service reports in the response's
		   // ErrorMessage or ErrorCode come back as a normal return value and do not pass through
		   // OnError, which only runs on exceptions.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.CreateAnnualPurchasingPlan", request);
		      return base.Channel.Service.CreateAnnualPurchasingPlan(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.CreateAnnualPurchasingPlan", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.CreateAnnualPurchasingPlan", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual DeleteAcquisitionBuyerDossierResponseMessage DeleteAcquisitionBuyerDossier(DeleteAcquisitionBuyerDossierRequestMessage request)
		{
		   // The request names the dossier by AquisitionUniqueIdentifier, BuyerDossierId and
		   // PAAId. A returned response with Success false reaches the caller without OnError
		   // running.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.DeleteAcquisitionBuyerDossier", request);
		      return base.Channel.Service.DeleteAcquisitionBuyerDossier(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.DeleteAcquisitionBuyerDossier", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.DeleteAcquisitionBuyerDossier", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchResponseMessage AnnualPurchasingPlanSearch(AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchRequestMessage request)
		{
		   // Unlike the other operations, this one names its message types with the full
		   // AlneDex.Services.Marketplace.Contracts.App namespace. It therefore uses those types,
		   // not any same-named types in this file's own namespace.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.AnnualPurchasingPlanSearch", request);
		      return base.Channel.Service.AnnualPurchasingPlanSearch(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.AnnualPurchasingPlanSearch", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.AnnualPurchasingPlanSearch", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAcquisitionRelatedNoticesModelResponseMessage InitAcquisitionRelatedNoticesModel(InitAcquisitionRelatedNoticesModelRequestMessage request)
		{
		   // The key here is a literal too, so it must be edited by hand if the operation is
		   // renamed.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAcquisitionRelatedNoticesModel", request);
		      return base.Channel.Service.InitAcquisitionRelatedNoticesModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAcquisitionRelatedNoticesModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAcquisitionRelatedNoticesModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitSupplierAnnualPurchasingPlanManagementModelResponseMessage InitSupplierAnnualPurchasingPlanManagementModel(InitSupplierAnnualPurchasingPlanManagementModelRequestMessage request)
		{
		   // As everywhere here, the request is not checked, so a null request reaches
		   // BeforeRequest and the service as null.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitSupplierAnnualPurchasingPlanManagementModel", request);
		      return base.Channel.Service.InitSupplierAnnualPurchasingPlanManagementModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitSupplierAnnualPurchasingPlanManagementModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitSupplierAnnualPurchasingPlanManagementModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAnnualPurchasingPlanManagementBulkActionModelResponseMessage InitAnnualPurchasingPlanManagementBulkActionModel(InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage request)
		{
		   // Any exception type is caught, so failures raised by the hooks themselves also pass
		   // through OnError before being rethrown.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAnnualPurchasingPlanManagementBulkActionModel", request);
		      return base.Channel.Service.InitAnnualPurchasingPlanManagementBulkActionModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAnnualPurchasingPlanManagementBulkActionModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAnnualPurchasingPlanManagementBulkActionModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual AnnualPurchasingPlanCloneResponseMessage AnnualPurchasingPlanClone(AnnualPurchasingPlanCloneRequestMessage request)
		{
		   // Sends APPToCloneId and CurrentStep and gets back APPClonedId and ErrorMessage. An
		   // APPToCloneId that was never set goes out as 0, since the field is a plain long.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.AnnualPurchasingPlanClone", request);
		      return base.Channel.Service.AnnualPurchasingPlanClone(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.AnnualPurchasingPlanClone", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.AnnualPurchasingPlanClone", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAccessDeniedViewModelResponseMessage InitAccessDeniedViewModel(InitAccessDeniedViewModelRequestMessage request)
		{
		   // Unlike the other request types here, this request carries ErrorMessage as an input,
		   // together with ControllerInitActionName.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAccessDeniedViewModel", request);
		      return base.Channel.Service.InitAccessDeniedViewModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAccessDeniedViewModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAccessDeniedViewModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAnnualPurchasingPlanEditModelResponseMessage InitAnnualPurchasingPlanEditModel(InitAnnualPurchasingPlanEditModelRequestMessage request)
		{
		   // If OnError itself throws, its exception replaces the original one, and AfterRequest
		   // still runs from the finally block.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAnnualPurchasingPlanEditModel", request);
		      return base.Channel.Service.InitAnnualPurchasingPlanEditModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAnnualPurchasingPlanEditModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAnnualPurchasingPlanEditModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitViewPlannedAcquisitionModelResponseMessage InitViewPlannedAcquisitionModel(InitViewPlannedAcquisitionModelRequestMessage request)
		{
		   // The call blocks until Service.InitViewPlannedAcquisitionModel returns a response or
		   // throws.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitViewPlannedAcquisitionModel", request);
		      return base.Channel.Service.InitViewPlannedAcquisitionModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitViewPlannedAcquisitionModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitViewPlannedAcquisitionModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAcquisitionRelatedProceduresModelResponseMessage InitAcquisitionRelatedProceduresModel(InitAcquisitionRelatedProceduresModelRequestMessage request)
		{
		   // Because the method is virtual, an override that does not call this base method also
		   // drops all three hook calls.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAcquisitionRelatedProceduresModel", request);
		      return base.Channel.Service.InitAcquisitionRelatedProceduresModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAcquisitionRelatedProceduresModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAcquisitionRelatedProceduresModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAnnualPurchasingPlanEditSupplierModelResponseMessage InitAnnualPurchasingPlanEditSupplierModel(InitAnnualPurchasingPlanEditSupplierModelRequestMessage request)
		{
		   // Follows the same before, error and after sequence as the other operations.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAnnualPurchasingPlanEditSupplierModel", request);
		      return base.Channel.Service.InitAnnualPurchasingPlanEditSupplierModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAnnualPurchasingPlanEditSupplierModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAnnualPurchasingPlanEditSupplierModel", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual PublishAnnualPurchasingPlanResponseMessage PublishAnnualPurchasingPlan(PublishAnnualPurchasingPlanRequestMessage request)
		{
		   // BeforeRequest and the service call are given the same request reference.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.PublishAnnualPurchasingPlan", request);
		      return base.Channel.Service.PublishAnnualPurchasingPlan(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.PublishAnnualPurchasingPlan", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.PublishAnnualPurchasingPlan", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual ValidateAnnualPurchasingPlanAcquisitionsResponseMessage ValidateAnnualPurchasingPlanAcquisitions(ValidateAnnualPurchasingPlanAcquisitionsRequestMessage request)
		{
		   // The response is passed back without inspection, so any validation outcome it carries
		   // is for the caller to read.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.ValidateAnnualPurchasingPlanAcquisitions", request);
		      return base.Channel.Service.ValidateAnnualPurchasingPlanAcquisitions(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.ValidateAnnualPurchasingPlanAcquisitions", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.ValidateAnnualPurchasingPlanAcquisitions", request);
		   }	
		}

		/// <summary>
		///Service method
		/// </summary>
		/// <param name="request">The input message</param>
		/// <returns>Response message</returns>		
		public virtual InitAnnualPurchasingPlanManagementModelResponseMessage InitAnnualPurchasingPlanManagementModel(InitAnnualPurchasingPlanManagementModelRequestMessage request)
		{
		   // The last operation, keyed like the others with the "BusinessLine.App." prefix.
		   try{
		      base.Channel.BeforeRequest("BusinessLine.App.InitAnnualPurchasingPlanManagementModel", request);
		      return base.Channel.Service.InitAnnualPurchasingPlanManagementModel(request);
		   }
		   catch (Exception ex) {
		      base.Channel.OnError("BusinessLine.App.InitAnnualPurchasingPlanManagementModel", request, ex);
		      throw;
		   }
		   finally{
		      base.Channel.AfterRequest("BusinessLine.App.InitAnnualPurchasingPlanManagementModel", request);
		   }	
		}
    }
    
    /// <summary>
    /// Concrete client with no overrides: every call runs the AppServiceClientGenerated wrappers.
    /// Each of its five constructors maps one to one onto a base constructor.
    /// </summary>
    public class AppServiceClient : AppServiceClientGenerated
    {
		public AppServiceClient()
		{
		}
		
        public AppServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
		}		
		
		public AppServiceClient(EndpointAddress address)
            : base(address)
        {
		}		
			
        public AppServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
		}
		
        public AppServiceClient(EndpointAddress address, Binding binding)
            : base(address, binding)
        {
		}
    }	
}
