/*
 * Implements the IFinancialService operations below on the client side by wrapping calls to
 * base.Channel.Service, the proxy held by ServiceClientBase<IFinancialService>. Each operation
 * runs the same sequence: it calls BeforeRequest with an operation key and the request, then calls
 * the service and returns its response unchanged. If anything inside the try throws, OnError
 * receives the key, the request and the exception before the exception is rethrown, and
 * AfterRequest runs last in every case. The class is abstract and holds no fields, so a concrete
 * subclass supplies the public constructors, and each operation is virtual so it can be overridden
 * on its own.
 */
using System;
using AlneDex.ContractsManagement.Models.BL.Financial;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Fenlalio.CommonLibrary.Exception;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.ReferenceData.Services.Contracts.WorkingHours;
using AlneDex.Services.Community.Contracts.Criterion;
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
using AlneDex.Services.Payment;
using AlneDex.ContractsManagement.Services.Contracts.Financial;

namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    /// <summary>
    /// A classe ServiceClientBase é um apoio para clientes de ChannelFactoryServices que contêm feitos com base na classe np base.
    ///
    /// Fornece  uma implementação base de invocação de serviços através do  ICallBridge para invocar o módulo ISOA Service.
    /// </summary>
    public abstract class FinancialServiceClientGenerated : ServiceClientBase<IFinancialService>, IFinancialService
    {   
        /// <summary>
        /// Each of the five constructors forwards its arguments unchanged to the matching
        /// ServiceClientBase constructor; this class keeps no state of its own, so all connection
        /// state lives in the base.
        /// </summary>
        public FinancialServiceClientGenerated()
        {
        }

        /// <summary>
        /// The string is an endpoint configuration name, passed through without checks.
        /// </summary>
        public FinancialServiceClientGenerated(System.String endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public FinancialServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        /// <summary>
        /// A configuration name and an explicit address are given together; how they combine is
        /// settled by ServiceClientBase.
        /// </summary>
        public FinancialServiceClientGenerated(System.String endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Takes a Binding object directly, so no endpoint configuration name is passed on.
        /// </summary>
        public FinancialServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
        }

         /// <summary>
         /// The key "ContractsManagement.Financial.InitFinancialDocumentSupplierManagementModel" is
         /// repeated verbatim in all three hook calls. When a new operation is added by copying
         /// this method, all three literals must be changed together, or the hooks report the new
         /// call under this operation's name.
         /// </summary>
         public virtual InitFinancialDocumentSupplierManagementModelResponseMessage InitFinancialDocumentSupplierManagementModel(InitFinancialDocumentSupplierManagementModelRequestMessage request)
        {
			// BeforeRequest sits inside the try, so an exception thrown by the hook itself also
			// reaches OnError and AfterRequest.
			try
            {
                // The hook sees the request before the service does, under the same key that
                // OnError and AfterRequest use below.
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDocumentSupplierManagementModel", request);

                // The request is not checked for null here, so a null request goes to the hooks
                // and to the service as is.
                return base.Channel.Service.InitFinancialDocumentSupplierManagementModel(request);
            }
			catch (Exception e)
            {
				// The catch block runs before the finally block, so on failure the hook order is
				// BeforeRequest, OnError, AfterRequest.
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDocumentSupplierManagementModel", request, e);
                // A bare throw rethrows the original exception with its stack trace intact;
                // writing throw e instead would reset the trace to this line.
                throw;
			}
			finally
            {
				// AfterRequest gets only the key and the request, never the response or the
				// exception, and runs on both success and failure.
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDocumentSupplierManagementModel", request);
            }
        }

         /// <summary>
         /// This method is public and matches the interface signature, so it implicitly implements
         /// the IFinancialService member of the same name, and calls made through the interface
         /// land here.
         /// </summary>
         public virtual InitFinancialDocumentMoveModelResponseMessage InitFinancialDocumentMoveModel(InitFinancialDocumentMoveModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDocumentMoveModel", request);

                // The return value is computed before the finally block runs, so AfterRequest
                // executes after the remote call completes but before the caller receives the
                // response.
                return base.Channel.Service.InitFinancialDocumentMoveModel(request);
            }
			catch (Exception e)
            {
				// If OnError itself throws, that new exception replaces the original one and the
				// throw below is never reached; AfterRequest still runs.
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDocumentMoveModel", request, e);
                throw;
			}
			finally
            {
				// An exception thrown from AfterRequest replaces either a successful result or an
				// exception already being rethrown.
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDocumentMoveModel", request);
            }
        }

         /// <summary>
         /// Being virtual, this wrapper can be overridden by a subclass such as
         /// FinancialServiceClient for one operation only; an override that does not call the base
         /// skips all three hooks.
         /// </summary>
         public virtual FinancialDossierDeactivateResponseMessage FinancialDossierDeactivate(FinancialDossierDeactivateRequestMessage request)
        {
			// The catch takes every exception type, whether from the hook or from the service
			// call, but swallows none; each one is rethrown after OnError.
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDossierDeactivate", request);

                return base.Channel.Service.FinancialDossierDeactivate(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDossierDeactivate", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDossierDeactivate", request);
            }
        }

         /// <summary>
         /// The same request instance is passed to BeforeRequest, the service, OnError and
         /// AfterRequest, so a change BeforeRequest makes to it is seen by the service call.
         /// </summary>
         public virtual InitFinancialDocumentManagementModelResponseMessage InitFinancialDocumentManagementModel(InitFinancialDocumentManagementModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDocumentManagementModel", request);

                // A null response from the service comes back to the caller as null; nothing here
                // substitutes a default.
                return base.Channel.Service.InitFinancialDocumentManagementModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDocumentManagementModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDocumentManagementModel", request);
            }
        }

         /// <summary>
         /// base.Channel is read afresh for each hook and for the call; this class caches nothing,
         /// so whatever Channel returns at each moment is used.
         /// </summary>
         public virtual FinancialDocumentRemoveFromFinancialDossierResponseMessage FinancialDocumentRemoveFromFinancialDossier(FinancialDocumentRemoveFromFinancialDossierRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentRemoveFromFinancialDossier", request);

                return base.Channel.Service.FinancialDocumentRemoveFromFinancialDossier(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentRemoveFromFinancialDossier", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentRemoveFromFinancialDossier", request);
            }
        }

         /// <summary>
         /// For this bulk operation the hooks run once for the whole request, whatever number of
         /// items it holds, because the wrapper makes a single service call.
         /// </summary>
         public virtual InitFinancialDocumentManagementBulkActionModelResponseMessage InitFinancialDocumentManagementBulkActionModel(InitFinancialDocumentManagementBulkActionModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDocumentManagementBulkActionModel", request);

                return base.Channel.Service.InitFinancialDocumentManagementBulkActionModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDocumentManagementBulkActionModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDocumentManagementBulkActionModel", request);
            }
        }

         /// <summary>
         /// Like every wrapper here, it makes exactly one service call, with no retry or caching at
         /// this level.
         /// </summary>
         public virtual InitFinancialDossierDisplayModelResponseMessage InitFinancialDossierDisplayModel(InitFinancialDossierDisplayModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDossierDisplayModel", request);

                return base.Channel.Service.InitFinancialDossierDisplayModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDossierDisplayModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDossierDisplayModel", request);
            }
        }

         /// <summary>
         /// The response carries FinishedFinancialDossierIds and
         /// NotReadyFinancialDossierIdsToFinish. This wrapper passes it through without inspecting
         /// either list, so a batch in which some dossiers were not ready does not raise an
         /// exception here.
         /// </summary>
         public virtual FinancialDossierFinishResponseMessage FinancialDossierFinish(FinancialDossierFinishRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDossierFinish", request);

                return base.Channel.Service.FinancialDossierFinish(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDossierFinish", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDossierFinish", request);
            }
        }

         /// <summary>
         /// A failed confirm is not retried; the exception reaches the caller after OnError has
         /// seen it.
         /// </summary>
         public virtual FinancialDocumentConfirmResponseMessage FinancialDocumentConfirm(FinancialDocumentConfirmRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentConfirm", request);

                return base.Channel.Service.FinancialDocumentConfirm(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentConfirm", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentConfirm", request);
            }
        }

         /// <summary>
         /// If the call throws, the outcome is left to the caller, since this wrapper neither
         /// compensates nor builds a partial result.
         /// </summary>
         public virtual FinancialDocumentCancelResponseMessage FinancialDocumentCancel(FinancialDocumentCancelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentCancel", request);

                return base.Channel.Service.FinancialDocumentCancel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentCancel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentCancel", request);
            }
        }

         /// <summary>
         /// The request type declares no body members of its own, and the response carries a single
         /// BuyerGuarantingContract, which is returned without a null check.
         /// </summary>
         public virtual InitBuyerGuarantingContractBalanceModelResponseMessage InitBuyerGuarantingContractBalanceModel(InitBuyerGuarantingContractBalanceModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitBuyerGuarantingContractBalanceModel", request);

                return base.Channel.Service.InitBuyerGuarantingContractBalanceModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitBuyerGuarantingContractBalanceModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitBuyerGuarantingContractBalanceModel", request);
            }
        }

         /// <summary>
         /// Like the other bulk operations, this makes one service call and runs one set of hooks
         /// per request.
         /// </summary>
         public virtual InitFinancialDocumentSupplierManagementBulkActionModelResponseMessage InitFinancialDocumentSupplierManagementBulkActionModel(InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDocumentSupplierManagementBulkActionModel", request);

                return base.Channel.Service.InitFinancialDocumentSupplierManagementBulkActionModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDocumentSupplierManagementBulkActionModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDocumentSupplierManagementBulkActionModel", request);
            }
        }

         /// <summary>
         /// If BeforeRequest fails, the service is never called, yet OnError and AfterRequest still
         /// run.
         /// </summary>
         public virtual FinancialDocumentRejectResponseMessage FinancialDocumentReject(FinancialDocumentRejectRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentReject", request);

                return base.Channel.Service.FinancialDocumentReject(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentReject", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentReject", request);
            }
        }

         /// <summary>
         /// Calling this twice with the same request issues two separate service calls, since
         /// nothing here detects duplicates.
         /// </summary>
         public virtual CreateFinancialDossierResponseMessage CreateFinancialDossier(CreateFinancialDossierRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.CreateFinancialDossier", request);

                return base.Channel.Service.CreateFinancialDossier(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.CreateFinancialDossier", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.CreateFinancialDossier", request);
            }
        }

         /// <summary>
         /// This key differs from the InitFinancialDocumentSupplierManagementModel key only in
         /// "Dossier" versus "Document", so the two are easy to confuse when editing the literals.
         /// </summary>
         public virtual InitFinancialDossierSupplierManagementModelResponseMessage InitFinancialDossierSupplierManagementModel(InitFinancialDossierSupplierManagementModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDossierSupplierManagementModel", request);

                return base.Channel.Service.InitFinancialDossierSupplierManagementModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDossierSupplierManagementModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDossierSupplierManagementModel", request);
            }
        }

         /// <summary>
         /// No paging, filtering or result check is done in the wrapper; the search response is
         /// passed back as received.
         /// </summary>
         public virtual FinancialDocumentSearchResponseMessage FinancialDocumentSearch(FinancialDocumentSearchRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentSearch", request);

                return base.Channel.Service.FinancialDocumentSearch(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentSearch", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentSearch", request);
            }
        }

         /// <summary>
         /// This key differs from the InitFinancialDocumentManagementBulkActionModel key only in
         /// "Dossier" versus "Document".
         /// </summary>
         public virtual InitFinancialDossierManagementBulkActionModelResponseMessage InitFinancialDossierManagementBulkActionModel(InitFinancialDossierManagementBulkActionModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDossierManagementBulkActionModel", request);

                return base.Channel.Service.InitFinancialDossierManagementBulkActionModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDossierManagementBulkActionModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDossierManagementBulkActionModel", request);
            }
        }

         /// <summary>
         /// The key is built as "ContractsManagement.Financial." followed by the method name, as in
         /// every other wrapper in this class.
         /// </summary>
         public virtual InitSelectFinancialDossierModelResponseMessage InitSelectFinancialDossierModel(InitSelectFinancialDossierModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitSelectFinancialDossierModel", request);

                return base.Channel.Service.InitSelectFinancialDossierModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitSelectFinancialDossierModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitSelectFinancialDossierModel", request);
            }
        }

         /// <summary>
         /// AfterRequest runs after the service has answered, so any change it makes to the request
         /// is never sent.
         /// </summary>
         public virtual SaveFinancialDocumentResponseMessage SaveFinancialDocument(SaveFinancialDocumentRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.SaveFinancialDocument", request);

                return base.Channel.Service.SaveFinancialDocument(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.SaveFinancialDocument", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.SaveFinancialDocument", request);
            }
        }

         /// <summary>
         /// An exception from the service is passed to OnError together with the original request,
         /// then rethrown unchanged.
         /// </summary>
         public virtual FinancialDossierCancelResponseMessage FinancialDossierCancel(FinancialDossierCancelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDossierCancel", request);

                return base.Channel.Service.FinancialDossierCancel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDossierCancel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDossierCancel", request);
            }
        }

         /// <summary>
         /// This wrapper and FinancialDossierDeactivate are independent; nothing here enforces an
         /// order between activating and deactivating a dossier.
         /// </summary>
         public virtual FinancialDossierActivateResponseMessage FinancialDossierActivate(FinancialDossierActivateRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDossierActivate", request);

                return base.Channel.Service.FinancialDossierActivate(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDossierActivate", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDossierActivate", request);
            }
        }

         /// <summary>
         /// One service call covers the whole request; a failure is rethrown, and no per-item
         /// results are built here.
         /// </summary>
         public virtual FinancialDocumentBulkRequestAdvancementResponseMessage FinancialDocumentBulkRequestAdvancement(FinancialDocumentBulkRequestAdvancementRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentBulkRequestAdvancement", request);

                return base.Channel.Service.FinancialDocumentBulkRequestAdvancement(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentBulkRequestAdvancement", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentBulkRequestAdvancement", request);
            }
        }

         /// <summary>
         /// Whatever the request contains is not read by the wrapper; it is only passed to the
         /// hooks and the service.
         /// </summary>
         public virtual FinancialDocumentMoveToFinancialDossierResponseMessage FinancialDocumentMoveToFinancialDossier(FinancialDocumentMoveToFinancialDossierRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDocumentMoveToFinancialDossier", request);

                return base.Channel.Service.FinancialDocumentMoveToFinancialDossier(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDocumentMoveToFinancialDossier", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDocumentMoveToFinancialDossier", request);
            }
        }

         /// <summary>
         /// Despite the Call prefix, this is the same wrapper as the others: one BeforeRequest, one
         /// service call, OnError on failure and AfterRequest always.
         /// </summary>
         public virtual CallGetProcedureRequestByUniqueIdentifierResponseMessage CallGetProcedureRequestByUniqueIdentifier(CallGetProcedureRequestByUniqueIdentifierRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.CallGetProcedureRequestByUniqueIdentifier", request);

                return base.Channel.Service.CallGetProcedureRequestByUniqueIdentifier(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.CallGetProcedureRequestByUniqueIdentifier", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.CallGetProcedureRequestByUniqueIdentifier", request);
            }
        }

         /// <summary>
         /// If the service call succeeds but AfterRequest throws, the caller gets the exception
         /// even though the save call had already returned.
         /// </summary>
         public virtual SaveFinancialSettingsResponseMessage SaveFinancialSettings(SaveFinancialSettingsRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.SaveFinancialSettings", request);

                return base.Channel.Service.SaveFinancialSettings(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.SaveFinancialSettings", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.SaveFinancialSettings", request);
            }
        }

         /// <summary>
         /// The document and dossier management models are separate operations with separate keys;
         /// this is the dossier one.
         /// </summary>
         public virtual InitFinancialDossierManagementModelResponseMessage InitFinancialDossierManagementModel(InitFinancialDossierManagementModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDossierManagementModel", request);

                return base.Channel.Service.InitFinancialDossierManagementModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDossierManagementModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDossierManagementModel", request);
            }
        }

         /// <summary>
         /// Handled exactly like FinancialDocumentSearch, apart from the key and the message types.
         /// </summary>
         public virtual FinancialDossierSearchResponseMessage FinancialDossierSearch(FinancialDossierSearchRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.FinancialDossierSearch", request);

                return base.Channel.Service.FinancialDossierSearch(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.FinancialDossierSearch", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.FinancialDossierSearch", request);
            }
        }

         /// <summary>
         /// Like the rest, it reports under its own key and rethrows any failure unchanged.
         /// </summary>
         public virtual InitFinancialDocumentEditModelResponseMessage InitFinancialDocumentEditModel(InitFinancialDocumentEditModelRequestMessage request)
        {
			try
            {
                base.Channel.BeforeRequest("ContractsManagement.Financial.InitFinancialDocumentEditModel", request);

                return base.Channel.Service.InitFinancialDocumentEditModel(request);
            }
			catch (Exception e)
            {
				base.Channel.OnError("ContractsManagement.Financial.InitFinancialDocumentEditModel", request, e);
                throw;
			}
			finally
            {
				base.Channel.AfterRequest("ContractsManagement.Financial.InitFinancialDocumentEditModel", request);
            }
        }
    }
}
