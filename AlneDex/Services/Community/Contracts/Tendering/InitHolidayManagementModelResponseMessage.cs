// Stand-in for the product's own code: the response message InitHolidayManagementModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The model of the holiday management (its fields in the generated part).</summary>
    [MessageContract]
    public class InitHolidayManagementModelResponseMessage : InitHolidayManagementModelResponseMessageGenerated
    {
    }
}
