/*
 * Exposes the remote contracts service as an ordinary object whose operation methods each hand
 * their request to Channel.Service and return whatever comes back, bracketing that call with three
 * hooks on the inherited Channel. Per call, BeforeRequest runs first, OnError runs only when
 * something inside the try block throws, and AfterRequest runs last on both paths. Each hook
 * receives the same request object and a name of the form "Guaranting.Contracts." plus the method
 * name. The abstract ContractsServiceClientGenerated holds the operations; ContractsServiceClient
 * only adds public constructors and is the type callers create. Neither class declares fields, so
 * any per-client state lives behind Channel.
 */
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    /// <summary>
    /// Concrete client to instantiate. It adds no behaviour and mirrors the five constructor shapes
    /// of the abstract base, so a caller can choose a configuration name, an address, a name plus
    /// address, or an address plus binding. Overriding a virtual operation in a class derived from
    /// this one changes that operation for every user of the derived type.
    /// </summary>
    public class ContractsServiceClient : ContractsServiceClientGenerated
    {
        /// <summary>
        /// Parameterless form: the endpoint is whatever the base constructor chain resolves when it
        /// is given no arguments.
        /// </summary>
        public ContractsServiceClient() : base()
        {
        }
        /// <summary>
        /// The configuration name is passed through without any check here, so an empty or unknown
        /// name meets whatever handling the base constructors apply.
        /// </summary>
        public ContractsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// Address-only form, forwarded untouched to the base.
        /// </summary>
        public ContractsServiceClient(EndpointAddress address) : base(address)
        {
        }
        /// <summary>
        /// The name comes first and the address second, matching the base signature. Swapping them
        /// would not compile because the parameter types differ.
        /// </summary>
        public ContractsServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }
        /// <summary>
        /// For callers that construct both the EndpointAddress and the Binding themselves; both
        /// objects go to the base as given.
        /// </summary>
        public ContractsServiceClient(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }
    }
    /// <summary>
    /// Holds every operation. Deriving from ServiceClientBase&lt;IContractsService&gt; supplies
    /// Channel, and implementing IContractsService directly lets a client instance stand in
    /// wherever the service interface is expected. Every method is virtual and follows one
    /// template. A new operation copies the template and must change the hook name in all three
    /// places: BeforeRequest, OnError and AfterRequest would otherwise receive mismatched names for
    /// the same call.
    /// </summary>
    public abstract class ContractsServiceClientGenerated : ServiceClientBase<IContractsService>, IContractsService
    {
        /// <summary>
        /// These constructors are public, but because the class is abstract they can only be
        /// reached from a derived constructor, such as the ones in ContractsServiceClient.
        /// </summary>
        public ContractsServiceClientGenerated() : base()
        {
        }
        /// <summary>
        /// Forwards the configuration name unchanged; this layer adds nothing to endpoint
        /// selection.
        /// </summary>
        public ContractsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        public ContractsServiceClientGenerated(EndpointAddress address) : base(address)
        {
        }
        /// <summary>
        /// Same name-then-address order as the base, kept identical in the derived class.
        /// </summary>
        public ContractsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }
        /// <summary>
        /// Explicit address and binding are passed straight on; nothing here stores or inspects
        /// them.
        /// </summary>
        public ContractsServiceClientGenerated(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }

        /// <summary>
        /// Requests signature data for a payment map. In the message contracts, the request's
        /// generated class adds one body member, the long PaymentMapId, and the response carries a
        /// DocumentDataContract in PaymentMapDocument. A default PaymentMapId of zero is sent as
        /// is, because nothing here checks it.
        /// </summary>
        public virtual CreatePaymentMapSignatureDataResponseMessage CreatePaymentMapSignatureData(CreatePaymentMapSignatureDataRequestMessage request)
        {
            // The try also covers BeforeRequest, so an exception thrown by that hook reaches
            // OnError and then AfterRequest, exactly like a failure of the remote call.
            try
            {
                // First step of every call; the literal here is the key the three hooks share for
                // this operation.
                Channel.BeforeRequest("Guaranting.Contracts.CreatePaymentMapSignatureData", request);
                // The remote call proper. Its result, including a null response, is held without
                // inspection.
                var reqResult = Channel.Service.CreatePaymentMapSignatureData(request);
                // Returning from inside try still runs the finally block first, so AfterRequest
                // completes before the caller receives this value.
                return reqResult;
            }
            catch (Exception e)
            {
                // Reached for any exception type, since the catch names Exception. It receives the
                // same name and request as BeforeRequest, plus the exception.
                Channel.OnError("Guaranting.Contracts.CreatePaymentMapSignatureData", request, e);
                // A bare throw rethrows the caught exception with its original stack trace; throw
                // e would restart the trace here. If OnError itself throws, that newer exception
                // propagates instead, and AfterRequest still runs.
                throw;
            }
            finally
            {
                // Runs on both paths. Success trace: BeforeRequest, service call, AfterRequest,
                // return. Failure trace: BeforeRequest, service call throws, OnError,
                // AfterRequest, then the exception leaves the method.
                Channel.AfterRequest("Guaranting.Contracts.CreatePaymentMapSignatureData", request);
            }
        }

        /// <summary>
        /// Applies a _Payment Map_ to a _Guaranting Contract_  for payment.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>The _Payment Map_ result.</returns>
        public virtual PaymentMapSendForPaymentResponseMessage PaymentMapSendForPayment(PaymentMapSendForPaymentRequestMessage request)
        {
            try
            {
                // The request is passed unchecked to the hooks and the service, so a null request
                // is forwarded as null rather than rejected here.
                Channel.BeforeRequest("Guaranting.Contracts.PaymentMapSendForPayment", request);
                // The response object from the service is the method's result; no mapping or
                // copying happens at this layer.
                var reqResult = Channel.Service.PaymentMapSendForPayment(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.PaymentMapSendForPayment", request, e);
                // Callers therefore see the thrown exception itself, not a wrapper around it.
                throw;
            }
            finally
            {
                // If AfterRequest throws, its exception replaces either the value being returned
                // or the exception already in flight.
                Channel.AfterRequest("Guaranting.Contracts.PaymentMapSendForPayment", request);
            }
        }

        /// <summary>
        /// Send to approval payment map
        /// </summary>
        public virtual PaymentMapSendToApprovalResponseMessage PaymentMapSendToApproval(PaymentMapSendToApprovalRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.PaymentMapSendToApproval", request);
                // Only the hook name and the service member differ from the neighbouring methods.
                // The PaymentMapSendToApprovalResponseMessage comes back exactly as received.
                var reqResult = Channel.Service.PaymentMapSendToApproval(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.PaymentMapSendToApproval", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.PaymentMapSendToApproval", request);
            }
        }

        /// <summary>
        /// Initializes the Financial Document Management Model with the following data:
        /// - Financial Documents
        /// </summary>
        /// <param name="request">Filters</param>
        /// <returns>Financial Document Search result.</returns>
        public virtual InitFinancialDocumentManagementModelResponseMessage InitFinancialDocumentManagementModel(InitFinancialDocumentManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitFinancialDocumentManagementModel", request);
                // The filters in the request are forwarded whole; any filtering happens on the
                // service side of Channel.Service.
                var reqResult = Channel.Service.InitFinancialDocumentManagementModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitFinancialDocumentManagementModel", request, e);
                // The hooks see the failure before the caller does, because OnError runs ahead of
                // this rethrow.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitFinancialDocumentManagementModel", request);
            }
        }

        /// <summary>
        /// (DORNEFEN) Export Payment Map To DORNEFEN
        /// </summary>
        public virtual ExportPaymentMapToDORNEFENResponseMessage ExportPaymentMapToDORNEFEN(ExportPaymentMapToDORNEFENRequestMessage request)
        {
            // Export of a single payment map; ExportAllToDORNEFEN and
            // ExportPaymentMapToBESsplitSuppliers are separate operations with their own hook
            // names.
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.ExportPaymentMapToDORNEFEN", request);
                var reqResult = Channel.Service.ExportPaymentMapToDORNEFEN(request);
                return reqResult;
            }
            catch (Exception e)
            {
                // OnError is keyed on this method's own name, so hooks can tell a failed single
                // export apart from the bulk export.
                Channel.OnError("Guaranting.Contracts.ExportPaymentMapToDORNEFEN", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.ExportPaymentMapToDORNEFEN", request);
            }
        }

        /// <summary>
        /// (DORNEFEN) Export all Not exported to DORNEFEN Financial documents
        /// </summary>
        public virtual ExportAllToDORNEFENResponseMessage ExportAllToDORNEFEN(ExportAllToDORNEFENRequestMessage request)
        {
            try
            {
                // The generated request class for this operation declares no message body members
                // of its own, only the ExtensionData property, so the method forwards whatever
                // that request object holds.
                Channel.BeforeRequest("Guaranting.Contracts.ExportAllToDORNEFEN", request);
                var reqResult = Channel.Service.ExportAllToDORNEFEN(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.ExportAllToDORNEFEN", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.ExportAllToDORNEFEN", request);
            }
        }

        /// <summary>
        /// Operation to perform search of _Guaranting Contract_
        /// </summary>
        /// <param name="request">Filter for _Guaranting Contract_ Search.</param>
        /// <returns>Search results.</returns>
        public virtual AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingContractSearchResponseMessage GuarantingContractSearch(AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingContractSearchRequestMessage request)
        {
            try
            {
                // The request and response types here are fully qualified from the Marketplace
                // Guaranting namespace, not from the using directives at the top, so editing those
                // directives does not change which types this method uses.
                Channel.BeforeRequest("Guaranting.Contracts.GuarantingContractSearch", request);
                var reqResult = Channel.Service.GuarantingContractSearch(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.GuarantingContractSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.GuarantingContractSearch", request);
            }
        }

        /// <summary>
        /// Initialization of Model for Bulk Actions on Buyer Guaranting Contracts
        /// </summary>
        /// <param name="request">Filter for initialization of Bulk Action Model.</param>
        /// <returns>Guaranting Contract Model.</returns>
        public virtual InitGuarantingContractManagementBulkActionModelResponseMessage InitGuarantingContractManagementBulkActionModel(InitGuarantingContractManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitGuarantingContractManagementBulkActionModel", request);
                // Like the other model initialisers, it returns the service's response object
                // directly. An empty result is whatever the service sends back, not something
                // built here.
                var reqResult = Channel.Service.InitGuarantingContractManagementBulkActionModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitGuarantingContractManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitGuarantingContractManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// (DORNEFEN) Initializes the Payment Map Bank Management Model with the following data:
        /// - Payment Map
        /// </summary>
        /// <param name="request">Filters</param>
        /// <returns>Payment Map Search result.</returns>
        public virtual InitPaymentMapBankManagementModelResponseMessage InitPaymentMapBankManagementModel(InitPaymentMapBankManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitPaymentMapBankManagementModel", request);
                // The same three-hook ordering applies. Code that consumes these hook names must
                // match the full "Guaranting.Contracts." prefix along with the method name.
                var reqResult = Channel.Service.InitPaymentMapBankManagementModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitPaymentMapBankManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitPaymentMapBankManagementModel", request);
            }
        }

        /// <summary>
        /// Closes a _Guaranting Contract_ as a buyer.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>The _Guaranting Contract_ result.</returns>
        public virtual BuyerGuarantingContractCloseResponseMessage BuyerGuarantingContractClose(BuyerGuarantingContractCloseRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.BuyerGuarantingContractClose", request);
                // Close, deactivate and activate each carry their own hook name, so a hook handles
                // each state change under a separate key.
                var reqResult = Channel.Service.BuyerGuarantingContractClose(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.BuyerGuarantingContractClose", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.BuyerGuarantingContractClose", request);
            }
        }

        /// <summary>
        /// (DORNEFEN) Import payment map move statuses for all payment maps with status Exported
        /// </summary>
        public virtual ImportPaymentMapFromDORNEFENResponseMessage ImportPaymentMapFromDORNEFEN(ImportPaymentMapFromDORNEFENRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.ImportPaymentMapFromDORNEFEN", request);
                // A failing import reaches OnError with this import-specific name before the
                // exception is rethrown.
                var reqResult = Channel.Service.ImportPaymentMapFromDORNEFEN(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.ImportPaymentMapFromDORNEFEN", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.ImportPaymentMapFromDORNEFEN", request);
            }
        }

        /// <summary>
        /// Initializes the Model for Supplier's Edit Guaranting Contract view.
        /// </summary>
        /// <param name="request">Filter for Guaranting Contract.</param>
        /// <returns>Model for view Supplier's Guaranting Contract Edit.</returns>
        public virtual InitSupplierGuarantingContractEditModelResponseMessage InitSupplierGuarantingContractEditModel(InitSupplierGuarantingContractEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitSupplierGuarantingContractEditModel", request);
                // Suppliers and buyers have separate edit-model operations here, each with its own
                // request type and hook name.
                var reqResult = Channel.Service.InitSupplierGuarantingContractEditModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitSupplierGuarantingContractEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitSupplierGuarantingContractEditModel", request);
            }
        }

        /// <summary>
        /// (DORNEFEN) Initializes the Model for Import Financial Documents From DORNEFEN (Buyer Page) view with the following data:
        /// - Buyer Company
        /// </summary>
        /// <param name="request">Filter for BuyerCompany</param>
        /// <returns>Model for view Import Financial Documents From DORNEFEN (Buyer Page).</returns>
        public virtual InitImportFinancialDocumentsFromDORNEFENModelResponseMessage InitImportFinancialDocumentsFromDORNEFENModel(InitImportFinancialDocumentsFromDORNEFENModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitImportFinancialDocumentsFromDORNEFENModel", request);
                // The same template, with the hook name matching the method name character for
                // character.
                var reqResult = Channel.Service.InitImportFinancialDocumentsFromDORNEFENModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitImportFinancialDocumentsFromDORNEFENModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitImportFinancialDocumentsFromDORNEFENModel", request);
            }
        }

        /// <summary>
        /// PaymentMapReject
        /// </summary>
        public virtual PaymentMapRejectResponseMessage PaymentMapReject(PaymentMapRejectRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.PaymentMapReject", request);
                // No doc text beyond the name. The method follows the template without extra
                // steps, forwarding the request and returning the response.
                var reqResult = Channel.Service.PaymentMapReject(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.PaymentMapReject", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.PaymentMapReject", request);
            }
        }

        /// <summary>
        /// Operation to perform create/update/delete on _Payment Map_
        /// </summary>
        /// <param name="request">Models to create/update/delete.</param>
        /// <returns>Created/Updated/Deleted Payment Map</returns>
        public virtual AlneDex.Services.Marketplace.Contracts.Guaranting.CUDPaymentMapResponseMessage CUDPaymentMap(AlneDex.Services.Marketplace.Contracts.Guaranting.CUDPaymentMapRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.CUDPaymentMap", request);
                // The create, update and delete models all travel in the one request. The method
                // itself does not split or order them and makes a single remote call.
                var reqResult = Channel.Service.CUDPaymentMap(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.CUDPaymentMap", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.CUDPaymentMap", request);
            }
        }

        /// <summary>
        /// Operation to perform search of _Financial Document_
        /// </summary>
        /// <param name="request">Filter for _Financial Document_ Search.</param>
        /// <returns>_Search results.</returns>
        public virtual AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchResponseMessage FinancialDocumentSearch(AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchRequestMessage request)
        {
            try
            {
                // The types here come from the Marketplace Tendering namespace, while the hook
                // name still uses the Guaranting.Contracts prefix of this client.
                Channel.BeforeRequest("Guaranting.Contracts.FinancialDocumentSearch", request);
                var reqResult = Channel.Service.FinancialDocumentSearch(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.FinancialDocumentSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.FinancialDocumentSearch", request);
            }
        }

        /// <summary>
        /// Initializes the Model for Buyers's Guaranting Contract  Version Display view with the following data:
        /// - Payment Map
        /// </summary>
        /// <param name="request">Filter for _Payment Map_.</param>
        /// <returns>_Model for view Buyer's Guaranting Contract  Version Display.</returns>
        public virtual InitBuyerGuarantingContractVersionDisplayModelResponseMessage InitBuyerGuarantingContractVersionDisplayModel(InitBuyerGuarantingContractVersionDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitBuyerGuarantingContractVersionDisplayModel", request);
                // The version display model is fetched in one remote call; this layer does not
                // cache it, so each call reaches the service again.
                var reqResult = Channel.Service.InitBuyerGuarantingContractVersionDisplayModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitBuyerGuarantingContractVersionDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitBuyerGuarantingContractVersionDisplayModel", request);
            }
        }

        /// <summary>
        /// Initializes the Model for  Guaranting Contract Management view with the following data:
        /// - Search Result
        /// - Guaranting Contract's Search Filters
        /// </summary>
        /// <param name="request">Filter for _Guaranting Contract_.</param>
        /// <returns>_Model for view Guaranting Contract Management</returns>
        public virtual InitGuarantingContractManagementModelResponseMessage InitGuarantingContractManagementModel(InitGuarantingContractManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitGuarantingContractManagementModel", request);
                // The same before, call, after sequence. The return inside try does not skip
                // AfterRequest.
                var reqResult = Channel.Service.InitGuarantingContractManagementModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitGuarantingContractManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitGuarantingContractManagementModel", request);
            }
        }

        /// <summary>
        /// Deactivates a _Guaranting Contract_ as a buyer.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>The _Guaranting Contract_ result.</returns>
        public virtual BuyerGuarantingContractDeactivateResponseMessage BuyerGuarantingContractDeactivate(BuyerGuarantingContractDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.BuyerGuarantingContractDeactivate", request);
                // Deactivation failures follow the same path: OnError, then AfterRequest, then a
                // rethrow to the caller.
                var reqResult = Channel.Service.BuyerGuarantingContractDeactivate(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.BuyerGuarantingContractDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.BuyerGuarantingContractDeactivate", request);
            }
        }

        /// <summary>
        /// Activates a _Guaranting Contract_ as a buyer.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>The _Guaranting Contract_ result.</returns>
        public virtual BuyerGuarantingContractActivateResponseMessage BuyerGuarantingContractActivate(BuyerGuarantingContractActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.BuyerGuarantingContractActivate", request);
                // Mirrors the deactivate method with a different hook name, so renaming one leaves
                // the other unaffected.
                var reqResult = Channel.Service.BuyerGuarantingContractActivate(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.BuyerGuarantingContractActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.BuyerGuarantingContractActivate", request);
            }
        }

        /// <summary>
        /// Operation to perform search of _Payment Map_
        /// </summary>
        /// <param name="request">Filter for _Payment Map.</param>
        /// <returns>_Search results.</returns>
        public virtual AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchResponseMessage PaymentMapSearch(AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.PaymentMapSearch", request);
                // The search request type is fully qualified from the Marketplace Guaranting
                // namespace, like the contract search above.
                var reqResult = Channel.Service.PaymentMapSearch(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.PaymentMapSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.PaymentMapSearch", request);
            }
        }

        /// <summary>
        /// A company lookup whose message types come from the Community Companies namespace. Its
        /// hook name still uses the Guaranting.Contracts prefix, so hooks group it with this
        /// client's operations rather than by the namespace of its types.
        /// </summary>
        public virtual AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeResponseMessage GetCompanyByCodeGateway(AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.GetCompanyByCodeGateway", request);
                var reqResult = Channel.Service.GetCompanyByCodeGateway(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.GetCompanyByCodeGateway", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.GetCompanyByCodeGateway", request);
            }
        }
        
        /// <summary>
        /// Checks if payment map is signed by the logged in user.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>IsSignedByUser flag: true or false</returns>
        public virtual IsPaymentMapSignedByUserResponseMessage IsPaymentMapSignedByUser(IsPaymentMapSignedByUserRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.IsPaymentMapSignedByUser", request);
                // The IsSignedByUser flag is taken from the response object. This method neither
                // reads nor changes it.
                var reqResult = Channel.Service.IsPaymentMapSignedByUser(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.IsPaymentMapSignedByUser", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.IsPaymentMapSignedByUser", request);
            }
        }
        
        /// <summary>
        /// (DORNEFEN) Export Payment Map To DORNEFEN. All supplierPaymenMaps are exported as separated payment maps per supplier
        /// </summary>
        public virtual ExportPaymentMapToBESsplitSuppliersResponseMessage ExportPaymentMapToBESsplitSuppliers(ExportPaymentMapToBESsplitSuppliersRequestMessage request)
        {
            // Distinct from ExportPaymentMapToDORNEFEN; the hook name differs, so anything keyed on
            // operation names sees the two exports separately.
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.ExportPaymentMapToBESsplitSuppliers", request);
                // The request goes to the service in one call; this layer adds no per-supplier
                // loop.
                var reqResult = Channel.Service.ExportPaymentMapToBESsplitSuppliers(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.ExportPaymentMapToBESsplitSuppliers", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.ExportPaymentMapToBESsplitSuppliers", request);
            }
        }
        
        /// <summary>
        /// Initialization of Model for Bulk Actions on Payment Maps
        /// </summary>
        /// <param name="request">Filter for initialization of Bulk Action Model.</param>
        /// <returns>Payment Map Model.</returns>
        public virtual InitPaymentMapManagementBulkActionModelResponseMessage InitPaymentMapManagementBulkActionModel(InitPaymentMapManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitPaymentMapManagementBulkActionModel", request);
                // The bulk-action model for payment maps has a name and message types separate
                // from the contract bulk-action model above.
                var reqResult = Channel.Service.InitPaymentMapManagementBulkActionModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitPaymentMapManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitPaymentMapManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// The message types here are written without namespace qualification, so they resolve
        /// through the enclosing namespace or the using directives at the top.
        /// </summary>
        public virtual CompanySearchWithoutGuarantingResponseMessage CompanySearchWithoutGuaranting(CompanySearchWithoutGuarantingRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.CompanySearchWithoutGuaranting", request);
                // An override in a derived class that calls base keeps all three hooks, while one
                // that calls Channel.Service directly would skip them.
                var reqResult = Channel.Service.CompanySearchWithoutGuaranting(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.CompanySearchWithoutGuaranting", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.CompanySearchWithoutGuaranting", request);
            }
        }
        
        /// <summary>
        /// Initializes the Payment Map Management Model with the following data:
        /// - Payment Map
        /// </summary>
        /// <param name="request">Filters</param>
        /// <returns>Payment Map Search result.</returns>
        public virtual InitPaymentMapManagementModelResponseMessage InitPaymentMapManagementModel(InitPaymentMapManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitPaymentMapManagementModel", request);
                // The management model is initialised remotely; the hook name is the only
                // per-operation data this layer adds.
                var reqResult = Channel.Service.InitPaymentMapManagementModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitPaymentMapManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitPaymentMapManagementModel", request);
            }
        }

        /// <summary>
        /// Initializes the Model for Payment Map Edit view.
        /// </summary>
        /// <param name="request">Request Filter.</param>
        /// <returns>Model for view view.</returns>
        public virtual InitPaymentMapEditModelResponseMessage InitPaymentMapEditModel(InitPaymentMapEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitPaymentMapEditModel", request);
                // The same try, catch and finally shape as above; the edit model returned is the
                // service's object.
                var reqResult = Channel.Service.InitPaymentMapEditModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitPaymentMapEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitPaymentMapEditModel", request);
            }
        }

        /// <summary>
        /// Initializes the Model for Financial Document Display view with the following data:
        /// - Financial Document
        /// </summary>
        /// <param name="request">Filter for _Financial Document_.</param>
        /// <returns>_Financial Document Search_ result.</returns>
        public virtual InitFinancialDocumentDisplayModelResponseMessage InitFinancialDocumentDisplayModel(InitFinancialDocumentDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitFinancialDocumentDisplayModel", request);
                // A failure in either BeforeRequest or the service call takes the same OnError and
                // AfterRequest route.
                var reqResult = Channel.Service.InitFinancialDocumentDisplayModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitFinancialDocumentDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitFinancialDocumentDisplayModel", request);
            }
        }

        /// <summary>
        /// Initializes the Model for Buyers's Guaranting Contract Edit view with the following data:
        /// - Guaranting Contract
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>Model for Guaranting Contract Edit</returns>
        public virtual InitBuyerGuarantingContractEditModelResponseMessage InitBuyerGuarantingContractEditModel(InitBuyerGuarantingContractEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.InitBuyerGuarantingContractEditModel", request);
                // The buyer edit model is kept separate from the supplier edit model above, with
                // distinct request types and hook names.
                var reqResult = Channel.Service.InitBuyerGuarantingContractEditModel(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.InitBuyerGuarantingContractEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Guaranting.Contracts.InitBuyerGuarantingContractEditModel", request);
            }
        }
        

        /// <summary>
        /// Apply Credit Note to the current Financial document
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>Response.</returns>
        public virtual ApplyCreditNotesResponseMessage ApplyCreditNotes(ApplyCreditNotesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Guaranting.Contracts.ApplyCreditNotes", request);
                // Last operation in the class. It follows the same template, so adding a method
                // after it means repeating the hook name three times, as here.
                var reqResult = Channel.Service.ApplyCreditNotes(request);
                return reqResult;
            }
            catch (Exception e)
            {
                Channel.OnError("Guaranting.Contracts.ApplyCreditNotes", request, e);
                throw;
            }
            finally
            {
                // As in every method of this class, AfterRequest is the final hook call, and it
                // runs whether the credit note call returned or threw.
                Channel.AfterRequest("Guaranting.Contracts.ApplyCreditNotes", request);
            }
        }
    }
}
