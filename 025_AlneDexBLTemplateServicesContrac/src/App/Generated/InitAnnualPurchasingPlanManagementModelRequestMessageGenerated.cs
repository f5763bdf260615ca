/*
 * Carries the request of the annual purchasing plan management init call as a WCF message
 * contract: an optional search-parameters contract and four strings, each a body member stored
 * without checks. The constructors add no logic and hand a caller or request-info object to
 * RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.App;


    [MessageContract]
    public partial class InitAnnualPurchasingPlanManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The fields have no initializers, so each body member is null unless the sender sets it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract _initialSearchParameters;
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the class hierarchy must use one of the public constructors;
        /// derived classes chain to it with base().
        /// </summary>
        protected InitAnnualPurchasingPlanManagementModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Passes reqCaller unchanged to the base constructor; how it is used is decided in
        /// RequestMessageDataContract.
        /// </summary>
        public InitAnnualPurchasingPlanManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitAnnualPurchasingPlanManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        /// <summary>
        /// Same contract type as SearchCriteria on both init responses, so a value can be copied
        /// across without conversion.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }
        [MessageBodyMember()]
        public string PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }
        [MessageBodyMember()]
        public string LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }
        [MessageBodyMember()]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        /// <summary>
        /// Not a [MessageBodyMember], so it is not a body part; it only holds the
        /// ExtensionDataObject required by IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
