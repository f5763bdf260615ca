// Stand-in for the product's own code: the response message GetGeneralConfigurationValueByDescriptionResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The value found (null when none).</summary>
    [MessageContract]
    public class GetGeneralConfigurationValueByDescriptionResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The configuration value.</summary>
        [MessageBodyMember]
        public string Value { get; set; }
    }
}
