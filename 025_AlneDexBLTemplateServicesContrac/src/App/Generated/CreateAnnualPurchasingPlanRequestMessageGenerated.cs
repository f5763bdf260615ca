/*
 * Holds the body of the create-plan request: the plan data contract, the current step, four
 * strings and a procedure document, each its own body part on top of RequestMessageDataContract.
 * Every property is a bare get/set over its field with no validation, so nulls and empty strings
 * pass through to the service unchanged. ExtensionData has no MessageBodyMember attribute and is
 * not sent as a body part.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Processes;
using AlneDex.Services.Marketplace.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ProfessionalQualification;
using AlneDex.Services.Community.Contracts.Admin;
using AlneDex.Services.Community.Contracts.Publications;
using PurchasingArea = AlneDex.Services.Marketplace.Contracts.PurchasingArea;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated 
{
    [MessageContract]
    public class CreateAnnualPurchasingPlanRequestMessageGenerated  :RequestMessageDataContract, IExtensibleDataObject
    {	 

        /// <summary>
        /// The same data contract type comes back in SavedSaveAnnualPurchasingPlan of the create
        /// response.
        /// </summary>
        private AnnualPurchasingPlanDataContract _annualPurchasingPlan;
        private StepMetaDataDataContract _currentStep;
        private string _pPI;
        private string _docUniqueName;
        private string _profileUniqueName;
        /// <summary>
        /// Declared with an interface type, so the assigned object keeps its runtime type. The
        /// serializer must be able to resolve that concrete type to send it.
        /// </summary>
        private IProcedureDocumentDataContract _document;
        private string _categorizationMainIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected and empty; it implicitly calls the parameterless base constructor and leaves
        /// every field null.
        /// </summary>
        protected CreateAnnualPurchasingPlanRequestMessageGenerated() 
        { 
        }
	
        public CreateAnnualPurchasingPlanRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

        public CreateAnnualPurchasingPlanRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }            

        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract AnnualPurchasingPlan
        {
          get { return _annualPurchasingPlan; }
          set { _annualPurchasingPlan = value; }
        }

        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
          get { return _currentStep; }
          set { _currentStep = value; }
        }

        /// <summary>
        /// Stored as given; no format is checked here.
        /// </summary>
        [MessageBodyMember]
        public string PPI
        {
          get { return _pPI; }
          set { _pPI = value; }
        }

        [MessageBodyMember]
        public string DocUniqueName
        {
          get { return _docUniqueName; }
          set { _docUniqueName = value; }
        }

        [MessageBodyMember]
        public string ProfileUniqueName
        {
          get { return _profileUniqueName; }
          set { _profileUniqueName = value; }
        }

        [MessageBodyMember]
        public IProcedureDocumentDataContract Document
        {
          get { return _document; }
          set { _document = value; }
        }

        /// <summary>
        /// Stored as given, like the other string fields, with no check for empty or null.
        /// </summary>
        [MessageBodyMember]
        public string CategorizationMainIdentifier
        {
          get { return _categorizationMainIdentifier; }
          set { _categorizationMainIdentifier = value; }
        }

        public ExtensionDataObject ExtensionData
        {
          get { return _extensionDataField; }
          set { _extensionDataField = value; }
        }
    }
}
