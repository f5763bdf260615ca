/*
 * Carries the inputs for the InitReceivedPaymentNotesManagementBulkAction model: an initial
 * ReceivedPaymentNotesSearchQueryParametersDataContract plus PerpectiveName, logged user code,
 * controller screen code and controller init action name strings, each a WCF message body member.
 * Instances are built through constructors that pass an IRequestCaller or a RequestMessageInfo to
 * the RequestMessageDataContract base. The
 * InitReceivedPaymentNotesManagementBulkActionModelRequestMessage subclass forwards those
 * constructors unchanged. Properties store and return values with no checks.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Request Message to get the InitReceivedPaymentNotesManagementBulkAction model. Generated
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitReceivedPaymentNotesManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Members

        /// <summary>
        /// InitialSearchParameters is null until set, and nothing here supplies default search
        /// parameters, so a consumer has to handle a request that carries none.
        /// </summary>
        private ReceivedPaymentNotesSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// The property keeps the field's PerpectiveName spelling. A WCF message body member takes
        /// its element name from the member name unless another name is given, so renaming the
        /// property changes the element on the wire and no longer matches callers that use the old
        /// name.
        /// </summary>
        private string _perpectiveName;
        /// <summary>
        /// LoggedUserCode is whatever value is placed in the message. It is independent of the
        /// IRequestCaller or RequestMessageInfo given to the constructor, and nothing here relates
        /// the two.
        /// </summary>
        private string _loggedUserCode;
        /// <summary>
        /// ControllerScreenCode and ControllerInitActionName are free strings with no check of
        /// format or allowed values.
        /// </summary>
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        /// <summary>
        /// NonSerialized keeps serializers that honour that attribute from writing this field.
        /// ExtensionData has no MessageBodyMember attribute, so it is not a body part of the
        /// message.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected InitReceivedPaymentNotesManagementBulkActionModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitReceivedPaymentNotesManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) 
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public InitReceivedPaymentNotesManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo) 
        {
        }

        #endregion
        
        #region Public Members

        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public ReceivedPaymentNotesSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                this._initialSearchParameters = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get
            {
                return this._perpectiveName;
            }
            set
            {
                this._perpectiveName = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode
        {
            get
            {
                return this._loggedUserCode;
            }
            set
            {
                this._loggedUserCode = value;
            }
        }
        
        /// <inheritdoc />
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode
        {
            get
            {
                return this._controllerScreenCode;
            }
            set
            {
                this._controllerScreenCode = value;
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
            // ExtensionData implements IExtensibleDataObject. DataContractSerializer stores
            // unrecognised elements here when it reads a data contract that has this member.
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
