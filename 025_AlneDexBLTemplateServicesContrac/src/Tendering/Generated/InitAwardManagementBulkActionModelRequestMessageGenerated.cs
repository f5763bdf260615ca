/*
 * Carries an award search-parameter object and four strings (PerpectiveName, LoggedUserCode,
 * ControllerScreenCode, ControllerInitActionName) as the body of a WCF request message. Caller
 * details go to the RequestMessageDataContract base through the constructors. The sender builds
 * the message and assigns the properties, and the setters only store values, with no checks or
 * defaults.
 */
#region

using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitAwardManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract,
                                                                              IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code cannot create an instance without caller details, while
        /// derived types such as InitAwardManagementBulkActionModelRequestMessage can still chain
        /// to it.
        /// </summary>
        protected InitAwardManagementBulkActionModelRequestMessageGenerated()
        {
        }


        /// <summary>
        /// Neither public constructor sets a body property, so each one stays null until the caller
        /// assigns it.
        /// </summary>
        public InitAwardManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitAwardManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        #region Properties

        private AwardSearchQueryParametersDataContract _initialSearchParameters;

        [MessageBodyMember]
        public AwardSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }

        private string _perpectiveName;

        [MessageBodyMember]
        public string PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }

        private string _loggedUserCode;

        [MessageBodyMember]
        public string LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }

        private string _controllerScreenCode;

        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }

        private string _controllerInitActionName;

        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        [NonSerialized] private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Satisfies IExtensibleDataObject: a data-contract serializer can keep elements it does
        /// not recognize here so they are written back out on a round trip. NonSerialized on the
        /// field makes formatters that honor that attribute skip it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
