using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    [MessageContract]
    public partial class GetPriceListIsMandatoryResponseMessage
        : GetPriceListIsMandatoryResponseMessageGenerated
    {
    }
}
