// Stand-in for the product's own code: the request message CUDSpreadsheetRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract invoices' spreadsheets to create, update and delete.</summary>
    [MessageContract]
    public class CUDSpreadsheetRequestMessage : RequestMessageDataContract
    {
        public CUDSpreadsheetRequestMessage()
        {
        }

        public CUDSpreadsheetRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SpreadsheetCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SpreadsheetUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
