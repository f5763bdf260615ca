// Stand-in for the product's own code: the request message CUDHolidayRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public holidays to create, update and delete.</summary>
    [MessageContract]
    public class CUDHolidayRequestMessage : RequestMessageDataContract
    {
        public CUDHolidayRequestMessage()
        {
        }

        public CUDHolidayRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<HolidayCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<HolidayUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
