/*
 * Implements ITenderingService as a client that forwards each operation to Channel.Service and
 * wraps each forward in channel notifications. Each method takes one request message and calls
 * Channel.BeforeRequest with a fixed operation name and the request. It then returns the service's
 * response unchanged. If anything in its try block fails, it calls Channel.OnError with the
 * exception and rethrows. Channel.AfterRequest runs in the finally block, so it fires on success
 * and on failure. The methods keep no state of their own, and the class is abstract, so callers
 * reach these methods through a derived client.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics.CodeAnalysis;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.OrganizationalBuilding;
using Fenlalio.CommonLibrary.Services.Contracts.NotificationManager;
using AlneDex.Services.Community.Contracts.Challenge;
using Fenlalio.CommonLibrary.Services.Contracts.Directory;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;
using AlneDex.Services.Community.Contracts.Taskz;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts.Registry;
using Fenlalio.CommonLibrary.Services.Contracts.Project;
using Fenlalio.CommonLibrary.Services.Contracts.Decentral;
using Fenlalio.CommonLibrary.Services.Contracts.Monitoring;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Xml;
using Fenlalio.CommonLibrary.Services.Contracts.Crypto;
using AlneDex.CommonBusiness.Services.Contracts.Global;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using AlneDex.Services.Community.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.OrganizationalStructure;
using AlneDex.Services.Community.Contracts.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using AlneDex.Services.Community.Contracts.OrganizationalStructure;
using AlneDex.Services.Community.Contracts.Connectors;
using Fenlalio.CommonLibrary.Services.Contracts.Connectors;
using Fenlalio.CommonLibrary.Services.Contracts.Cron;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.BugReport;
using AlneDex.CommonBusiness.Services.Contracts.Invitation;
using Fenlalio.CommonLibrary.Services.Contracts.Country;
using AlneDex.CommonBusiness.Services.Contracts.Config;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using Fenlalio.CommonLibrary.Services.Contracts.FormBuilder;
using AlneDex.Services.Community.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.ListOfValues;
using Fenlalio.CommonLibrary.Services.Contracts.DynamicForms;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using AlneDex.CommonBusiness.Services.Contracts.Category;
using ApplicantAndSupplierRegistryContracts = AlneDex.Services.Marketplace.Contracts.Registry;
using BugReportContracts = AlneDex.Services.Marketplace.Contracts.BugReport;
using ChallengeContracts = AlneDex.Services.Marketplace.Contracts.Challenge;
using CommonBusinessConfigurationContracts = AlneDex.CommonBusiness.Services.Contracts.Configuration;
using CommonBusinessGlobalContracts = AlneDex.CommonBusiness.Services.Contracts.Global;
using CommonBusinessMessagingContracts = AlneDex.CommonBusiness.Services.Contracts.Messaging;
using CommonBusinessXmlContracts = AlneDex.CommonBusiness.Services.Contracts.Xml;
using ContractingGuidelineContracts = AlneDex.Services.Marketplace.Contracts.ContractingGuideline;
using ContractingMonitoringContracts = AlneDex.Services.Marketplace.Contracts.ContractingMonitoring;
using ContractingPlanningContracts = AlneDex.Services.Marketplace.Contracts.ContractingPlanning;
using ContractingSimulatorContracts = AlneDex.Services.Marketplace.Contracts.ContractingSimulator;
using CPVContracts = AlneDex.Services.Marketplace.Contracts.Cpv;
using CMId01092013Services = AlneDex.Services.Marketplace.Contracts.CmId01092013;
using DashboardContracts = AlneDex.Services.Marketplace.Contracts.Dashboard;
using CommonBusinessDashboardContracts = AlneDex.CommonBusiness.Services.Contracts.Dashboard;
using MarketplaceDecentralContracts = AlneDex.Services.Marketplace.Contracts.Decentral;
using DirectoryContracts = AlneDex.Services.Community.Contracts.Directory;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.ContractingGuideline;
using DocumentsContracts = AlneDex.Services.Community.Contracts.Documents;
using CommonBusinessDocumentsContracts = AlneDex.CommonBusiness.Services.Contracts.Documents;
using DocumentLibraryContracts = AlneDex.Services.Marketplace.Contracts.DocumentLibrary;
using EDocumentsExtensionContracts = AlneDex.Services.Marketplace.Contracts.EDocumentsExtension;
using EinvoiceContracts = AlneDex.Services.Marketplace.Contracts.Einvoice;
using ExternalContracts = AlneDex.Services.Marketplace.Contracts.External;
using FinanceContracts = AlneDex.Services.Marketplace.Contracts.Finance;
using ISPContracts = AlneDex.Services.Marketplace.Contracts.ISP;
using IntegrationContracts = AlneDex.Services.Marketplace.Contracts.Integration;
using CommonBusinessIntegrationContracts = AlneDex.CommonBusiness.Services.Contracts.Integration;
using IntegratorSupplierRegistryContracts = AlneDex.Services.Marketplace.Contracts.IntegratorSupplierRegistry;
using IntegratorTendersContracts = AlneDex.Services.Marketplace.Contracts.IntegratorTenders;
using IntegratorTimelineContracts = AlneDex.Services.Marketplace.Contracts.IntegratorTimeline;
using MarketContracts = AlneDex.Services.Marketplace.Contracts.Market;
using CommonBusinessInvitationContracts = AlneDex.CommonBusiness.Services.Contracts.Invitation;
using MarketplaceInvitationContracts = AlneDex.Services.Marketplace.Contracts.Invitation;
using ManagementContracts = AlneDex.Services.Marketplace.Contracts.Management;
using MarketplaceMessagingContracts = AlneDex.Services.Marketplace.Contracts.Messaging;
using COMContracts = AlneDex.Services.Community.Contracts.OrganizationalStructure;
using Marketplace = AlneDex.Services.Marketplace.Contracts;
using CommonBusinessCategoryContracts = AlneDex.CommonBusiness.Services.Contracts.Category;
using ProcumentContracts = AlneDex.Services.Marketplace.Contracts.Procuring;
using QualificationContracts = AlneDex.Services.Marketplace.Contracts.Qualification;
using ReferenceDataContracts = AlneDex.Services.Marketplace.Contracts.ReferenceData;
using RegistryContracts = AlneDex.Services.Community.Contracts.Registry;
using SecurityContracts = AlneDex.Services.Community.Contracts.Security;
using CommunitySecurityAssetsContracts = AlneDex.Services.Community.Contracts.SecurityAssets;
using SetupContracts = AlneDex.Services.Marketplace.Contracts.Setup;
using CommonBusinessSetupContracts = AlneDex.CommonBusiness.Services.Contracts.Setup;
using SIPContracts = AlneDex.Services.Marketplace.Contracts.SIP;
using SmartBIContracts = AlneDex.Services.Marketplace.Contracts.SmartBI;
using SqlServices = AlneDex.Services.Marketplace.Contracts.SQL;
using TaxRatesContracts = AlneDex.Services.Marketplace.Contracts.TaxRates;
using CommonBusinessTaxRatesContracts = AlneDex.CommonBusiness.Services.Contracts.TaxRates;
using TaxRatesBLContracts = AlneDex.BLTemplate.Services.Contracts.TaxRates;
using TAXContracts = AlneDex.Services.Marketplace.Contracts.Taxonomies;
using TaskzContracts = AlneDex.Services.Community.Contracts.Taskz;
using TendersSearchContracts = AlneDex.Services.Marketplace.Contracts.TendersSearch;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary />
	public abstract partial class TenderingServiceClientGenerated : ServiceClientBase<ITenderingService>, ITenderingService
	{
		/// <summary />
		public virtual InitCancelProcedureRequestBeforePublishModelResponseMessage InitCancelProcedureRequestBeforePublishModel(InitCancelProcedureRequestBeforePublishModelRequestMessage request)
		{
		  // Every wrapper in this class uses the same try/catch/finally shape, so the rules noted
		  // here apply to all of them. BeforeRequest sits inside the try on purpose: if the
		  // pre-call notification itself throws, OnError and AfterRequest still run, so the
		  // channel always sees a matching close for every open.
		  try
		  {
		    // The operation name is passed three times as a literal and has to be spelled the same
		    // in all three calls of a method, or the channel cannot pair the before, error and
		    // after notifications of one call.
		    Channel.BeforeRequest("BusinessLine.Tendering.InitCancelProcedureRequestBeforePublishModel", request);
		    // The request is forwarded unchanged and unchecked; a null request reaches the channel
		    // hooks and the remote service as null.
		    return Channel.Service.InitCancelProcedureRequestBeforePublishModel(request);
		  }
		  catch (Exception ex)
		  {
		    // OnError only observes the exception. It runs before the finally block, so the order
		    // on failure is BeforeRequest, OnError, AfterRequest. If OnError throws, its exception
		    // replaces the original one.
		    Channel.OnError("BusinessLine.Tendering.InitCancelProcedureRequestBeforePublishModel", request, ex);
		    // A bare rethrow keeps the original stack trace and exception type, so callers can
		    // still catch specific WCF faults. Writing "throw ex" would reset the trace.
		    throw;
		  }
		  finally
		  {
		    // This runs on success and failure alike. On success it runs after the service has
		    // returned its value but before the caller receives it. An exception thrown here
		    // replaces both a normal result and any exception already in flight.
		    Channel.AfterRequest("BusinessLine.Tendering.InitCancelProcedureRequestBeforePublishModel", request);
		  }
		}

		/// <summary />
		public virtual SendPackagesToProcedureInboxResponseMessage SendPackagesToProcedureInbox(SendPackagesToProcedureInboxRequestMessage request)
		{
		  // AfterRequest receives only the operation name and the request, never the response or
		  // the exception, so an after-hook cannot tell success from failure by its arguments;
		  // only the preceding OnError call marks a failed call.
		  try
		  {
		    // If this notification throws, the service is never called, and OnError receives the
		    // notification's own exception rather than one from the service.
		    Channel.BeforeRequest("BusinessLine.Tendering.SendPackagesToProcedureInbox", request);
		    // All shown methods are virtual, so a derived client can override one operation, for
		    // example to add a step before delegating to the base call, without touching the
		    // others.
		    return Channel.Service.SendPackagesToProcedureInbox(request);
		  }
		  catch (Exception ex)
		  {
		    // The catch clause names Exception, so it reports anything deriving from it, not only
		    // communication faults; the same ex object is handed to OnError and then rethrown.
		    Channel.OnError("BusinessLine.Tendering.SendPackagesToProcedureInbox", request, ex);
		    // A bare throw is only allowed inside a catch clause, so moving this line out of the
		    // catch block would not compile.
		    throw;
		  }
		  finally
		  {
		    // The finally block has no return of its own, so on success the value produced in the
		    // try block reaches the caller as it is.
		    Channel.AfterRequest("BusinessLine.Tendering.SendPackagesToProcedureInbox", request);
		  }
		}

		/// <summary />
		public virtual GetTimelineResponseMessage GetTimeline(GetTimelineRequestMessage request)
		{
		  // For a successful call with request r that returns response x, the order is:
		  // BeforeRequest("BusinessLine.Tendering.GetTimeline", r), then the service call
		  // returning x, then AfterRequest with the same name and r, and finally x is handed to
		  // the caller.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetTimeline", request);
		    // A read call is wrapped like the writes, so the channel sees reads with the same
		    // before, error and after notifications.
		    return Channel.Service.GetTimeline(request);
		  }
		  catch (Exception ex)
		  {
		    // If the service throws E for request r, the order is BeforeRequest, then OnError with
		    // the name, r and E, then AfterRequest, and the caller receives E itself.
		    Channel.OnError("BusinessLine.Tendering.GetTimeline", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetTimeline", request);
		  }
		}

		/// <summary />
		public virtual InitContractCompanySelectionModelResponseMessage InitContractCompanySelectionModel(InitContractCompanySelectionModelRequestMessage request)
		{
		  // Unqualified message types are looked up first in the enclosing namespace
		  // AlneDex.BLTemplate.Services.Contracts.Tendering and its parent namespaces, then in the
		  // imported namespaces. A simple name that exists only in two imported namespaces is
		  // ambiguous and needs an alias such as Marketplace.
		  try
		  {
		    // Channel is looked up separately for each of its four uses in this method, and
		    // nothing here holds it in a local variable between them.
		    Channel.BeforeRequest("BusinessLine.Tendering.InitContractCompanySelectionModel", request);
		    // The notification name always carries the "BusinessLine.Tendering." prefix followed
		    // by the method name, so renaming a method without updating its three literals splits
		    // its notifications under two names.
		    return Channel.Service.InitContractCompanySelectionModel(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.InitContractCompanySelectionModel", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.InitContractCompanySelectionModel", request);
		  }
		}

		/// <summary />
		public virtual ComparativeMapAddLineResponseMessage ComparativeMapAddLine(ComparativeMapAddLineRequestMessage request)
		{
		  // An override that replaces this method without calling the base version also drops all
		  // three notifications for this operation.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapAddLine", request);
		    return Channel.Service.ComparativeMapAddLine(request);
		  }
		  catch (Exception ex)
		  {
		    // If OnError throws here, the bare throw below is never reached. AfterRequest still
		    // runs, and then the exception from OnError leaves the method.
		    Channel.OnError("BusinessLine.Tendering.ComparativeMapAddLine", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapAddLine", request);
		  }
		}

		/// <summary />
		public virtual Marketplace.Tendering.ComparativeEvaluationIndexedSearchResponseMessage ComparativeEvaluationIndexedSearch(Marketplace.Tendering.ComparativeEvaluationIndexedSearchRequestMessage request)
		{
		  // Through the alias, Marketplace.Tendering stands for
		  // AlneDex.Services.Marketplace.Contracts.Tendering, so both message types of this method
		  // come from that namespace.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ComparativeEvaluationIndexedSearch", request);
		    // Request and response types here come through the Marketplace alias rather than this
		    // namespace. The interface signature has to name the same types, or this method no
		    // longer implements ITenderingService.
		    return Channel.Service.ComparativeEvaluationIndexedSearch(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.ComparativeEvaluationIndexedSearch", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ComparativeEvaluationIndexedSearch", request);
		  }
		}

		/// <summary />
		public virtual CompanyCheckIsRegisteredResponseMessage CompanyCheckIsRegistered(CompanyCheckIsRegisteredRequestMessage request)
		{
		  // The answer to this check is carried only inside the response message. A remote failure
		  // is not turned into a negative answer; it reaches the caller as the rethrown exception.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.CompanyCheckIsRegistered", request);
		    return Channel.Service.CompanyCheckIsRegistered(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.CompanyCheckIsRegistered", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.CompanyCheckIsRegistered", request);
		  }
		}

		/// <summary />
		public virtual GetInvitationsFromInterestedCategoriesResponseMessage GetInvitationsFromInterestedCategories(GetInvitationsFromInterestedCategoriesRequestMessage request)
		{
		  // The name literal is the only link between this method and its notifications; nothing
		  // derives it at run time, for example through nameof or reflection.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetInvitationsFromInterestedCategories", request);
		    return Channel.Service.GetInvitationsFromInterestedCategories(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.GetInvitationsFromInterestedCategories", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetInvitationsFromInterestedCategories", request);
		  }
		}

		/// <summary />
		public virtual Marketplace.Tendering.AwardSearchResponseMessage AwardSearch(Marketplace.Tendering.AwardSearchRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.AwardSearch", request);
		    // Like the other aliased types, these resolve through the Marketplace.Tendering
		    // namespace, not the local Tendering contracts.
		    return Channel.Service.AwardSearch(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.AwardSearch", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.AwardSearch", request);
		  }
		}

		/// <summary />
		public virtual FinishComparativeEvaluationResponseMessage FinishComparativeEvaluation(FinishComparativeEvaluationRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.FinishComparativeEvaluation", request);
		    // No retry is done here. A failed call is reported once through OnError and rethrown,
		    // so any retry policy belongs to the caller.
		    return Channel.Service.FinishComparativeEvaluation(request);
		  }
		  catch (Exception ex)
		  {
		    // A caller that catches the exception and retries causes a fresh BeforeRequest,
		    // OnError and AfterRequest sequence for each attempt, each under this same name.
		    Channel.OnError("BusinessLine.Tendering.FinishComparativeEvaluation", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.FinishComparativeEvaluation", request);
		  }
		}

		/// <summary />
		public virtual ComparativeMapCalculateBestCaseResponseMessage ComparativeMapCalculateBestCase(ComparativeMapCalculateBestCaseRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapCalculateBestCase", request);
		    return Channel.Service.ComparativeMapCalculateBestCase(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.ComparativeMapCalculateBestCase", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapCalculateBestCase", request);
		  }
		}

		/// <summary />
		public virtual EditProcurementContractAttachmentsCommentsResponseMessage EditProcurementContractAttachmentsComments(EditProcurementContractAttachmentsCommentsRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.EditProcurementContractAttachmentsComments", request);
		    // A failed remote edit surfaces as the rethrown exception only; no partial response is
		    // returned to the caller.
		    return Channel.Service.EditProcurementContractAttachmentsComments(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.EditProcurementContractAttachmentsComments", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.EditProcurementContractAttachmentsComments", request);
		  }
		}

		/// <summary />
		public virtual GetBusinessOperationByIdResponseMessage GetBusinessOperationById(GetBusinessOperationByIdRequestMessage request)
		{
		  // An identifier that matches nothing is left entirely to the service, which answers with
		  // its response or an exception; this wrapper performs no lookup or check of its own.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetBusinessOperationById", request);
		    return Channel.Service.GetBusinessOperationById(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.GetBusinessOperationById", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetBusinessOperationById", request);
		  }
		}

		/// <summary />
		public virtual SaveEvaluationSheetResponseMessage SaveEvaluationSheet(SaveEvaluationSheetRequestMessage request)
		{
		  // The try block holds both the pre-call notification and the save, so an exception from
		  // either one ends in OnError and the rethrow. The save cannot run unless BeforeRequest
		  // has returned normally.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.SaveEvaluationSheet", request);
		    return Channel.Service.SaveEvaluationSheet(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.SaveEvaluationSheet", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.SaveEvaluationSheet", request);
		  }
		}

		/// <summary />
		public virtual CalculateReplyEvaluationResponseMessage CalculateReplyEvaluation(CalculateReplyEvaluationRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.CalculateReplyEvaluation", request);
		    return Channel.Service.CalculateReplyEvaluation(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.CalculateReplyEvaluation", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.CalculateReplyEvaluation", request);
		  }
		}

		/// <summary />
		public virtual GetProcedureReplyByOpportunityDossierResponseMessage GetProcedureReplyByOpportunityDossier(GetProcedureReplyByOpportunityDossierRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetProcedureReplyByOpportunityDossier", request);
		    return Channel.Service.GetProcedureReplyByOpportunityDossier(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.GetProcedureReplyByOpportunityDossier", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetProcedureReplyByOpportunityDossier", request);
		  }
		}

		/// <summary />
		public virtual CopyReplyResponseMessage CopyReply(CopyReplyRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.CopyReply", request);
		    return Channel.Service.CopyReply(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.CopyReply", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.CopyReply", request);
		  }
		}

		/// <summary />
		public virtual BuyerDossierWorkAreaCreateGeneralMessageResponseMessage BuyerDossierWorkAreaCreateGeneralMessage(BuyerDossierWorkAreaCreateGeneralMessageRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.BuyerDossierWorkAreaCreateGeneralMessage", request);
		    return Channel.Service.BuyerDossierWorkAreaCreateGeneralMessage(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.BuyerDossierWorkAreaCreateGeneralMessage", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.BuyerDossierWorkAreaCreateGeneralMessage", request);
		  }
		}

		/// <summary />
		public virtual Marketplace.Tendering.SupplierEvaluationIndexedSearchResponseMessage SupplierEvaluationIndexedSearch(Marketplace.Tendering.SupplierEvaluationIndexedSearchRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.SupplierEvaluationIndexedSearch", request);
		    // This uses the Marketplace.Tendering request and response types, like the other
		    // aliased search operations in this class.
		    return Channel.Service.SupplierEvaluationIndexedSearch(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.SupplierEvaluationIndexedSearch", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.SupplierEvaluationIndexedSearch", request);
		  }
		}

		/// <summary />
		public virtual UndoCancelWarrantyDocumentAmendmentResponseMessage UndoCancelWarrantyDocumentAmendment(UndoCancelWarrantyDocumentAmendmentRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.UndoCancelWarrantyDocumentAmendment", request);
		    return Channel.Service.UndoCancelWarrantyDocumentAmendment(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.UndoCancelWarrantyDocumentAmendment", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.UndoCancelWarrantyDocumentAmendment", request);
		  }
		}

		/// <summary />
		public virtual UpdateAwardCreationFaultDateResponseMessage UpdateAwardCreationFaultDate(UpdateAwardCreationFaultDateRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.UpdateAwardCreationFaultDate", request);
		    // The date value travels inside the request message; this wrapper neither reads nor
		    // changes it.
		    return Channel.Service.UpdateAwardCreationFaultDate(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.UpdateAwardCreationFaultDate", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.UpdateAwardCreationFaultDate", request);
		  }
		}

		/// <summary />
		public virtual ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessage ComparativeMapVerifyIfAllQuotedItemsAreFilled(ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage request)
		{
		  // Whatever verification result the service returns stays inside the response message; a
		  // verification that finds unfilled items is not turned into an exception here.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ComparativeMapVerifyIfAllQuotedItemsAreFilled", request);
		    return Channel.Service.ComparativeMapVerifyIfAllQuotedItemsAreFilled(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.ComparativeMapVerifyIfAllQuotedItemsAreFilled", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ComparativeMapVerifyIfAllQuotedItemsAreFilled", request);
		  }
		}

		/// <summary />
		public virtual GetProcedureReplyIdentifierResponseMessage GetProcedureReplyIdentifier(GetProcedureReplyIdentifierRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetProcedureReplyIdentifier", request);
		    return Channel.Service.GetProcedureReplyIdentifier(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.GetProcedureReplyIdentifier", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetProcedureReplyIdentifier", request);
		  }
		}

		/// <summary />
		public virtual GetInvitationConfigByIdResponseMessage GetInvitationConfigById(GetInvitationConfigByIdRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetInvitationConfigById", request);
		    return Channel.Service.GetInvitationConfigById(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.GetInvitationConfigById", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetInvitationConfigById", request);
		  }
		}

		/// <summary />
		public virtual SendAssessmentReportToSuppliersResponseMessage SendAssessmentReportToSuppliers(SendAssessmentReportToSuppliersRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.SendAssessmentReportToSuppliers", request);
		    // The call blocks until the remote service answers or the channel throws; AfterRequest
		    // fires only after that point.
		    return Channel.Service.SendAssessmentReportToSuppliers(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.SendAssessmentReportToSuppliers", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.SendAssessmentReportToSuppliers", request);
		  }
		}

		/// <summary />
		public virtual ReadyToOpenPhaseResponseMessage ReadyToOpenPhase(ReadyToOpenPhaseRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ReadyToOpenPhase", request);
		    return Channel.Service.ReadyToOpenPhase(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.ReadyToOpenPhase", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ReadyToOpenPhase", request);
		  }
		}

		/// <summary />
		public virtual XVergabeRequestIntegrationFinishResponseMessage XVergabeRequestIntegrationFinish(XVergabeRequestIntegrationFinishRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.XVergabeRequestIntegrationFinish", request);
		    // Integration-finish calls get the same notification order as every other operation:
		    // before, error if any, then after.
		    return Channel.Service.XVergabeRequestIntegrationFinish(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.XVergabeRequestIntegrationFinish", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.XVergabeRequestIntegrationFinish", request);
		  }
		}

		/// <summary />
		public virtual AllowPreliminaryReportSendingScheduleResponseMessage AllowPreliminaryReportSendingSchedule(AllowPreliminaryReportSendingScheduleRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.AllowPreliminaryReportSendingSchedule", request);
		    return Channel.Service.AllowPreliminaryReportSendingSchedule(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.AllowPreliminaryReportSendingSchedule", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.AllowPreliminaryReportSendingSchedule", request);
		  }
		}

		/// <summary />
		public virtual ProcurementContractChangeStateNotEditableResponseMessage ProcurementContractChangeStateNotEditable(ProcurementContractChangeStateNotEditableRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ProcurementContractChangeStateNotEditable", request);
		    // The wrapper returns whatever response the service gives, including null, without
		    // inspecting it.
		    return Channel.Service.ProcurementContractChangeStateNotEditable(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.ProcurementContractChangeStateNotEditable", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ProcurementContractChangeStateNotEditable", request);
		  }
		}

		/// <summary />
		public virtual InitProcedureInboxEditModelResponseMessage InitProcedureInboxEditModel(InitProcedureInboxEditModelRequestMessage request)
		{
		  // The same request variable is passed to all three notifications and to the service, so
		  // every hook for one call receives that one argument.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.InitProcedureInboxEditModel", request);
		    return Channel.Service.InitProcedureInboxEditModel(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.InitProcedureInboxEditModel", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.InitProcedureInboxEditModel", request);
		  }
		}

		/// <summary />
		public virtual PublishNegotiationRequestResponseMessage PublishNegotiationRequest(PublishNegotiationRequestRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.PublishNegotiationRequest", request);
		    // Publishing goes through the same single forward; the channel is notified exactly
		    // once before and once after each attempt.
		    return Channel.Service.PublishNegotiationRequest(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.PublishNegotiationRequest", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.PublishNegotiationRequest", request);
		  }
		}

		/// <summary />
		public virtual AcceptPartialReplyAnalysisResponseMessage AcceptPartialReplyAnalysis(AcceptPartialReplyAnalysisRequestMessage request)
		{
		  // If Channel itself is null, BeforeRequest, OnError and AfterRequest each throw in turn,
		  // and the caller sees the exception raised in the finally block.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.AcceptPartialReplyAnalysis", request);
		    return Channel.Service.AcceptPartialReplyAnalysis(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.AcceptPartialReplyAnalysis", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.AcceptPartialReplyAnalysis", request);
		  }
		}

		/// <summary />
		public virtual ChangeRequestForFrameworkAgreementResponseMessage ChangeRequestForFrameworkAgreement(ChangeRequestForFrameworkAgreementRequestMessage request)
		{
		  // An exception from AfterRequest after a successful call discards the response the
		  // service already produced, even though the service call has completed by then.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.ChangeRequestForFrameworkAgreement", request);
		    return Channel.Service.ChangeRequestForFrameworkAgreement(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.ChangeRequestForFrameworkAgreement", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.ChangeRequestForFrameworkAgreement", request);
		  }
		}

		/// <summary />
		public virtual GetProcurementContractAttachmentsAndCommentsResponseMessage GetProcurementContractAttachmentsAndComments(GetProcurementContractAttachmentsAndCommentsRequestMessage request)
		{
		  // The after-notification for this read runs before the caller can use the returned
		  // attachments and comments, so any time spent in AfterRequest adds to the duration of
		  // the call.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.GetProcurementContractAttachmentsAndComments", request);
		    return Channel.Service.GetProcurementContractAttachmentsAndComments(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.GetProcurementContractAttachmentsAndComments", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.GetProcurementContractAttachmentsAndComments", request);
		  }
		}

		/// <summary />
		public virtual InitSupplierEvaluationQuestEditModelResponseMessage InitSupplierEvaluationQuestEditModel(InitSupplierEvaluationQuestEditModelRequestMessage request)
		{
		  // OnError receives exceptions from BeforeRequest and from the service call in the same
		  // catch block, so it can tell them apart only by inspecting the exception object.
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.InitSupplierEvaluationQuestEditModel", request);
		    return Channel.Service.InitSupplierEvaluationQuestEditModel(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.InitSupplierEvaluationQuestEditModel", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.InitSupplierEvaluationQuestEditModel", request);
		  }
		}

		/// <summary />
		public virtual PublishProcedureRequestResponseMessage PublishProcedureRequest(PublishProcedureRequestRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.PublishProcedureRequest", request);
		    // Each method call produces one remote call. Calling it twice publishes twice, since
		    // nothing here guards against repeated requests.
		    return Channel.Service.PublishProcedureRequest(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.PublishProcedureRequest", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.PublishProcedureRequest", request);
		  }
		}

		/// <summary />
		public virtual FinishInboxAssessmentByAwardResponseMessage FinishInboxAssessmentByAward(FinishInboxAssessmentByAwardRequestMessage request)
		{
		  try
		  {
		    Channel.BeforeRequest("BusinessLine.Tendering.FinishInboxAssessmentByAward", request);
		    // This is the last wrapper in the partial class. Any new operation added to
		    // ITenderingService needs a wrapper with the same try/catch/finally shape and its own
		    // matching name literal.
		    return Channel.Service.FinishInboxAssessmentByAward(request);
		  }
		  catch (Exception ex)
		  {
		    Channel.OnError("BusinessLine.Tendering.FinishInboxAssessmentByAward", request, ex);
		    throw;
		  }
		  finally
		  {
		    Channel.AfterRequest("BusinessLine.Tendering.FinishInboxAssessmentByAward", request);
		  }
		}
	}
}
