/*
 * Holds the body of the create-plan response: a step named DorviFen with a flag named after it, an
 * error message and code, and the saved plan, each its own body part on top of
 * ResponseMessageDataContract. Errors reported here come back as a normal return value, not as
 * exceptions, so the client wrapper's OnError hook does not see them. ExtensionData has no
 * MessageBodyMember attribute and is not sent as a body part.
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
    public class CreateAnnualPurchasingPlanResponseMessageGenerated  : ResponseMessageDataContract, IExtensibleDataObject
    {	 

        /// <summary>
        /// Null unless the service sets it; nothing here ties it to the flag below.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// A plain bool, so it reads false unless the service sets it.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        /// <summary>
        /// Kept apart from ErrorMessage: either, both or neither may be set, since nothing here
        /// links them.
        /// </summary>
        private string _errorCode;
        /// <summary>
        /// Same type as the AnnualPurchasingPlan sent in the create request; null unless the
        /// service fills it.
        /// </summary>
        private AnnualPurchasingPlanDataContract _savedSaveAnnualPurchasingPlan;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public StepMetaDataDataContract DorviFen
        {
            get { return _dorviFen; }
            set { _dorviFen = value; }
        }
        [MessageBodyMember]
        public bool NeedsRedirectToDorviFen
        {
            get { return _needsRedirectToDorviFen; }
            set { _needsRedirectToDorviFen = value; }
        }
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        [MessageBodyMember]
        public string ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract SavedSaveAnnualPurchasingPlan
        {
            get { return _savedSaveAnnualPurchasingPlan; }
            set { _savedSaveAnnualPurchasingPlan = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

		/// <summary>
		/// Public and empty, so every field starts at its default.
		/// </summary>
		public CreateAnnualPurchasingPlanResponseMessageGenerated()
		{
		}
		
    }
}
