/*
 * Handles a set of postback actions on the procedure edit screen, and every one runs the same
 * pipeline. It builds the model if needed, merges the posted form into it, and refreshes reference
 * data. Then it checks credits, runs a before meta action, calls a per-action Internal method and
 * runs an after meta action. Only after success does it record credit use under a screen-qualified
 * key. Some actions also copy extra form fields into private fields before the checks, so the
 * values are on the controller instance whether or not the action is allowed to run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region UpdateCompanyRegisterInSIIF
		
		/// <summary>
		/// Filled from the posted "value" field on every call to UpdateCompanyRegisterInSIIF,
		/// before the credit and meta action checks, so it holds the latest post even when the
		/// action is refused; it stays null until the first call on this instance.
		/// </summary>
		private bool? _updateCompanyRegisterInSIIFValue;

		/// <summary>
		/// Each public action here follows the same order of steps: prepare the model, bind the
		/// form, read extra fields, refresh reference data, check credits and the before meta
		/// action, run Internal and the after meta action, then record credit use only after
		/// success.
		/// </summary>
		public ActionResult UpdateCompanyRegisterInSIIF(FormCollection frmData)
		{
			// A model is built here only when model storage is off and none exists yet; with
			// storage on, a null Model is left as it is, so later steps depend on it being
			// supplied some other way.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// The posted form is merged into the model before anything else reads it, so the
			// credit check, the meta actions and the Internal method all see the user's current
			// input.
			UpdateValueNodes(frmData);
			// Convert.ToBoolean on a string gives false for a missing (null) field, accepts "true"
			// or "false" in any letter case with surrounding spaces, and throws FormatException
			// for anything else, such as "on" or "1", before any credit check runs.
			_updateCompanyRegisterInSIIFValue = Convert.ToBoolean((string)Request.Form["value"]);
		    // Runs before the credit check, so the refresh happens even when the action is then
		    // refused for lack of credits or by the before meta action.
		    MainFormUpdateReferenceDataVersionNorm();
			
			// EmptyResult is the default answer, so an AJAX request that is refused gets an empty
			// response instead of a rendered page.
			ActionResult theAnswer = new EmptyResult();
			// The credit key is the controller name plus the action name; it has no ScreenCode
			// prefix, unlike the key used when credit use is recorded below.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateCompanyRegisterInSIIF"))
			{
				// A false return stops the action: Internal and the after meta action are skipped,
				// and only the failure message and re-render below run.
				if (ExecuteBeforeActionMetaAction("UpdateCompanyRegisterInSIIF"))
				{
					// The result of the overridable Internal method becomes the response; the
					// after meta action still runs after it and can change state before the view
					// is executed.
					theAnswer = UpdateCompanyRegisterInSIIFInternal(frmData);
					// Runs whatever Internal returned, so it is not a sign that the action
					// succeeded; success is checked separately on the next line.
					ExecuteAfterActionMetaAction("UpdateCompanyRegisterInSIIF");
					// Credit use is recorded only when IsActionSuccesful reports success, so a
					// failed action that still rendered a view is not counted.
					if (IsActionSuccesful())
					{
						// The recorded key prefixes ScreenCode to the check key; for example, a
						// ScreenCode of "S1" gives "S1.ProcedureEdit.UpdateCompanyRegisterInSIIF".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateCompanyRegisterInSIIF", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					// Adds the failure message for this action name; the model keeps the values
					// bound from the form, so the re-rendered view shows what the user entered.
					AddExecuteBeforeActionFailedMessage("UpdateCompanyRegisterInSIIF");
					// Only full-page requests get the edit view back; AJAX requests keep the
					// EmptyResult and depend on the added message to report the failure.
					if (!Request.IsAjaxRequest()) 
					{
						// Elements are initialized before the view is built, the same step the
						// default Internal methods take, so the page renders fully even though the
						// action did not run.
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Reached when the credit check fails; the before meta action, Internal, the after
				// meta action and credit recording are all skipped.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			// The single return covers all paths: the Internal result, a re-rendered view, or an
			// empty result for refused AJAX calls.
			return theAnswer;
		}
		
		/// <summary>
		/// Default behaviour only re-initializes elements and re-renders the edit view with the
		/// bound model; overriding this method is how a derived controller adds real work, while
		/// credits and meta actions stay in the public wrapper.
		/// </summary>
		protected virtual ActionResult UpdateCompanyRegisterInSIIFInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion UpdateCompanyRegisterInSIIF
		#region SuggestDates
		

		/// <summary>
		/// Same pipeline as UpdateCompanyRegisterInSIIF, but it reads no extra form fields; only
		/// the bound model reaches SuggestDatesInternal.
		/// </summary>
		public ActionResult SuggestDates(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			// Checks the credit key "ProcedureEdit.SuggestDates", while recording on success uses
			// the key with the ScreenCode prefix.
			if (HasCreditsToPerformAction("ProcedureEdit.SuggestDates"))
			{
				if (ExecuteBeforeActionMetaAction("SuggestDates"))
				{
					// Any date logic belongs in an override of SuggestDatesInternal; the default
					// only re-renders the view.
					theAnswer = SuggestDatesInternal(frmData);
					ExecuteAfterActionMetaAction("SuggestDates");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SuggestDates", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SuggestDates");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult SuggestDatesInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion SuggestDates
		#region RefreshDefineMinimumPrice
		

		/// <summary>
		/// Same pipeline with no extra form fields; RefreshDefineMinimumPriceInternal sees the
		/// model after the form has been bound and the reference data refreshed.
		/// </summary>
		public ActionResult RefreshDefineMinimumPrice(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.RefreshDefineMinimumPrice"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshDefineMinimumPrice"))
				{
					// The default Internal re-renders, so without an override this action only
					// merges the form and redraws the page.
					theAnswer = RefreshDefineMinimumPriceInternal(frmData);
					ExecuteAfterActionMetaAction("RefreshDefineMinimumPrice");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RefreshDefineMinimumPrice", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshDefineMinimumPrice");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult RefreshDefineMinimumPriceInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion RefreshDefineMinimumPrice
		#region InitialValueDifferentPerBidderChanged
		
		/// <summary>
		/// This and the next three fields take raw strings from the
		/// InitialValueDifferentPerBidderChanged post; each is null when its form field is absent.
		/// </summary>
		private string _initialValueDifferentPerBidderChangedViewModelsDataJSONStringBusinessItemValues;
			
		private string _initialValueDifferentPerBidderChangedViewModelsDataJSONPricelistLineValues;
			
		private string _initialValueDifferentPerBidderChangedViewModelsDataJSONStringEvaluation;
			
		/// <summary>
		/// Filled from the form key "viewModelsDataJSONLotValues"; the field name and the key must
		/// stay paired exactly as in the assignment below.
		/// </summary>
		private string _initialValueDifferentPerBidderChangedviewModelsDataJSONLotValues;

		/// <summary>
		/// Unlike most actions here, this one captures four posted strings into fields before the
		/// credit check, so they are set even when the action is refused.
		/// </summary>
		public ActionResult InitialValueDifferentPerBidderChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			// Convert.ToString on a string returns the same reference, so a missing field stays
			// null instead of becoming an empty string; no parsing is done at this point.
			_initialValueDifferentPerBidderChangedViewModelsDataJSONStringBusinessItemValues = Convert.ToString((string)Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			_initialValueDifferentPerBidderChangedViewModelsDataJSONPricelistLineValues = Convert.ToString((string)Request.Form["viewModelsDataJSONPricelistLineValues"]);
			_initialValueDifferentPerBidderChangedViewModelsDataJSONStringEvaluation = Convert.ToString((string)Request.Form["viewModelsDataJSONStringEvaluation"]);
			_initialValueDifferentPerBidderChangedviewModelsDataJSONLotValues = Convert.ToString((string)Request.Form["viewModelsDataJSONLotValues"]);
		    // The refresh comes after the four fields are captured but before the credit check,
		    // keeping the same order as the other actions.
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.InitialValueDifferentPerBidderChanged"))
			{
				if (ExecuteBeforeActionMetaAction("InitialValueDifferentPerBidderChanged"))
				{
					// Code that reads the four captured fields has to run after this point in the
					// request, for example in an override of this Internal method.
					theAnswer = InitialValueDifferentPerBidderChangedInternal(frmData);
					ExecuteAfterActionMetaAction("InitialValueDifferentPerBidderChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.InitialValueDifferentPerBidderChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("InitialValueDifferentPerBidderChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult InitialValueDifferentPerBidderChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion InitialValueDifferentPerBidderChanged
		#region DefinePaymentPlanChanged
		

		/// <summary>
		/// Same pipeline with no extra form fields; only the form bound by UpdateValueNodes reaches
		/// DefinePaymentPlanChangedInternal.
		/// </summary>
		public ActionResult DefinePaymentPlanChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			// Each action checks its own key, so credits can be granted or refused per action, not
			// per screen.
			if (HasCreditsToPerformAction("ProcedureEdit.DefinePaymentPlanChanged"))
			{
				if (ExecuteBeforeActionMetaAction("DefinePaymentPlanChanged"))
				{
					theAnswer = DefinePaymentPlanChangedInternal(frmData);
					ExecuteAfterActionMetaAction("DefinePaymentPlanChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DefinePaymentPlanChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DefinePaymentPlanChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult DefinePaymentPlanChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion DefinePaymentPlanChanged
		#region AdvancePaymentsChanged
		

		/// <summary>
		/// Same pipeline as the other change handlers; only the action name used for credits, meta
		/// actions and messages differs.
		/// </summary>
		public ActionResult AdvancePaymentsChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.AdvancePaymentsChanged"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancePaymentsChanged"))
				{
					// Runs only after both the credit check and the before meta action pass.
					theAnswer = AdvancePaymentsChangedInternal(frmData);
					ExecuteAfterActionMetaAction("AdvancePaymentsChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AdvancePaymentsChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancePaymentsChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult AdvancePaymentsChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion AdvancePaymentsChanged
		#region WarrantiesChanged
		

		/// <summary>
		/// Same pipeline with no extra form fields, ending in WarrantiesChangedInternal.
		/// </summary>
		public ActionResult WarrantiesChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.WarrantiesChanged"))
			{
				if (ExecuteBeforeActionMetaAction("WarrantiesChanged"))
				{
					theAnswer = WarrantiesChangedInternal(frmData);
					ExecuteAfterActionMetaAction("WarrantiesChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.WarrantiesChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					// The failure message is keyed by the action name, which matches the name
					// passed to the meta actions.
					AddExecuteBeforeActionFailedMessage("WarrantiesChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult WarrantiesChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion WarrantiesChanged
		#region AdvancePayIndependentPropertyChanged
		

		/// <summary>
		/// Same pipeline; AdvancePayIndependentPropertyChangedInternal is where a derived
		/// controller would react to the changed value.
		/// </summary>
		public ActionResult AdvancePayIndependentPropertyChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.AdvancePayIndependentPropertyChanged"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancePayIndependentPropertyChanged"))
				{
					theAnswer = AdvancePayIndependentPropertyChangedInternal(frmData);
					ExecuteAfterActionMetaAction("AdvancePayIndependentPropertyChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AdvancePayIndependentPropertyChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancePayIndependentPropertyChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult AdvancePayIndependentPropertyChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion AdvancePayIndependentPropertyChanged
		#region AdvancePayBankAccountChanged
		

		/// <summary>
		/// Same pipeline with no extra form fields; the bank account value reaches the Internal
		/// method only through the bound model.
		/// </summary>
		public ActionResult AdvancePayBankAccountChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			// The check key and the recorded key must keep the same action suffix for credit
			// checking and recording to line up.
			if (HasCreditsToPerformAction("ProcedureEdit.AdvancePayBankAccountChanged"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancePayBankAccountChanged"))
				{
					theAnswer = AdvancePayBankAccountChangedInternal(frmData);
					ExecuteAfterActionMetaAction("AdvancePayBankAccountChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AdvancePayBankAccountChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancePayBankAccountChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult AdvancePayBankAccountChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion AdvancePayBankAccountChanged
		#region AdvancePayOtherCheckChanged
		

		/// <summary>
		/// Same pipeline with no extra form fields, calling AdvancePayOtherCheckChangedInternal.
		/// </summary>
		public ActionResult AdvancePayOtherCheckChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.AdvancePayOtherCheckChanged"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancePayOtherCheckChanged"))
				{
					theAnswer = AdvancePayOtherCheckChangedInternal(frmData);
					ExecuteAfterActionMetaAction("AdvancePayOtherCheckChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AdvancePayOtherCheckChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancePayOtherCheckChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult AdvancePayOtherCheckChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion AdvancePayOtherCheckChanged
		#region WarrantiesByLotsGroupsStagesChanged
		

		/// <summary>
		/// Same pipeline; the name says lots, groups and stages, but no extra form fields are read,
		/// so any such data comes only through the bound model.
		/// </summary>
		public ActionResult WarrantiesByLotsGroupsStagesChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.WarrantiesByLotsGroupsStagesChanged"))
			{
				if (ExecuteBeforeActionMetaAction("WarrantiesByLotsGroupsStagesChanged"))
				{
					theAnswer = WarrantiesByLotsGroupsStagesChangedInternal(frmData);
					ExecuteAfterActionMetaAction("WarrantiesByLotsGroupsStagesChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.WarrantiesByLotsGroupsStagesChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("WarrantiesByLotsGroupsStagesChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult WarrantiesByLotsGroupsStagesChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion WarrantiesByLotsGroupsStagesChanged
		#region SeriousnessChanged
		

		/// <summary>
		/// Same pipeline with no extra form fields, calling SeriousnessChangedInternal.
		/// </summary>
		public ActionResult SeriousnessChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.SeriousnessChanged"))
			{
				if (ExecuteBeforeActionMetaAction("SeriousnessChanged"))
				{
					theAnswer = SeriousnessChangedInternal(frmData);
					ExecuteAfterActionMetaAction("SeriousnessChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SeriousnessChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SeriousnessChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		
		protected virtual ActionResult SeriousnessChangedInternal(FormCollection frmData)
		{
             InitializeElements();
             return View(ViewName, Model);
		}
		#endregion SeriousnessChanged
		#region ComplianceChanged
		

		/// <summary>
		/// Same pipeline as the other actions; the work is handed to ComplianceChangedInternal, and
		/// credit use is recorded under the ScreenCode-prefixed ComplianceChanged key only after
		/// success.
		/// </summary>
		public ActionResult ComplianceChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult theAnswer = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ComplianceChanged"))
				{
					// As in the other actions, the after meta action and the success check run
					// after this call, whatever it returns.
					theAnswer = ComplianceChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceChanged", "ProcedureEdit",
							"BusinessLine");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ComplianceChanged");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						theAnswer = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					theAnswer = View(ViewName, Model);
				}
			}
			return theAnswer;
		}
		#endregion ComplianceChanged
	}
}
