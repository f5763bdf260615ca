// Stand-in for the product's own code: the request message UpdateGeneralConfigurationsValuesRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Stores the directory's general configuration values (by name), and whether the change of the CUFE check is logged.</summary>
    [MessageContract]
    public class UpdateGeneralConfigurationsValuesRequestMessage : RequestMessageDataContract
    {
        public UpdateGeneralConfigurationsValuesRequestMessage()
        {
        }

        public UpdateGeneralConfigurationsValuesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public System.Collections.Generic.Dictionary<string, string> GeneralConfigurationsValuesDictionary { get; set; }

        [MessageBodyMember]
        public bool LogCUFEEventInPOT { get; set; }
    }
}
