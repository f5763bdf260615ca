using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store {
	/// <summary>
	/// 		Usually should be implemented by an implementing microservice, thus using the ZalvaRoService interface. It composes 5 micro services: CatalogService, CheckOutService, OrderingService, PaymentDataService, PaymentHandlerCallback and this service. It integrates the AlneDex marketplace and that is how it works with the managed offers and shopping cart. Before checkout and after checkout state, the user is able to customize the shopping cart and the according offer specific subscription details. These are stored in the user field used to identify a subscription within a ShoppingCartItem (no need to modify the native checkout behavior, but extend it).
	/// 	</summary>
	public abstract class StoreServiceClientGenerated : ServiceClientBase<IStoreService>, IStoreService, IService {
		/// <summary>
		/// Creates a client that relies on the base class to pick the endpoint, so which service it
		/// reaches depends on what ServiceClientBase does with no arguments.
		/// </summary>
		public StoreServiceClientGenerated()
			: base() { }
		/// <summary>
		/// Names an endpoint entry in configuration; the name must match an endpoint defined for
		/// IStoreService or the base class cannot build the channel.
		/// </summary>
		public StoreServiceClientGenerated(string endpointConfigurationName)
			: base(endpointConfigurationName) { }
		/// <summary>
		/// Uses the given address with whatever binding the base class chooses for it.
		/// </summary>
		public StoreServiceClientGenerated(System.ServiceModel.EndpointAddress address)
			: base(address) { }
		/// <summary>
		/// Takes the binding settings from the named configuration entry but overrides its address
		/// with the one passed in.
		/// </summary>
		public StoreServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address)
			: base(endpointName, address) { }
		/// <summary>
		/// Builds the channel from code alone, with no configuration entry, from the given address
		/// and binding.
		/// </summary>
		public StoreServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
			: base(address, binding) { }
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallShoppingCartPurchaseSuccessfulInProviderMarketplaceResponseMessage CallShoppingCartPurchaseSuccessfulInProviderMarketplace(CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessage request) {
			// Every method in this class follows the same wrapper pattern: BeforeRequest, then the
			// remote call, then OnError on failure, and AfterRequest in all cases. Keep that order
			// when adding a new operation so the hooks see every call exactly once.
			try{
				// The operation name string is what the hooks get to identify the call. It has to
				// stay unique per operation and match its method, because a copied string would
				// file this call under another operation's name.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallShoppingCartPurchaseSuccessfulInProviderMarketplace", ((RequestMessageDataContract)(request)));
				// The response is returned from inside try, so the finally block still runs
				// AfterRequest once the remote call has produced its result.
				return base.Channel.Service.CallShoppingCartPurchaseSuccessfulInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// OnError runs before the exception is rethrown and before AfterRequest runs, so
				// for a failed call the hooks fire in the order Before, Error, After.
				base.Channel.OnError("ZalvaRo.Store.CallShoppingCartPurchaseSuccessfulInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				// A bare throw keeps the original stack trace. Writing "throw ex" would reset it,
				// and swallowing the exception would hand callers a null response without any
				// error.
				throw;
			}
			finally{
				// AfterRequest runs on success and failure alike. It also runs when BeforeRequest
				// itself throws, and in that case OnError fires first.
				base.Channel.AfterRequest("ZalvaRo.Store.CallShoppingCartPurchaseSuccessfulInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallShoppingCartMarkAsPaidInProviderMarketplaceResponseMessage CallShoppingCartMarkAsPaidInProviderMarketplace(CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessage request) {
			// Same Before, Error, After wrapper as the other operations, here applied to the
			// mark-as-paid call.
			try{
				// The name string must match this operation; a copy-paste slip would attribute
				// this call to another operation in the hooks.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallShoppingCartMarkAsPaidInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallShoppingCartMarkAsPaidInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// The exception passes to the error hook unchanged before it is rethrown to the
				// caller.
				base.Channel.OnError("ZalvaRo.Store.CallShoppingCartMarkAsPaidInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs whether the call succeeded or failed, so anything the hooks pair up between
				// Before and After stays balanced.
				base.Channel.AfterRequest("ZalvaRo.Store.CallShoppingCartMarkAsPaidInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitStoreContentItemViewModelResponseMessage InitStoreContentItemViewModel(InitStoreContentItemViewModelRequestMessage request) {
			// Same wrapper pattern as above for the store content item view model.
			try{
				// The request is cast to RequestMessageDataContract, so every request message type
				// used here must derive from it or the cast fails at runtime.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitStoreContentItemViewModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitStoreContentItemViewModel(request);
			}
			catch(System.Exception ex){
				// Receives the same request object as BeforeRequest, which lets the hook match the
				// failure to its call.
				base.Channel.OnError("ZalvaRo.Store.InitStoreContentItemViewModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// This is always the last hook to run for this call.
				base.Channel.AfterRequest("ZalvaRo.Store.InitStoreContentItemViewModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallProvisioningSystemForDefaultMarketplaceServiceResponseMessage CallProvisioningSystemForDefaultMarketplaceService(CallProvisioningSystemForDefaultMarketplaceServiceRequestMessage request) {
			// Same wrapper pattern for provisioning against the default marketplace service.
			try{
				// The name string identifies the operation in the hooks and has to stay in step
				// with the method name.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallProvisioningSystemForDefaultMarketplaceService", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallProvisioningSystemForDefaultMarketplaceService(request);
			}
			catch(System.Exception ex){
				// Reports the failure, and the exception then propagates unchanged.
				base.Channel.OnError("ZalvaRo.Store.CallProvisioningSystemForDefaultMarketplaceService", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs after a success or after OnError.
				base.Channel.AfterRequest("ZalvaRo.Store.CallProvisioningSystemForDefaultMarketplaceService", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the functions Remote_APIControllerDefenition.OfferResources.GetOffers and prepares the values returned to be mapped as a dictionary.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual GetOffersNamesByReferencesInProviderMarketplaceResponseMessage GetOffersNamesByReferencesInProviderMarketplace(GetOffersNamesByReferencesInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for looking up offer names by reference.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.GetOffersNamesByReferencesInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.GetOffersNamesByReferencesInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.GetOffersNamesByReferencesInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.GetOffersNamesByReferencesInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the functions Remote_APIControllerDefenition.OfferResources.GetOffers and prepares the values returned to be mapped as a dictionary.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallPersistShoppingCartInProviderMarketplaceResponseMessage CallPersistShoppingCartInProviderMarketplace(CallPersistShoppingCartInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for persisting the shopping cart.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallPersistShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallPersistShoppingCartInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallPersistShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallPersistShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		Required by the fenlalio payment gateway for now. the payment gateway requests the information by this function and can then use the offered values.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual GetStoreContentItemByCodeGatewayResponseMessage GetStoreContentItemByCodeGateway(GetStoreContentItemByCodeGatewayRequestMessage request) {
			// Same wrapper pattern for the gateway lookup of a store content item by code.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.GetStoreContentItemByCodeGateway", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.GetStoreContentItemByCodeGateway(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.GetStoreContentItemByCodeGateway", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.GetStoreContentItemByCodeGateway", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitShoppingCartCheckOutModelResponseMessage InitShoppingCartCheckOutModel(InitShoppingCartCheckOutModelRequestMessage request) {
			// Same wrapper pattern for the checkout model initialisation.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitShoppingCartCheckOutModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitShoppingCartCheckOutModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitShoppingCartCheckOutModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitShoppingCartCheckOutModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallProvisioningSystemResponseMessage CallProvisioningSystem(CallProvisioningSystemRequestMessage request) {
			// Same wrapper pattern for the general provisioning call.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallProvisioningSystem", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallProvisioningSystem(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallProvisioningSystem", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallProvisioningSystem", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request) {
			// Same wrapper pattern for the home model initialisation.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitHomeModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitHomeModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitHomeModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitHomeModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage CreateLeadAndContractCompanyRegisterInProviderMarketplace(CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for creating the lead and the contract when a company
			// registers.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CreateLeadAndContractCompanyRegisterInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CreateLeadAndContractCompanyRegisterInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow. Whether a failure leaves a lead created without its
				// contract depends on the remote service, not on this client.
				base.Channel.OnError("ZalvaRo.Store.CreateLeadAndContractCompanyRegisterInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CreateLeadAndContractCompanyRegisterInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.OfferResources.OfferSearch.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallZalvaRoOfferSearchResponseMessage CallZalvaRoOfferSearch(CallZalvaRoOfferSearchRequestMessage request) {
			// Same wrapper pattern for the offer search.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallZalvaRoOfferSearch", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallZalvaRoOfferSearch(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallZalvaRoOfferSearch", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallZalvaRoOfferSearch", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitStoreContentItemManagementModelResponseMessage InitStoreContentItemManagementModel(InitStoreContentItemManagementModelRequestMessage request) {
			// Same wrapper pattern for the content item management model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitStoreContentItemManagementModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitStoreContentItemManagementModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitStoreContentItemManagementModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitStoreContentItemManagementModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitShoppingCartManagementModelResponseMessage InitShoppingCartManagementModel(InitShoppingCartManagementModelRequestMessage request) {
			// Same wrapper pattern for the shopping cart management model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitShoppingCartManagementModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitShoppingCartManagementModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitShoppingCartManagementModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitShoppingCartManagementModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.OfferResources.OfferSearch.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchResponseMessage ShoppingCartSearch(AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchRequestMessage request) {
			// Uses message types from the Catalogs contracts namespace, unlike its neighbours, but
			// follows the same wrapper pattern.
			try{
				// This hook name differs from CallShoppingCartSearch's only by the "Call" prefix.
				// Keep the two distinct or the hooks will merge both operations under one name.
				base.Channel.BeforeRequest("ZalvaRo.Store.ShoppingCartSearch", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.ShoppingCartSearch(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.ShoppingCartSearch", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.ShoppingCartSearch", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitTrainingSessionPurchaseModelResponseMessage InitTrainingSessionPurchaseModel(InitTrainingSessionPurchaseModelRequestMessage request) {
			// Same wrapper pattern for the training session purchase model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitTrainingSessionPurchaseModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitTrainingSessionPurchaseModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitTrainingSessionPurchaseModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitTrainingSessionPurchaseModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitPurchaseCompleteModelResponseMessage InitPurchaseCompleteModel(InitPurchaseCompleteModelRequestMessage request) {
			// Same wrapper pattern for the purchase complete model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitPurchaseCompleteModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitPurchaseCompleteModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitPurchaseCompleteModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitPurchaseCompleteModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.ShoppingCartResources.DiscardShoppingCart within it.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallDiscardShoppingCartInProviderMarketplaceResponseMessage CallDiscardShoppingCartInProviderMarketplace(CallDiscardShoppingCartInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for discarding a shopping cart.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallDiscardShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallDiscardShoppingCartInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallDiscardShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallDiscardShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitOfferSelectionModelResponseMessage InitOfferSelectionModel(InitOfferSelectionModelRequestMessage request) {
			// Same wrapper pattern for the offer selection model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitOfferSelectionModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitOfferSelectionModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitOfferSelectionModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitOfferSelectionModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallCancelResourcesForCompanyResponseMessage CallCancelResourcesForCompany(CallCancelResourcesForCompanyRequestMessage request) {
			// Same wrapper pattern for cancelling a company's resources.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallCancelResourcesForCompany", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallCancelResourcesForCompany(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallCancelResourcesForCompany", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallCancelResourcesForCompany", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitShoppingCartDetailModelResponseMessage InitShoppingCartDetailModel(InitShoppingCartDetailModelRequestMessage request) {
			// Same wrapper pattern for the shopping cart detail model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitShoppingCartDetailModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitShoppingCartDetailModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitShoppingCartDetailModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitShoppingCartDetailModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual ChangeClickedOnShoppingCartItemResponseMessage ChangeClickedOnShoppingCartItem(ChangeClickedOnShoppingCartItemRequestMessage request) {
			// Same wrapper pattern for recording a click on a shopping cart item.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.ChangeClickedOnShoppingCartItem", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.ChangeClickedOnShoppingCartItem(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.ChangeClickedOnShoppingCartItem", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.ChangeClickedOnShoppingCartItem", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.ShoppingCartResources.RemoveOfferFromShoppingCart within it.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallRemoveOfferFromShoppingCartInProviderMarketplaceResponseMessage CallRemoveOfferFromShoppingCartInProviderMarketplace(CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for removing an offer from the cart.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallRemoveOfferFromShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallRemoveOfferFromShoppingCartInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallRemoveOfferFromShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallRemoveOfferFromShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This call is usually invoked to provision a company. It is used for example with the ZalvaRo ERP module. Because of that a lead is created as well as a contract and the services attached to the contract are provisioned. This function is used as a wrapper, because this is a common use case. The resulting response carries as message contents the one of the following functions: Remote_API_Provider_Marketplace.ContractsResources.AddOrUpdateSalesContract, Remote_API_Provider_Marketplace.LeadResources.AddOrUpdateLead. At this point it is considered that this function is special for the ZalvaRo implementation.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallServicesProvisionForSalesContractResponseMessage CallServicesProvisionForSalesContract(CallServicesProvisionForSalesContractRequestMessage request) {
			// Same wrapper pattern for provisioning the services of a sales contract.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallServicesProvisionForSalesContract", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallServicesProvisionForSalesContract(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallServicesProvisionForSalesContract", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallServicesProvisionForSalesContract", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitStoreContentItemEditModelResponseMessage InitStoreContentItemEditModel(InitStoreContentItemEditModelRequestMessage request) {
			// Same wrapper pattern for the content item edit model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitStoreContentItemEditModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitStoreContentItemEditModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitStoreContentItemEditModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitStoreContentItemEditModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the default code. This default code is included into the application settings file by its own key. It will call the function Remote_APIControllerDefenition.OfferResources.OfferSearch and prepares the values returned to be mapped as a dictionary.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual ZalvaRoActiveOfferSearchResponseMessage ZalvaRoActiveOfferSearch(ZalvaRoActiveOfferSearchRequestMessage request) {
			// Same wrapper pattern for the active offer search against the default marketplace.
			try{
				// This name is a prefix of the InProviderMarketplace variant's name, so any hook
				// that matches names by prefix would catch both operations.
				base.Channel.BeforeRequest("ZalvaRo.Store.ZalvaRoActiveOfferSearch", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.ZalvaRoActiveOfferSearch(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.ZalvaRoActiveOfferSearch", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.ZalvaRoActiveOfferSearch", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.OfferResources.OfferSearch.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessage ZalvaRoActiveOfferSearchInProviderMarketplace(ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for the active offer search in a provider marketplace.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.ZalvaRoActiveOfferSearchInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.ZalvaRoActiveOfferSearchInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.ZalvaRoActiveOfferSearchInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.ZalvaRoActiveOfferSearchInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitOfferDetailModelResponseMessage InitOfferDetailModel(InitOfferDetailModelRequestMessage request) {
			// Same wrapper pattern for the offer detail model.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitOfferDetailModel", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitOfferDetailModel(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitOfferDetailModel", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitOfferDetailModel", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallShoppingCartCheckOutInProviderMarketplaceResponseMessage CallShoppingCartCheckOutInProviderMarketplace(CallShoppingCartCheckOutInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for the checkout call.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallShoppingCartCheckOutInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallShoppingCartCheckOutInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow. The client does not retry, so retrying a checkout
				// is up to the caller.
				base.Channel.OnError("ZalvaRo.Store.CallShoppingCartCheckOutInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallShoppingCartCheckOutInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <summary>
		/// 		This function interact remotely with the marketplace located at the code. This code relates to the provider marketplace. It will call the function Remote_APIControllerDefenition.ShoppingCartResources.GetShoppingCart and prepark it as a datacontract.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallGetShoppingCartFromProviderMarketplaceResponseMessage CallGetShoppingCartFromProviderMarketplace(CallGetShoppingCartFromProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for fetching a shopping cart.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallGetShoppingCartFromProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallGetShoppingCartFromProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallGetShoppingCartFromProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallGetShoppingCartFromProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <summary>
		/// 		In order to create a detail model for the management, the required marketplace has to be called and its details created as a datacontract. This will come from the special function Remote_API_Provider_Marketplace_ControllerDefenition.OfferResources.GetOffer.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing QueryParameters: The query parameters of the react where the code of the marketplace is present, because the service is able to identify the marketplace pointed of the react with this special parameter, to allow for hidden queries.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual InitMarketplaceOfferDetailResponseMessage InitMarketplaceOfferDetail(InitMarketplaceOfferDetailRequestMessage request) {
			// Same wrapper pattern for the marketplace offer detail.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.InitMarketplaceOfferDetail", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.InitMarketplaceOfferDetail(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.InitMarketplaceOfferDetail", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.InitMarketplaceOfferDetail", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallAddOfferToShoppingCartInProviderMarketplaceResponseMessage CallAddOfferToShoppingCartInProviderMarketplace(CallAddOfferToShoppingCartInProviderMarketplaceRequestMessage request) {
			// Same wrapper pattern for adding an offer to the cart.
			try{
				// The hook name has to match this operation.
				base.Channel.BeforeRequest("ZalvaRo.Store.CallAddOfferToShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallAddOfferToShoppingCartInProviderMarketplace(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallAddOfferToShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallAddOfferToShoppingCartInProviderMarketplace", ((RequestMessageDataContract)(request)));
			}
		}
		/// <update-sample>
		/// 			<RequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<ItemIds xmlns:dae="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 					<dae:string>g485eb9f-6fed-497c-8d58-ad027fb58977</dae:string>
		/// 				</ItemIds>
		/// 				<IsActive>true</IsActive>
		/// 				<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 			</RequestParameters>
		/// 		</update-sample>
		/// <prepare-update-sample>
		/// 			<PrepareUpdateRequestParameters xmlns="http://schemas.datacontract.org/2004/03/AlneDex.Services.Marketplace.Contracts.SellerResources">
		/// 				<UpdateRequestParameters>
		/// 					<ItemIds xmlns:d4p1="http://schemas.microsoft.com/2003/10/Serialization/Arrays">
		/// 						<d4p1:string>g485eb9f-6fed-497c-8d58-ad027fb58977</d4p1:string>
		/// 					</ItemIds>
		/// 					<IsActive>true</IsActive>
		/// 					<MarketplaceCode>c48edfab-e552-43b7-afbf-b6f9e1ee11c8</MarketplaceCode>
		/// 				</UpdateRequestParameters>
		/// 			</PrepareUpdateRequestParameters>
		/// 		</prepare-update-sample>
		/// <summary>
		/// 		Prepares a update request for the client to adjust some parameters eventually.
		/// 	</summary>
		/// <param name="request">
		/// 		<c>Request</c> Message containing ItemIds: A collection of guids identifying the resource category items which shall be updated. These are usually created with the SellerResouceCategory update function. IsActive: Resources are aggregated with categories and only the categories themself can be activated or deactivated.. MarketplaceCode: Refers to the marketplace which to use.
		/// 	</param>
		/// <returns>
		/// 		<c>Response</c> Message containing .
		/// 	</returns>
		public virtual CallShoppingCartSearchResponseMessage CallShoppingCartSearch(CallShoppingCartSearchRequestMessage request) {
			// Same wrapper pattern for the cart search. This is a separate operation from
			// ShoppingCartSearch and uses different message types.
			try{
				// The hook name has to stay distinct from "ZalvaRo.Store.ShoppingCartSearch".
				base.Channel.BeforeRequest("ZalvaRo.Store.CallShoppingCartSearch", ((RequestMessageDataContract)(request)));
				return base.Channel.Service.CallShoppingCartSearch(request);
			}
			catch(System.Exception ex){
				// Reported before the rethrow.
				base.Channel.OnError("ZalvaRo.Store.CallShoppingCartSearch", ((RequestMessageDataContract)(request)), ex);
				throw;
			}
			finally{
				// Runs in every case.
				base.Channel.AfterRequest("ZalvaRo.Store.CallShoppingCartSearch", ((RequestMessageDataContract)(request)));
			}
		}
	}
}
