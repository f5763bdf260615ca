/*
 * Defines a request message, derived from RequestMessageDataContract, that carries initial receipt
 * search parameters and four strings as separate WCF body parts. The strings are PerpectiveName,
 * LoggedUserCode, ControllerScreenCode and ControllerInitActionName. The two public constructors
 * pass caller or request info straight to the base class. The protected one serves subclasses.
 * Properties simply store and return values, with no validation.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Without a WrapperName, the body is wrapped in an element named after the concrete class.
    /// </summary>
    [MessageContract]
    public class InitReceiptManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code cannot create the message without caller or request info;
        /// subclasses can still chain to it.
        /// </summary>
        protected InitReceiptManagementModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Nothing here checks reqCaller; it is passed unchanged to the base constructor.
        /// </summary>
        public InitReceiptManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload, but passes a RequestMessageInfo unchanged to the base.
        /// </summary>
        public InitReceiptManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Nested search parameters; null is stored as-is with no default created.
        /// </summary>
        private ReceiptIndexedSearchQueryParametersDataContract _initialSearchParameters;
        [MessageBodyMemberAttribute()]
        public ReceiptIndexedSearchQueryParametersDataContract InitialSearchParameters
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
        /// The property name, spelling included, sets the element name on the wire, so renaming it
        /// breaks peers that use the current name.
        /// </summary>
        private string _perpectiveName;
        [MessageBodyMemberAttribute()]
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

        /// <summary>
        /// A body part set independently of whatever the constructor passed to the base class;
        /// nothing here keeps the two consistent.
        /// </summary>
        private string _loggedUserCode;
        [MessageBodyMemberAttribute()]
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

        private string _controllerScreenCode;
        [MessageBodyMemberAttribute()]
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

        private string _controllerInitActionName;
        [MessageBodyMemberAttribute()]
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
        /// Excluded from formatter serialization that honors NonSerialized. ExtensionData below is
        /// not a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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
    }
}
