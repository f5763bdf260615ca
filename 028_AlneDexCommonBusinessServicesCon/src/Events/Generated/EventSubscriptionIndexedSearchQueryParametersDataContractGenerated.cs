namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;
}
