/*
 * Exposes the DataSheet service contract as a client proxy in which every operation is a thin
 * wrapper around the same-named member of Channel.Service. Each wrapper brackets its call the same
 * way. It first reports an operation key and the request to Channel.BeforeRequest, then forwards
 * the request and returns the response unchanged. On any exception it calls Channel.OnError and
 * rethrows, and in every outcome it calls Channel.AfterRequest from a finally block. The class
 * holds no state of its own: the channel, endpoint and binding come from ServiceClientBase through
 * the forwarding constructors. The class is abstract with virtual operations, so it must be
 * subclassed before use, and a subclass may override any single operation.
 */
using System;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Messages.Responses;
using Fenlalio.CommonLibrary.Services.Messages;
using Fenlalio.ReferenceData.Common.Catalog;
using Fenlalio.ReferenceData.Common.Catalog.Criterias;
using Fenlalio.ReferenceData.Common.Catalog.Indexed;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Operational;
using Fenlalio.DCReporting.Common.Namespaces;
using Fenlalio.DCReporting.Common.Catalog.Reports.ContractNotice;
using Fenlalio.DCReporting.Common.Catalog.Reports.Lot;
using Fenlalio.DCReporting.Common.Catalog.Reports.Procedure;
using Fenlalio.DCReporting.Common.Catalog.Reports.Proposal;
using Fenlalio.DCReporting.Common.Catalog.Reports.RequestForProposal;
using Fenlalio.DCReporting.Common.Catalog.Reports.ContractFormation;
using Fenlalio.DCReporting.Common.Catalog.Reports.Invitation;
using Fenlalio.DCReporting.Common.Catalog;
using Fenlalio.DCReporting.Common.Catalog.Reports;
using Fenlalio.DCReporting.Common.Catalog.Reports.Preliminary;
using Fenlalio.ReferenceData.Common.Catalog.Indexed.Search;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Search.CatalogSearch;
using Fenlalio.ReferenceData.Common.Catalog.Searching;
using Fenlalio.ReferenceData.Common.Catalog.Searching.BaseRequests;
using Fenlalio.ReferenceData.Common.Catalog.Searching.PretenderRequests;
using Fenlalio.ReferenceData.Common.Catalog.Searching.Results;
using Fenlalio.ReferenceData.Common.Catalog.Searching.SearchRequests;
using Fenlalio.DCReporting.Common.Catalog.Entities;
using Fenlalio.DCReporting.Common.Catalog.Reporting;
using Fenlalio.Common.AntiVirus;
using System.Net.Mail;
using Fenlalio.Common.ElectronicCatalog.Catalog;
using Fenlalio.Common.ElectronicCatalog.Catalog.Selections;
using AlneDex.CommonBusiness.Common.Catalog.Indexed.Search;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.Common.Common.Catalog;
using Fenlalio.CommonLibrary.Common.Search.ElasticSearch;
using Fenlalio.CommonLibrary.Common.Search.ElasticSearch.CatalogSearch;
using Fenlalio.CommonLibrary.Common.Search.ElasticSearch.TemplatedSearch;
using Fenlalio.CommonLibrary.Common.Search.ElasticSearch.Utils;
using Fenlalio.CommonLibrary.Common.Search.Finder;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Search.ElasticSearch.BycicleChain;
using AlneDex.Services.Community.Catalog.Selecions;
using AlneDex.Services.Community.Catalog.Selecions.Criterias;
using AlneDex.Services.Community.Catalog.Selecions.Views;
using AlneDex.Services.Marketplace.Catalog.Counting.Indexed;
using AlneDex.Services.Marketplace.Catalog.Counting;
using AlneDex.Services.Marketplace.Catalog.DataSheet;
using AlneDex.Services.Marketplace.Catalog.DataSheet.DataLines;
using AlneDex.Services.Marketplace.Catalog.DataSheet.Definition;
using AlneDex.Services.Marketplace.Catalog.DataSheet.Outline;
using AlneDex.Services.Marketplace.Catalog.DataSheet.Selection;
using AlneDex.Services.Marketplace.Catalog.DataSheet.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentStore;
using Fenlalio.Media.Catalog.DocumentStore;
using Fenlalio.Media.Catalog.DocumentStore.Criterias;
using AlneDex.Services.Community.Catalog.Common.Workflows;
using AlneDex.Services.Community.Catalog.Common.Workflows.Results;
using AlneDex.Services.Community.Catalog.Common.Changesets;
using AlneDex.Services.Community.Catalog.Common.Changesets.Attributes;
using AlneDex.Services.Community.Catalog.Common.Changesets.Results;
using AlneDex.Services.Community.Catalog.Common.Namespaces;
using Fenlalio.Common.Catalog;
using AlneDex.Services.Community.Catalog.Common.Changesets.Documents;
using Fenlalio.Operational;
using Fenlalio.Common;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Client for the DataSheet Service.
	/// </summary>
	public abstract class DataSheetServiceClientGenerated : ServiceClientBase<AlneDex.BLTemplate.Services.Contracts.DataSheet.IDataSheetService>, IDataSheetService
	{
        
#region Constructors
		
		/// <summary>
		/// Leaves every endpoint and binding choice to the parameterless ServiceClientBase
		/// constructor; nothing is set up here.
		/// </summary>
		public DataSheetServiceClientGenerated() {}
		
		/// <summary>
		/// Hands the endpoint configuration name straight to the base constructor; the name is not
		/// checked here, so whatever the base does with a null or unknown name applies.
		/// </summary>
		public DataSheetServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) {}
		
		/// <summary>
		/// Forwards an explicit EndpointAddress to the base unchanged; this class adds no
		/// defaulting of its own.
		/// </summary>
		public DataSheetServiceClientGenerated(EndpointAddress address) : base(address) { }
		
		/// <summary>
		/// Combines a named endpoint configuration with an explicit address, and passes both to the
		/// base constructor as given.
		/// </summary>
		public DataSheetServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) { }
		
		/// <summary>
		/// Lets the caller supply address and binding directly instead of a configuration name;
		/// both arguments go to the base constructor untouched.
		/// </summary>
		public DataSheetServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
		
