/*
 * Collects the company type ids the user ticked in the search grid and removes the matching nodes
 * from the model's result tree, and supplies small per-action getters and flags for the bulk
 * activate, deactivate and delete screens. The Show methods read Model.CurrentPerspective, while
 * the element getters of all three actions return the same shared view element fields. The three
 * execute callers wrap the selected ids in a request message tied to
 * UserContext.CurrentUserContext and send it through a CompaniesServiceClient; their shared
 * signature is the one ServiceInvoker describes, so one of them can be chosen per action and
 * handed the ids from GetSelectedCompanyTypes.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Messages.CompanyTypes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.FormGenerator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.GridGenerator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.CompanyTypes;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Translations.Messages;
using Fenlalio.CommonLibrary.Common.Contracts.Enums;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Provides the CRUD functionalities over CompanyTypeManagementBulkActionModel objects
	/// This class is generated.
	/// <seealso cref="CompanyTypeManagementBulkActionModel" />
	/// </summary>
	public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
	{
		#region Methods
		/// <summary>
		/// Get the company type list selected by the user in the company type search
		/// </summary>
		/// <remarks>
		/// The selected items are removed from the matching results used to render the grid.
		/// </remarks>
		protected virtual void GetSelectedCompanyTypes(out CustomList<long> selectedIds, out NodeBase<CompanyTypeSearchQueryResultSetModelValueNode> remainingResults)
		{
			// A new list is built on each call, so with no selection the caller gets an empty list
			// and an untouched result tree.
			selectedIds = new CustomList<long>();

			// remainingResults starts as the model's matching result tree, and each removal below
			// is made through it.
			remainingResults = Model.MatchingResult.Value;

			// One pass per selected entry, in selection order; Count() is evaluated again before
			// every pass.
			for (int i = 0; i < Model.CompanyTypesSelected.Value.Count(); i++)
			{
				// The page number falls back to 0 when the model carries no page
				// number.
				int pageNumber = (Model.PageNumber.Value).GetValueOrDefault();
				// The DefaultGridPageSize app setting must exist and hold an integer, otherwise
				// int.Parse throws; this runs only when at least one entry is selected.
				int gridRowsCount = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				// The id is unwrapped from the selected entry and then matched against each node's
				// Id below; for example, selecting ids 5 and 9 gives selectedIds [5, 9] and
				// removes the nodes whose Id is 5 and 9.
				selectedIds.Add((Model.CompanyTypesSelected.Value[i].Value).Value);

				// remove this item from JSON used for rendered the grid
				remainingResults.RemoveChildNode((Model.MatchingResult.Value
															.FirstOrDefault(obj => obj.Value.Id.Value == Model.CompanyTypesSelected.Value[i].Value.Value)));
			}
		}
		#endregion

		#region Actions Wrappers
		#region Bulk Activate
		#region Menu Action Methods
		/// <summary>
		/// Hands back the shared perspective folder selection as it is; a null result means no
		/// folder is selected.
		/// </summary>
		private PerpectiveFoldersEnum? GetBulkActivateSelectedFolder()
		{
			PerpectiveFoldersEnum? selectedItem = GetPerpectiveFoldersSelectedItem();

			return selectedItem;
		}
		#endregion

		#region Basic Search

		#region Search Controls

		/// <summary>
		/// The label is wrapped unchanged in a StringValueWrapper, whatever folderName holds.
		/// </summary>
		private static IValueWrapper<string> GetBulkActivateFolderLabel(string folderName, string folderLabel)
		{
			IValueWrapper<string> match = new StringValueWrapper(folderLabel);

			return match;
		}

		#endregion

		/// <summary>
		/// Despite the bool? return type, object.Equals always yields true or false, never null;
		/// true only when the current perspective is Activate.
		/// </summary>
		private bool? BulkActivateShowActivate()
		{
			return object.Equals(Model.CurrentPerspective, CompanyTypeManagementBulkActionPerspectiveEnum.Activate);
		}

		/// <summary>
		/// True only when the current perspective is Deactivate.
		/// </summary>
		private bool? BulkActivateShowDeactivate()
		{
			return object.Equals(Model.CurrentPerspective, CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate);
		}

		/// <summary>
		/// True only when the current perspective is Delete.
		/// </summary>
		private bool? BulkActivateShowDelete()
		{
			return object.Equals(Model.CurrentPerspective, CompanyTypeManagementBulkActionPerspectiveEnum.Delete);
		}

		/// <summary>
		/// Constant flag; the result never depends on the model.
		/// </summary>
		private static bool BulkActivateBasicSearchFlag()
		{
			return false;
		}

		/// <summary>
		/// Returns the model's previous context URL without checking it.
		/// </summary>
		private UrlValueWrapper GetBulkActivatePreviousContextUrl()
		{
			return Model.PreviousContextUrl;
		}
		#endregion

		#region Advanced Search

		#region Search Controls Getters

		/// <summary>
		/// Activate, delete and deactivate getters return the same field, so a change to this
		/// element shows on every bulk action screen.
		/// </summary>
		private MVCViewElement GetBulkActivateAllWords2SearchElement()
		{
			return _txtAllWords2Search;
		}

		private MVCViewElement GetBulkActivateAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetBulkActivateReferenceElement()
		{
			return _txtReference;
		}

		private MVCViewElement GetBulkActivateNameElement()
		{
			return _txtName;
		}

		private MVCViewElement GetBulkActivateDescriptionElement()
		{
			return _txtDescription;
		}

		private MVCViewElement GetBulkActivateCompanyTypeProfileElement()
		{
			return _txtCompanyTypeProfile;
		}

		private MVCViewElement GetBulkActivateStateElement()
		{
			return _selState;
		}

		#endregion

		/// <summary>
		/// Constant false, like the other advanced search flags of this action.
		/// </summary>
		private static bool BulkActivateAdvancedSearchFirstFlag()
		{
			return false;
		}

		private static bool BulkActivateAdvancedSearchSecondFlag()
		{
			return false;
		}

		#endregion
		#endregion

		#region Bulk Delete
		#region Basic Search

		/// <summary>
		/// Constant false.
		/// </summary>
		private static bool BulkDeleteBasicSearchFirstFlag()
		{
			return false;
		}

		private static bool BulkDeleteBasicSearchSecondFlag()
		{
			return false;
		}

		#endregion

		#region Advanced Search

		#region Search Controls Getters

		/// <summary>
		/// Same shared element instance as the activate and deactivate getters.
		/// </summary>
		private MVCViewElement GetBulkDeleteAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetBulkDeleteReferenceElement()
		{
			return _txtReference;
		}

		private MVCViewElement GetBulkDeleteNameElement()
		{
			return _txtName;
		}

		private MVCViewElement GetBulkDeleteDescriptionElement()
		{
			return _txtDescription;
		}

		private MVCViewElement GetBulkDeleteCompanyTypeProfileElement()
		{
			return _txtCompanyTypeProfile;
		}

		private MVCViewElement GetBulkDeleteStateElement()
		{
			return _selState;
		}

		#endregion

		/// <summary>
		/// Typed bool? but always returns false, never null.
		/// </summary>
		private static bool? BulkDeleteAdvancedSearchFirstFlag()
		{
			return false;
		}

		private static bool BulkDeleteAdvancedSearchSecondFlag()
		{
			return false;
		}

		private static bool BulkDeleteAdvancedSearchThirdFlag()
		{
			return false;
		}

		/// <summary>
		/// The only flag in this file that returns true.
		/// </summary>
		private static bool? BulkDeleteAdvancedSearchFourthFlag()
		{
			return true;
		}

		#endregion
		#endregion

		#region Bulk Deactivate
		#region Basic Search

		/// <summary>
		/// Constant false.
		/// </summary>
		private static bool BulkDeactivateBasicSearchFlag()
		{
			return false;
		}

		#endregion

		#region Advanced Search

		#region Search Controls Getters

		/// <summary>
		/// Same shared element instance as the activate and delete getters.
		/// </summary>
		private MVCViewElement GetBulkDeactivateAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetBulkDeactivateReferenceElement()
		{
			return _txtReference;
		}

		private MVCViewElement GetBulkDeactivateNameElement()
		{
			return _txtName;
		}

		private MVCViewElement GetBulkDeactivateDescriptionElement()
		{
			return _txtDescription;
		}

		private MVCViewElement GetBulkDeactivateCompanyTypeProfileElement()
		{
			return _txtCompanyTypeProfile;
		}

		private MVCViewElement GetBulkDeactivateStateElement()
		{
			return _selState;
		}

		#endregion

		/// <summary>
		/// Wraps folderLabel as given, the same as the activate version.
		/// </summary>
		private static IValueWrapper<string> GetBulkDeactivateFolderLabel(string folderName, string folderLabel)
		{
			IValueWrapper<string> match = new StringValueWrapper(folderLabel);

			return match;
		}

		/// <summary>
		/// True only when the current perspective is Activate; never null.
		/// </summary>
		private bool? BulkDeactivateShowActivate()
		{
			return object.Equals(Model.CurrentPerspective, CompanyTypeManagementBulkActionPerspectiveEnum.Activate);
		}

		private bool? BulkDeactivateShowDeactivate()
		{
			return object.Equals(Model.CurrentPerspective, CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate);
		}

		private bool? BulkDeactivateShowDelete()
		{
			return object.Equals(Model.CurrentPerspective, CompanyTypeManagementBulkActionPerspectiveEnum.Delete);
		}

		private static bool BulkDeactivateAdvancedSearchFlag()
		{
			return false;
		}

		/// <summary>
		/// Returns the model's previous context URL unchanged.
		/// </summary>
		private UrlValueWrapper GetBulkDeactivatePreviousContextUrl()
		{
			return Model.PreviousContextUrl;
		}

		#endregion
		#endregion

		#region Execute Action Callers
		/// <summary>
		/// The request carries the current user's context and the selected ids as an
		/// EntityIdListDataRecord, and is then sent with CompanyTypeActivate; the signature matches
		/// ServiceInvoker.
		/// </summary>
		private static void ActivateCompanyTypes(CompaniesServiceClient client, CustomList<long> selectedIds)
		{
			CompanyTypeActivateRequestMessage reqMessage = new CompanyTypeActivateRequestMessage(UserContext.CurrentUserContext)
			{
				CompanyTypesToActivate = new EntityIdListDataRecord(selectedIds)
			};

			client.CompanyTypeActivate(reqMessage);
		}

		private static void DeactivateCompanyTypes(CompaniesServiceClient client, CustomList<long> selectedIds)
		{
			// Same pattern as activation, with the ids going into CompanyTypesToDeactivate and the
			// call to CompanyTypeDeactivate.
			CompanyTypeDeactivateRequestMessage reqMessage = new CompanyTypeDeactivateRequestMessage(UserContext.CurrentUserContext)
			{
				CompanyTypesToDeactivate = new EntityIdListDataRecord(selectedIds)
			};

			client.CompanyTypeDeactivate(reqMessage);
		}

		private static void DeleteCompanyTypes(CompaniesServiceClient client, CustomList<long> selectedIds)
		{
			// Deletion goes through the general CUD request, with only EntitiesToDelete filled
			// from the selected ids.
			CUDCompanyTypeRequestMessage reqMessage = new CUDCompanyTypeRequestMessage(UserContext.CurrentUserContext)
			{
				EntitiesToDelete = new CustomListDataContract<long>(selectedIds),
			};

			client.CUDCompanyType(reqMessage);
		}
		#endregion
		#endregion

		/// <summary>
		/// Shape shared by the three execute callers, so one can be passed wherever a service call
		/// over the selected ids is expected.
		/// </summary>
		protected delegate void ServiceInvoker(CompaniesServiceClient client, CustomList<long> selectedIds);

		/// <summary>
		/// Folder choices for the perspective screens; GetBulkActivateSelectedFolder returns one of
		/// these, or null when none is selected.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back,TopActivate,TopDeactivate,TopDelete,ClosePopUp
		}
	}
}
