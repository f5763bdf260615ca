/*
 * Exposes nine service operations, each turning a request message into one business transaction
 * run and turning that run's output back into a response message. Each public operation passes its
 * request and a matching protected implementation method to the inherited Execute, so whatever
 * Execute wraps around a call applies to every operation. Each implementation opens a
 * RepositoryContext and builds the transaction from three info objects made from request.Info. It
 * then sets Input through CommonServiceAdapter.Transform, calls Execute and converts Output back
 * the same way. All per-call state is held in locals, which matters because one instance serves
 * concurrent calls.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Common
{
    #region Using Statements

    using System;


    using System.Linq;

    using System.ServiceModel;

    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;

    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.CommonBusiness.Entities.Common.BusinessTransactions;
    using AlneDex.CommonBusiness.Entities.Common;

    using AlneDex.CommonBusiness.Services.Contracts.Common;
    #endregion

    /// <summary>
    /// WCF uses one instance of the service for all calls and lets calls run on it at the same
    /// time, so any instance field added here or in a subclass would be shared by concurrent
    /// requests and need its own locking.
    /// </summary>
    [ServiceBehavior(
        ConcurrencyMode = ConcurrencyMode.Multiple,
        InstanceContextMode = InstanceContextMode.Single)]
    public abstract class CommonServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// Hands the request and the implementation delegate to the inherited Execute rather than
        /// calling the implementation directly, so the base class's handling applies; the response
        /// is whatever Execute returns.
        /// </summary>
        public virtual ValidateReportParametersResponseMessage ValidateReportParameters(ValidateReportParametersRequestMessage request)
        {
            return base.Execute<ValidateReportParametersRequestMessage, ValidateReportParametersResponseMessage>(
                request,
                this.ValidateReportParametersImplementation);
        }

        /// <summary>
        /// Runs one ValidateReportParametersBusinessTransaction per request; request.Info is read
        /// after the context is opened, so a null request throws a NullReferenceException there and
        /// the using then disposes the context.
        /// </summary>
        protected virtual ValidateReportParametersResponseMessage ValidateReportParametersImplementation(ValidateReportParametersRequestMessage request)
        {
            // Stays null only if an exception escapes, and in that case the return is never
            // reached; otherwise it holds the converted transaction output.
            ValidateReportParametersResponseMessage response = null;
            // The context is opened before the transaction and, because the usings nest, disposed
            // after it, so the transaction's whole life, including its Dispose, falls inside the
            // context's scope.
            using (RepositoryContext context = new RepositoryContext())
            {
                // All three info objects are built from the same request.Info, passed in
                // application, session, process order.
                using (ValidateReportParametersBusinessTransaction transaction = new ValidateReportParametersBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    // Input is set before Execute and Output is read only after it; reordering
                    // these lines would run the transaction without the request data or read its
                    // result too early.
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    // The conversion happens inside both usings, so Output is read before the
                    // transaction is disposed.
                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            // Returned only after both usings have disposed the transaction and then the context.
            return response;
        }

        /// <summary>
        /// Same delegation as ValidateReportParameters, here for InitObjectContextDetailModel.
        /// </summary>
        public virtual InitObjectContextDetailModelResponseMessage InitObjectContextDetailModel(InitObjectContextDetailModelRequestMessage request)
        {
            return base.Execute<InitObjectContextDetailModelRequestMessage, InitObjectContextDetailModelResponseMessage>(
                request,
                this.InitObjectContextDetailModelImplementation);
        }

        /// <summary>
        /// Follows the same sequence of opening the context, building the transaction, setting
        /// Input, calling Execute and converting Output; overriding it changes the work without
        /// bypassing what the public method adds.
        /// </summary>
        protected virtual InitObjectContextDetailModelResponseMessage InitObjectContextDetailModelImplementation(InitObjectContextDetailModelRequestMessage request)
        {
            InitObjectContextDetailModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (InitObjectContextDetailModelBusinessTransaction transaction = new InitObjectContextDetailModelBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    // The Transform called here is chosen by the type of its argument, so changing
                    // the transaction's Output type changes which conversion runs or breaks
                    // compilation.
                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        /// <summary>
        /// Public entry for GetDataSourceFilterData; like the others, it returns exactly what the
        /// inherited Execute yields for this request.
        /// </summary>
        public virtual GetDataSourceFilterDataResponseMessage GetDataSourceFilterData(GetDataSourceFilterDataRequestMessage request)
        {
            return base.Execute<GetDataSourceFilterDataRequestMessage, GetDataSourceFilterDataResponseMessage>(
                request,
                this.GetDataSourceFilterDataImplementation);
        }

        /// <summary>
        /// A transaction that throws leaves response unset; the exception passes out through both
        /// usings, which still dispose the transaction and the context.
        /// </summary>
        protected virtual GetDataSourceFilterDataResponseMessage GetDataSourceFilterDataImplementation(GetDataSourceFilterDataRequestMessage request)
        {
            GetDataSourceFilterDataResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (GetDataSourceFilterDataBusinessTransaction transaction = new GetDataSourceFilterDataBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        public virtual InitReportingParametersEditModelResponseMessage InitReportingParametersEditModel(InitReportingParametersEditModelRequestMessage request)
        {
            return base.Execute<InitReportingParametersEditModelRequestMessage, InitReportingParametersEditModelResponseMessage>(
                request,
                this.InitReportingParametersEditModelImplementation);
        }

        protected virtual InitReportingParametersEditModelResponseMessage InitReportingParametersEditModelImplementation(InitReportingParametersEditModelRequestMessage request)
        {
            InitReportingParametersEditModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (InitReportingParametersEditModelBusinessTransaction transaction = new InitReportingParametersEditModelBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        public virtual ExportReportResponseMessage ExportReport(ExportReportRequestMessage request)
        {
            return base.Execute<ExportReportRequestMessage, ExportReportResponseMessage>(
                request,
                this.ExportReportImplementation);
        }

        /// <summary>
        /// Identical sequence; whatever the transaction produces reaches the caller only through
        /// the adapter's conversion of Output.
        /// </summary>
        protected virtual ExportReportResponseMessage ExportReportImplementation(ExportReportRequestMessage request)
        {
            ExportReportResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (ExportReportBusinessTransaction transaction = new ExportReportBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        public virtual InitObjectContextManagementModelResponseMessage InitObjectContextManagementModel(InitObjectContextManagementModelRequestMessage request)
        {
            return base.Execute<InitObjectContextManagementModelRequestMessage, InitObjectContextManagementModelResponseMessage>(
                request,
                this.InitObjectContextManagementModelImplementation);
        }

        protected virtual InitObjectContextManagementModelResponseMessage InitObjectContextManagementModelImplementation(InitObjectContextManagementModelRequestMessage request)
        {
            InitObjectContextManagementModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (InitObjectContextManagementModelBusinessTransaction transaction = new InitObjectContextManagementModelBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        /// <summary>
        /// Public entry for GetDataSourceSeries, delegating through Execute like every other
        /// operation.
        /// </summary>
        public virtual GetDataSourceSeriesResponseMessage GetDataSourceSeries(GetDataSourceSeriesRequestMessage request)
        {
            return base.Execute<GetDataSourceSeriesRequestMessage, GetDataSourceSeriesResponseMessage>(
                request,
                this.GetDataSourceSeriesImplementation);
        }

        protected virtual GetDataSourceSeriesResponseMessage GetDataSourceSeriesImplementation(GetDataSourceSeriesRequestMessage request)
        {
            GetDataSourceSeriesResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (GetDataSourceSeriesBusinessTransaction transaction = new GetDataSourceSeriesBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        public virtual InitObjectContextManagementBulkActionModelResponseMessage InitObjectContextManagementBulkActionModel(InitObjectContextManagementBulkActionModelRequestMessage request)
        {
            return base.Execute<InitObjectContextManagementBulkActionModelRequestMessage, InitObjectContextManagementBulkActionModelResponseMessage>(
                request,
                this.InitObjectContextManagementBulkActionModelImplementation);
        }

        /// <summary>
        /// Each transaction here lives for one call and is disposed before returning, so no
        /// transaction is shared between the concurrent calls the single instance serves.
        /// </summary>
        protected virtual InitObjectContextManagementBulkActionModelResponseMessage InitObjectContextManagementBulkActionModelImplementation(InitObjectContextManagementBulkActionModelRequestMessage request)
        {
            InitObjectContextManagementBulkActionModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (InitObjectContextManagementBulkActionModelBusinessTransaction transaction = new InitObjectContextManagementBulkActionModelBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }

        public virtual InitObjectContextEditModelResponseMessage InitObjectContextEditModel(InitObjectContextEditModelRequestMessage request)
        {
            return base.Execute<InitObjectContextEditModelRequestMessage, InitObjectContextEditModelResponseMessage>(
                request,
                this.InitObjectContextEditModelImplementation);
        }

        /// <summary>
        /// Last operation; a new one would follow the same pair, a public method passing a new
        /// implementation to Execute, both kept virtual like these.
        /// </summary>
        protected virtual InitObjectContextEditModelResponseMessage InitObjectContextEditModelImplementation(InitObjectContextEditModelRequestMessage request)
        {
            InitObjectContextEditModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (InitObjectContextEditModelBusinessTransaction transaction = new InitObjectContextEditModelBusinessTransaction(
                    new ApplicationInfo(request.Info), 
                    new SessionInfo(request.Info),
                    new ProcessInfo(request.Info)))
                {
                    transaction.Input = CommonServiceAdapter.Transform(request);

                    transaction.Execute();

                    response = CommonServiceAdapter.Transform(transaction.Output);
                }
            }

            return response;
        }
    }
}
