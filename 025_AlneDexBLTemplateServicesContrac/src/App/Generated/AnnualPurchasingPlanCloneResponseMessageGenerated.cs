/*
 * Holds the body of the plan-clone response: APPClonedId and ErrorMessage as body parts on top of
 * ResponseMessageDataContract. Its ExtensionData slot has no MessageBodyMember attribute and so is
 * not a body part.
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
    public class AnnualPurchasingPlanCloneResponseMessageGenerated  : ResponseMessageDataContract, IExtensibleDataObject
    {	 

        /// <summary>
        /// A plain long, so a response in which it was never set reports 0, not a missing id.
        /// </summary>
        private long _aPPClonedId;
        /// <summary>
        /// Null unless the service sets it. The client wrapper returns the response as is, so this
        /// text reaches callers without passing through OnError.
        /// </summary>
        private string _errorMessage;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public long APPClonedId
        {
            get { return _aPPClonedId; }
            set { _aPPClonedId = value; }
        }
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

		/// <summary>
		/// Public, unlike the request classes whose parameterless constructors are protected, and
		/// it sets nothing.
		/// </summary>
		public AnnualPurchasingPlanCloneResponseMessageGenerated()
		{
		}
		
    }
}
