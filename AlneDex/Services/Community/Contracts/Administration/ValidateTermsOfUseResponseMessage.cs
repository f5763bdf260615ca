// Stand-in for the product's own code: the response message ValidateTermsOfUseResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether other terms of use hold the title, and whether one of them holds it for the same target.</summary>
    [MessageContract]
    public class ValidateTermsOfUseResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool TermsOfUseExists { get; set; }

        [MessageBodyMember]
        public bool TermsOfUseTargetExists { get; set; }
    }
}
