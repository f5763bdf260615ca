/*
 * Handles four follow-up actions of the event subscription management screen: finishing an import,
 * finishing an export, switching to a folder and deleting a custom folder. Each handler reads its
 * inputs from controller members, either a popup model stored under a key or folder name and code
 * properties. It works on the shared Model and returns an EmptyResult, so visible output comes
 * only through messages, the grid refresh or HTML rendered straight to the writer. Folder
 * selection and folder deletion both end by resetting the management view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.Mvc;
using System.Resources;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Diagnostics.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.MvcLib.FilterLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.FilterLib.Models;
using Fenlalio.CommonLibrary.MvcLib.FilterLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups;
using Fenlalio.CommonLibrary.Services.Proxy.Reporting;
using Fenlalio.CommonLibrary.Services.Proxy.Documents;
using Fenlalio.CommonLibrary.Services.Proxy.Notifications;
using Fenlalio.CommonLibrary.Services.Proxy.Common;
using Fenlalio.CommonLibrary.Services.Proxy.Administration;
using Fenlalio.CommonLibrary.Services.Proxy.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Completables;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Reporting.Models;
using Fenlalio.CommonLibrary.MvcBase.Reporting.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Confirmation.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Window;
using Fenlalio.CommonLibrary.MvcBase.Workspace;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Maintenance.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Maintenance.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Widget.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Widget.Models;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.Security.Generated;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Services.Proxy.Administration;
using Fenlalio.ReferenceData.Services.Proxy.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Core.Impl.Completables;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.ConfirmationHelper.Generated;
using Fenlalio.CommonLibrary.MvcBase.ConfirmationHelper;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure.Models;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.QueryModels;
using AlneDex.CommonBusiness.Services.Contracts.Events.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Proxy.Events;
using AlneDex.CommonBusiness.Services.Contracts.Activity;
using AlneDex.CommonBusiness.Services.Contracts.Activity.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Activity.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Proxy.Activity;
using AlneDex.CommonBusiness.Services.Contracts.General;
using AlneDex.CommonBusiness.Services.Contracts.General.Generated;
using AlneDex.CommonBusiness.Services.Proxy.General;
using AlneDex.CommonBusiness.Services.Contracts.Portal;
using AlneDex.CommonBusiness.Services.Contracts.Portal.QueryModels;
using AlneDex.CommonBusiness.Services.Contracts.Portal.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Portal.Contracts.Generated;
using AlneDex.CommonBusiness.Services.Proxy.Portal;

using Resources;
using AlneDex.CommonBusiness.Mvc.Common.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	#region Controllers
	/// <summary>Generated abstract controller class.</summary>
	/// <remarks>
	/// Responsible for service calls between the MVC and the Services projects. Calls handler for URL requests
	/// in the EventSubscriptionManagementController class.
	/// <para>
	/// This file is generated. However, the developer may change its contents
	/// by overriding it in the parent (non generated) class.
	/// </para>
	/// </remarks>
	public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
	{
		#region Methods
		#region Action_Handlers
		#region ImportPostProcessing
		/// <summary>
		/// Finishes an import by reading the popup model stored under
		/// ImportPostProcessingPopupModelKey. If no model is stored, no message is added and the
		/// grid is left as it is.
		/// </summary>
		protected virtual ActionResult ImportPostProcessingInternal()
		{
			ImpExpExecuteModel m = GetModelInstance<ImpExpExecuteModel>(ImportPostProcessingPopupModelKey);

			if (m != null)
			{
				// The import counts as failed only when ErrorList holds a value with at least one
				// child node. An ErrorList that is missing, or that has no children, takes the
				// success branch.
				if (m.ErrorList.HasValue && m.ErrorList.Value.HasChildNodes)
				{
					this.Messages.Add(new MVCViewMessage { Text = @"Errors during the importing process.", MessageType = MessageType.Error });
				}
				else
				{
					this.Messages.Add(new MVCViewMessage { Text = @"Successfully imported all EventSubscription instances.", MessageType = MessageType.Info });

					// Reruns the search so the imported rows appear, then redraws the grid on the
					// page held in the model. For example, a stored PageNumber of 3 refreshes page
					// 3. When no page number is stored, the grid falls back to page 0.
					PerformSearch(false);
					RefreshMatchingResultsGrid(Model.PageNumber.HasValue ? Model.PageNumber.Value.Value : 0);

				}
			}
			// The result is empty on every path, because the message panel and the grid refresh
			// carry the output.
			return new EmptyResult();
		}
		#endregion ImportPostProcessing
		
		#region ExportPostProcessing
		protected virtual ActionResult ExportPostProcessingInternal()
		{
			ImpExpExecuteModel m = GetModelInstance<ImpExpExecuteModel>(ExportPostProcessingPopupModelKey);

			return new EmptyResult();
		}
		#endregion ExportPostProcessing
		
		#region Folder
		protected virtual ActionResult FolderInternal()
		{
			// Resolves the folder from FolderFolderName and FolderFolderCode and applies its
			// advanced search parameters. The branch below then decides how the view is reset.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();

			// A missing folder or a SYSTEM folder gets a full reset, and a CUSTOM folder gets the
			// custom-folder reset. Any other folder type leaves the view unchanged. Because of
			// short-circuiting, FolderType is read only when a folder is selected.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.SYSTEM)
			{
				ResetManagement(true);
			}
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CUSTOM)
			{
				ResetCustomFolderManagement();
			}

			return new EmptyResult();
		}
		#endregion Folder
		
		#region DeleteFolder
		protected virtual ActionResult DeleteFolderInternal()
		{
			// The name and the code must both be non-empty. Otherwise the handler does nothing and
			// shows no message.
			if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// Matches name and code without regard to case under the current culture.
				// SingleOrDefault throws if more than one extra folder matches, and returns null
				// when none does.
				FolderModelValueNode extraFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

				if (extraFolder != null && extraFolder.HasValue)
				{
					// The match is made the selected folder so that the same reference can be
					// removed from ExtraFolders and then deleted. The selection is cleared
					// afterwards so the deleted folder does not stay selected.
					Model.SelectedFolder.Value = extraFolder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;

					AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

					// After the deletion, FolderFolderName is set to the text of the current
					// perspective, and then the full management reset runs.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);

					// Renders the folders box into a writer that the using block disposes, so the
					// updated folder list is written out even though the action result is empty.
					using (HtmlTextWriter output = CreateHtmlTextWriter())
					{
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
					}
				}
				else
				{
					// This error is reported both when no extra folder matches and when the match
					// holds no value.
					AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new EmptyResult();
		}

		#endregion DeleteFolder
		#endregion Action_Handlers
		#endregion Methods

	}
	#endregion Controllers
}
