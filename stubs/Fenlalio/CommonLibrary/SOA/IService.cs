// Stand-in for the maker's framework: the base of every service contract interface.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.ServiceModel;

    /// <summary>
    /// The operations that every service answers (its actions are "http://tempuri.org/IService/..."):
    /// Ping, the health check of the screens' test pages, and IntegrationTest, the check of the
    /// services it depends on.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
        /// <summary>Answers when the service is up; the request may ask it to wait (BESleep, DBSleep).</summary>
        [OperationContract]
        void Ping(PingRequestMessage request);

        /// <summary>Calls each service this one depends on and reports, in order, whether it answered.</summary>
        [OperationContract]
        IntegrationTestResultDataContractCollection IntegrationTest();
    }
}
