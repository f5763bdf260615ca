using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions.Operators;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Queries;
using Fenlalio.CommonLibrary.Entities.Queries.Operators;
using Fenlalio.CommonLibrary.Domain.Types;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using System.Security;
using Fenlalio.CommonLibrary.Security.Auth;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions;


namespace AlneDex.CommonBusiness.Services.Implementation.Categories { 
    /// <summary>
    /// WCF creates one instance of this service (InstanceContextMode.Single) and lets calls run on
    /// it at the same time (ConcurrencyMode.Multiple). Any field that a derived class adds is
    /// therefore shared by every concurrent request and must be thread-safe. Per-request state
    /// belongs in locals, as each Implementation method here does.
    /// </summary>
    [global::System.ServiceModel.ServiceBehaviorAttribute(
        ConcurrencyMode = global::System.ServiceModel.ConcurrencyMode.Multiple,
        InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public abstract class CategoriesServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// This public entry point only forwards to base.Execute, which runs the security check
        /// before calling the Implementation delegate. An override that calls
        /// InitCategoryTreeViewModelImplementation directly, or does work before calling
        /// base.Execute, bypasses that check.
        /// </summary>
        public virtual InitCategoryTreeViewModelResponseMessage InitCategoryTreeViewModel (InitCategoryTreeViewModelRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<InitCategoryTreeViewModelRequestMessage, InitCategoryTreeViewModelResponseMessage>(request, InitCategoryTreeViewModelImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual InitCategoryTreeViewModelResponseMessage InitCategoryTreeViewModelImplementation (InitCategoryTreeViewModelRequestMessage request)
        {
            // The response is declared outside both using blocks so it outlives them. If Execute
            // or either Transform throws, nothing is assigned. The exception then leaves the
            // method after both the business transaction and the context have been disposed.
            InitCategoryTreeViewModelResponseMessage response = null;
            // The context is opened before the business transaction and, because the using blocks
            // nest, it is disposed after it. The variable itself is never read, so its scope is
            // its only role here. Keep the business transaction inside this block.
            using (var context = new RepositoryContext())
            {
                // All three info objects are built from the same request.Info, so application,
                // session and process data always come from one request. A null request fails here
                // with a NullReferenceException, and that happens only after the security check in
                // Execute has already run.
                using (var bizTx = new InitCategoryTreeViewModelBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            // The method returns only after both using blocks have disposed their objects. The
            // response therefore never depends on the transaction or the context still being
            // alive.
            return response;
        }
        /// <summary>
        /// This is the same forwarding pattern as the other operations. Removing the base.Execute
        /// call removes the security check for this operation.
        /// </summary>
        public virtual GetCurrentCategorizationCatalogResponseMessage GetCurrentCategorizationCatalog (GetCurrentCategorizationCatalogRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<GetCurrentCategorizationCatalogRequestMessage, GetCurrentCategorizationCatalogResponseMessage>(request, GetCurrentCategorizationCatalogImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual GetCurrentCategorizationCatalogResponseMessage GetCurrentCategorizationCatalogImplementation (GetCurrentCategorizationCatalogRequestMessage request)
        {
            // As in every operation here, the response stays null until the business transaction's
            // output has been transformed.
            GetCurrentCategorizationCatalogResponseMessage response = null;
            // The repository context must enclose the business transaction. Swapping the nesting
            // order would dispose the context while the transaction could still be using it.
            using (var context = new RepositoryContext())
            {
                // The business transaction is disposed before the enclosing context, on both the
                // success path and the exception path.
                using (var bizTx = new GetCurrentCategorizationCatalogBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            // The returned value is exactly what the adapter produced from the transaction output.
            // Nothing else is added to it at this layer.
            return response;
        }
        /// <summary>
        /// The Implementation methods are protected virtual so that derived classes can change
        /// them. Execute still calls them only after its security check.
        /// </summary>
        public virtual CategorizationItemGetAllResponseMessage CategorizationItemGetAll (CategorizationItemGetAllRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<CategorizationItemGetAllRequestMessage, CategorizationItemGetAllResponseMessage>(request, CategorizationItemGetAllImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual CategorizationItemGetAllResponseMessage CategorizationItemGetAllImplementation (CategorizationItemGetAllRequestMessage request)
        {
            CategorizationItemGetAllResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                // The input is set before Execute and the output is read after it. Transforming
                // Output before Execute would read an unset value.
                using (var bizTx = new CategorizationItemGetAllBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        /// <summary>
        /// Access control for this lookup rests entirely on base.Execute. Nothing in the
        /// Implementation method checks the caller again.
        /// </summary>
        public virtual GetComplexCategorizationItemsFromCategorizationIdResponseMessage GetComplexCategorizationItemsFromCategorizationId (GetComplexCategorizationItemsFromCategorizationIdRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<GetComplexCategorizationItemsFromCategorizationIdRequestMessage, GetComplexCategorizationItemsFromCategorizationIdResponseMessage>(request, GetComplexCategorizationItemsFromCategorizationIdImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual GetComplexCategorizationItemsFromCategorizationIdResponseMessage GetComplexCategorizationItemsFromCategorizationIdImplementation (GetComplexCategorizationItemsFromCategorizationIdRequestMessage request)
        {
            GetComplexCategorizationItemsFromCategorizationIdResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                using (var bizTx = new GetComplexCategorizationItemsFromCategorizationIdBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        /// <summary>
        /// This is the same flow as the other operations: security check, then one business
        /// transaction inside one repository context.
        /// </summary>
        public virtual InitCategorizationEditModelResponseMessage InitCategorizationEditModel (InitCategorizationEditModelRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<InitCategorizationEditModelRequestMessage, InitCategorizationEditModelResponseMessage>(request, InitCategorizationEditModelImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual InitCategorizationEditModelResponseMessage InitCategorizationEditModelImplementation (InitCategorizationEditModelRequestMessage request)
        {
            InitCategorizationEditModelResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                using (var bizTx = new InitCategorizationEditModelBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        public virtual CategorizationItemGetByIdResponseMessage CategorizationItemGetById (CategorizationItemGetByIdRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<CategorizationItemGetByIdRequestMessage, CategorizationItemGetByIdResponseMessage>(request, CategorizationItemGetByIdImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual CategorizationItemGetByIdResponseMessage CategorizationItemGetByIdImplementation (CategorizationItemGetByIdRequestMessage request)
        {
            CategorizationItemGetByIdResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                using (var bizTx = new CategorizationItemGetByIdBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        /// <summary>
        /// Create, update and delete for a categorization all go through a single business
        /// transaction per request. Whatever the request carries is handled by that one Execute
        /// call.
        /// </summary>
        public virtual CUDCategorizationResponseMessage CUDCategorization (CUDCategorizationRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<CUDCategorizationRequestMessage, CUDCategorizationResponseMessage>(request, CUDCategorizationImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual CUDCategorizationResponseMessage CUDCategorizationImplementation (CUDCategorizationRequestMessage request)
        {
            CUDCategorizationResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                // A failure inside Execute propagates to the caller, and the disposal of this
                // transaction and of its context still runs. Any changes from a failed call are
                // handled inside the business transaction itself, not here.
                using (var bizTx = new CUDCategorizationBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        /// <summary>
        /// The delete operation uses the same authorization path as the reads. Restricting deletes
        /// further has to happen in Execute or in the business transaction.
        /// </summary>
        public virtual DeleteAcquisitionCategoryItemResponseMessage DeleteAcquisitionCategoryItem (DeleteAcquisitionCategoryItemRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<DeleteAcquisitionCategoryItemRequestMessage, DeleteAcquisitionCategoryItemResponseMessage>(request, DeleteAcquisitionCategoryItemImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual DeleteAcquisitionCategoryItemResponseMessage DeleteAcquisitionCategoryItemImplementation (DeleteAcquisitionCategoryItemRequestMessage request)
        {
            DeleteAcquisitionCategoryItemResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                // The transaction receives the caller's session data through SessionInfo, built
                // from request.Info. Deletion runs with that request's session.
                using (var bizTx = new DeleteAcquisitionCategoryItemBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        public virtual CategorizationGetByIdResponseMessage CategorizationGetById (CategorizationGetByIdRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<CategorizationGetByIdRequestMessage, CategorizationGetByIdResponseMessage>(request, CategorizationGetByIdImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual CategorizationGetByIdResponseMessage CategorizationGetByIdImplementation (CategorizationGetByIdRequestMessage request)
        {
            CategorizationGetByIdResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                using (var bizTx = new CategorizationGetByIdBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        public virtual GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage GetSimpleAndComplexCategorizationItemsFromCategorizationId (GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage, GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage>(request, GetSimpleAndComplexCategorizationItemsFromCategorizationIdImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage GetSimpleAndComplexCategorizationItemsFromCategorizationIdImplementation (GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage request)
        {
            GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                using (var bizTx = new GetSimpleAndComplexCategorizationItemsFromCategorizationIdBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        /// <summary>
        /// This listing returns whatever the business transaction outputs, transformed by the
        /// adapter. An unauthenticated caller who passes the security check would receive the same
        /// data, so filtering must happen in the transaction or in Execute.
        /// </summary>
        public virtual CategorizationGetAllResponseMessage CategorizationGetAll (CategorizationGetAllRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<CategorizationGetAllRequestMessage, CategorizationGetAllResponseMessage>(request, CategorizationGetAllImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual CategorizationGetAllResponseMessage CategorizationGetAllImplementation (CategorizationGetAllRequestMessage request)
        {
            CategorizationGetAllResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                using (var bizTx = new CategorizationGetAllBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
        /// <summary>
        /// Item create, update and delete share one business transaction, just as CUDCategorization
        /// does for categorizations.
        /// </summary>
        public virtual CUDCategorizationItemResponseMessage CUDCategorizationItem (CUDCategorizationItemRequestMessage request)
            {
            // call the base class Execute method, where the security will be checked
            return base.Execute<CUDCategorizationItemRequestMessage, CUDCategorizationItemResponseMessage>(request, CUDCategorizationItemImplementation);
        }

        /// <summary>
        /// if user is not authenticated, be careful to not return any value on response message that should not be accessed by an unknown user!
        /// also, business transactions usually should not be allowed to clients
        /// </summary>
        protected virtual CUDCategorizationItemResponseMessage CUDCategorizationItemImplementation (CUDCategorizationItemRequestMessage request)
        {
            CUDCategorizationItemResponseMessage response = null;
            using (var context = new RepositoryContext())
            {
                // The input must be assigned before Execute, because the transaction reads it
                // during execution and this method sets it exactly once.
                using (var bizTx = new CUDCategorizationItemBusinessTransaction(new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info), 
                    new ProcessInfo(request.Info)))
                {
                    
                    // populate the business transaction's request message
                    bizTx.Input = CategoriesServiceAdapter.Transform(request);
                    // execute business transaction
                    bizTx.Execute();
                    // build the response message
                    response = CategoriesServiceAdapter.Transform(bizTx.Output);
                }
            }
               
            return response;
        }
    }
}
