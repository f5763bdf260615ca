/*
 * Defines the request message contract for InitReplyAnalysisEditModel. It carries three body
 * members: a document identifier string, an optional long Id and a controller action name. The
 * parameterless constructor is protected, so outside code creates an instance through one of the
 * two public constructors, which hand an IRequestCaller or a RequestMessageInfo to
 * RequestMessageDataContract. Properties store values without checks, and ExtensionData holds
 * content that an IExtensibleDataObject-aware serializer does not recognise.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    // -----------------------------------------------------------------------
    // Implementation for:
    // Request data contract [InitReplyAnalysisEditModelRequestMessage]
    // -----------------------------------------------------------------------
    
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="InitReplyAnalysisEditModelRequest", 
        WrapperNamespace="http://tendering.bltemplate.alnedex.net/messages")]
    public class InitReplyAnalysisEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        #region Private Fields

        private string _docUniqueIdentifier;
        private System.Nullable<long> _id;
        private string _controllerInitActionName;
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Protected, so the class cannot be created from outside without a caller or request info.
        /// InitReplyAnalysisEditModelRequestMessage can still chain to it.
        /// </summary>
        protected InitReplyAnalysisEditModelRequestMessageGenerated()
        {
        }
        #endregion
        
        #region Message Body members


        /// <summary>
        /// Orders in this class start at 1, not 0. Only relative order counts, so
        /// DocUniqueIdentifier is still the first body element inside the wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;long&gt; lets a request leave Id unset, whereas a plain long would silently
        /// become 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public System.Nullable<long> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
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
        #endregion

        #region Constructor

        /// <summary>
        /// Passes reqCaller straight to the base constructor and sets no body members; callers fill
        /// those afterwards.
        /// </summary>
        public InitReplyAnalysisEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Passes reqInfo to the base constructor. As with the other overload, all three body
        /// members stay unset.
        /// </summary>
        public InitReplyAnalysisEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region IExtensibleDataObject Members

        // Extensible data object.
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        // Gets or sets the structure that contains extra data.
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
