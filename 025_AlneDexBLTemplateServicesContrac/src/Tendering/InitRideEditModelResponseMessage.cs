/*
 * Public ride edit reply type; it adds nothing, so its message body is just what the generated
 * base declares.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Community.Contracts.Rides;

    [MessageContract()]
    public class InitRideEditModelResponseMessage : Generated.InitRideEditModelResponseMessageGenerated {                
    }
}
