/*
 * Partial controller members that expose a fixed set of search-form view elements and constant
 * settings for them. The search display and element getters return the instance fields directly,
 * so a field such as _selState reaches callers as the same object by either path, and a change
 * made through one is visible through the other. The static required and init methods return
 * constants and read no instance state. A protected enum names the two perspective folders.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Contracts;
using System;
using System.Web.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Controllers.Generated;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	/// <summary>
	///  Declares managment community perspective actions
	/// </summary>
	public abstract partial class CompanyFeedbackManagementControllerGenerated: CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{
		#region Constants

        /// <summary>
        /// The members take the default values Back = 0 and ClosePopUp = 1, so reordering them
        /// changes any stored or compared integer value.
        /// </summary>
        protected enum PerpectiveFoldersEnum
		{
            Back,
            ClosePopUp,
		}

        #endregion

		#region Search display methods

		/// <summary>
		/// The display getters do no lookup or copying; they return whatever the backing field
		/// holds when called.
		/// </summary>
		private MVCViewElement SearchTxtProcurementContractDisplay()
		{
			return _txtProcurementContract;
		}


		private MVCViewElement SearchSelStateDisplay()
		{
			return _selState;
		}


		private MVCViewElement SearchSelTypeDisplay()
		{
			return _selType;
		}


		/// <summary>
		/// The issue date bounds are two separate elements, and these getters neither compare nor
		/// order them.
		/// </summary>
		private MVCViewElement SearchDtmbIssueDateFromDisplay()
		{
			return _dtmbIssueDateFrom;
		}


		private MVCViewElement SearchDtmbIssueDateToDisplay()
		{
			return _dtmbIssueDateTo;
		}


		private MVCViewElement SearchDtmbValidUntilDateFromDisplay()
		{
			return _dtmbValidUntilDateFrom;
		}


		private MVCViewElement SearchDtmbValidUntilDateToDisplay()
		{
			return _dtmbValidUntilDateTo;
		}
		#endregion

		#region Search required methods

		/// <summary>
		/// The return type is a nullable bool, but the value is always true and never null; only
		/// the procurement contract field has a required method here.
		/// </summary>
		private static System.Boolean? SearchTxtProcurementContractRequired()
		{
			return true;
		}
		#endregion

		#region Search initialzie methods

		/// <summary>
		/// Initializes display of field TxtAllWords2SearchAdvanced
		/// </summary>
		private static bool InitTxtAllWords2SearchAdvancedDisplay()
		{
			// Each init method in this region returns the constant false and, being static, cannot
			// depend on model or request state.
			return false;
		}

		/// <summary>
		/// Initializes display of field HdnCompanyAuthorCodeHidden
		/// </summary>
		private static bool InitHdnCompanyAuthorCodeHiddenDisplay()
		{
			return false;
		}

		/// <summary>
		/// Initializes display of field TxtCompanyAuthorCodeText
		/// </summary>
		private static bool InitTxtCompanyAuthorCodeTextDisplay()
		{
			return false;
		}

		/// <summary>
		/// Initializes display of field HdnSelectedCompanyHidden
		/// </summary>
		private static bool InitHdnSelectedCompanyHiddenDisplay()
		{
			return false;
		}

		/// <summary>
		/// Initializes display of field TxtSelectedCompanyText
		/// </summary>
		private static bool InitTxtSelectedCompanyTextDisplay()
		{
			return false;
		}

		/// <summary>
		/// Initializes display of field TxtActNumber
		/// </summary>
		private static bool InitTxtActNumberDisplay()
		{
			return false;
		}
		#endregion

		#region Search element methods

		/// <summary>
		/// The element getters cover the fields that have display methods and also the hidden and
		/// text fields whose init methods return false.
		/// </summary>
		private MVCViewElement GetTxtAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}


		private MVCViewElement GetHdnCompanyAuthorCodeHiddenElement()
		{
			return _hdnCompanyAuthorCodeHidden;
		}


		private MVCViewElement GetTxtCompanyAuthorCodeTextElement()
		{
			return _txtCompanyAuthorCodeText;
		}


		private MVCViewElement GetHdnSelectedCompanyHiddenElement()
		{
			return _hdnSelectedCompanyHidden;
		}


		private MVCViewElement GetTxtSelectedCompanyTextElement()
		{
			return _txtSelectedCompanyText;
		}


		private MVCViewElement GetTxtActNumberElement()
		{
			return _txtActNumber;
		}


		/// <summary>
		/// TxtProcedureRequest has an element getter but no display, required or init method in
		/// these regions.
		/// </summary>
		private MVCViewElement GetTxtProcedureRequestElement()
		{
			return _txtProcedureRequest;
		}


		private MVCViewElement GetTxtProcurementContractElement()
		{
			return _txtProcurementContract;
		}


		private MVCViewElement GetSelStateElement()
		{
			return _selState;
		}


		private MVCViewElement GetSelTypeElement()
		{
			return _selType;
		}


		private MVCViewElement GetDtmbIssueDateFromElement()
		{
			return _dtmbIssueDateFrom;
		}


		private MVCViewElement GetDtmbIssueDateToElement()
		{
			return _dtmbIssueDateTo;
		}


		/// <summary>
		/// The valid-until bounds mirror the issue date pair and return the same objects as their
		/// matching display methods.
		/// </summary>
		private MVCViewElement GetDtmbValidUntilDateFromElement()
		{
			return _dtmbValidUntilDateFrom;
		}


		private MVCViewElement GetDtmbValidUntilDateToElement()
		{
			return _dtmbValidUntilDateTo;
		}
		#endregion

    }
}
