/*
 * Handles the procedure edit screen's request actions, each of which records its arguments and
 * then runs the same checked pipeline. A public action stores its arguments in private fields.
 * When ModelStorageEnabled is true, it also calls a Process…BoundArguments hook and
 * UpdateCurrentContextUrl. It then checks credits, runs the before meta action, calls the matching
 * virtual …Internal method, runs the after meta action and charges credits if the action
 * succeeded. Three hooks copy the bound value into the model; the rest are empty, and every
 * default …Internal method re-renders ViewName with the current Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.AutoComplete;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Json;
	using Fenlalio.CommonLibrary.MvcLib.CustomControls;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MetaModels.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	
	
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region GetDossiers
		
		/// <summary>
		/// Default body for the dossier list: the elements are initialized first and the view
		/// actions second, and then the view named by ViewName is rendered with the current Model;
		/// a derived controller overrides this virtual method to render something else.
		/// </summary>
		protected virtual ActionResult GetDossiersInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			// Both the dossier list and every other default …Internal method in this class end
			// with this same call, so without an override each action re-renders the full edit
			// view rather than returning a fragment or JSON.
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook that a derived controller can override to push GetDossiers arguments into the
		/// model; this class stores no GetDossiers arguments itself.
		/// </summary>
		protected virtual void ProcessGetDossiersBoundArguments()
		{
		}
		
		#endregion
		
		#region RemoveDossier
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Holds the dossierId passed to the latest RemoveDossier call, so that the parameterless
		/// hook and …Internal method can reach it; it is null when the request carries no usable
		/// dossierId.
		/// </summary>
		private System.Nullable<long> _removeDossierDossierId;
		#endregion
		
		#region Action
		
		/// <summary>
		/// Only HTTP GET requests reach this action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RemoveDossier(System.Nullable<long> dossierId)
		{
			// bind arguments
			this._removeDossierDossierId = dossierId;
			
			// With model storage disabled, neither the bound-argument hook nor
			// UpdateCurrentContextUrl runs, so the request arguments never reach the model through
			// this class.
			if (ModelStorageEnabled)
			{
				ProcessRemoveDossierBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			// Default result, kept when a check fails on an AJAX request: for example,
			// insufficient credits on an AJAX call yield an empty response with only the added
			// message.
			ActionResult resultAction = new EmptyResult();
			
			// The permission key carries no ScreenCode prefix, while the charge below uses one:
			// with ScreenCode S the key checked is ProcedureEdit.RemoveDossier but the key charged
			// is S.ProcedureEdit.RemoveDossier.
			if(this.HasCreditsToPerformAction("ProcedureEdit.RemoveDossier"))
			{
			
				// A false result from the before meta action skips RemoveDossierInternal and the
				// after meta action entirely.
				if(this.ExecuteBeforeActionMetaAction("RemoveDossier"))
				{
					resultAction = RemoveDossierInternal();
					// The after meta action runs once RemoveDossierInternal has returned, whatever
					// result it produced, and before success is tested, so it can influence
					// IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("RemoveDossier");
					
					// Credits are charged only after both meta actions have run and the action
					// reports success; a failed action costs nothing.
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveDossier", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// The failure message is queued on both paths; only the response that carries
					// it differs between AJAX and full requests.
					AddExecuteBeforeActionFailedMessage("RemoveDossier");
					
					// A full-page request re-renders the edit view with the message, calling
					// InitializeElements but not InitializeViewActions, unlike the default
					// …Internal body.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// Reached when the credit check fails; neither meta action nor
				// RemoveDossierInternal runs.
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		/// <summary>
		/// Default RemoveDossier handling only re-renders the view; this class does not remove
		/// anything from the model here, so removal depends on an override.
		/// </summary>
		protected virtual ActionResult RemoveDossierInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook: the stored dossierId is not copied into the model by this class.
		/// </summary>
		protected virtual void ProcessRemoveDossierBoundArguments()
		{
		}
		
		#endregion
		
		#endregion
		
		#region SameAddressOfOperationChanged
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Nullable value of the same-address flag; a null here is written through to the model as
		/// null.
		/// </summary>
		private System.Nullable<bool> _sameAddressOfOperationChangedValue;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SameAddressOfOperationChanged(System.Nullable<bool> value)
		{
			// bind arguments
			this._sameAddressOfOperationChangedValue = value;
			
			if (ModelStorageEnabled)
			{
				// The hook writes into the model before the credit and before-action checks, so
				// the model already holds the new flag even if the action is later rejected.
				ProcessSameAddressOfOperationChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			// Same default as the other actions: an AJAX request that fails a check gets an empty
			// response.
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.SameAddressOfOperationChanged"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("SameAddressOfOperationChanged"))
				{
					// Runs only when credits and the before meta action both allow it.
					resultAction = SameAddressOfOperationChangedInternal();
					this.ExecuteAfterActionMetaAction("SameAddressOfOperationChanged");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SameAddressOfOperationChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SameAddressOfOperationChanged");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		/// <summary>
		/// Default response after the flag change is a full re-render of the edit view with the
		/// updated model.
		/// </summary>
		protected virtual ActionResult SameAddressOfOperationChangedInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Copies the bound flag into the current dossier's SameAddressOfOperation value;
		/// CurrentDossier.Value must be non-null here, otherwise the assignment throws a
		/// NullReferenceException.
		/// </summary>
		protected virtual void ProcessSameAddressOfOperationChangedBoundArguments()
		{
			// bind model parameter
			this.Model.CurrentDossier.Value.SameAddressOfOperation.Value = _sameAddressOfOperationChangedValue;
		}
		
		#endregion
		
		#endregion
		
		#region CommercialAgreementChanged
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Nullable commercial-agreement flag from the latest CommercialAgreementChanged request.
		/// </summary>
		private System.Nullable<bool> _commercialAgreementChangedValue;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CommercialAgreementChanged(System.Nullable<bool> value)
		{
			// bind arguments
			this._commercialAgreementChangedValue = value;
			
			if (ModelStorageEnabled)
			{
				// As with the other flags, the model is updated here, ahead of any credit or meta
				// action check.
				ProcessCommercialAgreementChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.CommercialAgreementChanged"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("CommercialAgreementChanged"))
				{
					// The re-rendered view already reflects the new CommercialAgreement value set
					// by the hook.
					resultAction = CommercialAgreementChangedInternal();
					this.ExecuteAfterActionMetaAction("CommercialAgreementChanged");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CommercialAgreementChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CommercialAgreementChanged");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult CommercialAgreementChangedInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Writes the bound flag into the current dossier's CommercialAgreement value, null
		/// included; CurrentDossier.Value must exist at this point.
		/// </summary>
		protected virtual void ProcessCommercialAgreementChangedBoundArguments()
		{
			// bind model parameter
			this.Model.CurrentDossier.Value.CommercialAgreement.Value = _commercialAgreementChangedValue;
		}
		
		#endregion
		
		#endregion
		
		#region OnPriceBoundariesPerLotChanged
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Permite definir um valor mínimo e máximo diferentes por lote.
		/// </summary>
		private System.Nullable<bool> _onPriceBoundariesPerLotChangedPriceBoundariesPerLot;
		#endregion
		
		#region Action
		
		/// <summary>
		/// GET only, like all actions here except LocalizationCurrencyChanged.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnPriceBoundariesPerLotChanged(System.Nullable<bool> priceBoundariesPerLot)
		{
			// bind arguments
			this._onPriceBoundariesPerLotChangedPriceBoundariesPerLot = priceBoundariesPerLot;
			
			if (ModelStorageEnabled)
			{
				// Stores the per-lot choice on the current request before the checks below run.
				ProcessOnPriceBoundariesPerLotChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.OnPriceBoundariesPerLotChanged"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("OnPriceBoundariesPerLotChanged"))
				{
					// The default body re-renders the view so that it can reflect the new per-lot
					// setting.
					resultAction = OnPriceBoundariesPerLotChangedInternal();
					this.ExecuteAfterActionMetaAction("OnPriceBoundariesPerLotChanged");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnPriceBoundariesPerLotChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnPriceBoundariesPerLotChanged");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult OnPriceBoundariesPerLotChangedInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Targets CurrentRequest rather than CurrentDossier, so CurrentRequest.Value must be
		/// non-null; a null argument clears the stored setting.
		/// </summary>
		protected virtual void ProcessOnPriceBoundariesPerLotChangedBoundArguments()
		{
			// bind model parameter
			// Permite definir um valor mínimo e máximo diferentes por lote.
			this.Model.CurrentRequest.Value.PriceBoundariesPerLot.Value = _onPriceBoundariesPerLotChangedPriceBoundariesPerLot;
		}
		
		#endregion
		
		#endregion
		
		#region ChangeTypeOfContract
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Selected contract type as sent by the client, possibly null or empty; this class never
		/// validates it.
		/// </summary>
		private string _changeTypeOfContractTypeOfContractSelected;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangeTypeOfContract(string typeOfContractSelected)
		{
			// bind arguments
			this._changeTypeOfContractTypeOfContractSelected = typeOfContractSelected;
			
			if (ModelStorageEnabled)
			{
				// This hook is empty, so for this action model storage only leads to
				// UpdateCurrentContextUrl.
				ProcessChangeTypeOfContractBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.ChangeTypeOfContract"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("ChangeTypeOfContract"))
				{
					// Any handling of the selected contract type has to happen in an override of
					// this method or of the hook.
					resultAction = ChangeTypeOfContractInternal();
					this.ExecuteAfterActionMetaAction("ChangeTypeOfContract");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeTypeOfContract", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeTypeOfContract");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult ChangeTypeOfContractInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook: the selected contract type is not copied into the model by this class.
		/// </summary>
		protected virtual void ProcessChangeTypeOfContractBoundArguments()
		{
		}
		
		#endregion
		
		#endregion
		
		#region ChangeJustificationTypeOfContract
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Selected justification for the contract type, stored as the raw string from the request.
		/// </summary>
		private string _changeJustificationTypeOfContractJustificationTypeOfContractSelected;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangeJustificationTypeOfContract(string justificationTypeOfContractSelected)
		{
			// bind arguments
			this._changeJustificationTypeOfContractJustificationTypeOfContractSelected = justificationTypeOfContractSelected;
			
			if (ModelStorageEnabled)
			{
				ProcessChangeJustificationTypeOfContractBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.ChangeJustificationTypeOfContract"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("ChangeJustificationTypeOfContract"))
				{
					// The default body ignores the stored justification and only re-renders the
					// view.
					resultAction = ChangeJustificationTypeOfContractInternal();
					this.ExecuteAfterActionMetaAction("ChangeJustificationTypeOfContract");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeJustificationTypeOfContract", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeJustificationTypeOfContract");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult ChangeJustificationTypeOfContractInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook; a derived controller must copy the justification into the model if it is
		/// needed.
		/// </summary>
		protected virtual void ProcessChangeJustificationTypeOfContractBoundArguments()
		{
		}

		#endregion
		
		#endregion

		#region OnResponsibleUserSelected
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Key of the popup model that the responsible-user selection came from, stored unchanged.
		/// </summary>
		private string _onResponsibleUserSelectedPopupModelKey;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnResponsibleUserSelected(string popupModelKey)
		{
			// bind arguments
			this._onResponsibleUserSelectedPopupModelKey = popupModelKey;
			
			if (ModelStorageEnabled)
			{
				ProcessOnResponsibleUserSelectedBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.OnResponsibleUserSelected"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("OnResponsibleUserSelected"))
				{
					// The default body does not read the popup model key; it re-renders the edit
					// view.
					resultAction = OnResponsibleUserSelectedInternal();
					this.ExecuteAfterActionMetaAction("OnResponsibleUserSelected");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnResponsibleUserSelected", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnResponsibleUserSelected");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult OnResponsibleUserSelectedInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook, so the selected responsible user is not applied to the model in this class.
		/// </summary>
		protected virtual void ProcessOnResponsibleUserSelectedBoundArguments()
		{
		}

		#endregion
		
		#endregion

		#region GetBuyerCatalogs
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Text typed into the buyer catalog lookup, kept for the request as sent.
		/// </summary>
		private string _getBuyerCatalogsInputText;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GetBuyerCatalogs(string inputText)
		{
			// bind arguments
			this._getBuyerCatalogsInputText = inputText;
			
			if (ModelStorageEnabled)
			{
				ProcessGetBuyerCatalogsBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.GetBuyerCatalogs"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("GetBuyerCatalogs"))
				{
					// The default response is the full edit view, not a list of matching catalogs;
					// a lookup result needs an override.
					resultAction = GetBuyerCatalogsInternal();
					this.ExecuteAfterActionMetaAction("GetBuyerCatalogs");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.GetBuyerCatalogs", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetBuyerCatalogs");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult GetBuyerCatalogsInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook: the typed text is not written into the model.
		/// </summary>
		protected virtual void ProcessGetBuyerCatalogsBoundArguments()
		{
		}

		#endregion
		
		#endregion

		#region OnBuyerCatalogSelectedAutoComplete
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Id of the buyer catalog picked from the autocomplete list; null when the request has no
		/// usable id.
		/// </summary>
		private System.Nullable<long> _onBuyerCatalogSelectedAutoCompleteId;

		/// <summary>
		/// Display name sent with the same selection; it is stored alongside the id but not checked
		/// against it.
		/// </summary>
		private string _onBuyerCatalogSelectedAutoCompleteName;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnBuyerCatalogSelectedAutoComplete(System.Nullable<long> id, string name)
		{
			// bind arguments
			this._onBuyerCatalogSelectedAutoCompleteId = id;
			// Both values are stored before any check, so they are set even when the action is
			// later rejected.
			this._onBuyerCatalogSelectedAutoCompleteName = name;
			
			if (ModelStorageEnabled)
			{
				ProcessOnBuyerCatalogSelectedAutoCompleteBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.OnBuyerCatalogSelectedAutoComplete"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("OnBuyerCatalogSelectedAutoComplete"))
				{
					// The default body uses neither the stored id nor the name.
					resultAction = OnBuyerCatalogSelectedAutoCompleteInternal();
					this.ExecuteAfterActionMetaAction("OnBuyerCatalogSelectedAutoComplete");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnBuyerCatalogSelectedAutoComplete", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnBuyerCatalogSelectedAutoComplete");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult OnBuyerCatalogSelectedAutoCompleteInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook, so the chosen catalog is not copied into the model in this class.
		/// </summary>
		protected virtual void ProcessOnBuyerCatalogSelectedAutoCompleteBoundArguments()
		{
		}

		#endregion
		
		#endregion

		#region OnBuyerCatalogSelected
		
		
		
		#region QueryStorage
		
		
		/// <summary>
		/// Popup model key for a buyer catalog chosen through a popup rather than the autocomplete
		/// list.
		/// </summary>
		private string _onBuyerCatalogSelectedPopupModelKey;
		#endregion
		
		#region Action
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnBuyerCatalogSelected(string popupModelKey)
		{
			// bind arguments
			this._onBuyerCatalogSelectedPopupModelKey = popupModelKey;
			
			if (ModelStorageEnabled)
			{
				ProcessOnBuyerCatalogSelectedBoundArguments();
				UpdateCurrentContextUrl();
			}
		
			
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.OnBuyerCatalogSelected"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("OnBuyerCatalogSelected"))
				{
					// Default handling re-renders the view without applying the popup selection.
					resultAction = OnBuyerCatalogSelectedInternal();
					this.ExecuteAfterActionMetaAction("OnBuyerCatalogSelected");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnBuyerCatalogSelected", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnBuyerCatalogSelected");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		protected virtual ActionResult OnBuyerCatalogSelectedInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook: nothing from the popup selection reaches the model here.
		/// </summary>
		protected virtual void ProcessOnBuyerCatalogSelectedBoundArguments()
		{
		}

		#endregion
		
		#endregion

		#region LocalizationCurrencyChanged
			
		#region QueryStorage	
		/// <summary>
		/// Currency value posted by the client, stored as raw text.
		/// </summary>
		private string _localizationCurrencyChangedLocalizationCurrency;
		#endregion
		
		#region Action
			
        /// <summary>
        /// The only action in this class restricted to HTTP POST; a GET request does not reach it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult LocalizationCurrencyChanged(string localizationCurrency)
		{
			// bind arguments
			this._localizationCurrencyChangedLocalizationCurrency = localizationCurrency;
			
			if (ModelStorageEnabled)
				{
				// The hook is empty, so model storage only refreshes the current context URL here.
				ProcessLocalizationCurrencyChangedBoundArguments();
				UpdateCurrentContextUrl();
				}

			
		
			ActionResult resultAction = new EmptyResult();
			
			if(this.HasCreditsToPerformAction("ProcedureEdit.LocalizationCurrencyChanged"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("LocalizationCurrencyChanged"))
				{
				// The same pipeline applies despite the POST verb: the credit and before-action
				// checks gate this call.
				resultAction = LocalizationCurrencyChangedInternal();
				this.ExecuteAfterActionMetaAction("LocalizationCurrencyChanged");
					
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.LocalizationCurrencyChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("LocalizationCurrencyChanged");

					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						resultAction = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					resultAction = View(ViewName, this.Model);
				}
			}
			return resultAction;
		}
		
		/// <summary>
		/// Default response is the full edit view, re-rendered without applying the posted
		/// currency.
		/// </summary>
		protected virtual ActionResult LocalizationCurrencyChangedInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Empty hook; the posted currency is not copied into the model by this class.
		/// </summary>
		protected virtual void ProcessLocalizationCurrencyChangedBoundArguments()
		{
		}
		
		#endregion
		
		#endregion
	}
}
