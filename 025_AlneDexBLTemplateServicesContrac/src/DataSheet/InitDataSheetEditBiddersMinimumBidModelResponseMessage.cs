/*
 * WCF response message contract for the bidders' minimum bid edit model, with all members taken
 * from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;

    [MessageContract]
    public class InitDataSheetEditBiddersMinimumBidModelResponseMessage : Generated.InitDataSheetEditBiddersMinimumBidModelResponseMessageGenerated
    {
        public InitDataSheetEditBiddersMinimumBidModelResponseMessage() : base() { }
    }
}
