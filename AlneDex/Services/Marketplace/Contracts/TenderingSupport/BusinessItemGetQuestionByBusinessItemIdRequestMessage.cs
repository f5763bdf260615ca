// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemGetQuestionByBusinessItemIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the data sheet questions of business items.</summary>
    [MessageContract]
    public class BusinessItemGetQuestionByBusinessItemIdRequestMessage : RequestMessageDataContract
    {
        public BusinessItemGetQuestionByBusinessItemIdRequestMessage()
        {
        }

        public BusinessItemGetQuestionByBusinessItemIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The questions' identifiers, and which of their questions are read.</summary>
        [MessageBodyMember]
        public CustomListDataContract<long> QuestionIds { get; set; }

        [MessageBodyMember]
        public DataSheetQuestionsModeDataContract Mode { get; set; }
    }
}
