/*
 * Defines a request message contract that declares no body members: besides three constructors
 * that forward to RequestMessageDataContract, it keeps only the IExtensibleDataObject extension
 * store.
 */
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.App;


    [MessageContract]
    public partial class InitSupplierAnnualPurchasingPlanManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes can use it; outside code must pass either a caller or
        /// a request-info object.
        /// </summary>
        protected InitSupplierAnnualPurchasingPlanManagementModelRequestMessageGenerated() : base()
        {
        }

        public InitSupplierAnnualPurchasingPlanManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitSupplierAnnualPurchasingPlanManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Has no [MessageBodyMember], so nothing this class declares is sent as a body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
