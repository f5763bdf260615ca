// Stand-in for the product's own code: the request message InitOperationTypeManagementModelRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitOperationTypeManagementModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// The parameterless constructor leaves the base part to RequestMessageDataContract's own
        /// default constructor.
        /// </summary>
        public InitOperationTypeManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// This constructor hands reqCaller straight to the base constructor and adds nothing of
        /// its own.
        /// </summary>
        public InitOperationTypeManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        /// <summary>
        /// Unlike the bulk-action request, which carries only InitialSearchParameters, this one
        /// also sends the perspective, user, screen code and init action as plain strings.
        /// </summary>
        [MessageBodyMember]
        public OperationTypeSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
