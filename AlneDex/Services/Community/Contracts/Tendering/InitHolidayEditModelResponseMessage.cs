// Stand-in for the product's own code: the response message InitHolidayEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holiday edited (none for a new one).</summary>
    [MessageContract]
    public class InitHolidayEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public HolidayDataContract HolidayToEdit { get; set; }
    }
}
