using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Voting;
using AlneDex.CommonBusiness.Services.Contracts.PropertyManagement;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateReplyAnalysisFromRideRequestMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromRideRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private string _budgetUniqueIdentifier;

        private string _opportunityDossierUniqueIdentifier;

        private string _opportunityDossierPPI;

        private string _rideUniqueIdentifier;

        private string _profileName;

        private System.Nullable<bool> _ignorePPI;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// For use ONLY by serialization mechanism.
        /// </summary>
        protected CreateReplyAnalysisFromRideRequestMessageGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateReplyAnalysisFromRideRequestMessage"/> class.
        /// </summary>
        public CreateReplyAnalysisFromRideRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateReplyAnalysisFromRideRequestMessage"/> class.
        /// </summary>
        public CreateReplyAnalysisFromRideRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        /// <summary>
        /// If an external entity wants to create a budget immediately (without any edit)
        /// it can submit this property instead of editing the budget contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
        public string BudgetUniqueIdentifier
        {
            get
            {
                return this._budgetUniqueIdentifier;
            }
            set
            {
                this._budgetUniqueIdentifier = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return this._opportunityDossierUniqueIdentifier;
            }
            set
            {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public string OpportunityDossierPPI
        {
            get
            {
                return this._opportunityDossierPPI;
            }
            set
            {
                this._opportunityDossierPPI = value;
            }
        }


        /// <summary>
        /// The RideUniqueIdentifier is optional, in the case of a quotation from a supplier. However
        /// it might be important to display information about the RFi, etc.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 3)]
        public string RideUniqueIdentifier
        {
            get
            {
                return this._rideUniqueIdentifier;
            }
            set
            {
                this._rideUniqueIdentifier = value;
            }
        }


        /// <summary>
        /// Name of the profile to check in case the ride does not have a form template assigned and this is
        /// needed to correctly do the editing of the budget.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 4)]
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }
            set
            {
                this._profileName = value;
            }
        }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 5)]
        public System.Nullable<bool> IgnorePPI
        {
            get
            {
                return this._ignorePPI;
            }
            set
            {
                this._ignorePPI = value;
            }
        }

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
