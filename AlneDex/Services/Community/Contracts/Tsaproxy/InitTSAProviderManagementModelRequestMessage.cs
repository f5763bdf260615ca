// Stand-in for the product's own code: the request message of the Community Tsaproxy service's InitTSAProviderManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the provider list screen's starting search plus the caller's screen context strings.
    /// </summary>
    [MessageContract]
    public class InitTSAProviderManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitTSAProviderManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// Hands the caller to the RequestMessageDataContract base. The parameterless constructor
        /// leaves that unset.
        /// </summary>
        public InitTSAProviderManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// The same type as the SearchCriteria member of the response.
        /// </summary>
        [MessageBodyMember]
        public TSAProviderIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        /// <summary>
        /// Named as it stands. Renaming it changes the body element name on the wire.
        /// </summary>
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
