/*
 * Deletes one extra folder, matched by both its name and its folder code, from the model. On a
 * match it removes the folder, deletes it, posts an info message, resets the management state and
 * re-renders the folder box widget. Otherwise it posts an error message.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using ProcedureRequestModel=AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;using System.IO;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Layout;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Utilities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
	{
	
		/// <summary>
		/// Folder box widget that is re-rendered after a successful deletion.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
	
		protected virtual ActionResult DeleteFolderInternal()
		{
		     // With either value empty, nothing happens and no message is posted.
		     if(!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
				{
						// Name and code are both compared case-insensitively under the current
						// culture; SingleOrDefault throws if more than one folder matches.
						var deletedFolder = this.Model.ExtraFolders.Value.SingleOrDefault(
										folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
											 && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase))
															 ;
						if(deletedFolder != null && deletedFolder.HasValue)
						{
							 // The folder goes through SelectedFolder so that Remove and Delete
							 // act on the same instance.
							 this.Model.SelectedFolder.Value = deletedFolder.Value;
							 this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
							 this.Model.SelectedFolder.Value.Delete();
							 // Cleared so the selection no longer refers to the deleted folder.
							 this.Model.SelectedFolder.Value = null;
							 this.AddMessageToPanel(MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
			   				 // Falls back to the current perspective, obtained with an empty
			   				 // argument.
			   				 this.FolderFolderName = ((object)GetCurrentPerspective(string.Empty)).ToString();
							 this.ResetManagement(true);
							 // Rendering follows ResetManagement so the widget shows the updated
							 // folder list.
							 using (HtmlTextWriter writer = CreateHtmlTextWriter())
							 {
							 this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
							 }
						}
						else
						{
							 this.AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
					
						}
		        }
			
			// The result is always empty.
			return new EmptyResult();
		}
	}
}
