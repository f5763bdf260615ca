// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemGetQuestionByBusinessItemIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the data sheet questions of business items.</summary>
    [MessageContract]
    public class BusinessItemGetQuestionByBusinessItemIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<IQuestionDataContract> Questions { get; set; }
    }
}
