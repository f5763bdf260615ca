/*
 * Defines the body of a WCF request message that names a contract by a unique identifier string
 * and carries three pairs of codes, each pairing a previous value with a current one: expenditure
 * approver, supervisor and responsible for payment authorization. All seven values are plain
 * strings, each exposed as its own MessageBodyMember, and the class holds no logic linking a
 * previous code to its current counterpart. A caller builds it through a public constructor that
 * passes caller data or request info to the base, and then sets the codes.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAndNotifyUserRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// All seven fields are strings that default to null, so an unset code is sent as null, and
        /// the receiver cannot tell it apart from a code explicitly set to null.
        /// </summary>
        private System.String _contractUniqueIdentifier;
        /// <summary>
        /// Nothing here compares a previous code with its current one, so equal or both-null pairs
        /// are accepted as given.
        /// </summary>
        private System.String _previousExpenditureApproverCode;
        private System.String _expenditureApproverCode;
        private System.String _previousSupervisorCode;
        private System.String _supervisorCode;
        private System.String _previousResponsibleForPaymentAuthorizationCode;
        private System.String _responsibleForPaymentAuthorizationCode;
        #endregion
        #region Default constructor
        /// <summary>
        /// Protected, so outside code cannot create the message without caller data or request
        /// info.
        /// </summary>
        protected UpdateAndNotifyUserRequestMessageGenerated() { }
        #endregion
        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAndNotifyUserRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAndNotifyUserRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion

        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ContractUniqueIdentifier
        {
            get { return _contractUniqueIdentifier; }
            set { _contractUniqueIdentifier = value; }
        }

        /// <summary>
        /// PreviousExpenditureApproverCode and ExpenditureApproverCode are independent body
        /// members, and setting one never changes the other.
        /// </summary>
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String PreviousExpenditureApproverCode
        {
            get { return _previousExpenditureApproverCode; }
            set { _previousExpenditureApproverCode = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ExpenditureApproverCode
        {
            get { return _expenditureApproverCode; }
            set { _expenditureApproverCode = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String PreviousSupervisorCode
        {
            get { return _previousSupervisorCode; }
            set { _previousSupervisorCode = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String SupervisorCode
        {
            get { return _supervisorCode; }
            set { _supervisorCode = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String PreviousResponsibleForPaymentAuthorizationCode
        {
            get { return _previousResponsibleForPaymentAuthorizationCode; }
            set { _previousResponsibleForPaymentAuthorizationCode = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ResponsibleForPaymentAuthorizationCode
        {
            get { return _responsibleForPaymentAuthorizationCode; }
            set { _responsibleForPaymentAuthorizationCode = value; }
        }

        /// <summary>
        /// Not a MessageBodyMember, so this property is not one of the message's body parts;
        /// NonSerialized also keeps the field out of serializers that honour that attribute.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
