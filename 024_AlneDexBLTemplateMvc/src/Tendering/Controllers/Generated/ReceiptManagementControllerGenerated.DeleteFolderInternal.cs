/*
 * Provides the DeleteFolder action and the step that loads search criteria from the selected
 * folder's arguments, both working on the shared Model. Deleting finds the extra folder whose code
 * and name match the request, removes it from ExtraFolders, deletes it and clears the selection,
 * then posts a message, resets management and re-renders the folders box. Applying folder
 * arguments starts from a search-criteria object, then copies each recognised argument value of
 * SelectedFolder into the matching criterion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Files;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;

using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Class <c>ReceiptManagementControllerGenerated</c> represents a class which is being generated on a component generation event from the <c>ReceiptManagement</c> model <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel">missing MVC model</see> resource. 
  /// </summary>
  /// <remarks> WARNING: DO NOT TOUCH this file, since it will be regenerated upon framework generation and BL specific parameters, if present, will be lost. BL can inherit this controller within ReceiptManagementController.
  /// 
  /// Generator: Fenlalio.CommonLibrary.MvcLib.Controllers.Generation.Generator.ControllerGenerator
  /// 
  /// Template: Fenlalio.CommonLibrary.MvcLib.Controllers.Templates.ControllerTemplateBLs.tt</remarks>
  public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
  {
    #region PublicActions

    /// <summary>
    /// Action entry point of the <c>DeleteFolder</c>.
    /// </summary>
    protected virtual ActionResult DeleteFolderInternal()
    {
      // Both the code and the name must be non-empty; if either is missing, no folder is touched,
      // no message is posted and an empty result is still returned.
      if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
      {
        // Both fields must match, ignoring case under the current culture; SingleOrDefault yields
        // null when nothing matches and throws if two folders match both values.
        FolderModelValueNode existingFolderArgument = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

        if (existingFolderArgument != null && existingFolderArgument.HasValue)
        {
          // The folder is selected first so that removal, deletion and the later reset all act on
          // the same instance.
          Model.SelectedFolder.Value = existingFolderArgument.Value;
          Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
          Model.SelectedFolder.Value.Delete();

          // Clearing the selection keeps the deleted folder from being used by ResetManagement or
          // by the rendering below.
          Model.SelectedFolder.Value = null;

          AddMessageToPanel(MessageType.INFO_MESSAGE, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

          // The current perspective's text is stored as the folder name once the deleted folder is
          // gone.
          FolderFolderName = this.GetCurrentPerspective().ToString();

          ResetManagement(true);

          // The action returns EmptyResult, so the only markup produced here is what the folders
          // box renders into this writer.
          using (HtmlTextWriter writer = CreateHtmlTextWriter())
          {
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
          }
        }
        else
        {
          // Reached when no folder matches or the match holds no value; the model is left
          // unchanged.
          AddMessageToPanel(MessageType.ERROR_MESSAGE, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
        }
      }

      return new EmptyResult();
    }

    #endregion

    #region Private


    /// <summary>
    /// Method <c>SetSelectedFolderAdvancedSearchParameters</c> implements the feature which runs whenever a hierarchic folder is clicked on the left panel. It's purpose is to expose additional generalized controls for querying.
    /// 
    /// Configuration occurs within the dynamic MVC-folder entries, if <c>MVCFolderArgument</c> rows are defined with names: <c>DisplayAdvancedParams</c>, <c>AllWords2Search</c> or parameter one must be a boolean value,
    /// </summary>
    protected virtual void SetSelectedFolderAdvancedSearchParameters()
    {
			// When model storage is enabled, the criteria are replaced on every call, so values
			// from an earlier folder do not carry over; otherwise an existing object is kept and
			// only the arguments found below overwrite it.
			if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
      	Model.SearchCriteria.Value = new ReceiptIndexedSearchQueryParametersModel();
			}

      if (!Model.SelectedFolder.HasValue)
      {
        return;
      }

      // A folder with no arguments leaves the criteria as set above.
      if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
      {
        return;
      }

      // Each argument is tested against every known name with separate checks, so unknown names
      // are ignored and a repeated name lets the last occurrence win.
      foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
      {
        if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
        {
          // Boolean.Parse accepts only "true" or "false" in any case and throws on any other text,
          // stopping the loop.
          Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
        }

        if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
        {
          Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
        }

				if(argument.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
        {
          Model.SearchCriteria.Value.UniqueIdentifier.Value = argument.Value.Value.Value;
        }

        if (argument.Value.Name.Value.Equals("DocumentType", StringComparison.CurrentCultureIgnoreCase))
        {
          // Enum.Parse without an ignore-case flag matches member names case-sensitively and
          // throws on an unknown name.
          Model.SearchCriteria.Value.DocumentType.Value = (DocumentTypeDataContract)Enum.Parse(typeof(DocumentTypeDataContract), argument.Value.Value.Value);
        }

        if (argument.Value.Name.Value.Equals("DocumentReference", StringComparison.CurrentCultureIgnoreCase))
        {
          Model.SearchCriteria.Value.DocumentReference.Value = argument.Value.Value.Value;
        }

        if (argument.Value.Name.Value.Equals("DocumentDescription", StringComparison.CurrentCultureIgnoreCase))
        {
          Model.SearchCriteria.Value.DocumentDescription.Value = argument.Value.Value.Value;
        }

        if (argument.Value.Name.Value.Equals("EventType", StringComparison.CurrentCultureIgnoreCase))
        {
          Model.SearchCriteria.Value.EventType.Value = (ReceiptEventDataContract)Enum.Parse(typeof(ReceiptEventDataContract), argument.Value.Value.Value);
        }

        if (argument.Value.Name.Value.Equals("DateFrom", StringComparison.CurrentCultureIgnoreCase))
        {
          DateTime arg;
          // TryParse uses the current culture; text that fails to parse leaves the previous
          // DateFrom in place instead of throwing, e.g. "31/12/2020" keeps the old value under a
          // month-first culture.
          if (DateTime.TryParse(argument.Value.Value.Value, out arg))
          {
            Model.SearchCriteria.Value.DateFrom.Value = arg;
          }
        }

        if (argument.Value.Name.Value.Equals("DateTo", StringComparison.CurrentCultureIgnoreCase))
        {
          DateTime arg;
          // Same handling as DateFrom: an unparseable DateTo is skipped without error.
          if (DateTime.TryParse(argument.Value.Value.Value, out arg))
          {
            Model.SearchCriteria.Value.DateTo.Value = arg;
          }
        }

        if (argument.Value.Name.Value.Equals("PPI", StringComparison.CurrentCultureIgnoreCase))
        {
          Model.SearchCriteria.Value.PPI.Value = argument.Value.Value.Value;
        }

        if (argument.Value.Name.Value.Equals("ReceiptSide", StringComparison.CurrentCultureIgnoreCase))
        {
          // The receipt side is parsed like the other enum arguments and throws on an unknown
          // name.
          Model.SearchCriteria.Value.ReceiptSide.Value = (MessageOriginSideDataContract)Enum.Parse(typeof(MessageOriginSideDataContract), argument.Value.Value.Value);
        }
      }
    }

    #endregion
  }


}