#endregion
		
		
		/// <summary>
		/// The CA2000 suppression repeated on every wrapper only silences the code-analysis warning
		/// about disposing objects before they leave scope; it has no effect at run time.
		/// DataSheetPriceListQuestionSimpleLineInFormOperation passes the same key literal to
		/// BeforeRequest, OnError and AfterRequest. When renaming the operation, keep all three
		/// literals identical so the hooks keep receiving one consistent name for it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessage DataSheetPriceListQuestionSimpleLineInFormOperation(DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessage request)
		{
			// BeforeRequest sits inside the try, so an exception it throws also goes to OnError,
			// and AfterRequest still runs even though the service was never called.
			try
			{
				// Runs before the remote call with the request exactly as the caller passed it;
				// there is no null check here, so a null request reaches the hook and the service
				// as is.
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionSimpleLineInFormOperation", request);

				// The service's response is returned directly, null included. The finally block
				// below runs after this expression is evaluated but before the caller receives the
				// value.
				return this.Channel.Service.DataSheetPriceListQuestionSimpleLineInFormOperation(request);
			}
			catch (Exception e)
			{
				// Catches every exception type, because all of them derive from Exception. If
				// OnError itself throws, that new exception replaces the original one, and
				// AfterRequest still runs.
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionSimpleLineInFormOperation", request, e);
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the real failure rather than a wrapped one.
				throw;
			}
			finally
			{
					// Runs on success and on failure alike, and after OnError in the failure case.
					// So each pass through the try produces exactly one AfterRequest with the same
					// key and request as its BeforeRequest.
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionSimpleLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetGetOutlinesOperation uses the same bracket with its own key. Whatever the
		/// service returns, including null, is passed back without inspection.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetGetOutlinesOperationResponseMessage DataSheetGetOutlinesOperation(DataSheetGetOutlinesOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetGetOutlinesOperation", request);

				// If Channel.Service evaluates to null, the NullReferenceException is raised
				// inside the try, so it too goes through OnError before reaching the caller.
				return this.Channel.Service.DataSheetGetOutlinesOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetGetOutlinesOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetGetOutlinesOperation", request);
			}
		}

		/// <summary>
		/// Wrapper for DataSheetPriceListQuestionMoveToPreviousLineInFormOperation. Because the
		/// method is virtual, an override that does not call this base version also skips the
		/// BeforeRequest, OnError and AfterRequest hooks unless it calls them itself.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionMoveToPreviousLineInFormOperationResponseMessage DataSheetPriceListQuestionMoveToPreviousLineInFormOperation(DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionMoveToPreviousLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionMoveToPreviousLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionMoveToPreviousLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionMoveToPreviousLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOnLotsRemoveOperation forwards its request once, with no retry, caching or
		/// response check. A failed remote call therefore reaches the caller on the first attempt,
		/// after OnError has seen it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOnLotsRemoveOperationResponseMessage DataSheetOnLotsRemoveOperation(DataSheetOnLotsRemoveOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOnLotsRemoveOperation", request);

				return this.Channel.Service.DataSheetOnLotsRemoveOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOnLotsRemoveOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOnLotsRemoveOperation", request);
			}
		}

		/// <summary>
		/// Bracketed call for DataSheetPriceListQuestionAddAlternativeLineInFormOperation. Its key
		/// is "BusinessLine.DataSheet." followed by the method name, the same scheme every wrapper
		/// in this class uses.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddAlternativeLineInFormOperationResponseMessage DataSheetPriceListQuestionAddAlternativeLineInFormOperation(DataSheetPriceListQuestionAddAlternativeLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddAlternativeLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddAlternativeLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddAlternativeLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddAlternativeLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionGetReplyPriceTotal returns the service's response message as
		/// received; this client does no arithmetic, so any value in the response comes from the
		/// service.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionGetReplyPriceTotalResponseMessage DataSheetPriceListQuestionGetReplyPriceTotal(DataSheetPriceListQuestionGetReplyPriceTotalRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionGetReplyPriceTotal", request);

				return this.Channel.Service.DataSheetPriceListQuestionGetReplyPriceTotal(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionGetReplyPriceTotal", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionGetReplyPriceTotal", request);
			}
		}

		/// <summary>
		/// DataSheetSaveDivisionAsTemplateBaseOperation runs its steps in this order:
		/// BeforeRequest, then the service call, then AfterRequest. OnError comes between the last
		/// two only when something throws.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetSaveDivisionAsTemplateBaseOperationResponseMessage DataSheetSaveDivisionAsTemplateBaseOperation(DataSheetSaveDivisionAsTemplateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetSaveDivisionAsTemplateBaseOperation", request);

				return this.Channel.Service.DataSheetSaveDivisionAsTemplateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetSaveDivisionAsTemplateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetSaveDivisionAsTemplateBaseOperation", request);
			}
		}

		/// <summary>
		/// In DataSheetDataLineUpdateBaseOperation the catch clause names the base Exception type,
		/// so argument, timeout and communication exceptions all take the same OnError path before
		/// being rethrown.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineUpdateBaseOperationResponseMessage DataSheetDataLineUpdateBaseOperation(DataSheetDataLineUpdateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineUpdateBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineUpdateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineUpdateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineUpdateBaseOperation", request);
			}
		}

		/// <summary>
		/// Wrapper for DataSheetOutlineSectionAddAtBellowOperation. The key literal and the
		/// interface member share the same text, so renaming one without the other leaves the hooks
		/// reporting a name that no longer matches the call.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineSectionAddAtBellowOperationResponseMessage DataSheetOutlineSectionAddAtBellowOperation(DataSheetOutlineSectionAddAtBellowOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtBellowOperation", request);

				return this.Channel.Service.DataSheetOutlineSectionAddAtBellowOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtBellowOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtBellowOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetLineEditModel uses the same try/catch/finally shape and returns the
		/// InitDataSheetLineEditModelResponseMessage from the service without touching it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetLineEditModelResponseMessage InitDataSheetLineEditModel(InitDataSheetLineEditModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetLineEditModel", request);

				return this.Channel.Service.InitDataSheetLineEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetLineEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetLineEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetSaveDataSheetTemplateOperation rethrows instead of returning a default. A
		/// failure inside this wrapper therefore always reaches the caller as an exception, never
		/// as a null response.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetSaveDataSheetTemplateOperationResponseMessage DataSheetSaveDataSheetTemplateOperation(DataSheetSaveDataSheetTemplateOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetSaveDataSheetTemplateOperation", request);

				return this.Channel.Service.DataSheetSaveDataSheetTemplateOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetSaveDataSheetTemplateOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetSaveDataSheetTemplateOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineQuestionAddBaseOperation calls BeforeRequest before the service, so that
		/// hook sees the request even when the service call later fails.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionAddBaseOperationResponseMessage DataSheetOutlineQuestionAddBaseOperation(DataSheetOutlineQuestionAddBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionAddBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionAddBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddBaseOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetContractExecutionPlanEditModel implements the IDataSheetService member of
		/// the same name by delegating to Channel.Service, as every operation in this class does.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetContractExecutionPlanEditModelResponseMessage InitDataSheetContractExecutionPlanEditModel(InitDataSheetContractExecutionPlanEditModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetContractExecutionPlanEditModel", request);

				return this.Channel.Service.InitDataSheetContractExecutionPlanEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetContractExecutionPlanEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetContractExecutionPlanEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineChangeLotBaseOperation passes the caught exception to OnError as the
		/// third argument, so the hook gets the key, the original request and the failure together.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineChangeLotBaseOperationResponseMessage DataSheetOutlineChangeLotBaseOperation(DataSheetOutlineChangeLotBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineChangeLotBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineChangeLotBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineChangeLotBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineChangeLotBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineMoveBaseOperation sets no timeout or cancellation of its own; any limit
		/// on how long the call may take is applied outside this method.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineMoveBaseOperationResponseMessage DataSheetOutlineMoveBaseOperation(DataSheetOutlineMoveBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineMoveBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineMoveBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineMoveBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineMoveBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineQuestionUpdateBaseOperation is synchronous. The calling thread blocks
		/// until the service returns or throws, and AfterRequest runs on that same thread before
		/// control returns.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionUpdateBaseOperationResponseMessage DataSheetOutlineQuestionUpdateBaseOperation(DataSheetOutlineQuestionUpdateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionUpdateBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionUpdateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionUpdateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionUpdateBaseOperation", request);
			}
		}

		/// <summary>
		/// Wrapper for DataSheetOutlineQuestionAddAtFirstPositionOperation. The method only relays
		/// the message, so any position handling is carried by the request and done by the service.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionAddAtFirstPositionOperationResponseMessage DataSheetOutlineQuestionAddAtFirstPositionOperation(DataSheetOutlineQuestionAddAtFirstPositionOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtFirstPositionOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionAddAtFirstPositionOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtFirstPositionOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtFirstPositionOperation", request);
			}
		}

		/// <summary>
		/// DataSheetLineRemoveAttachmentOperation follows the same bracket. An exception thrown by
		/// AfterRequest in the finally block would replace both a normal return value and any
		/// exception already on its way out.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetLineRemoveAttachmentOperationResponseMessage DataSheetLineRemoveAttachmentOperation(DataSheetLineRemoveAttachmentOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetLineRemoveAttachmentOperation", request);

				return this.Channel.Service.DataSheetLineRemoveAttachmentOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetLineRemoveAttachmentOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetLineRemoveAttachmentOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetSectionEditModel reads no fields of this class, so calling it repeatedly on
		/// one client requires no particular order relative to the other operations.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetSectionEditModelResponseMessage InitDataSheetSectionEditModel(InitDataSheetSectionEditModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetSectionEditModel", request);

				return this.Channel.Service.InitDataSheetSectionEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetSectionEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetSectionEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetSelectionBaseOperation repeats its key as a string literal three times. The
		/// compiler cannot catch a typo in one of them, so check all three against the method name
		/// when editing.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetSelectionBaseOperationResponseMessage DataSheetSelectionBaseOperation(DataSheetSelectionBaseOperationRequestMessage request)
		{
			try
			{
				// The key is a fixed literal rather than a value computed from the request, so
				// every call of this operation reports the same name whatever the request holds.
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetSelectionBaseOperation", request);

				return this.Channel.Service.DataSheetSelectionBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetSelectionBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetSelectionBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDivisionEditOperation sends its request through BeforeRequest and the service.
		/// It returns the DataSheetDivisionEditOperationResponseMessage directly, and AfterRequest
		/// runs whether or not the service succeeds.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDivisionEditOperationResponseMessage DataSheetDivisionEditOperation(DataSheetDivisionEditOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDivisionEditOperation", request);

				return this.Channel.Service.DataSheetDivisionEditOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDivisionEditOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDivisionEditOperation", request);
			}
		}

		/// <summary>
		/// DataSheetManagerItemsBoxSearchQuestions relays a search request through the channel.
		/// Paging or filtering values travel inside the request and response messages and are not
		/// read here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetManagerItemsBoxSearchQuestionsResponseMessage DataSheetManagerItemsBoxSearchQuestions(DataSheetManagerItemsBoxSearchQuestionsRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchQuestions", request);

				return this.Channel.Service.DataSheetManagerItemsBoxSearchQuestions(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchQuestions", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchQuestions", request);
			}
		}

		/// <summary>
		/// DataSheetManagerItemsBoxBase is bracketed like the others. Its key ends with the method
		/// name, so hook output for it can be told apart from the other ManagerItemsBox operations.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetManagerItemsBoxBaseResponseMessage DataSheetManagerItemsBoxBase(DataSheetManagerItemsBoxBaseRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxBase", request);

				return this.Channel.Service.DataSheetManagerItemsBoxBase(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetManagerItemsBoxBase", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxBase", request);
			}
		}

		/// <summary>
		/// InitDataSheetContractExecutionItemEditModel forwards to the service and returns its
		/// response. On failure the order is OnError, then AfterRequest, then the exception
		/// propagates to the caller.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetContractExecutionItemEditModelResponseMessage InitDataSheetContractExecutionItemEditModel(InitDataSheetContractExecutionItemEditModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetContractExecutionItemEditModel", request);

				return this.Channel.Service.InitDataSheetContractExecutionItemEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetContractExecutionItemEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetContractExecutionItemEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetBase, like every wrapper, adds no logic between the hooks; the request type
		/// alone decides what the service receives.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetBaseResponseMessage DataSheetBase(DataSheetBaseRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetBase", request);

				// The return sits inside the try, so a value is only returned when the service
				// call finishes without throwing; there is no fallback result.
				return this.Channel.Service.DataSheetBase(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetBase", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetBase", request);
			}
		}

		/// <summary>
		/// InitDataSheetTemplateManagementBulkActionModel relays its request unchanged and returns
		/// the service's response. A null response from the service is passed on to the caller.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetTemplateManagementBulkActionModelResponseMessage InitDataSheetTemplateManagementBulkActionModel(InitDataSheetTemplateManagementBulkActionModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetTemplateManagementBulkActionModel", request);

				return this.Channel.Service.InitDataSheetTemplateManagementBulkActionModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetTemplateManagementBulkActionModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetTemplateManagementBulkActionModel", request);
			}
		}

		/// <summary>
		/// DataSheetExportPriceListToExcel returns whatever export result the service produces.
		/// This wrapper neither reads nor transforms the response content.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetExportPriceListToExcelResponseMessage DataSheetExportPriceListToExcel(DataSheetExportPriceListToExcelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetExportPriceListToExcel", request);

				return this.Channel.Service.DataSheetExportPriceListToExcel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetExportPriceListToExcel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetExportPriceListToExcel", request);
			}
		}

		/// <summary>
		/// DataSheetDivisionRemoveOperation issues a single service call per invocation. Calling it
		/// twice sends two requests, and any handling of repeated removals belongs to the service.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDivisionRemoveOperationResponseMessage DataSheetDivisionRemoveOperation(DataSheetDivisionRemoveOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDivisionRemoveOperation", request);

				return this.Channel.Service.DataSheetDivisionRemoveOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDivisionRemoveOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDivisionRemoveOperation", request);
			}
		}

		/// <summary>
		/// Wrapper for DataSheetOutlineQuestionAddAtLastPositionOperation. BeforeRequest and
		/// AfterRequest both receive this operation's key, giving one matched pair per call.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionAddAtLastPositionOperationResponseMessage DataSheetOutlineQuestionAddAtLastPositionOperation(DataSheetOutlineQuestionAddAtLastPositionOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtLastPositionOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionAddAtLastPositionOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtLastPositionOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtLastPositionOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineMoveBaseOperation forwards its request in one call. Since nothing here
		/// is buffered, each invocation produces its own hook calls and service request.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineMoveBaseOperationResponseMessage DataSheetDataLineMoveBaseOperation(DataSheetDataLineMoveBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineMoveBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineMoveBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineMoveBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineMoveBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionSimpleLineInLineOperation is the InLine counterpart of the
		/// InForm wrapper at the top of the class. It is a separate interface member with its own
		/// request, response and key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionSimpleLineInLineOperationResponseMessage DataSheetPriceListQuestionSimpleLineInLineOperation(DataSheetPriceListQuestionSimpleLineInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionSimpleLineInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionSimpleLineInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionSimpleLineInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionSimpleLineInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineAddBaseOperation relays the request and returns the response. If the
		/// service throws, the exception reaches OnError with this operation's key before being
		/// rethrown unchanged.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineAddBaseOperationResponseMessage DataSheetDataLineAddBaseOperation(DataSheetDataLineAddBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineAddBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineAddBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineAddBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineAddBaseOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetSaveAsTemplateModel uses the shared bracket; the request goes to the
		/// service exactly once, after BeforeRequest.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetSaveAsTemplateModelResponseMessage InitDataSheetSaveAsTemplateModel(InitDataSheetSaveAsTemplateModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetSaveAsTemplateModel", request);

				return this.Channel.Service.InitDataSheetSaveAsTemplateModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetSaveAsTemplateModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetSaveAsTemplateModel", request);
			}
		}

		/// <summary>
		/// DataSheetSaveDataSheetBaseOperation performs no validation of the request, so any
		/// rejection of bad input comes from the service as an exception that passes through
		/// OnError.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetSaveDataSheetBaseOperationResponseMessage DataSheetSaveDataSheetBaseOperation(DataSheetSaveDataSheetBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetSaveDataSheetBaseOperation", request);

				return this.Channel.Service.DataSheetSaveDataSheetBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetSaveDataSheetBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetSaveDataSheetBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionRemoveLinesInLineOperation sends one request whatever number
		/// of lines it names. The wrapper makes one service call per invocation, not one per line.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionRemoveLinesInLineOperationResponseMessage DataSheetPriceListQuestionRemoveLinesInLineOperation(DataSheetPriceListQuestionRemoveLinesInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionRemoveLinesInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionRemoveLinesInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionRemoveLinesInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionRemoveLinesInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineUpdateBaseOperation brackets its call with the hooks. The finally block
		/// guarantees AfterRequest runs even when the catch block rethrows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineUpdateBaseOperationResponseMessage DataSheetOutlineUpdateBaseOperation(DataSheetOutlineUpdateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineUpdateBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineUpdateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineUpdateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineUpdateBaseOperation", request);
			}
		}

		/// <summary>
		/// Wrapper for DataSheetPriceListQuestionAddAlternativeLineInLineOperation, the InLine form
		/// of the alternative-line operation near the top. The two keys differ only in the InForm
		/// and InLine part.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddAlternativeLineInLineOperationResponseMessage DataSheetPriceListQuestionAddAlternativeLineInLineOperation(DataSheetPriceListQuestionAddAlternativeLineInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddAlternativeLineInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddAlternativeLineInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddAlternativeLineInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddAlternativeLineInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineGetChildLinesOperation returns the service's response as is. Any
		/// collection inside it is produced by the service, and this wrapper does not check it for
		/// null or emptiness.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineGetChildLinesOperationResponseMessage DataSheetOutlineGetChildLinesOperation(DataSheetOutlineGetChildLinesOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineGetChildLinesOperation", request);

				return this.Channel.Service.DataSheetOutlineGetChildLinesOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineGetChildLinesOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineGetChildLinesOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineAtLastInFormOperation relays the request through the
		/// standard bracket. No position is computed on the client side.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineAtLastInFormOperationResponseMessage DataSheetPriceListQuestionAddLineAtLastInFormOperation(DataSheetPriceListQuestionAddLineAtLastInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAtLastInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineAtLastInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAtLastInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAtLastInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineSectionAddAtAboveOperation forwards to the service member of the same
		/// name. Its key follows the "BusinessLine.DataSheet." plus method-name scheme.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineSectionAddAtAboveOperationResponseMessage DataSheetOutlineSectionAddAtAboveOperation(DataSheetOutlineSectionAddAtAboveOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtAboveOperation", request);

				return this.Channel.Service.DataSheetOutlineSectionAddAtAboveOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtAboveOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtAboveOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionComplexLineInFormOperation sends its request once and returns
		/// the response. Exceptions from the remote call are reported to OnError and then rethrown
		/// with their stack trace intact.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage DataSheetPriceListQuestionComplexLineInFormOperation(DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionComplexLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionComplexLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionComplexLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionComplexLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineAddBaseOperation uses the shared try/catch/finally. Because the catch
		/// only reports and rethrows, the caller still sees exactly the exception the service
		/// raised.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineAddBaseOperationResponseMessage DataSheetOutlineAddBaseOperation(DataSheetOutlineAddBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineAddBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineAddBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineAddBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineAddBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineInFormOperation hands the request to BeforeRequest,
		/// then to the service. The response is returned before AfterRequest has run only in the
		/// sense that the value is fixed first; the caller receives it after the finally block
		/// completes.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineInFormOperationResponseMessage DataSheetPriceListQuestionAddLineInFormOperation(DataSheetPriceListQuestionAddLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetGetLinesOperation is a read-style call with the same bracket as the write
		/// operations. The hooks are invoked whatever the operation does on the service side.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetGetLinesOperationResponseMessage DataSheetGetLinesOperation(DataSheetGetLinesOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetGetLinesOperation", request);

				return this.Channel.Service.DataSheetGetLinesOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetGetLinesOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetGetLinesOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetLineCommentsAndAttachsModel relays its request and returns the response
		/// message from the service unchanged.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetLineCommentsAndAttachsModelResponseMessage InitDataSheetLineCommentsAndAttachsModel(InitDataSheetLineCommentsAndAttachsModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetLineCommentsAndAttachsModel", request);

				return this.Channel.Service.InitDataSheetLineCommentsAndAttachsModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetLineCommentsAndAttachsModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetLineCommentsAndAttachsModel", request);
			}
		}

		/// <summary>
		/// DataSheetGetDataLinesBaseOperation brackets a single service call. A null result is
		/// returned as null, and exceptions pass through OnError before reaching the caller.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetGetDataLinesBaseOperationResponseMessage DataSheetGetDataLinesBaseOperation(DataSheetGetDataLinesBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetGetDataLinesBaseOperation", request);

				return this.Channel.Service.DataSheetGetDataLinesBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetGetDataLinesBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetGetDataLinesBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetChangeDataDivisionBaseOperation forwards its request unchanged. All three hook
		/// calls use this operation's own key literal.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetChangeDataDivisionBaseOperationResponseMessage DataSheetChangeDataDivisionBaseOperation(DataSheetChangeDataDivisionBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetChangeDataDivisionBaseOperation", request);

				return this.Channel.Service.DataSheetChangeDataDivisionBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetChangeDataDivisionBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetChangeDataDivisionBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineRemoveBaseOperation makes no local record of what was removed; the
		/// wrapper keeps no state between calls.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineRemoveBaseOperationResponseMessage DataSheetDataLineRemoveBaseOperation(DataSheetDataLineRemoveBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineRemoveBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineRemoveBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineRemoveBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineRemoveBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetLineChangeBudgetGroupBaseOperation is a separate interface member from
		/// DataSheetDataLineChangeBudgetGroupBaseOperation below. Each has its own request and
		/// response types and key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetLineChangeBudgetGroupBaseOperationResponseMessage DataSheetLineChangeBudgetGroupBaseOperation(DataSheetLineChangeBudgetGroupBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetLineChangeBudgetGroupBaseOperation", request);

				return this.Channel.Service.DataSheetLineChangeBudgetGroupBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetLineChangeBudgetGroupBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetLineChangeBudgetGroupBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineChangeBudgetGroupBaseOperation relays its request through the standard
		/// bracket. Its key differs from the Line variant above only by the "Data" part, so keep
		/// the two apart when editing.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineChangeBudgetGroupBaseOperationResponseMessage DataSheetDataLineChangeBudgetGroupBaseOperation(DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineChangeBudgetGroupBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineChangeBudgetGroupBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineChangeBudgetGroupBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineChangeBudgetGroupBaseOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetManagerModel calls BeforeRequest, the service and AfterRequest in sequence.
		/// OnError is added only on an exception, and that exception is rethrown.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetManagerModelResponseMessage InitDataSheetManagerModel(InitDataSheetManagerModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetManagerModel", request);

				return this.Channel.Service.InitDataSheetManagerModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetManagerModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetManagerModel", request);
			}
		}

		/// <summary>
		/// DataSheetOnLotCreatedOperation forwards one request per call. The wrapper does not guard
		/// against duplicate calls, so two invocations reach the service twice.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOnLotCreatedOperationResponseMessage DataSheetOnLotCreatedOperation(DataSheetOnLotCreatedOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOnLotCreatedOperation", request);

				return this.Channel.Service.DataSheetOnLotCreatedOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOnLotCreatedOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOnLotCreatedOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetAddTemplateItemModel returns the service's
		/// InitDataSheetAddTemplateItemModelResponseMessage directly. The hooks see the request but
		/// not the response.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetAddTemplateItemModelResponseMessage InitDataSheetAddTemplateItemModel(InitDataSheetAddTemplateItemModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetAddTemplateItemModel", request);

				// Only the request is passed to AfterRequest later; the response value is never
				// handed to any hook in this class.
				return this.Channel.Service.InitDataSheetAddTemplateItemModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetAddTemplateItemModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetAddTemplateItemModel", request);
			}
		}

		/// <summary>
		/// InitDataSheetManagerItemsBoxModel follows the same bracket with its own key. Nothing in
		/// the wrapper depends on an earlier call to any other Init operation.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetManagerItemsBoxModelResponseMessage InitDataSheetManagerItemsBoxModel(InitDataSheetManagerItemsBoxModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetManagerItemsBoxModel", request);

				return this.Channel.Service.InitDataSheetManagerItemsBoxModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetManagerItemsBoxModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetManagerItemsBoxModel", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionDuplicateLineInFormOperation sends a single request; any
		/// copying of line data is done by the service, not by this client.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionDuplicateLineInFormOperationResponseMessage DataSheetPriceListQuestionDuplicateLineInFormOperation(DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionDuplicateLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionDuplicateLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionDuplicateLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionDuplicateLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineSectionUpdateBaseOperation forwards its request. If the service throws,
		/// OnError receives the key, the request and the exception before the rethrow.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineSectionUpdateBaseOperationResponseMessage DataSheetOutlineSectionUpdateBaseOperation(DataSheetOutlineSectionUpdateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineSectionUpdateBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineSectionUpdateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineSectionUpdateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineSectionUpdateBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOnLotUpdateOperation uses the standard wrapper. The exception, if any,
		/// propagates only after both OnError and AfterRequest have run.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOnLotUpdateOperationResponseMessage DataSheetOnLotUpdateOperation(DataSheetOnLotUpdateOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOnLotUpdateOperation", request);

				return this.Channel.Service.DataSheetOnLotUpdateOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOnLotUpdateOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOnLotUpdateOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetTemplateEditModel relays the request to the service member of the same name
		/// and returns its response without modification.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetTemplateEditModelResponseMessage InitDataSheetTemplateEditModel(InitDataSheetTemplateEditModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetTemplateEditModel", request);

				return this.Channel.Service.InitDataSheetTemplateEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetTemplateEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetTemplateEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineSectionAddBaseOperation is bracketed like every other operation. The
		/// AtAbove, AtBellow, AtFirstPosition and AtLastPosition section wrappers are separate
		/// members with their own keys.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineSectionAddBaseOperationResponseMessage DataSheetOutlineSectionAddBaseOperation(DataSheetOutlineSectionAddBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineSectionAddBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineSectionAddBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddBaseOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetTemplateManagementModel forwards once and returns the response; a failure
		/// surfaces as the original exception after the hooks run.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetTemplateManagementModelResponseMessage InitDataSheetTemplateManagementModel(InitDataSheetTemplateManagementModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetTemplateManagementModel", request);

				return this.Channel.Service.InitDataSheetTemplateManagementModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetTemplateManagementModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetTemplateManagementModel", request);
			}
		}

		/// <summary>
		/// The request and response types carry their full namespace, so they bind to the
		/// AlneDex.Services.Marketplace.Contracts.DataSheet types regardless of the using
		/// directives above. Otherwise DataSheetTemplateIndexedSearch uses the same bracket and key
		/// scheme.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchResponseMessage DataSheetTemplateIndexedSearch(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetTemplateIndexedSearch", request);

				return this.Channel.Service.DataSheetTemplateIndexedSearch(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetTemplateIndexedSearch", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetTemplateIndexedSearch", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineAtLastInLineOperation is the InLine counterpart of the
		/// AddLineAtLastInForm wrapper. It has its own request, response and key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineAtLastInLineOperationResponseMessage DataSheetPriceListQuestionAddLineAtLastInLineOperation(DataSheetPriceListQuestionAddLineAtLastInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAtLastInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineAtLastInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAtLastInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAtLastInLineOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetDivisionInformationViewModel relays the request and returns the view-model
		/// response message as the service produced it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetDivisionInformationViewModelResponseMessage InitDataSheetDivisionInformationViewModel(InitDataSheetDivisionInformationViewModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetDivisionInformationViewModel", request);

				return this.Channel.Service.InitDataSheetDivisionInformationViewModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetDivisionInformationViewModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetDivisionInformationViewModel", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionComplexLineInLineOperation forwards its request in one call.
		/// Errors are reported to OnError with this operation's key and rethrown.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionComplexLineInLineOperationResponseMessage DataSheetPriceListQuestionComplexLineInLineOperation(DataSheetPriceListQuestionComplexLineInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionComplexLineInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionComplexLineInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionComplexLineInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionComplexLineInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetLineMoveBaseOperation is distinct from DataSheetDataLineMoveBaseOperation
		/// above. Both relay to their own service member with their own key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetLineMoveBaseOperationResponseMessage DataSheetLineMoveBaseOperation(DataSheetLineMoveBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetLineMoveBaseOperation", request);

				return this.Channel.Service.DataSheetLineMoveBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetLineMoveBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetLineMoveBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionBaseOperation brackets the call the same way as the more
		/// specific PriceListQuestion operations; the wrapper does not route between them.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionBaseOperationResponseMessage DataSheetPriceListQuestionBaseOperation(DataSheetPriceListQuestionBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionBaseOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetManagerItemsBoxSearchRecycleBin relays a search request and returns the result
		/// message unchanged. Any filtering happens in the service.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetManagerItemsBoxSearchRecycleBinResponseMessage DataSheetManagerItemsBoxSearchRecycleBin(DataSheetManagerItemsBoxSearchRecycleBinRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchRecycleBin", request);

				return this.Channel.Service.DataSheetManagerItemsBoxSearchRecycleBin(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchRecycleBin", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchRecycleBin", request);
			}
		}

		/// <summary>
		/// Like the indexed-search wrapper, DataSheetTemplateActivate names its message types with
		/// their full namespace. Its key still uses the "BusinessLine.DataSheet." prefix with the
		/// method name.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateActivateResponseMessage DataSheetTemplateActivate(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateActivateRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetTemplateActivate", request);

				return this.Channel.Service.DataSheetTemplateActivate(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetTemplateActivate", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetTemplateActivate", request);
			}
		}

		/// <summary>
		/// InitDataSheetDivisionQuestionsInformationViewModel forwards its request and returns the
		/// service's response as is.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetDivisionQuestionsInformationViewModelResponseMessage InitDataSheetDivisionQuestionsInformationViewModel(InitDataSheetDivisionQuestionsInformationViewModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetDivisionQuestionsInformationViewModel", request);

				return this.Channel.Service.InitDataSheetDivisionQuestionsInformationViewModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetDivisionQuestionsInformationViewModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetDivisionQuestionsInformationViewModel", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineExportBaseOperation relays one request; the exported content, if any,
		/// is whatever the service places in the response.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineExportBaseOperationResponseMessage DataSheetDataLineExportBaseOperation(DataSheetDataLineExportBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineExportBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineExportBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineExportBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineExportBaseOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetSumaryModel uses the key literal spelled exactly as the method name, so
		/// hook output matches the interface member.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetSumaryModelResponseMessage InitDataSheetSumaryModel(InitDataSheetSumaryModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetSumaryModel", request);

				return this.Channel.Service.InitDataSheetSumaryModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetSumaryModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetSumaryModel", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineInLineOperation is the InLine form of the AddLineInForm
		/// wrapper. It is a separate member with a separate key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineInLineOperationResponseMessage DataSheetPriceListQuestionAddLineInLineOperation(DataSheetPriceListQuestionAddLineInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetManagerItemsBoxSearchProcedureProfileQuestions relays a search request through
		/// the bracket. The response is returned without any paging or sorting applied here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetManagerItemsBoxSearchProcedureProfileQuestionsResponseMessage DataSheetManagerItemsBoxSearchProcedureProfileQuestions(DataSheetManagerItemsBoxSearchProcedureProfileQuestionsRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchProcedureProfileQuestions", request);

				return this.Channel.Service.DataSheetManagerItemsBoxSearchProcedureProfileQuestions(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchProcedureProfileQuestions", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchProcedureProfileQuestions", request);
			}
		}

		/// <summary>
		/// DataSheetLineGetChildLinesOperation is separate from the outline and data-line
		/// child-line operations; each forwards only to its own service member.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetLineGetChildLinesOperationResponseMessage DataSheetLineGetChildLinesOperation(DataSheetLineGetChildLinesOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetLineGetChildLinesOperation", request);

				return this.Channel.Service.DataSheetLineGetChildLinesOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetLineGetChildLinesOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetLineGetChildLinesOperation", request);
			}
		}

		/// <summary>
		/// DataSheetBuyerReplyOutlineQuestionAddOperation forwards once per call and reports
		/// failures to OnError before rethrowing them.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetBuyerReplyOutlineQuestionAddOperationResponseMessage DataSheetBuyerReplyOutlineQuestionAddOperation(DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetBuyerReplyOutlineQuestionAddOperation", request);

				return this.Channel.Service.DataSheetBuyerReplyOutlineQuestionAddOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetBuyerReplyOutlineQuestionAddOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetBuyerReplyOutlineQuestionAddOperation", request);
			}
		}

		/// <summary>
		/// DataSheetResetProcedureRequestDecimalConfiguration relays the request unchanged; no
		/// decimal settings are read or changed in this client.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetResetProcedureRequestDecimalConfigurationResponseMessage DataSheetResetProcedureRequestDecimalConfiguration(DataSheetResetProcedureRequestDecimalConfigurationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetResetProcedureRequestDecimalConfiguration", request);

				return this.Channel.Service.DataSheetResetProcedureRequestDecimalConfiguration(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetResetProcedureRequestDecimalConfiguration", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetResetProcedureRequestDecimalConfiguration", request);
			}
		}

		/// <summary>
		/// DataSheetSaveAsTemplateBaseOperation is a different member from
		/// DataSheetSaveDivisionAsTemplateBaseOperation and
		/// DataSheetSaveDataSheetTemplateOperation. Each has its own key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetSaveAsTemplateBaseOperationResponseMessage DataSheetSaveAsTemplateBaseOperation(DataSheetSaveAsTemplateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetSaveAsTemplateBaseOperation", request);

				return this.Channel.Service.DataSheetSaveAsTemplateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetSaveAsTemplateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetSaveAsTemplateBaseOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetQuestionEditModel follows the shared bracket. The request reaches the
		/// service only after BeforeRequest returns normally.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetQuestionEditModelResponseMessage InitDataSheetQuestionEditModel(InitDataSheetQuestionEditModelRequestMessage request)
		{
			try
			{
				// If this hook throws, the service call below is skipped, and the exception goes
				// to OnError and then to the caller.
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetQuestionEditModel", request);

				return this.Channel.Service.InitDataSheetQuestionEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetQuestionEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetQuestionEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineRemoveBaseOperation forwards a single request. A repeated call is sent
		/// again, since the wrapper keeps no record of earlier calls.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineRemoveBaseOperationResponseMessage DataSheetOutlineRemoveBaseOperation(DataSheetOutlineRemoveBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineRemoveBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineRemoveBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineRemoveBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineRemoveBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionDuplicateLineInLineOperation is the InLine counterpart of
		/// DuplicateLineInForm, with its own request, response and key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionDuplicateLineInLineOperationResponseMessage DataSheetPriceListQuestionDuplicateLineInLineOperation(DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionDuplicateLineInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionDuplicateLineInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionDuplicateLineInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionDuplicateLineInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineBellowInFormOperation relays its request through
		/// BeforeRequest and the service. AfterRequest follows in every case.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineBellowInFormOperationResponseMessage DataSheetPriceListQuestionAddLineBellowInFormOperation(DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineBellowInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineBellowInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineBellowInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineBellowInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineQuestionAddAtBellowOperation forwards to the service member of the same
		/// name and returns its response unchanged.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionAddAtBellowOperationResponseMessage DataSheetOutlineQuestionAddAtBellowOperation(DataSheetOutlineQuestionAddAtBellowOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtBellowOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionAddAtBellowOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtBellowOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtBellowOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineSectionAddAtFirstPositionOperation uses the standard bracket. The key
		/// names this operation exactly, so the hooks can tell it apart from the other section-add
		/// variants.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineSectionAddAtFirstPositionOperationResponseMessage DataSheetOutlineSectionAddAtFirstPositionOperation(DataSheetOutlineSectionAddAtFirstPositionOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtFirstPositionOperation", request);

				return this.Channel.Service.DataSheetOutlineSectionAddAtFirstPositionOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtFirstPositionOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtFirstPositionOperation", request);
			}
		}

		/// <summary>
		/// DataSheetAddTemplateBaseOperation sends one request and returns the response as
		/// received. Failures reach the caller unchanged after the hooks run.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetAddTemplateBaseOperationResponseMessage DataSheetAddTemplateBaseOperation(DataSheetAddTemplateBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetAddTemplateBaseOperation", request);

				return this.Channel.Service.DataSheetAddTemplateBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetAddTemplateBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetAddTemplateBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionRemoveLineInFormOperation is separate from RemoveLinesInLine
		/// above; each relays to its own service member.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessage DataSheetPriceListQuestionRemoveLineInFormOperation(DataSheetPriceListQuestionRemoveLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionRemoveLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionRemoveLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionRemoveLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionRemoveLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineQuestionExportBaseOperation forwards its request. The response content
		/// is produced by the service and not inspected here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionExportBaseOperationResponseMessage DataSheetOutlineQuestionExportBaseOperation(DataSheetOutlineQuestionExportBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionExportBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionExportBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionExportBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionExportBaseOperation", request);
			}
		}

		/// <summary>
		/// ContractNoticeExportPriceListToExcel belongs to this DataSheet client as well. Its key
		/// therefore also starts with "BusinessLine.DataSheet.", even though the method name has a
		/// different prefix.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual ContractNoticeExportPriceListToExcelResponseMessage ContractNoticeExportPriceListToExcel(ContractNoticeExportPriceListToExcelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.ContractNoticeExportPriceListToExcel", request);

				return this.Channel.Service.ContractNoticeExportPriceListToExcel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.ContractNoticeExportPriceListToExcel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.ContractNoticeExportPriceListToExcel", request);
			}
		}

		/// <summary>
		/// InitDataSheetDivisionEditModel relays the request and returns the response. Exceptions
		/// pass through OnError and are rethrown with the original stack trace.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetDivisionEditModelResponseMessage InitDataSheetDivisionEditModel(InitDataSheetDivisionEditModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetDivisionEditModel", request);

				return this.Channel.Service.InitDataSheetDivisionEditModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetDivisionEditModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetDivisionEditModel", request);
			}
		}

		/// <summary>
		/// DataSheetSelectionAddItem makes one service call per invocation. Adding several items
		/// takes several calls or a request that carries them all.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetSelectionAddItemResponseMessage DataSheetSelectionAddItem(DataSheetSelectionAddItemRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetSelectionAddItem", request);

				return this.Channel.Service.DataSheetSelectionAddItem(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetSelectionAddItem", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetSelectionAddItem", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineGetNumberedChildLinesOperation returns the service's response unchanged;
		/// any numbering in it comes from the service.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineGetNumberedChildLinesOperationResponseMessage DataSheetOutlineGetNumberedChildLinesOperation(DataSheetOutlineGetNumberedChildLinesOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineGetNumberedChildLinesOperation", request);

				return this.Channel.Service.DataSheetOutlineGetNumberedChildLinesOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineGetNumberedChildLinesOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineGetNumberedChildLinesOperation", request);
			}
		}

		/// <summary>
		/// DataSheetManagerItemsBoxSearchTemplates relays a search request through the bracket. It
		/// is one of several ManagerItemsBoxSearch operations, each with its own key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetManagerItemsBoxSearchTemplatesResponseMessage DataSheetManagerItemsBoxSearchTemplates(DataSheetManagerItemsBoxSearchTemplatesRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchTemplates", request);

				return this.Channel.Service.DataSheetManagerItemsBoxSearchTemplates(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchTemplates", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchTemplates", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineBaseOperation follows the shared try/catch/finally and adds no logic of
		/// its own between the hooks.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineBaseOperationResponseMessage DataSheetDataLineBaseOperation(DataSheetDataLineBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineGetChildLinesBaseOperation forwards its request once and returns the
		/// result message, null included, without checks.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineGetChildLinesBaseOperationResponseMessage DataSheetDataLineGetChildLinesBaseOperation(DataSheetDataLineGetChildLinesBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineGetChildLinesBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineGetChildLinesBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineGetChildLinesBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineGetChildLinesBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetDataLineImportBaseOperation sends its request in a single call. Any import
		/// content travels inside the request message, which this wrapper does not read.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetDataLineImportBaseOperationResponseMessage DataSheetDataLineImportBaseOperation(DataSheetDataLineImportBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetDataLineImportBaseOperation", request);

				return this.Channel.Service.DataSheetDataLineImportBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetDataLineImportBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetDataLineImportBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetManagerItemsBoxSearchBase uses the standard bracket; it does not dispatch to
		/// the more specific search operations.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetManagerItemsBoxSearchBaseResponseMessage DataSheetManagerItemsBoxSearchBase(DataSheetManagerItemsBoxSearchBaseRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchBase", request);

				return this.Channel.Service.DataSheetManagerItemsBoxSearchBase(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchBase", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetManagerItemsBoxSearchBase", request);
			}
		}

		/// <summary>
		/// InitDataSheetOfferSelectionModel relays the request and returns the service's response
		/// as is.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetOfferSelectionModelResponseMessage InitDataSheetOfferSelectionModel(InitDataSheetOfferSelectionModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetOfferSelectionModel", request);

				return this.Channel.Service.InitDataSheetOfferSelectionModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetOfferSelectionModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetOfferSelectionModel", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionSaveLineInFormOperation forwards one request. A failed save
		/// surfaces as the original exception after OnError and AfterRequest.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionSaveLineInFormOperationResponseMessage DataSheetPriceListQuestionSaveLineInFormOperation(DataSheetPriceListQuestionSaveLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionSaveLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionSaveLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionSaveLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionSaveLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddOfferInLineOperation brackets its call with the hooks,
		/// using its own key literal in all three places.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddOfferInLineOperationResponseMessage DataSheetPriceListQuestionAddOfferInLineOperation(DataSheetPriceListQuestionAddOfferInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddOfferInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddOfferInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddOfferInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddOfferInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionMoveToNextLineInFormOperation is the counterpart of the
		/// MoveToPreviousLineInForm wrapper near the top. It has a separate member and key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionMoveToNextLineInFormOperationResponseMessage DataSheetPriceListQuestionMoveToNextLineInFormOperation(DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionMoveToNextLineInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionMoveToNextLineInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionMoveToNextLineInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionMoveToNextLineInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetLineAttachDocumentOperation relays the request unchanged. Any document content
		/// it carries is passed to the hooks and the service as part of that request.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetLineAttachDocumentOperationResponseMessage DataSheetLineAttachDocumentOperation(DataSheetLineAttachDocumentOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetLineAttachDocumentOperation", request);

				return this.Channel.Service.DataSheetLineAttachDocumentOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetLineAttachDocumentOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetLineAttachDocumentOperation", request);
			}
		}

		/// <summary>
		/// InitDataSheetEditBiddersMinimumBidModel forwards once and returns the response without
		/// reading it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual InitDataSheetEditBiddersMinimumBidModelResponseMessage InitDataSheetEditBiddersMinimumBidModel(InitDataSheetEditBiddersMinimumBidModelRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.InitDataSheetEditBiddersMinimumBidModel", request);

				return this.Channel.Service.InitDataSheetEditBiddersMinimumBidModel(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.InitDataSheetEditBiddersMinimumBidModel", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.InitDataSheetEditBiddersMinimumBidModel", request);
			}
		}

		/// <summary>
		/// DataSheetImportPriceListQuestion is separate from the DataLine and OutlineQuestion
		/// import operations. Each forwards only to its own service member.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetImportPriceListQuestionResponseMessage DataSheetImportPriceListQuestion(DataSheetImportPriceListQuestionRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetImportPriceListQuestion", request);

				return this.Channel.Service.DataSheetImportPriceListQuestion(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetImportPriceListQuestion", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetImportPriceListQuestion", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineBellowInLineOperation is the InLine counterpart of
		/// AddLineBellowInForm, with its own request, response and key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineBellowInLineOperationResponseMessage DataSheetPriceListQuestionAddLineBellowInLineOperation(DataSheetPriceListQuestionAddLineBellowInLineOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineBellowInLineOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineBellowInLineOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineBellowInLineOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineBellowInLineOperation", request);
			}
		}

		/// <summary>
		/// DataSheetBuyerReplyOutlineSectionAddOperation relays its request through the bracket,
		/// like the BuyerReply question-add wrapper above.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetBuyerReplyOutlineSectionAddOperationResponseMessage DataSheetBuyerReplyOutlineSectionAddOperation(DataSheetBuyerReplyOutlineSectionAddOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetBuyerReplyOutlineSectionAddOperation", request);

				return this.Channel.Service.DataSheetBuyerReplyOutlineSectionAddOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetBuyerReplyOutlineSectionAddOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetBuyerReplyOutlineSectionAddOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineSectionAddAtLastPositionOperation forwards once. AfterRequest runs
		/// afterwards whether the service succeeded or threw.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineSectionAddAtLastPositionOperationResponseMessage DataSheetOutlineSectionAddAtLastPositionOperation(DataSheetOutlineSectionAddAtLastPositionOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtLastPositionOperation", request);

				return this.Channel.Service.DataSheetOutlineSectionAddAtLastPositionOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtLastPositionOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineSectionAddAtLastPositionOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineQuestionImportBaseOperation sends its request and returns the response
		/// message unchanged; errors go through OnError and are rethrown.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionImportBaseOperationResponseMessage DataSheetOutlineQuestionImportBaseOperation(DataSheetOutlineQuestionImportBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionImportBaseOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionImportBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionImportBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionImportBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetOutlineQuestionAddAtAboveOperation uses the standard bracket and its own key,
		/// matching the method name.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetOutlineQuestionAddAtAboveOperationResponseMessage DataSheetOutlineQuestionAddAtAboveOperation(DataSheetOutlineQuestionAddAtAboveOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtAboveOperation", request);

				return this.Channel.Service.DataSheetOutlineQuestionAddAtAboveOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtAboveOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetOutlineQuestionAddAtAboveOperation", request);
			}
		}

		/// <summary>
		/// DataSheetResetDocumentDecimalConfiguration is distinct from the procedure-request reset
		/// above. Each relays to its own service member with its own key.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetResetDocumentDecimalConfigurationResponseMessage DataSheetResetDocumentDecimalConfiguration(DataSheetResetDocumentDecimalConfigurationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetResetDocumentDecimalConfiguration", request);

				return this.Channel.Service.DataSheetResetDocumentDecimalConfiguration(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetResetDocumentDecimalConfiguration", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetResetDocumentDecimalConfiguration", request);
			}
		}

		/// <summary>
		/// DataSheetPriceListQuestionAddLineAboveInFormOperation forwards its request and returns
		/// the response as received.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetPriceListQuestionAddLineAboveInFormOperationResponseMessage DataSheetPriceListQuestionAddLineAboveInFormOperation(DataSheetPriceListQuestionAddLineAboveInFormOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAboveInFormOperation", request);

				return this.Channel.Service.DataSheetPriceListQuestionAddLineAboveInFormOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAboveInFormOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetPriceListQuestionAddLineAboveInFormOperation", request);
			}
		}

		/// <summary>
		/// DataSheetExportPriceListQuestion relays one request; the export result is whatever the
		/// service returns, null included.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetExportPriceListQuestionResponseMessage DataSheetExportPriceListQuestion(DataSheetExportPriceListQuestionRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetExportPriceListQuestion", request);

				return this.Channel.Service.DataSheetExportPriceListQuestion(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetExportPriceListQuestion", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetExportPriceListQuestion", request);
			}
		}

		/// <summary>
		/// DataSheetLineRemoveBaseOperation is separate from DataSheetDataLineRemoveBaseOperation.
		/// Both follow the same bracket with their own keys.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual DataSheetLineRemoveBaseOperationResponseMessage DataSheetLineRemoveBaseOperation(DataSheetLineRemoveBaseOperationRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetLineRemoveBaseOperation", request);

				return this.Channel.Service.DataSheetLineRemoveBaseOperation(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetLineRemoveBaseOperation", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetLineRemoveBaseOperation", request);
			}
		}

		/// <summary>
		/// DataSheetTemplateDeactivate names its message types with their full namespace, like the
		/// activate and indexed-search wrappers. Otherwise it relays its request through
		/// BeforeRequest, the service, OnError on failure and AfterRequest in every case.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public virtual AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDeactivateResponseMessage DataSheetTemplateDeactivate(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDeactivateRequestMessage request)
		{
			try
			{
				this.Channel.BeforeRequest("BusinessLine.DataSheet.DataSheetTemplateDeactivate", request);

				return this.Channel.Service.DataSheetTemplateDeactivate(request);
			}
			catch (Exception e)
			{
				this.Channel.OnError("BusinessLine.DataSheet.DataSheetTemplateDeactivate", request, e);
				throw;
			}
			finally
			{
					this.Channel.AfterRequest("BusinessLine.DataSheet.DataSheetTemplateDeactivate", request);
			}
		}
    }
}
