/*
 * Defines the request for InitBuyerGuarantingContractBalanceModel as a message contract that adds
 * no body members to RequestMessageDataContract. Everything it carries comes from that base,
 * filled in through the IRequestCaller or RequestMessageInfo constructor. ExtensionData, for
 * IExtensibleDataObject, is the only member declared here.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Services.Community.Contracts.Criterion;
using System.Security.Cryptography;
using AlneDex.ContractsManagement.Models.BL.Financial;
using AlneDex.Services.Community.Contracts.IncidentType;
using AlneDex.Services.Community.Contracts.OrganizationRegulationProfile;
using AlneDex.Services.Marketplace.Contracts.Catalog.CPV;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Marketplace.Contracts.Catalog.TenderingActSettings;
using AlneDex.Services.Marketplace.Contracts.Email.TenderingActMails;
using AlneDex.Services.Marketplace.Contracts.Email;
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
using System.ServiceModel;
using System.Xml.Serialization;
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
    /// O MessageContract InitBuyerGuarantingContractBalanceModelRequestMessage encapsula o DataContract MensagemPedido. Adicionalmente, incorpora atributos para transportar
    /// parâmetros, como MessageBodyMember, ou cabeçalho das mesmas, como o MessageHeader.
    /// </summary>
    [MessageContract]
    public class InitBuyerGuarantingContractBalanceModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backs ExtensionData, is marked [NonSerialized] and starts null.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The constructor is protected, so only derived types such as
        /// InitBuyerGuarantingContractBalanceModelRequestMessage can create an instance without a
        /// caller or request info.
        /// </summary>
        protected InitBuyerGuarantingContractBalanceModelRequestMessageGenerated() : base()
        {
        }
        
        /// <summary>
        /// Passes the IRequestCaller to the RequestMessageDataContract constructor; what the base
        /// reads from it is decided there.
        /// </summary>
        public InitBuyerGuarantingContractBalanceModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        /// <summary>
        /// An alternative to the caller overload: the base receives a RequestMessageInfo instead,
        /// and no overload here takes both.
        /// </summary>
        public InitBuyerGuarantingContractBalanceModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        #region Properties

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not a body part; it holds members the
        /// serializer could not match during IExtensibleDataObject round-tripping.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            // Stored as given, null included.
            set { _extensionDataField = value; }
        }
        #endregion 
    }
}
