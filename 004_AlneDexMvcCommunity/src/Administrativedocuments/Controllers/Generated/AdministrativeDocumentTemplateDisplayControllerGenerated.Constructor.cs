/*
 * Controller base for displaying an administrative document template: it writes the Index init
 * action name into the init request, wraps folder labels as string values, and reads the toolbar's
 * selected item as one of Back, Edit or ClosePopUp.
 */
using System;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
#region Mvc (ASP.NET MVC) Generated

public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
{
    protected AdministrativeDocumentTemplateDisplayControllerGenerated()
    {
    }

    protected virtual void FillInitModelRequestMessage(InitAdministrativeDocumentTemplateDisplayModelRequestMessage req)
    {
      // Only the Index action is written, as its enum name; any other init action leaves
      // ControllerInitActionName as the caller set it.
      if(Model.InitAction == AdministrativeDocumentTemplateDisplayInitActionEnum.Index)
        req.ControllerInitActionName = AdministrativeDocumentTemplateDisplayInitActionEnum.Index.ToString();
	}

    /// <summary>
    /// The folder name is not read; the result wraps the label alone, exactly as the display-label
    /// helper below does.
    /// </summary>
    private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel)
    {
      return new StringValueWrapper(folderLabel);
    }

    private static IValueWrapper<string> GetFolderDisplayLabelWrapper(string folderName, string folderLabel)
    {
      return new StringValueWrapper(folderLabel);
    }

#region ToolBar

    protected enum ToolBarEnum
    {
      Back,
      Edit,
      ClosePopUp,
    }

    private ToolBarEnum? GetSelectedToolBarItem()
    {
      return GetToolBarSelectedItem();
    }

#endregion
}
#endregion
}
