/*
 * Holds the body of the plan-clone request: the id of the plan to copy and the current step, each
 * its own body part on top of whatever RequestMessageDataContract carries. ExtensionData
 * implements IExtensibleDataObject but has no MessageBodyMember attribute, so it is not sent as a
 * body part. Both properties store values as given.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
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
    public class AnnualPurchasingPlanCloneRequestMessageGenerated  :RequestMessageDataContract, IExtensibleDataObject
    {	 

        /// <summary>
        /// A plain long, so an id that was never set goes out as 0 rather than as a missing value.
        /// </summary>
        private long _aPPToCloneId;
        private StepMetaDataDataContract _currentStep;
        /// <summary>
        /// NonSerialized applies to this field only, keeping the extension data out of any
        /// serializer that honours the attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implicitly calls the parameterless RequestMessageDataContract constructor and sets no
        /// field.
        /// </summary>
        protected AnnualPurchasingPlanCloneRequestMessageGenerated() 
        { 
        }
	
        public AnnualPurchasingPlanCloneRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

        public AnnualPurchasingPlanCloneRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }            

        /// <summary>
        /// Read and written with no checks, so negative or 0 ids pass through unchanged.
        /// </summary>
        [MessageBodyMember]
        public long APPToCloneId
        {
          get { return _aPPToCloneId; }
          set { _aPPToCloneId = value; }
        }

        /// <summary>
        /// Null unless assigned; nothing here requires a step.
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
          get { return _currentStep; }
          set { _currentStep = value; }
        }

        public ExtensionDataObject ExtensionData
        {
          get { return _extensionDataField; }
          set { _extensionDataField = value; }
        }
    }
}
