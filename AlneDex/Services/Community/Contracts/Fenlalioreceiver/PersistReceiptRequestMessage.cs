// Stand-in for the product's community receipts service: a receipt to keep.
namespace AlneDex.Services.Community.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PersistReceiptRequestMessage : RequestMessageDataContract
    {
        public PersistReceiptRequestMessage()
        {
        }

        /// <summary>A request on behalf of the business transaction's user and company.</summary>
        public PersistReceiptRequestMessage(BusinessTransaction bt)
            : base(new RequestMessageInfo { UserCode = bt.GetUserCode(), CompanyCode = bt.GetCompanyCode() })
        {
        }

        [MessageBodyMember]
        public FenlalioReceiptDataContract Receipt { get; set; }
    }
}
