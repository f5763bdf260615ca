// Stand-in for the product's own code: the response message UpdateHolidayResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the holiday was stored: the holiday as stored, or the code and text of the error.</summary>
    [MessageContract]
    public class UpdateHolidayResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public HolidayDataContract HolidayUpdated { get; set; }

        [MessageBodyMember]
        public string ErrorMessageCode { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
