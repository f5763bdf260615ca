/*
 * Carries a request for the InitPaymentNoteDetail model, identified by a nullable long payment
 * note id plus the name of an initiating controller action, both sent as WCF message body members.
 * Instances come from constructors that hand an IRequestCaller or a RequestMessageInfo to the
 * RequestMessageDataContract base. The InitPaymentNoteDetailModelRequestMessage subclass forwards
 * the same constructors and adds nothing.
 */
using AlneDex.PaymentGateway.Services.Contracts;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Request Message to get the InitPaymentNoteDetail model. Generated
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentNoteDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Members

        /// <summary>
        /// PaymentNoteId is nullable, so a request built without setting it carries null rather
        /// than 0. Reading .Value on that null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<long> _paymentNoteId;
        private string _controllerInitActionName;
        /// <summary>
        /// NonSerialized keeps serializers that honour that attribute from writing this field.
        /// ExtensionData has no MessageBodyMember attribute, so it is not a body part of the
        /// message either.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected InitPaymentNoteDetailModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPaymentNoteDetailModelRequestMessageGenerated(IRequestCaller reqCaller) 
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public InitPaymentNoteDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        { 
        }

        #endregion
            
        #region Public Members

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PaymentNoteId
        {
            get
            {
                // Callers that use GetValueOrDefault() on this id turn an unset id into 0, which
                // is then indistinguishable from an explicit 0.
                return this._paymentNoteId;
            }
            set
            {
                this._paymentNoteId = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }

        /// <inheritdoc />
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion

    }
}
