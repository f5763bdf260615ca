/*
 * Public rides management reply type; it adds no members, and its explicit parameterless
 * constructor is public and empty.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Rides;

    [MessageContract()]
    public class InitRidesManagementModelResponseMessage : Generated.InitRidesManagementModelResponseMessageGenerated {
        public InitRidesManagementModelResponseMessage() {
        }
    }
}
