/*
 * Holds the body of the buyer-dossier delete response: a Success flag and an ErrorMessage as body
 * parts on top of ResponseMessageDataContract. Its ExtensionData slot has no MessageBodyMember
 * attribute and is not a body part.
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
    public class DeleteAcquisitionBuyerDossierResponseMessageGenerated  : ResponseMessageDataContract, IExtensibleDataObject
    {	 

        private string _errorMessage;
        /// <summary>
        /// A plain bool defaulting to false, so a response that the service never marks reads as
        /// unsuccessful.
        /// </summary>
        private bool _success;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Independent of Success; nothing here ensures that a message appears only on failure.
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Setting it does not touch ErrorMessage; the two are read and written separately.
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

		/// <summary>
		/// Public and empty, leaving Success false and ErrorMessage null.
		/// </summary>
		public DeleteAcquisitionBuyerDossierResponseMessageGenerated()
		{
		}
		
    }
}
