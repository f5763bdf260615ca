/*
 * Defines the request body for the call that prepares a report-parameter edit model: three strings
 * that WCF serializes as separate message body parts. The class is a message contract built on
 * RequestMessageDataContract. Its constructors only forward a caller or request info to that base,
 * so whatever the base does with them happens before any body value is set. Callers set
 * ReportPath, ReportLabel and ControllerInitActionName after construction; nothing here validates
 * them, so each may be null or empty.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Config;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Config;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Message contract that wraps all the data to be used to call the service method.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitReportingParametersEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backing fields for the three body parts; they start as null and are read and written
        /// only through the properties below.
        /// </summary>
        private string _reportPath;
        private string _reportLabel;
        private string _controllerInitActionName;
        /// <summary>
        /// Holds XML elements the serializer could not map to a member, so they survive a round
        /// trip; ExtensionData has no MessageBodyMember attribute, so it is never written as a body
        /// part of the message itself.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Constructors for creation of the message instance.
        /// </summary>
        protected InitReportingParametersEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// The public constructors take either a caller or a prebuilt RequestMessageInfo and pass
        /// it straight to the matching base constructor; the protected parameterless one leaves
        /// that base state unset and can only be reached from derived classes.
        /// </summary>
        public InitReportingParametersEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        public InitReportingParametersEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// No body member sets Order, so WCF writes them alphabetically: ControllerInitActionName,
        /// ReportLabel, ReportPath.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string ReportPath
        {
            get
            {
                return this._reportPath;
            }
            set
            {
                this._reportPath = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ReportLabel
        {
            get
            {
                return this._reportLabel;
            }
            set
            {
                this._reportLabel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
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
    }
}
