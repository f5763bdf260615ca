/*
 * Carries the input for building the relative evaluation scale management model as a WCF message
 * contract: an initial search filter plus four strings. Each value sits in a private field behind
 * a property marked as a message body member, so WCF writes each one as its own part of the
 * message body. The two public constructors only pass an IRequestCaller or a RequestMessageInfo up
 * to RequestMessageDataContract. Caller details therefore travel through the base, while every
 * body member starts as null until the sender sets it.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Tenant;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Language;
    using Fenlalio.ReferenceData.Services.Contracts.Localization;
    using Fenlalio.ReferenceData.Services.Contracts.User;
    using AlneDex.Services.Common.Contracts.Geonames;
    using AlneDex.Services.Common.Contracts.InventorySupport;
    using AlneDex.Services.Common.Contracts.Location;
    using AlneDex.Services.Common.Contracts.ProductSupport;
    using AlneDex.Services.Common.Contracts.ServiceSupport;
    using AlneDex.Services.Common.Contracts.StockManagementSupport;
    using AlneDex.Services.Marketplace.Contracts.AssetManagementSupport;
    using AlneDex.Services.Marketplace.Contracts.BiddingSupport;
    using AlneDex.Services.Marketplace.Contracts.EntityClassificationSupport;
    using AlneDex.Services.Marketplace.Contracts.EntityRegistrationSupport;
    using AlneDex.Services.Marketplace.Contracts.EvaluationSupport;
    using AlneDex.Services.Marketplace.Contracts.ReferenceDataSupport;
    using AlneDex.Services.Marketplace.Contracts.ReportTreeSupport;
    using AlneDex.Services.Marketplace.Contracts.TaxonomyComponentSupport;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.UserSupport;
    
    
    [MessageContractAttribute()]
    public partial class InitRelativeEvaluationScaleManagementModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starting search filter for the model. No constructor assigns it, so it stays null unless
        /// the sender fills it in.
        /// </summary>
        private RelativeEvaluationScaleSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The spelling is kept as it stands. The property name PerpectiveName is also the default
        /// element name on the wire, so correcting it would change the contract that callers depend
        /// on.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization. Because the
        /// ExtensionData property has no MessageBodyMember attribute, WCF does not write it as a
        /// body part either.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types such as
        /// InitRelativeEvaluationScaleManagementModelRequestMessage can create an instance without
        /// caller details. Any other code must use one of the two public constructors.
        /// </summary>
        protected InitRelativeEvaluationScaleManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands the caller to RequestMessageDataContract, where its use is decided. No body member
        /// is filled in here, so the sender must set the properties after construction.
        /// </summary>
        public InitRelativeEvaluationScaleManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitRelativeEvaluationScaleManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// No Order is given, so WCF puts body parts in alphabetical order. For this class that
        /// gives ControllerInitActionName, ControllerScreenCode, InitialSearchParameters,
        /// LoggedUserCode, PerpectiveName. Renaming a property changes both its element name and
        /// its position.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public RelativeEvaluationScaleSearchQueryParametersDataContract InitialSearchParameters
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
        /// Required by IExtensibleDataObject. The serializer can park data it did not map in this
        /// slot and read it back when the object is written out again.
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
