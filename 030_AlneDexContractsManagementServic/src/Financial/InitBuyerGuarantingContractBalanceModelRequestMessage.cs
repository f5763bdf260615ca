/*
 * Provides the request type for InitBuyerGuarantingContractBalanceModel that callers construct,
 * inheriting everything from InitBuyerGuarantingContractBalanceModelRequestMessageGenerated. Its
 * three constructors match the base ones one to one and add no logic. A request therefore carries
 * only what the base and RequestMessageDataContract hold.
 */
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
using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    /// <summary>
    /// O MessageContract InitBuyerGuarantingContractBalanceModelRequestMessage encapsula o DataContract MensagemPedido. Adicionalmente, incorpora atributos para transportar
    /// parâmetros, como MessageBodyMember, ou cabeçalho das mesmas, como o MessageHeader.
    /// </summary>
    [MessageContract]
    public class InitBuyerGuarantingContractBalanceModelRequestMessage : InitBuyerGuarantingContractBalanceModelRequestMessageGenerated
    {
		/// <summary>
		/// Protected like the base constructor, so outside code cannot create a request without an
		/// IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected InitBuyerGuarantingContractBalanceModelRequestMessage() : base()
        {
        }
        
        /// <summary>
        /// Forwards the caller unchanged to the base; this is the overload to use when a request is
        /// built from an IRequestCaller.
        /// </summary>
        public InitBuyerGuarantingContractBalanceModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards the request info unchanged. The client wrapper takes this derived type, not the
        /// base, as the parameter of InitBuyerGuarantingContractBalanceModel.
        /// </summary>
        public InitBuyerGuarantingContractBalanceModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
