// Stand-in for the product's own code: the request message InitHolidayManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the holiday management (its fields in the generated part).</summary>
    [MessageContract]
    public class InitHolidayManagementModelRequestMessage : InitHolidayManagementModelRequestMessageGenerated
    {
        public InitHolidayManagementModelRequestMessage()
        {
        }

        public InitHolidayManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
