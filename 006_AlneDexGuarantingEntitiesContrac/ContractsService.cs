// Stand-in for the product's Guaranting service implementation, which no part ships: the operations of
// part 017's IContractsService that part 006's business transactions serve, in the form of the generated
// service implementations of part 007 (EventsServiceGenerated): each builds the transaction from the
// caller's request.Info, gives it the request as its input, runs it and answers its output. The service
// host serves this class by its name for IContractsService; the contract's other operations (the searches
// PaymentMapSearch, GuarantingContractSearch and FinancialDocumentSearch, which no part's transaction serves) stay
// unanswered (empty).
namespace AlneDex.Guaranting.Services.Implementation.Contracts
{
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Guaranting.Entities.Contracts.BusinessTransactions;
    using AlneDex.Guaranting.Services.Contracts.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// One instance of this class serves every call (InstanceContextMode.Single), and WCF lets
    /// calls run on it at the same time (ConcurrencyMode.Multiple). The class keeps no fields. Each
    /// operation builds its own repository context, transaction and response as locals, so
    /// concurrent calls share nothing through this object. Any field added later would be shared by
    /// every caller and thread at once, and would need its own locking.
    /// </summary>
    [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public class ContractsService : ServiceImplementationBase
    {
        /// <summary>
        /// Each public operation hands its request and its protected implementation method, as a
        /// delegate, to the inherited Execute. Execute decides how the implementation is invoked.
        /// Every operation below has this same two-method shape. Both halves are virtual, so a
        /// subclass can override the whole entry point or only the body that drives the
        /// transaction.
        /// </summary>
        public virtual PaymentMapSendToApprovalResponseMessage PaymentMapSendToApproval(PaymentMapSendToApprovalRequestMessage request)
        {
            return Execute(request, PaymentMapSendToApprovalImplementation);
        }

        /// <summary>
        /// The body follows the order shared by every implementation here. It opens a repository
        /// context, builds the transaction, sets its Input, calls Execute, then builds the response
        /// while the transaction is still alive. Here the response carries nothing set from the
        /// transaction's output.
        /// </summary>
        protected virtual PaymentMapSendToApprovalResponseMessage PaymentMapSendToApprovalImplementation(PaymentMapSendToApprovalRequestMessage request)
        {
            // The response starts as null and is assigned only after Execute returns. If the
            // transaction's constructor or Execute throws, the exception leaves through both using
            // blocks, both objects are disposed, and this method never reaches its return. Null is
            // therefore never returned from this path.
            PaymentMapSendToApprovalResponseMessage response = null;
            // The context is opened before the transaction is constructed. Nested using blocks
            // dispose in reverse order, so the transaction is disposed first and the context last.
            // The transaction's three constructor arguments, ApplicationInfo, SessionInfo and
            // ProcessInfo, are all built from the same request.Info.
            using (var context = new RepositoryContext())
            using (var transaction = new PaymentMapSendToApprovalBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The request's PaymentMapIds reach the transaction as given. This layer makes no
                // null, empty or duplicate check, so any such handling lies with the transaction.
                transaction.Input = new PaymentMapSendToApprovalBusinessTransactionInput { PaymentMapIds = request.PaymentMapIds };
                transaction.Execute();
                // The response is created inside the using block, after Execute. Any value read
                // from transaction.Output in the other operations is therefore read before the
                // transaction is disposed.
                response = new PaymentMapSendToApprovalResponseMessage();
            }
            return response;
        }

        public virtual PaymentMapRejectResponseMessage PaymentMapReject(PaymentMapRejectRequestMessage request)
        {
            return Execute(request, PaymentMapRejectImplementation);
        }

        /// <summary>
        /// Same shape as PaymentMapSendToApprovalImplementation. Only the transaction type differs,
        /// and the response again carries no fields set here.
        /// </summary>
        protected virtual PaymentMapRejectResponseMessage PaymentMapRejectImplementation(PaymentMapRejectRequestMessage request)
        {
            PaymentMapRejectResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new PaymentMapRejectBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The id list passes through unchecked, as in the other multi-id payment map
                // actions.
                transaction.Input = new PaymentMapRejectBusinessTransactionInput { PaymentMapIds = request.PaymentMapIds };
                transaction.Execute();
                response = new PaymentMapRejectResponseMessage();
            }
            return response;
        }

        public virtual PaymentMapSendForPaymentResponseMessage PaymentMapSendForPayment(PaymentMapSendForPaymentRequestMessage request)
        {
            return Execute(request, PaymentMapSendForPaymentImplementation);
        }

        /// <summary>
        /// Same shape as the approval and reject bodies. A list of payment map ids goes in and an
        /// empty response comes out.
        /// </summary>
        protected virtual PaymentMapSendForPaymentResponseMessage PaymentMapSendForPaymentImplementation(PaymentMapSendForPaymentRequestMessage request)
        {
            PaymentMapSendForPaymentResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new PaymentMapSendForPaymentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new PaymentMapSendForPaymentBusinessTransactionInput { PaymentMapIds = request.PaymentMapIds };
                transaction.Execute();
                response = new PaymentMapSendForPaymentResponseMessage();
            }
            return response;
        }

