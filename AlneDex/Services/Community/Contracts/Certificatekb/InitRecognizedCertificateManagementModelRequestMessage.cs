// Stand-in for the product's own code: the request message of the Community Certificatekb service's InitRecognizedCertificateManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Asks for the opening model of the recognized-certificate management: the search parameters
    /// to start from, plus strings that name the perspective, user, screen and init action.
    /// </summary>
    [MessageContract]
    public class InitRecognizedCertificateManagementModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// The serializer needs this parameterless constructor to build the message when reading
        /// it.
        /// </summary>
        public InitRecognizedCertificateManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// Passes the caller on to the base request.
        /// </summary>
        public InitRecognizedCertificateManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Has the same type as SearchCriteria in the response, so criteria sent in can be returned
        /// without conversion.
        /// </summary>
        [MessageBodyMember]
        public RecognizedCertificateSearchQueryQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
