// Stand-in for the product's own code: the response message InitHolidayQuickPreviewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The holiday (or holidays) the quick preview shows.</summary>
    [MessageContract]
    public class InitHolidayQuickPreviewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public HolidayDataContract CurrentHoliday { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<HolidayDataContract> CurrentHolidayList { get; set; }

        [MessageBodyMember]
        public string prevCtxUrl { get; set; }

        [MessageBodyMember]
        public int? CurrentPage { get; set; }

        [MessageBodyMember]
        public string ViewMode { get; set; }
    }
}
