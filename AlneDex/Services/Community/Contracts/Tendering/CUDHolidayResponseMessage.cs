// Stand-in for the product's own code: the response message CUDHolidayResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public holidays as created and updated.</summary>
    [MessageContract]
    public class CUDHolidayResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HolidayDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<HolidayDataContract> UpdatedEntities { get; set; }
    }
}
