/*
 * Hosts the resource search view model operation and runs one business transaction per request.
 * The public entry point hands the request and its Implementation method to the inherited Execute.
 * The Implementation builds the transaction from request.Info, maps the request through
 * ResourcesServiceAdapter, executes it, then maps the output back and returns it.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Resources {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Implementation;
    
    
	/// <summary>
	/// One shared instance handles concurrent calls, so request data is kept only in locals.
	/// </summary>
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple, InstanceContextMode=System.ServiceModel.InstanceContextMode.Single)]
    public abstract class ResourcesServiceGenerated : ServiceImplementationBase {
        public virtual AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelResponseMessage InitResourceSearchViewModel(AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelRequestMessage request) {
            return base.Execute<AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelRequestMessage, AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelResponseMessage>(request, InitResourceSearchViewModelImplementation);
        }
        
        /// <summary>
        /// request must be non-null, since request.Info is read first. The transaction and then the
        /// repository context are disposed even when a step throws, and the exception then
        /// propagates.
        /// </summary>
        protected virtual AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelResponseMessage InitResourceSearchViewModelImplementation(AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelRequestMessage request) {
            AlneDex.CommonBusiness.Services.Contracts.Resources.InitResourceSearchViewModelResponseMessage response = null;
            Fenlalio.CommonLibrary.Entities.RepositoryContext repositoryContext = new Fenlalio.CommonLibrary.Entities.RepositoryContext();
            try {
                AlneDex.CommonBusiness.Entities.Resources.BusinessTransactions.InitResourceSearchViewModelBusinessTransaction bt = new AlneDex.CommonBusiness.Entities.Resources.BusinessTransactions.InitResourceSearchViewModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info));
                try {
                    bt.Input = ResourcesServiceAdapter.Transform(request);
                    bt.Execute();
                    response = ResourcesServiceAdapter.Transform(bt.Output);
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
