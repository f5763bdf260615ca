// Stand-in for the product's own code: the request message of the Community users service's InitPasswordPolicyManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the password policies management bulk action: its opening search.</summary>
    [MessageContract]
    public class InitPasswordPolicyManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitPasswordPolicyManagementBulkActionModelRequestMessage()
        {
        }

        public InitPasswordPolicyManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PasswordPolicySearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
