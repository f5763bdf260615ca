/*
 * Requests initialization of the attestation-documents model, and its only body member is
 * ControllerInitActionName. The public class repeats the generated base's constructors. Because
 * the parameterless ones are protected, callers must supply an IRequestCaller or a
 * RequestMessageInfo, which is passed on to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Message Classes

    [MessageContract]
    public class InitRequestAttestationDocumentsModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestAttestationDocumentsModelRequestMessageGenerated

    { 
        /// <summary>
        /// Protected, so a request cannot be created from outside without caller data. Constructors
        /// are not inherited, which is why all three are declared again.
        /// </summary>
        protected InitRequestAttestationDocumentsModelRequestMessage() {}

        public InitRequestAttestationDocumentsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}

        public InitRequestAttestationDocumentsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
    
    }

    #endregion Message Classes
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Message Generated Classes

    [MessageContract]
    public class InitRequestAttestationDocumentsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The only body member. It is a plain string with no check, so null or empty is kept as
        /// supplied.
        /// </summary>
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected InitRequestAttestationDocumentsModelRequestMessageGenerated() : base() {}

        public InitRequestAttestationDocumentsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        public InitRequestAttestationDocumentsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
    
        [MessageBodyMember]
        public string ControllerInitActionName
        { 
            get
            { 
                return _controllerInitActionName;
            }
            set
            { 
                _controllerInitActionName = value;
            } 
        }

        /// <summary>
        /// Not a body member. It is present only to implement IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get
            { 
                return _extensionDataField;
            }
            set
            { 
                _extensionDataField = value;
            } 
        }
    }

    #endregion Message Generated Classes
}
