/*
 * Carries a company code, an admin-mode flag and a controller action name as message body members,
 * on top of the shared request base class. Callers build it with one of the two public
 * constructors, which pass the request caller or request info to the base. They then set the
 * properties, which store and return values without checks, so null strings pass through. Data the
 * contract does not recognise is kept in ExtensionData.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    [MessageContract()]
    public class InitDynamicMyCompanyProfileModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Default C'tor
        /// </summary>
        protected InitDynamicMyCompanyProfileModelRequestMessageGenerated()
        {

        }

        /// <summary>
        /// Init request with request caller
        /// </summary>
        /// <param name="reqCaller">Request caller instance</param>
        public InitDynamicMyCompanyProfileModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        /// <summary>
        /// Init request with request info object
        /// </summary>
        /// <param name="reqInfo">Request info object</param>
        public InitDynamicMyCompanyProfileModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        private string _currentCompanyCode;

        /// <summary>
        /// Defaults to false, so advanced admin mode stays off unless the caller sets it.
        /// </summary>
        private bool _advancedAdminMode;

        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps the unknown-data holder out of field-based serialization; it is
        /// reached only through the IExtensibleDataObject property.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


        [MessageBodyMember]
        public System.String CurrentCompanyCode
        {
            set
            {
                _currentCompanyCode = value;
            }
            get
            {
                return _currentCompanyCode;
            }
        }

        [MessageBodyMember]
        public System.Boolean AdvancedAdminMode
        {
            set
            {
                _advancedAdminMode = value;
            }
            get
            {
                return _advancedAdminMode;
            }
        }

        [MessageBodyMember]
        public System.String ControllerInitActionName
        {
            set
            {
                _controllerInitActionName = value;
            }
            get
            {
                return _controllerInitActionName;
            }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not written into the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
}
