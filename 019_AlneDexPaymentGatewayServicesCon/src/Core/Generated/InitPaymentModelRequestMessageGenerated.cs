/*
 * Carries what a caller sends to ask for the InitPayment model: a reference, a shopping cart id, a
 * sales contract id and the name of an initiating controller action, each a WCF message body
 * member. Instances are built through constructors that pass an IRequestCaller or a
 * RequestMessageInfo to the RequestMessageDataContract base. The InitPaymentModelRequestMessage
 * subclass only forwards those same constructors. Properties store and return values unchanged,
 * with no validation, so a null string just means the value was never set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Request Message to get the InitPayment model. Generated
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Members

        /// <summary>
        /// All four identifiers start as null, and nothing here requires any of them, so the caller
        /// decides which to fill. The InitPayment response declares fields with the same three
        /// identifier names, but no code here copies values between the two.
        /// </summary>
        private string _reference;
        private string _shoppingCartId;
        private string _salesContractId;
        private string _controllerInitActionName;
        /// <summary>
        /// NonSerialized keeps serializers that honour that attribute from writing this field.
        /// ExtensionData has no MessageBodyMember attribute, so it is not sent as a body part of
        /// the message either.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected InitPaymentModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPaymentModelRequestMessageGenerated(IRequestCaller reqCaller) 
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public InitPaymentModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        { 
        }

        #endregion
            
        #region Public Members

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Reference
        {
            // The getter and setter pass the field straight through. Every property in this type
            // follows the same pattern, so assigning a value has no side effect beyond storing it.
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ShoppingCartId
        {
            get
            {
                return this._shoppingCartId;
            }
            set
            {
                this._shoppingCartId = value;
            }
        }

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SalesContractId
        {
            get
            {
                return this._salesContractId;
            }
            set
            {
                this._salesContractId = value;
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
