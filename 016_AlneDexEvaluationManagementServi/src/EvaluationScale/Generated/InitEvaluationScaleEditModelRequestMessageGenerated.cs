using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Localization;


namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
{
    /// <summary>
    /// Stores the information needed to build a request
    /// to call InitEvaluationScaleEditModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleEditModelRequestMessageGenerated" /> class.
        /// </summary>
        protected InitEvaluationScaleEditModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleEditModelRequestMessageGenerated" /> class.
        /// </summary>
        public InitEvaluationScaleEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleEditModelRequestMessageGenerated" /> class.
        /// </summary>
        public InitEvaluationScaleEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Nullable, so an absent id can be told apart from zero; when it is null the service is
        /// given no scale to load.
        /// </summary>
        private Nullable<long> _scaleId = default(Nullable<long>);
        [MessageBodyMember]
        public Nullable<System.Int64> ScaleId
        {
            get { return this._scaleId; }
            set { this._scaleId = value; }
        }
        
        /// <summary>
        /// Defaults to null when the caller does not set it; this contract sends it as it is,
        /// whether null or empty.
        /// </summary>
        private System.String _controllerInitActionName = default(System.String);
        [MessageBodyMember]
        public System.String ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        
        /// <summary>
        /// Excluded from binary serialization; the data contract serializer keeps unknown members
        /// here so newer senders do not lose data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
