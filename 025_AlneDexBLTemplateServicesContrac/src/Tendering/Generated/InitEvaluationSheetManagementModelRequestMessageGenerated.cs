/*
 * Carries the request body for initializing an evaluation-sheet management model as a WCF message
 * contract: one search-parameters object plus four strings for perspective, user, screen and init
 * action. The generated class holds the fields and plain get/set properties. The class in the
 * Tendering namespace only adds constructors that forward to it, so callers build that derived
 * type. Every public path builds the request from an IRequestCaller or from RequestMessageInfo,
 * both handed to the RequestMessageDataContract base. Nothing here checks or defaults a value, so
 * unset members stay null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /////////////////////////////////////////////////////////////////
    /// USAGE WARNING
    /// <br></br><br></br>This code is generated automatically, it is not advised to modify it.
    /// If you want to add custom methods to a generated class, you should do it in the nonGenerated partner class
    /// You do not need to change anything on this class specifically.    
    /// </summary>
    [MessageContract()]
    public class InitEvaluationSheetManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backing store for InitialSearchParameters; it stays null until a caller sets it, since
        /// no constructor assigns it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Holds whatever the ExtensionData property is given; the NonSerialized attribute excludes
        /// this field from runtime formatter serialization.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types such as the message class below can create an instance
        /// without a caller or header info.
        /// </summary>
        protected InitEvaluationSheetManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor that accepts the caller identity.
        /// </summary>
        public InitEvaluationSheetManagementModelRequestMessageGenerated(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor. Accepts the request message headers info as a parameter, which allows
        /// a caller to assume another identity via the AlneDex Enterprise Service Bus.
        /// </summary>
        public InitEvaluationSheetManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent as its own part of the message body; the property only returns and stores the
        /// field, so a null value passes through unchanged.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchQueryParametersDataContract InitialSearchParameters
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
        
        /// <summary>
        /// Like the other string members, written as a separate body part and neither trimmed nor
        /// checked for empty.
        /// </summary>
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Implements IExtensibleDataObject without a body-member attribute, so it is not one of
        /// the message's body parts.
        /// </summary>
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no fields, so its body parts are exactly those of the generated base; its three
    /// constructors just chain to the matching base ones.
    /// </summary>
    [MessageContract()]
    public class InitEvaluationSheetManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitEvaluationSheetManagementModelRequestMessageGenerated
    {
        protected InitEvaluationSheetManagementModelRequestMessage()
        {
        }
        public InitEvaluationSheetManagementModelRequestMessage(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        public InitEvaluationSheetManagementModelRequestMessage(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
    }
}
