using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RepairMainformResponseMessage.
    /// </summary>
    [MessageContract]
    public class RepairMainformResponseMessage : Generated.RepairMainformResponseMessageGenerated
    {
    }
}