        public virtual ApplyCreditNotesResponseMessage ApplyCreditNotes(ApplyCreditNotesRequestMessage request)
        {
            return Execute(request, ApplyCreditNotesImplementation);
        }

        /// <summary>
        /// Unlike the other payment map actions, this one takes a single PaymentMapId rather than a
        /// list. It also reports an outcome back to the caller.
        /// </summary>
        protected virtual ApplyCreditNotesResponseMessage ApplyCreditNotesImplementation(ApplyCreditNotesRequestMessage request)
        {
            ApplyCreditNotesResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new ApplyCreditNotesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new ApplyCreditNotesBusinessTransactionInput { PaymentMapId = request.PaymentMapId };
                transaction.Execute();
                // Success and ErrorMessage are copied from the transaction's Output before the
                // using block ends. The caller therefore sees whatever outcome the transaction
                // set, not an exception raised at this layer.
                response = new ApplyCreditNotesResponseMessage { Success = transaction.Output.Success, ErrorMessage = transaction.Output.ErrorMessage };
            }
            return response;
        }

        public virtual BuyerGuarantingContractActivateResponseMessage BuyerGuarantingContractActivate(BuyerGuarantingContractActivateRequestMessage request)
        {
            return Execute(request, BuyerGuarantingContractActivateImplementation);
        }

        /// <summary>
        /// Activate, close and deactivate of buyer contracts share one shape. A list of
        /// BuyerGuarantingContractIds goes to the transaction and an empty response comes back.
        /// </summary>
        protected virtual BuyerGuarantingContractActivateResponseMessage BuyerGuarantingContractActivateImplementation(BuyerGuarantingContractActivateRequestMessage request)
        {
            BuyerGuarantingContractActivateResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new BuyerGuarantingContractActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The ids are handed on without any check, as in the payment map bodies.
                transaction.Input = new BuyerGuarantingContractActivateBusinessTransactionInput { BuyerGuarantingContractIds = request.BuyerGuarantingContractIds };
                transaction.Execute();
                response = new BuyerGuarantingContractActivateResponseMessage();
            }
            return response;
        }

        public virtual BuyerGuarantingContractCloseResponseMessage BuyerGuarantingContractClose(BuyerGuarantingContractCloseRequestMessage request)
        {
            return Execute(request, BuyerGuarantingContractCloseImplementation);
        }

        /// <summary>
        /// Same shape as the activate body, with the close transaction.
        /// </summary>
        protected virtual BuyerGuarantingContractCloseResponseMessage BuyerGuarantingContractCloseImplementation(BuyerGuarantingContractCloseRequestMessage request)
        {
            BuyerGuarantingContractCloseResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new BuyerGuarantingContractCloseBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new BuyerGuarantingContractCloseBusinessTransactionInput { BuyerGuarantingContractIds = request.BuyerGuarantingContractIds };
                transaction.Execute();
                response = new BuyerGuarantingContractCloseResponseMessage();
            }
            return response;
        }

        public virtual BuyerGuarantingContractDeactivateResponseMessage BuyerGuarantingContractDeactivate(BuyerGuarantingContractDeactivateRequestMessage request)
        {
            return Execute(request, BuyerGuarantingContractDeactivateImplementation);
        }

        /// <summary>
        /// Same shape as the activate body, with the deactivate transaction.
        /// </summary>
        protected virtual BuyerGuarantingContractDeactivateResponseMessage BuyerGuarantingContractDeactivateImplementation(BuyerGuarantingContractDeactivateRequestMessage request)
        {
            BuyerGuarantingContractDeactivateResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new BuyerGuarantingContractDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new BuyerGuarantingContractDeactivateBusinessTransactionInput { BuyerGuarantingContractIds = request.BuyerGuarantingContractIds };
                transaction.Execute();
                response = new BuyerGuarantingContractDeactivateResponseMessage();
            }
            return response;
        }

        public virtual InitBuyerGuarantingContractEditModelResponseMessage InitBuyerGuarantingContractEditModel(InitBuyerGuarantingContractEditModelRequestMessage request)
        {
            return Execute(request, InitBuyerGuarantingContractEditModelImplementation);
        }

        /// <summary>
        /// Builds the edit screen's model for one buyer contract. The three request values go to
        /// the transaction, and a flattened view of its output comes back.
        /// </summary>
        protected virtual InitBuyerGuarantingContractEditModelResponseMessage InitBuyerGuarantingContractEditModelImplementation(InitBuyerGuarantingContractEditModelRequestMessage request)
        {
            InitBuyerGuarantingContractEditModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new InitBuyerGuarantingContractEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Id, ViewMode and ControllerInitActionName are copied across unchanged. Which
                // contract is loaded, and in what mode, is decided by the transaction.
                transaction.Input = new InitBuyerGuarantingContractEditModelBusinessTransactionInput { Id = request.Id, ViewMode = request.ViewMode, ControllerInitActionName = request.ControllerInitActionName };
                transaction.Execute();
                // The contract entity is read once into a local. The response can then test it for
                // null and copy its fields in a single expression.
                BuyerGuarantingContract contract = transaction.Output.BuyerGuarantingContract;
                // A null contract maps to a null BuyerGuarantingContract in the response, while
                // the other four values are still filled in. When a contract exists, only Id,
                // State and Plafond go on the wire. State is converted with an explicit cast to
                // GuarantingContractStateDataContract, so that type has to accept every State
                // value the entity can hold. CompanyName, IBAN, AvailablePlafond and
                // PendingPaymentAmount are copied from the transaction's output as they stand.
                response = new InitBuyerGuarantingContractEditModelResponseMessage
                {
                    BuyerGuarantingContract = contract == null ? null : new BuyerGuarantingContractDataContract { Id = contract.Id, State = (GuarantingContractStateDataContract)contract.State, Plafond = contract.Plafond },
                    CompanyName = transaction.Output.CompanyName,
                    IBAN = transaction.Output.IBAN,
                    AvailablePlafond = transaction.Output.AvailablePlafond,
                    PendingPaymentAmount = transaction.Output.PendingPaymentAmount,
                };
            }
            return response;
        }

        public virtual ImportPaymentMapFromDORNEFENResponseMessage ImportPaymentMapFromDORNEFEN(ImportPaymentMapFromDORNEFENRequestMessage request)
        {
            return Execute(request, ImportPaymentMapFromDORNEFENImplementation);
        }

        /// <summary>
        /// Only FileHash and the Info-derived objects reach the transaction. Only ErrorMessage
        /// comes back, so any outcome of the import reaches the caller through that string alone.
        /// </summary>
        protected virtual ImportPaymentMapFromDORNEFENResponseMessage ImportPaymentMapFromDORNEFENImplementation(ImportPaymentMapFromDORNEFENRequestMessage request)
        {
            ImportPaymentMapFromDORNEFENResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new ImportPaymentMapFromDORNEFENBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new ImportPaymentMapFromDORNEFENBusinessTransactionInput { FileHash = request.FileHash };
                transaction.Execute();
                response = new ImportPaymentMapFromDORNEFENResponseMessage { ErrorMessage = transaction.Output.ErrorMessage };
            }
            return response;
        }

        public virtual InitImportFinancialDocumentsFromDORNEFENModelResponseMessage InitImportFinancialDocumentsFromDORNEFENModel(InitImportFinancialDocumentsFromDORNEFENModelRequestMessage request)
        {
            return Execute(request, InitImportFinancialDocumentsFromDORNEFENModelImplementation);
        }

        /// <summary>
        /// The transaction's Input is created empty. Whatever the transaction reports depends only
        /// on the ApplicationInfo, SessionInfo and ProcessInfo built from request.Info.
        /// </summary>
        protected virtual InitImportFinancialDocumentsFromDORNEFENModelResponseMessage InitImportFinancialDocumentsFromDORNEFENModelImplementation(InitImportFinancialDocumentsFromDORNEFENModelRequestMessage request)
        {
            InitImportFinancialDocumentsFromDORNEFENModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new InitImportFinancialDocumentsFromDORNEFENModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionInput();
                transaction.Execute();
                // Two messages are returned, ImportErrorMessage and ImportSuccessMessage. Both are
                // copied as the transaction set them, with no choice made here between them.
                response = new InitImportFinancialDocumentsFromDORNEFENModelResponseMessage { ImportErrorMessage = transaction.Output.ImportErrorMessage, ImportSuccessMessage = transaction.Output.ImportSuccessMessage };
            }
            return response;
        }

        public virtual InitPaymentMapBankManagementModelResponseMessage InitPaymentMapBankManagementModel(InitPaymentMapBankManagementModelRequestMessage request)
        {
            return Execute(request, InitPaymentMapBankManagementModelImplementation);
        }

        /// <summary>
        /// The four screen-model bodies (payment map bank management, contract management, contract
        /// bulk action and financial document management) share the same input and output mapping.
        /// Only the transaction and message types differ. A change to the mapping in one of them
        /// most likely belongs in all four.
        /// </summary>
        protected virtual InitPaymentMapBankManagementModelResponseMessage InitPaymentMapBankManagementModelImplementation(InitPaymentMapBankManagementModelRequestMessage request)
        {
            InitPaymentMapBankManagementModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new InitPaymentMapBankManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The five screen parameters are copied one for one: initial search parameters,
                // PerpectiveName, logged user code, controller screen code and init action name.
                // The name PerpectiveName is spelled the same way on the request and on the input,
                // so both sides must change together.
                transaction.Input = new InitPaymentMapBankManagementModelBusinessTransactionInput
                {
                    InitialSearchParameters = request.InitialSearchParameters,
                    PerpectiveName = request.PerpectiveName,
                    LoggedUserCode = request.LoggedUserCode,
                    ControllerScreenCode = request.ControllerScreenCode,
                    ControllerInitActionName = request.ControllerInitActionName,
                };
                transaction.Execute();
                response = new InitPaymentMapBankManagementModelResponseMessage
                {
                    MatchingResult = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.MatchingResult, r => r),
                    SelectedFolder = Transform(transaction.Output.SelectedFolder),
                    ExtraFolders = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.ExtraFolders, Transform),
                };
            }
            return response;
        }

        public virtual InitGuarantingContractManagementModelResponseMessage InitGuarantingContractManagementModel(InitGuarantingContractManagementModelRequestMessage request)
        {
            return Execute(request, InitGuarantingContractManagementModelImplementation);
        }

        /// <summary>
        /// Same mapping as InitPaymentMapBankManagementModelImplementation, for the contract
        /// management transaction.
        /// </summary>
        protected virtual InitGuarantingContractManagementModelResponseMessage InitGuarantingContractManagementModelImplementation(InitGuarantingContractManagementModelRequestMessage request)
        {
            InitGuarantingContractManagementModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new InitGuarantingContractManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new InitGuarantingContractManagementModelBusinessTransactionInput
                {
                    InitialSearchParameters = request.InitialSearchParameters,
                    PerpectiveName = request.PerpectiveName,
                    LoggedUserCode = request.LoggedUserCode,
                    ControllerScreenCode = request.ControllerScreenCode,
                    ControllerInitActionName = request.ControllerInitActionName,
                };
                transaction.Execute();
                response = new InitGuarantingContractManagementModelResponseMessage
                {
                    MatchingResult = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.MatchingResult, r => r),
                    SelectedFolder = Transform(transaction.Output.SelectedFolder),
                    ExtraFolders = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.ExtraFolders, Transform),
                };
            }
            return response;
        }

        public virtual InitGuarantingContractManagementBulkActionModelResponseMessage InitGuarantingContractManagementBulkActionModel(InitGuarantingContractManagementBulkActionModelRequestMessage request)
        {
            return Execute(request, InitGuarantingContractManagementBulkActionModelImplementation);
        }

        /// <summary>
        /// Same mapping as the bank management body, for the contract bulk-action transaction.
        /// </summary>
        protected virtual InitGuarantingContractManagementBulkActionModelResponseMessage InitGuarantingContractManagementBulkActionModelImplementation(InitGuarantingContractManagementBulkActionModelRequestMessage request)
        {
            InitGuarantingContractManagementBulkActionModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new InitGuarantingContractManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new InitGuarantingContractManagementBulkActionModelBusinessTransactionInput
                {
                    InitialSearchParameters = request.InitialSearchParameters,
                    PerpectiveName = request.PerpectiveName,
                    LoggedUserCode = request.LoggedUserCode,
                    ControllerScreenCode = request.ControllerScreenCode,
                    ControllerInitActionName = request.ControllerInitActionName,
                };
                transaction.Execute();
                response = new InitGuarantingContractManagementBulkActionModelResponseMessage
                {
                    MatchingResult = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.MatchingResult, r => r),
                    SelectedFolder = Transform(transaction.Output.SelectedFolder),
                    ExtraFolders = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.ExtraFolders, Transform),
                };
            }
            return response;
        }

        public virtual InitFinancialDocumentManagementModelResponseMessage InitFinancialDocumentManagementModel(InitFinancialDocumentManagementModelRequestMessage request)
        {
            return Execute(request, InitFinancialDocumentManagementModelImplementation);
        }

        /// <summary>
        /// Same mapping as the bank management body, for the financial document management
        /// transaction.
        /// </summary>
        protected virtual InitFinancialDocumentManagementModelResponseMessage InitFinancialDocumentManagementModelImplementation(InitFinancialDocumentManagementModelRequestMessage request)
        {
            InitFinancialDocumentManagementModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new InitFinancialDocumentManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new InitFinancialDocumentManagementModelBusinessTransactionInput
                {
                    InitialSearchParameters = request.InitialSearchParameters,
                    PerpectiveName = request.PerpectiveName,
                    LoggedUserCode = request.LoggedUserCode,
                    ControllerScreenCode = request.ControllerScreenCode,
                    ControllerInitActionName = request.ControllerInitActionName,
                };
                transaction.Execute();
                response = new InitFinancialDocumentManagementModelResponseMessage
                {
                    MatchingResult = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.MatchingResult, r => r),
                    SelectedFolder = Transform(transaction.Output.SelectedFolder),
                    ExtraFolders = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.ExtraFolders, Transform),
                };
            }
            return response;
        }

        public virtual CompanySearchWithoutGuarantingResponseMessage CompanySearchWithoutGuaranting(CompanySearchWithoutGuarantingRequestMessage request)
        {
            return Execute(request, CompanySearchWithoutGuarantingImplementation);
        }

        /// <summary>
        /// Returns one window of companies whose name matches the request. The shape of each result
        /// is reduced to a key and a value.
        /// </summary>
        protected virtual CompanySearchWithoutGuarantingResponseMessage CompanySearchWithoutGuarantingImplementation(CompanySearchWithoutGuarantingRequestMessage request)
        {
            CompanySearchWithoutGuarantingResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new CompanySearchWithoutGuarantingBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // CompanyName, StartIdx and EndIdx are passed as given. No range check or ordering
                // of the two indexes happens here, so the transaction alone decides what an empty
                // name or a reversed range returns.
                transaction.Input = new CompanySearchWithoutGuarantingBusinessTransactionInput { CompanyName = request.CompanyName, StartIdx = request.StartIdx, EndIdx = request.EndIdx };
                transaction.Execute();
                response = new CompanySearchWithoutGuarantingResponseMessage
                {
                    Companies = ServiceAdapterBase.TransformEntityListToDataContractList(transaction.Output.Companies, c => new KeyValuePairDataContract { Key = c.Key, Value = c.Value }),
                };
            }
            return response;
        }

        public virtual CreatePaymentMapSignatureDataResponseMessage CreatePaymentMapSignatureData(CreatePaymentMapSignatureDataRequestMessage request)
        {
            return Execute(request, CreatePaymentMapSignatureDataImplementation);
        }

        /// <summary>
        /// Builds the signature data for one payment map. The response carries the resulting
        /// document in wire form.
        /// </summary>
        protected virtual CreatePaymentMapSignatureDataResponseMessage CreatePaymentMapSignatureDataImplementation(CreatePaymentMapSignatureDataRequestMessage request)
        {
            CreatePaymentMapSignatureDataResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new CreatePaymentMapSignatureDataBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new CreatePaymentMapSignatureDataBusinessTransactionInput { PaymentMapId = request.PaymentMapId };
                transaction.Execute();
                // PaymentMapDocument goes through Transform(Document). A null document gives a
                // null response field, and a document without a File gives a data contract with no
                // File.
                response = new CreatePaymentMapSignatureDataResponseMessage { PaymentMapDocument = Transform(transaction.Output.PaymentMapDocument) };
            }
            return response;
        }

        public virtual IsPaymentMapSignedByUserResponseMessage IsPaymentMapSignedByUser(IsPaymentMapSignedByUserRequestMessage request)
        {
            return Execute(request, IsPaymentMapSignedByUserImplementation);
        }

        /// <summary>
        /// Asks whether one user has signed one payment map. Both identifiers come from the
        /// request.
        /// </summary>
        protected virtual IsPaymentMapSignedByUserResponseMessage IsPaymentMapSignedByUserImplementation(IsPaymentMapSignedByUserRequestMessage request)
        {
            IsPaymentMapSignedByUserResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new IsPaymentMapSignedByUserBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // UserCode is taken from the request, not derived from the session built from
                // request.Info. The caller therefore chooses which user is checked.
                transaction.Input = new IsPaymentMapSignedByUserBusinessTransactionInput { PaymentMapId = request.PaymentMapId, UserCode = request.UserCode };
                transaction.Execute();
                // The single flag from the transaction's output is copied as the whole answer.
                response = new IsPaymentMapSignedByUserResponseMessage { PaymentMapIsSignedByUser = transaction.Output.PaymentMapIsSignedByUser };
            }
            return response;
        }

        public virtual ExportPaymentMapToDORNEFENResponseMessage ExportPaymentMapToDORNEFEN(ExportPaymentMapToDORNEFENRequestMessage request)
        {
            return Execute(request, ExportPaymentMapToDORNEFENImplementation);
        }

        /// <summary>
        /// Exports one payment map. Only the DocId reported by the transaction is returned.
        /// </summary>
        protected virtual ExportPaymentMapToDORNEFENResponseMessage ExportPaymentMapToDORNEFENImplementation(ExportPaymentMapToDORNEFENRequestMessage request)
        {
            ExportPaymentMapToDORNEFENResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new ExportPaymentMapToDORNEFENBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new ExportPaymentMapToDORNEFENBusinessTransactionInput { PaymentMapId = request.PaymentMapId };
                transaction.Execute();
                response = new ExportPaymentMapToDORNEFENResponseMessage { DocId = transaction.Output.DocId };
            }
            return response;
        }

        public virtual ExportPaymentMapToBESsplitSuppliersResponseMessage ExportPaymentMapToBESsplitSuppliers(ExportPaymentMapToBESsplitSuppliersRequestMessage request)
        {
            return Execute(request, ExportPaymentMapToBESsplitSuppliersImplementation);
        }

        /// <summary>
        /// Exports one payment map in the split-suppliers form. What the caller gets back is the
        /// FileURIParameters value from the transaction's output, copied unchanged.
        /// </summary>
        protected virtual ExportPaymentMapToBESsplitSuppliersResponseMessage ExportPaymentMapToBESsplitSuppliersImplementation(ExportPaymentMapToBESsplitSuppliersRequestMessage request)
        {
            ExportPaymentMapToBESsplitSuppliersResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new ExportPaymentMapToBESsplitSuppliersBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new ExportPaymentMapToBESsplitSuppliersBusinessTransactionInput { PaymentMapId = request.PaymentMapId };
                transaction.Execute();
                response = new ExportPaymentMapToBESsplitSuppliersResponseMessage { FileURIParameters = transaction.Output.FileURIParameters };
            }
            return response;
        }

        public virtual ExportAllToDORNEFENResponseMessage ExportAllToDORNEFEN(ExportAllToDORNEFENRequestMessage request)
        {
            return Execute(request, ExportAllToDORNEFENImplementation);
        }

        /// <summary>
        /// Export of everything takes no parameters. The Input is created empty, as in
        /// InitImportFinancialDocumentsFromDORNEFENModelImplementation.
        /// </summary>
        protected virtual ExportAllToDORNEFENResponseMessage ExportAllToDORNEFENImplementation(ExportAllToDORNEFENRequestMessage request)
        {
            ExportAllToDORNEFENResponseMessage response = null;
            using (var context = new RepositoryContext())
            using (var transaction = new ExportAllToDORNEFENBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                transaction.Input = new ExportAllToDORNEFENBusinessTransactionInput();
                transaction.Execute();
                // Two values come back: a DocId and NumberOfFiles. Both are copied straight from
                // the transaction's output.
                response = new ExportAllToDORNEFENResponseMessage { DocId = transaction.Output.DocId, NumberOfFiles = transaction.Output.NumberOfFiles };
            }
            return response;
        }

        // A folder of the screen models on the wire.
        private static FolderDataContract Transform(Folder folder)
        {
            // Maps null to null. Otherwise only FolderCode, Name and Label are copied into the
            // FolderDataContract. This overload serves both SelectedFolder and every item in
            // ExtraFolders.
            return folder == null ? null : new FolderDataContract { FolderCode = folder.FolderCode, Name = folder.Name, Label = folder.Label };
        }

        // A stored document on the wire: its name, description and file.
        private static DocumentDataContract Transform(Document document)
        {
            // A null document yields a null data contract. The caller's response field is then
            // simply left empty rather than raising an error here.
            if (document == null)
                return null;
            // Id, Name and Description are always copied. File is filled in only when the document
            // has one.
            var dc = new DocumentDataContract { Id = document.Id, Name = document.Name, Description = document.Description };
            // When document.File is null, dc.File is never assigned and keeps its default value.
            if (document.File != null)
            {
                // The file's Id, FileId, Storage, Hash and HashSha1 are copied from document.File.
                // Size is taken from the document itself rather than from its File. State is set
                // to FileStateDataContract.Available for every file mapped here, whatever the
                // stored file reports.
                dc.File = new FileDataContract
                {
                    Id = document.File.Id, FileId = document.File.FileId, Storage = document.File.Storage, Hash = document.File.Hash,
                    HashSha1 = document.File.HashSha1, Size = document.Size, State = FileStateDataContract.Available,
                };
            }
            return dc;
        }
    }
}
