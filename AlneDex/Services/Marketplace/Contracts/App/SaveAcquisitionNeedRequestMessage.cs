// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.SaveAcquisitionNeedRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisition or need save operation.</summary>
    [MessageContract]
    public class SaveAcquisitionNeedRequestMessage : RequestMessageDataContract
    {
        public SaveAcquisitionNeedRequestMessage()
        {
        }

        public SaveAcquisitionNeedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CategorizationCode { get; set; }

        [MessageBodyMember]
        public long AppId { get; set; }

        [MessageBodyMember]
        public string CategorizationMainIdentifier { get; set; }

        [MessageBodyMember]
        public AnnualPurchasingPlanNADataContract AcquisitionNeedToSave { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> AcquisitionCategoryCurrentList { get; set; }
    }
}
