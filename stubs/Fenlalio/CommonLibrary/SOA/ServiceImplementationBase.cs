// Stand-in for the maker's framework: the base of the service implementations. Each operation runs
// through Execute; a failure is logged and goes back to the caller as the service's exception.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Threading;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract class ServiceImplementationBase
    {
        /// <summary>
        /// Runs the operation's implementation for the request. Sign-in (STS) is not rebuilt: the
        /// caller is who the request's Info names.
        /// </summary>
        protected TResponse Execute<TRequest, TResponse>(TRequest request, Func<TRequest, TResponse> implementation)
            where TRequest : RequestMessageDataContract
            where TResponse : ResponseMessageDataContract
        {
            try
            {
                return implementation(request);
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(e);
                throw;
            }
        }

        /// <summary>The Ping every service answers: waits as asked, and with GoToDB opens the database.</summary>
        public void Ping(PingRequestMessage request)
        {
            if (request == null)
                return;
            if (request.BESleep.HasValue)
                Thread.Sleep(request.BESleep.Value);
            if (request.GoToDB == true)
            {
                using (new RepositoryContext())
                using (var command = RepositoryContext.Current.CreateCommand("SELECT pg_sleep(@seconds)"))
                {
                    command.Parameters.AddWithValue("seconds", (request.DBSleep ?? 0) / 1000.0);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
