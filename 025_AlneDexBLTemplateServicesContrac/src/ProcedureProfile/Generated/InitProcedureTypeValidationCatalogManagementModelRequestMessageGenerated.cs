/*
 * Request for setting up the validation catalog management model. It sends initial search
 * parameters, a perspective name, the logged user's code, a screen code and the controller init
 * action name as body members. It declares the same fields as the bulk-action request but is a
 * separate type, so each has to be changed on its own.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Runtime.Serialization;
using System.Web;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public partial class InitProcedureTypeValidationCatalogManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so code outside the hierarchy has to build the request with a caller or
        /// request info.
        /// </summary>
        protected InitProcedureTypeValidationCatalogManagementModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Forwards the caller to the base request without adding anything.
        /// </summary>
        public InitProcedureTypeValidationCatalogManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the request info to the base request without adding anything.
        /// </summary>
        public InitProcedureTypeValidationCatalogManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


        #region Field Members Declarations
        /// <summary>
        /// May be left null, and no default criteria are filled in here.
        /// </summary>
        ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract _initialSearchParameters;
        String _perpectiveName;
        String _loggedUserCode;
        String _controllerScreenCode;
        String _controllerInitActionName;
        #endregion


        #region Property Members Definition
        [MessageBodyMember]
        public ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }        

        /// <summary>
        /// The element name keeps the spelling PerpectiveName, so peers must match it exactly.
        /// </summary>
        [MessageBodyMember]
        public String PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }        

        [MessageBodyMember]
        public String LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }        

        [MessageBodyMember]
        public String ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }        

        [MessageBodyMember]
        public String ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
 #endregion                    

        /// <summary>
        /// Not a body member, so it is not sent as a message part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
