/*
 * Deletes one of the model's extra folders, picked by a folder code and name, and then writes the
 * folders box widget out again so that it shows the new list. DeleteFolderInternal reads the
 * DeleteFolderFolderCode and DeleteFolderFolderName values. It uses SelectedFolder as a working
 * slot while the folder is removed and deleted. It then resets the management state and renders
 * the folder box through
 * _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MVCEntities.Exceptions;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Client;
using Fenlalio.Translator.Contracts.Descriptors;
using Fenlalio.Translator.Contracts.Enumerations;
using Fenlalio.Translator.Manager.Descriptor;
using Fenlalio.Translator.Manager.Enumerations;
using Fenlalio.Translator.CommonModel.Enumerations;
using Fenlalio.Translator.CommonModel.Entities;
using Fenlalio.Translator.Services.Contracts.Descriptors;
using Fenlalio.Translator.Services.Security.Contracts;
using Fenlalio.Translator.Messages.Utilities;
using Fenlalio.Translator.Messages.Enums;
using Fenlalio.ReferenceData.Mvc.ReferenceData;	
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MetaModels.Common.Entities;
using Fenlalio.CommonLibrary.MetaModels.Common.EntityRelations;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers.EntityListing;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MVCEntities.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewModels.EntityListing;
using Fenlalio.CommonLibrary.MvcBase.Common.EntityHelpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Button;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Foldable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InfoTabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TextBox;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.IdentityAndSecurity;
using Fenlalio.CommonLibrary.Services.Contracts.Datasheets.Description;
using Fenlalio.CommonLibrary.Services.Contracts.Descriptors;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Common.Enumerations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.TranslatorManager;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Service.Contracts;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Service.Contracts.ViewObjects;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.BLTemplate.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for Buyer Catalog Management controller
	/// </summary>
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
        #region Widget fields
		/// <summary>Internal MVC view definition</summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

		#endregion
        #region Public functions
		#endregion
		#region Actions


		/// <summary>
		/// Internaly handler fo DeleteFolder action
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both the code and the name must be non-empty. If either is null or empty, nothing is
			// changed, no message is added, and an empty result is still returned.
			if(!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// A folder matches only when both its name and its folder code equal the requested
				// values, ignoring case under the current culture. For example, "reports"/"r1"
				// matches a folder named "Reports" with code "R1". SingleOrDefault throws if two
				// folders match.
				var folderCandidate = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				// No match gives null, and the error message below is added instead.
				if (folderCandidate != null && folderCandidate.HasValue)
				{
					// The match goes into SelectedFolder first, so the Remove and Delete calls
					// below act on that same folder instance.
					Model.SelectedFolder.Value = folderCandidate.Value;
					// Removing the folder from ExtraFolders before deleting it keeps the list from
					// holding the deleted folder.
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);

					Model.SelectedFolder.Value.Delete();
					// The selection is cleared afterwards, so nothing stays selected on a folder
					// that no longer exists.
					Model.SelectedFolder.Value = null;
					
					// Uses the localized sentence if one exists, or the English fallback
					// otherwise, with {0} replaced by the requested name.
					AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

					// FolderFolderName is reset to the current perspective, obtained with an
					// empty-string argument and turned into text.
					FolderFolderName = GetCurrentPerspective("").ToString();
					ResetManagement(true);
					// The writer is disposed when rendering finishes.
					using (var writer = CreateHtmlTextWriter())
					{
						// Renders the folders box into the writer, so the response carries the
						// updated folder list.
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else
				{
					// Reached only when both inputs were given but no folder matched them.
					AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			// The action returns an empty result on every path. Any output comes only from the
			// widget render above.
			return new EmptyResult();
		}

		#endregion
	}
}
