// Stand-in for the maker's framework: the base of every request message.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.ServiceModel;

    /// <summary>A request message: its body is the derived message's members, its context travels in the Info header.</summary>
    [MessageContract]
    public class RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        public RequestMessageDataContract()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public RequestMessageDataContract(IRequestCaller reqCaller)
        {
            if (reqCaller != null)
                this.Info = reqCaller.GetRequestMessageInfo();
        }

        /// <summary>A request with the given context.</summary>
        public RequestMessageDataContract(RequestMessageInfo reqInfo)
        {
            this.Info = reqInfo;
        }

        /// <summary>Who asks, for which company, in which language.</summary>
        [MessageHeader]
        public RequestMessageInfo Info { get; set; }
    }
}
