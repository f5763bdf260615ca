using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    /// <summary>
    ///  Message contract
    /// </summary>
    [MessageContract()]
    public partial class InitSingleAddressQuestionBuyerModelResponseMessage : InitSingleAddressQuestionBuyerModelResponseMessageGenerated
    {
    }
}
