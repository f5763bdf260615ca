/*
 * Carries the same five body members as InitAwardManagementBulkActionModelRequestMessageGenerated
 * in a separate WCF request message contract: an award search-parameter object plus
 * PerpectiveName, LoggedUserCode, ControllerScreenCode and ControllerInitActionName. Caller
 * details go to the RequestMessageDataContract base through the constructors, and the properties
 * are plain field-backed slots with no checks.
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
    /// <summary>
    /// Declared independently of the bulk-action request, so adding or changing a body member here
    /// does not carry over to that class.
    /// </summary>
    [MessageContract]
    public class InitAwardManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived types such as InitAwardManagementModelRequestMessage can
        /// create an instance without caller details.
        /// </summary>
        protected InitAwardManagementModelRequestMessageGenerated()
        {
        }


        public InitAwardManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitAwardManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        #region Properties

        /// <summary>
        /// Sent as given; if the caller never assigns it, the body carries null.
        /// </summary>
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
        /// Lets a data-contract serializer keep unrecognized elements for a round trip. Formatters
        /// that honor the NonSerialized attribute skip the backing field.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
