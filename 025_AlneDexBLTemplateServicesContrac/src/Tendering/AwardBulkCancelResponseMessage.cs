namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

    [MessageContract()]
    public partial class AwardBulkCancelResponseMessage : Generated.AwardBulkCancelResponseMessageGenerated
    {
    }
}
