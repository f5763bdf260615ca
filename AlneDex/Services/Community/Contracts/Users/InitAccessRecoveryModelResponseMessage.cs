// Stand-in for the product's own code: the response message of the Community users service's InitAccessRecoveryModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No body member sets Order, so WCF writes them in alphabetical order of name: IsUserBlocked
    /// comes first, then RecoveryActiveTypes, then the Show flags starting with ShowBackToLogin,
    /// and User and Username come last. A new member takes its place in that order.
    /// </summary>
    [MessageContract]
    public class InitAccessRecoveryModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetUserByUserNameQueryResultSetDataContract User { get; set; }

        [MessageBodyMember]
        public string Username { get; set; }

        /// <summary>
        /// Every flag here is a bool? and may come back null, which is neither true nor false;
        /// reading Value on a null one throws InvalidOperationException.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowCodeFieldsAndRecoverButton { get; set; }

        [MessageBodyMember]
        public bool? ShowCertificatePasswordRecoveryOption { get; set; }

        [MessageBodyMember]
        public bool? ShowCertificateDIV { get; set; }

        [MessageBodyMember]
        public bool? ShowSecurityQuestionDIV { get; set; }

        [MessageBodyMember]
        public bool? ShowMainContent { get; set; }

        [MessageBodyMember]
        public bool? ShowBackToLogin { get; set; }

        [MessageBodyMember]
        public bool? ShowSecurityQuestionRecoveryOption { get; set; }

        [MessageBodyMember]
        public bool? ShowSimpleRecoveryOption { get; set; }

        [MessageBodyMember]
        public bool? IsUserBlocked { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordRecoveryActiveTypesQueryResultSetDataContract> RecoveryActiveTypes { get; set; }

        [MessageBodyMember]
        public bool? ShowSimpleDIV { get; set; }
    }
}
