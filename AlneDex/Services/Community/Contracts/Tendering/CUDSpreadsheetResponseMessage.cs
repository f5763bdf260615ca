// Stand-in for the product's own code: the response message CUDSpreadsheetResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The spreadsheets as created and updated.</summary>
    [MessageContract]
    public class CUDSpreadsheetResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SpreadsheetCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SpreadsheetUpdateDataContract> UpdatedEntities { get; set; }
    }
}
