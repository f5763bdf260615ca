// Stand-in for the product's own code: the request message SpreadsheetGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract invoice's spreadsheet of an id.</summary>
    [MessageContract]
    public class SpreadsheetGetByIdRequestMessage : RequestMessageDataContract
    {
        public SpreadsheetGetByIdRequestMessage()
        {
        }

        public SpreadsheetGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
