// Stand-in for the maker's framework: the detail of a service fault (a FaultException<ContractBaseFaultDataContract>): its message
// and the message of the exception inside it.
namespace Fenlalio.CommonLibrary.Exception
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ContractBaseFaultDataContract
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string InnerExceptionMessage { get; set; }

        public override string ToString() => Message;
    }
}
