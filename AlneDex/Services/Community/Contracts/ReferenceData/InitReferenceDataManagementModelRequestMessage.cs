// Stand-in for the product's own code: the request that loads the reference data management screen (part 004's ReferenceData area).
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// Sent to load the management screen. Its search criteria use the same type that the response
    /// echoes back as SearchCriteria.
    /// </summary>
    [MessageContract]
    public class InitReferenceDataManagementModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Leaves the request caller unset.
        /// </summary>
        public InitReferenceDataManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// Passes reqCaller to the base request.
        /// </summary>
        public InitReferenceDataManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// The member name is spelled as it stands, and renaming it changes the message contract.
        /// </summary>
        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        /// <summary>
        /// May be null; nothing here requires initial criteria.
        /// </summary>
        [MessageBodyMember]
        public ReferenceDataSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
