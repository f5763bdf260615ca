/*
 * Hosts the reference-data service operations, each of which runs one business transaction per
 * request. A public virtual entry point passes the request and its Implementation method to the
 * inherited Execute. The Implementation builds the transaction from the request's Info, maps the
 * request in through ReferencedataServiceAdapter, executes it and maps the output back. Both
 * operations follow this same sequence and differ only in their message and transaction types.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Referencedata {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Implementation;
    
    
	/// <summary>
	/// A single instance serves all calls and may run them concurrently, so per-request data lives
	/// only in locals; any field added to this class would be shared across simultaneous requests.
	/// </summary>
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode=System.ServiceModel.InstanceContextMode.Single)]
    public abstract class ReferencedataServiceGenerated : ServiceImplementationBase {
        /// <summary>
        /// Subclasses may override this method or the Implementation method; ReferencedataService
        /// overrides neither.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage InitLocationTreeViewModel(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelRequestMessage request) {
            return base.Execute<AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelRequestMessage, AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage>(request, InitLocationTreeViewModelImplementation);
        }
        
        /// <summary>
        /// request must be non-null, because request.Info is read while the transaction is built,
        /// before the adapter's null check applies. If Execute or a mapping throws, both finally
        /// blocks still run and the exception propagates without a response.
        /// </summary>
        protected virtual AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage InitLocationTreeViewModelImplementation(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelRequestMessage request) {
            AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage response = null;
            Fenlalio.CommonLibrary.Entities.RepositoryContext repositoryContext = new Fenlalio.CommonLibrary.Entities.RepositoryContext();
            try {
                // The same request.Info feeds the application, session and process info objects
                // handed to the transaction.
                AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransaction bt = new AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info));
                try {
                    bt.Input = ReferencedataServiceAdapter.Transform(request);
                    bt.Execute();
                    // A null bt.Output makes the adapter return null, so a null response is
                    // returned.
                    response = ReferencedataServiceAdapter.Transform(bt.Output);
                }
                finally {
                    if ((bt != null)) {
                        bt.Dispose();
                    }
                }
            }
            finally {
                if ((repositoryContext != null)) {
                    repositoryContext.Dispose();
                }
            }
            return response;
        }
        
        /// <summary>
        /// Same pattern as InitLocationTreeViewModel, for industrial classification trees.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage InitIndustrialClassificationTreeViewModel(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelRequestMessage request) {
            return base.Execute<AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelRequestMessage, AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage>(request, InitIndustrialClassificationTreeViewModelImplementation);
        }
        
        /// <summary>
        /// Mirrors the location implementation step for step: construct, map input, execute, map
        /// output, then dispose the transaction and the context in that order.
        /// </summary>
        protected virtual AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage InitIndustrialClassificationTreeViewModelImplementation(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelRequestMessage request) {
            AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage response = null;
            Fenlalio.CommonLibrary.Entities.RepositoryContext repositoryContext = new Fenlalio.CommonLibrary.Entities.RepositoryContext();
            try {
                AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransaction bt = new AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info));
                try {
                    bt.Input = ReferencedataServiceAdapter.Transform(request);
                    bt.Execute();
                    response = ReferencedataServiceAdapter.Transform(bt.Output);
                }
                finally {
                    if ((bt != null)) {
                        bt.Dispose();
                    }
                }
            }
            finally {
                if ((repositoryContext != null)) {
                    repositoryContext.Dispose();
                }
            }
            return response;
        }
    }
}
