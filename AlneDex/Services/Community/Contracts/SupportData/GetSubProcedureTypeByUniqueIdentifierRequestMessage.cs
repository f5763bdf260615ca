// Stand-in for the product's own code: the request message GetSubProcedureTypeByUniqueIdentifierRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the sub-procedure type of a unique identifier.</summary>
    [MessageContract]
    public class GetSubProcedureTypeByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetSubProcedureTypeByUniqueIdentifierRequestMessage()
        {
        }

        public GetSubProcedureTypeByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
