/*
 * Handles the GET request for the receipt management screen's index. Index copies each query
 * argument into a private field and turns the two date strings into nullable dates. If no model
 * exists yet, it builds one, and ProcessIndexBoundArguments pushes the stored fields into the
 * model and its search criteria, so the fields must be set before the model is built. The request
 * then passes a credit check and before/after meta-actions wrapped around IndexInternal. When a
 * check fails, normal requests get a rendered view and Ajax requests get an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitor;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
{

#region Parameters

	/// <summary>
	/// Holds index action parameter: CurrentPerspective
	/// </summary>
	private ReceiptManagementPerspectiveEnum? _currentPerspective;
	/// <summary>
	/// Read only by ProcessIndexBoundArguments, which copies it into Model.CurrentPerspective when
	/// it has a value; it is separate from _currentPerspective, which Index fills from the
	/// perspective argument and uses when creating the model.
	/// </summary>
	private ReceiptManagementPerspectiveEnum? _givenPerspective;

	/// <summary>
	/// Holds index action parameter: AllWords2Search
	/// </summary>
	private string _indexAllWords2Search;

	/// <summary>
	/// Holds index action parameter: PageNumber
	/// </summary>
	private Nullable<System.Int32> _indexPageNumber;

	/// <summary>
	/// Holds index action parameter: StartIdx
	/// </summary>
	private Nullable<System.Int64> _indexStartIdx;

	/// <summary>
	/// Holds index action parameter: EndIdx
	/// </summary>
	private Nullable<System.Int64> _indexEndIdx;

	/// <summary>
	/// Holds index action parameter: CurrentPagingStyle
	/// </summary>
	private Nullable<System.Int32> _indexCurrentPagingStyle;

	/// <summary>
	/// Holds index action parameter: DisplayAdvancedParams
	/// </summary>
	private Nullable<System.Boolean> _indexDisplayAdvancedParams;

	/// <summary>
	/// Holds index action parameter: OrderParam
	/// </summary>
	private Nullable<ReceiptIndexedSearchOrderParamDataContract> _indexOrderParam;

	/// <summary>
	/// Holds index action parameter: SearchExecuted
	/// </summary>
	private Nullable<System.Boolean> _indexSearchExecuted;

	/// <summary>
	/// Holds index action parameter: UniqueIdentifier
	/// </summary>
	private string _indexUniqueIdentifier;

	/// <summary>
	/// Holds index action parameter: DocumentType
	/// </summary>
	private Nullable<DocumentTypeDataContract> _indexDocumentType;

	/// <summary>
	/// Holds index action parameter: DocumentReference
	/// </summary>
	private string _indexDocumentReference;

	/// <summary>
	/// Holds index action parameter: DocumentDescription
	/// </summary>
	private string _indexDocumentDescription;

	/// <summary>
	/// Holds index action parameter: EventType
	/// </summary>
	private Nullable<ReceiptEventDataContract> _indexEventType;

	/// <summary>
	/// Holds index action parameter: DateFrom
	/// </summary>
	private Nullable<System.DateTime> _indexDateFrom;

	/// <summary>
	/// Holds index action parameter: DateTo
	/// </summary>
	private Nullable<System.DateTime> _indexDateTo;

	/// <summary>
	/// Holds index action parameter: PPI
	/// </summary>
	private string _indexPPI;

	/// <summary>
	/// Holds index action parameter: ReceiptSide
	/// </summary>
	private Nullable<MessageOriginSideDataContract> _indexReceiptSide;

#endregion

#region Screen Codes and Context config

	/// <seealso cref="FenlalioControllerBase" />
	public override string ViewName
	{
		get
		{
			// Used by the failure paths of Index as the name of the view rendered with the current
			// model.
			return "ReceiptManagement";
		}
	}

	/// <summary>
	/// Feeds both the screen label lookup for the page name and the credit key passed to
	/// CreditViewAction.
	/// </summary>
	public override string ScreenCode
	{
		get
		{
			return "BL.Tendering";
		}
	}

	/// <summary>
	/// Returning false here makes Index skip its first model-building block and build the model
	/// through InitializeModel instead, unless a derived class overrides this again.
	/// </summary>
	public override bool ModelStorageEnabled
	{
		get
		{
			return false;
		}
	}

#endregion

#region index action

	/// <summary>
	/// Serves GET requests with every search and paging option as an optional argument; arguments
	/// missing from the request arrive as null and are stored as null, so
	/// ProcessIndexBoundArguments later writes null into the matching model values.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Index(Nullable<ReceiptManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<System.Int32> pageNumber, Nullable<System.Int64> startIdx, Nullable<System.Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, string uniqueIdentifier, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> documentType, string documentReference, string documentDescription, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> eventType, string dateFrom, string dateTo, string pPI, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> receiptSide)
	{
		this._currentPerspective = perspective;		this._indexAllWords2Search = allWords2Search;		this._indexPageNumber = pageNumber;		this._indexStartIdx = startIdx;		this._indexEndIdx = endIdx;		this._indexCurrentPagingStyle = currentPagingStyle;		this._indexDisplayAdvancedParams = displayAdvancedParams;		this._indexOrderParam = orderParam;		this._indexSearchExecuted = searchExecuted;		this._indexUniqueIdentifier = uniqueIdentifier;		this._indexDocumentType = documentType;		this._indexDocumentReference = documentReference;		this._indexDocumentDescription = documentDescription;		this._indexEventType = eventType;
		DateTime parsedDateFrom;
		// DateTime.TryParse returns false for a null, empty or unparseable string, so the field
		// becomes null instead of an exception being thrown; parsing follows the current culture.
		this._indexDateFrom = DateTime.TryParse(dateFrom, out parsedDateFrom) ? parsedDateFrom : default(Nullable<System.DateTime>);
		DateTime parsedDateTo;
		this._indexDateTo = DateTime.TryParse(dateTo, out parsedDateTo) ? parsedDateTo : default(Nullable<System.DateTime>);
		this._indexPPI = pPI;		this._indexReceiptSide = receiptSide;
		// Skipped in this class because ModelStorageEnabled returns false; if an override enables
		// it, the model is built with the requested perspective, or LastModified when none was
		// given, and only then are attributes, bound arguments, defaults and the context URL
		// applied, each step relying on the model already existing.
		if (ModelStorageEnabled)
		{
			BeforeModelInstanciation();

			Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel(initAction: ReceiptManagementInitActionEnum.Index, initPerspective: _currentPerspective.HasValue ? (ReceiptManagementPerspectiveEnum)_currentPerspective.Value : ReceiptManagementPerspectiveEnum.LastModified);

			AfterModelInstanciation();

			InitializeModelAttributes();

			ProcessIndexBoundArguments();

			SetModelDefaultValues();

			UpdateCurrentContextUrl();
		}


		// added by BL to initialize when model storage disabled
		if (!this.ModelStorageEnabled && this.Model == null)
		{
      // Defaulting here makes a request without a perspective behave like the parameterless Index,
      // which passes LastModified explicitly.
      if (!this._currentPerspective.HasValue)
			{
        this._currentPerspective = ReceiptManagementPerspectiveEnum.LastModified;
			}
      
      // ProcessIndexBoundArguments is handed over as a delegate rather than called here, so
      // copying the stored arguments into the model is left to InitializeModel.
      this.InitializeModel(true, this.ProcessIndexBoundArguments, null, null);

			// The page title comes from the screen label lookup, with ScreenCode and "Receipt
			// Management" passed in.
			this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Receipt Management"));
			
		}

		// Stays an EmptyResult when a check fails on an Ajax request, since only non-Ajax requests
		// get a rendered view.
		ActionResult response = new EmptyResult();

		// The credit key "ReceiptManagement.Index" gates the whole action; without credits neither
		// meta-action nor IndexInternal runs.
		if (this.HasCreditsToPerformAction("ReceiptManagement.Index"))
		{
			if (this.ExecuteBeforeActionMetaAction("Index"))
			{
				// IndexInternal produces the response; the after meta-action runs once it returns,
				// and CreditViewAction is called only when IsActionSuccesful reports success.
				response = IndexInternal();
				this.ExecuteAfterActionMetaAction("Index");

				if (this.IsActionSuccesful())
				{
					// The key is assembled from ScreenCode, so "BL.Tendering" +
					// ".ReceiptManagement" + ".Index" gives
					// "BL.Tendering.ReceiptManagement.Index".
					CreditManagementHelper.CreditViewAction(this,
					ScreenCode + ".ReceiptManagement" + ".Index", "ReceiptManagement",
					"BusinessLine");
				}	
			}
			else
			{
				// When the before meta-action refuses, IndexInternal and the after meta-action are
				// skipped; a message is added and, for normal requests, InitializeElements
				// prepares the screen before the view is rendered from the current model.
				this.AddExecuteBeforeActionFailedMessage("Index");
				if (!AjaxRequestExtensions.IsAjaxRequest(Request))
				{
					InitializeElements();
					response = View(ViewName, Model);
				}
			}
		}
		else
		{
			// Same fallback as the refused meta-action path, but with the insufficient-credits
			// message.
			this.AddCreditsInsufficientMessage();
			if (!AjaxRequestExtensions.IsAjaxRequest(Request))
			{
				InitializeElements();
				response = View(ViewName, Model);
			}
		}
		return response;
	}

	public ActionResult Index()
	{
		// Calls the full overload with LastModified as perspective and every other argument null,
		// so both dates end up null because TryParse fails on null.
		return Index(perspective: ReceiptManagementPerspectiveEnum.LastModified, allWords2Search: null, pageNumber: default(Nullable<System.Int32>), startIdx: default(Nullable<System.Int64>), endIdx: default(Nullable<System.Int64>), currentPagingStyle: default(Nullable<System.Int32>), displayAdvancedParams: default(Nullable<System.Boolean>), orderParam: default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract>), searchExecuted: default(Nullable<System.Boolean>), uniqueIdentifier: null, documentType: default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract>), documentReference: null, documentDescription: null, eventType: default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract>), dateFrom: null, dateTo: null, pPI: null, receiptSide: default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract>));
	}

	/// <summary>
	/// Process route and url arguments for index action, and pass them on internal properties.
	/// </summary>
	protected virtual void ProcessIndexBoundArguments()
	{
		// Without _givenPerspective, the perspective chosen when the model was created is kept.
		if (this._givenPerspective.HasValue)
		{
			this.Model.CurrentPerspective = this._givenPerspective.Value;
		}
		

		// Copies every stored argument unconditionally, so a null argument overwrites whatever the
		// model held; Model and Model.SearchCriteria.Value must already exist, which is why this
		// runs only after the model has been created.
		Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;		Model.PageNumber.Value = this._indexPageNumber;		Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;		Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;		Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;		Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;		Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;		Model.SearchExecuted.Value = this._indexSearchExecuted;		Model.SearchCriteria.Value.UniqueIdentifier.Value = this._indexUniqueIdentifier;		Model.SearchCriteria.Value.DocumentType.Value = this._indexDocumentType;		Model.SearchCriteria.Value.DocumentReference.Value = this._indexDocumentReference;		Model.SearchCriteria.Value.DocumentDescription.Value = this._indexDocumentDescription;		Model.SearchCriteria.Value.EventType.Value = this._indexEventType;		Model.SearchCriteria.Value.DateFrom.Value = this._indexDateFrom;		Model.SearchCriteria.Value.DateTo.Value = this._indexDateTo;		Model.SearchCriteria.Value.PPI.Value = this._indexPPI;		Model.SearchCriteria.Value.ReceiptSide.Value = this._indexReceiptSide;
	}
#endregion
	}

}
