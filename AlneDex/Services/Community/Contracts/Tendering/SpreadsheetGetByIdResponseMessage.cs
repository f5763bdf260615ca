// Stand-in for the product's own code: the response message SpreadsheetGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The spreadsheet of the id asked.</summary>
    [MessageContract]
    public class SpreadsheetGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SpreadsheetDataContract QueryResult { get; set; }
    }
}
