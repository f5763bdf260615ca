/*
 * Holds the body of the buyer-dossier delete request: a string identifier and two long ids, each a
 * body part on top of RequestMessageDataContract. The properties store values as given, so which
 * combination of the three identifies the dossier is left to the service. ExtensionData has no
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
    public class DeleteAcquisitionBuyerDossierRequestMessageGenerated  :RequestMessageDataContract, IExtensibleDataObject
    {	 

        /// <summary>
        /// The field and the body member are both spelled "Aquisition". Renaming the property would
        /// change the body part name on the wire.
        /// </summary>
        private string _aquisitionUniqueIdentifier;
        /// <summary>
        /// A plain long, so an id that was never set is sent as 0.
        /// </summary>
        private long _buyerDossierId;
        private long _pAAId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected and empty; it implicitly calls the parameterless base constructor.
        /// </summary>
        protected DeleteAcquisitionBuyerDossierRequestMessageGenerated() 
        { 
        }
	
        public DeleteAcquisitionBuyerDossierRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

        public DeleteAcquisitionBuyerDossierRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }            

        [MessageBodyMember]
        public string AquisitionUniqueIdentifier
        {
          get { return _aquisitionUniqueIdentifier; }
          set { _aquisitionUniqueIdentifier = value; }
        }

        [MessageBodyMember]
        public long BuyerDossierId
        {
          get { return _buyerDossierId; }
          set { _buyerDossierId = value; }
        }

        /// <summary>
        /// Nothing checks that the ids are positive or that the identifier is non-empty.
        /// </summary>
        [MessageBodyMember]
        public long PAAId
        {
          get { return _pAAId; }
          set { _pAAId = value; }
        }

        public ExtensionDataObject ExtensionData
        {
          get { return _extensionDataField; }
          set { _extensionDataField = value; }
        }
    }
}
