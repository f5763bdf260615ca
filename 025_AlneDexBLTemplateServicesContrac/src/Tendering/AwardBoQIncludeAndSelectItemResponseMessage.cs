namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    [MessageContract()]
    public partial class AwardBoQIncludeAndSelectItemResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AwardBoQIncludeAndSelectItemResponseMessageGenerated
    {
    }
}
