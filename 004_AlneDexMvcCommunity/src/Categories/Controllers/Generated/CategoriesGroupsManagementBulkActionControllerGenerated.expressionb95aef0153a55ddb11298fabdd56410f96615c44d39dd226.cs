/*
 * Base controller logic for acting on several categories groups at once, either activating,
 * deactivating or deleting them. Parameterless expression methods return fixed flags, one of two
 * text field elements, a test of the model's current perspective, or the model's previous context
 * URL. The three static service invokers each take a client and the selected ids, build a request
 * message bound to the current user context, and send it in one call.
 */
using System;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Web;

using AlneDex.Mvc.Community.Categories.Models;

using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Categories.Generated;

#region Actions

using Fenlalio.CommonLibrary.MvcLib.Actions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;


#endregion
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/// <summary>
	/// Controller methods for CategoriesGroupsManagementBulkAction representation
	/// </summary>
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
	{

		#region Expressions
		#region Properties
		/// <summary>
		/// These static flags read no model or request state, so each returns the same value on
		/// every call; among the nullable ones, the one at 86 is false and the one at 98 is true.
		/// </summary>
		static bool expression2a6bac0147514201b95aef0153a55ddb11298fabdd56410f96615c44d39dd226()
		{
			return false;
		}
		static bool expressionf15823bd2e7646b7aaa7c87f547ffcab9ec3e34ed4e549cc98e8ba3635d9ebcc()
		{
			return false;
		}
		static bool expression9b634d86ebe845c7949d8a2b809e4fd477e609f3393c463983ffffbb4b9fd553()
		{
			return false;
		}
		/// <summary>
		/// Returns the stored element instance rather than building one; the method at 106 returns
		/// the same field, and the methods at 82 and 110 both return _txtName.
		/// </summary>
		MVCViewElement expression46f172a782d642d28ec7c22e10347b6da34f131c68e14a3ba863c82147f929c0()
		{
			return _txtAllWords2SearchAdvanced;
		}
		MVCViewElement expression1495a03fb64d49cda5416c2d62eef7dcec7ecbf38b76450897fd9de0d858b060()
		{
			return _txtName;
		}
		static bool? expression06cf930a56ac40f49bdcd8d96030b980cde53c10d9844d17aed4bda3dd8651b9()
		{
			return false;
		}
		static bool expressiond434fe4aa3084249a4807da3ade59856539ed0e41f35495fa36df0e93ca416a9()
		{
			return false;
		}
		static bool expression158d734a3fb542cda3e4c3a33f454ad4a97d9daf3be748edaaf859d9df690e44()
		{
			return false;
		}
		static bool? expressiondc626f336d7741b38cc03ee11375915915d6a0db99b3460c8675d42eeff1c5ec()
		{
			return true;
		}
		static bool expressionfa912f662d8f4ec789e2d1e400c49ee09b17811905f34e66a6e39c91c4dfc9b9()
		{
			return false;
		}
		MVCViewElement expression780b07a60d2b47c2958831db1e428c0591d6f53c2a954957ab6a6147cbcc6d61()
		{
			return _txtAllWords2SearchAdvanced;
		}
		MVCViewElement expression9a5009599ea241839e863718b2a123b4e24c5b3d40d242b3a7e911c6a30e3bea()
		{
			return _txtName;
		}
		/// <summary>
		/// Only folderLabel reaches the result; folderName is accepted but never read.
		/// </summary>
		static IValueWrapper<string> expression(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		/// <summary>
		/// Reads this.Model, so Model must be set before this runs. Because the three checks
		/// compare one CurrentPerspective value against three different members, at most one of
		/// them is true for a given model, and none ever returns null despite the Nullable return
		/// type.
		/// </summary>
		Nullable<bool> expression3515257fd4f04fbba1eb99918ea1b2e5717b2ba84bd3407f929071e8c749c01a()
		{
			return (CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate == this.Model.CurrentPerspective);
		}
		Nullable<bool> expressiondcdda23eec184e0cac4b19e23d9c46986712eb5e4e1b44a2a56551fd5bafb687()
		{
			return (CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate == this.Model.CurrentPerspective);
		}
		Nullable<bool> expressiond8bc2cb50a4543f689aa35687c7830297be18f10f51e4edbbe99b913b3e6010d()
		{
			return (CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete == this.Model.CurrentPerspective);
		}
		static bool expression327f7fa7e5654ffda71d45adddd68f0d60f67dd92b160438b89de76f41b9c3a9()
		{
			return false;
		}
		/// <summary>
		/// Passes the model's PreviousContextUrl through as is, with no checking or rewriting.
		/// </summary>
		UrlValueWrapper expression9de466007e4e46cea69c06e167a49fb5e15cd56a4f484a16ba42bdc45c4535dc()
		{
			return this.Model.PreviousContextUrl;
		}
		#endregion
		#endregion
		#region Actions


		/// <summary>
		/// Members take the implicit values 0 to 4 in declaration order, for example Back is 0 and
		/// ClosePopUp is 4, so inserting or reordering members changes the numbers of the ones
		/// after it.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back,
			TopActivate,
			TopDeactivate,
			TopDelete,
			ClosePopUp
		}

		/// <summary>
		/// ServiceInvoker method for activation action
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		private static void CategoriesGroupsActivateServiceinvoker(CategoriesServiceClient client, CustomList<long> selectedIds)
		{
			// Create request for action
			var tempRequest = new CategoriesGroupActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// The whole selection goes in one request, so the service is called once however many
			// ids are selected; the user context was fixed when the request was constructed.
			tempRequest.CategoriesGroupsToActivate = new EntityIdListDataRecord(selectedIds);

			// Invoke on Client
			client.CategoriesGroupActivate(tempRequest);
		}

		/// <summary>
		/// ServiceInvoker method for deactivation action
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		private static void CategoriesGroupsDeactivateServiceinvoker(CategoriesServiceClient client, CustomList<long> selectedIds)
		{
			// Create request for action
			var tempRequest = new CategoriesGroupDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// Mirrors the activation invoker, differing only in the request type, property and
			// client method.
			tempRequest.CategoriesGroupsToDeactivate = new EntityIdListDataRecord(selectedIds);

			// Invoke on Client
			client.CategoriesGroupDeactivate(tempRequest);
		}

		/// <summary>
		/// ServiceInvoker method for deletion action
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		private static void CategoriesGroupsDeleteServiceinvoker(CategoriesServiceClient client, CustomList<long> selectedIds)
		{
			// Create request for action
			var tempRequest = new CUDCategoriesGroupRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// Deletion has no dedicated message, so it uses the create, update and delete request
			// and fills only EntitiesToDelete, wrapping the ids in CustomListDataContract instead
			// of EntityIdListDataRecord.
			tempRequest.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);

			// Invoke on Client
			client.CUDCategoriesGroup(tempRequest);
		}

		#endregion Actions
	}
}
