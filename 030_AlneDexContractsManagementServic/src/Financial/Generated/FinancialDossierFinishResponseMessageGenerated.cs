/*
 * Defines the reply to FinancialDossierFinish as a message contract with two body parts,
 * FinishedFinancialDossierIds and NotReadyFinancialDossierIdsToFinish. Both are plain get/set
 * properties over private fields, with no defaults or checks. ExtensionData lets the type satisfy
 * IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.ContractsManagement.Models.BL.Financial;
using AlneDex.Services.Community.Contracts.Criterion;
using AlneDex.Services.Community.Contracts.IncidentType;
using AlneDex.Services.Community.Contracts.OrganizationRegulationProfile;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Marketplace.Contracts.Catalog.CPV;
using AlneDex.Services.Marketplace.Contracts.Catalog.TenderingActSettings;
using AlneDex.Services.Marketplace.Contracts.Email;
using AlneDex.Services.Marketplace.Contracts.Email.TenderingActMails;
using AlneDex.Services.Marketplace.Contracts.Evaluation;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Marketplace.Contracts.Log;
using AlneDex.Services.Marketplace.Contracts.Notification;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.ProcedureAttachment;
using AlneDex.Services.Marketplace.Contracts.ProcedureCategory;
using AlneDex.Services.Marketplace.Contracts.ProcedureFavourite;
using AlneDex.Services.Marketplace.Contracts.ProcedureRequestMemory;
using AlneDex.Services.Marketplace.Contracts.Purchase;
using AlneDex.Services.Marketplace.Contracts.Request;
using AlneDex.Services.Marketplace.Contracts.Search;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Actual;
using AlneDex.Services.Marketplace.Contracts.Tendering.Agreement;
using AlneDex.Services.Marketplace.Contracts.TenderingAct;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataBase;
using Fenlalio.CommonLibrary.Dependency;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using Fenlalio.ReferenceData.Services.Contracts.WorkingHours;
using AlneDex.Services.Payment;

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    /// <summary>
    /// O MessageContract FinancialDossierFinishResponseMessage encapsula a MensagemResposta DataContract. Adicionalmente, incorpora atributos para transportar
    /// parâmetros, como MessageBodyMember, ou cabeçalho das mesmas, como o MessageHeader.
    /// </summary>
    [MessageContract]
    public class FinancialDossierFinishResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This field is null until set, so readers of a response built without assigning it must
        /// allow for null.
        /// </summary>
        private EntityIdListDataRecord _finishedFinancialDossierIds;
        
        /// <summary>
        /// Also null by default; the two lists are independent, and nothing here stops an id from
        /// appearing in both.
        /// </summary>
        private EntityIdListDataRecord _notReadyFinancialDossierIdsToFinish;

        /// <summary>
        /// [NonSerialized] keeps this field out of field-based serialization, and ExtensionData has
        /// no MessageBodyMember, so it is not a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Properties

        /// <summary>
        /// [MessageBodyMember] makes this property a body part of the message; without it the value
        /// would not be sent.
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord FinishedFinancialDossierIds
        {
            get { return _finishedFinancialDossierIds; }
            // The setter stores the reference as given, null included, with no copy or validation.
            set { _finishedFinancialDossierIds = value; }
        }
        
        [MessageBodyMember]
        public EntityIdListDataRecord NotReadyFinancialDossierIdsToFinish
        {
            get { return _notReadyFinancialDossierIdsToFinish; }
            set { _notReadyFinancialDossierIdsToFinish = value; }
        }

        /// <summary>
        /// Holds data the serializer could not map to a known member; without a MessageBodyMember
        /// attribute it is not written as a body part itself.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion 
    }
}
