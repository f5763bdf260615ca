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
    /// to call InitEvaluationScaleIncludeModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleIncludeModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleIncludeModelRequestMessageGenerated" /> class.
        /// </summary>
        protected InitEvaluationScaleIncludeModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleIncludeModelRequestMessageGenerated" /> class.
        /// </summary>
        public InitEvaluationScaleIncludeModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleIncludeModelRequestMessageGenerated" /> class.
        /// </summary>
        public InitEvaluationScaleIncludeModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        /// <summary>
        /// This message defines no fields of its own, so only the base request data and any unknown
        /// extension data are carried.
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
