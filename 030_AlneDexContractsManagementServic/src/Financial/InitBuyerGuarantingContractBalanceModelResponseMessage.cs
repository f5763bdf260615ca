using System.Runtime.Serialization;
using System.ServiceModel;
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
    /// O MessageContract InitBuyerGuarantingContractBalanceModelResponseMessage encapsula a MensagemResposta DataContract. Adicionalmente, incorpora atributos para transportar
    /// parâmetros, como MessageBodyMember, ou cabeçalho das mesmas, como o MessageHeader.
    /// </summary>
    [MessageContract]
    public class InitBuyerGuarantingContractBalanceModelResponseMessage : InitBuyerGuarantingContractBalanceModelResponseMessageGenerated
    {
    }
}
