/*
 * Lazily builds part of a management page's view tree: a 32% options cell with a link box holding
 * create and activate links, a 2% separator cell, and a 32% folders cell with a link box of
 * perspective links. Each initializer builds its element only while its backing field is null, so
 * repeated calls reuse the same instance. Parent initializers call the child initializers first
 * and then add the resulting fields to their collections. Each link gets a click trigger that
 * carries model values, is stored in ViewData under its Id, and is passed to
 * GetServiceActionConfiguration with an action key.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Reflection;
using System.Collections.Generic;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.MetaModels;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
  {
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
    {
      // The null guard makes the method idempotent, so the cell is configured only once per
      // controller instance.
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
      {
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
          Width = new Unit("32%"),
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
        };
        // A fresh child collection is created before the box is built. The box is added only after
        // its initializer has assigned the field.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // This must run before the Add below, or the collection would receive the field's null
        // value on the first call.
        InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
      }
    }

    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
      {
        var sharedHelpText = new StringValueWrapper("");
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
          HelpText = sharedHelpText,
          Title = sharedHelpText,
        };
        // Both link initializers run before the Fields.Add calls so that the links are built when
        // added. Fields receives the create link first, then the activate link.
        InitializeCreateBoxLinkElement();
        InitializeActivateBoxLinkElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
      }
    }

    public virtual void InitializeCreateBoxLinkElement()
    {
      if (_lnkCreateBoxLink == null)
      {
        // A single "Create" wrapper backs HelpText, Title and Text, so all three show the same
        // string.
        var helpText = new StringValueWrapper("Create");
        _lnkCreateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkCreateBoxLink")
        {
          Controller = this,
          Id = "lnkCreateBoxLink",
          HelpText = helpText,
          Title = helpText,
          Text = helpText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        // This branch runs only when Text is a StringFormatValueWrapper. Each of its Values
        // becomes an entry with an empty Key, and the entries are serialized into the
        // data-sentencevalues attribute.
        if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          foreach (var value in (_lnkCreateBoxLink.Text as StringFormatValueWrapper).Values)
          {
            // A value whose HasValue is false is written as an empty string. For example, two
            // values, one set to 5 and one unset, produce entries with Value 5 and Value "".
            stringFormatValues.Add(new { Key = "", Value = !value.HasValue ? "" : value.Value});
          }
          _lnkCreateBoxLink.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(stringFormatValues));
        }
        // Clicking redirects to the Create action of ProcedureTypeValidationCatalogEdit in this
        // area. It passes the current page URL and page name as prevCtxUrl and prevCtxLbl.
        _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = AREA_NAME,
          ControllerName = "ProcedureTypeValidationCatalogEdit",
          ActionName = "Create",
          Arguments = new MVCViewArgumentCollection(
      new MVCViewArgument[]{
          new MVCViewArgument()
          {
            Name = "prevCtxUrl",
            Value = base.Model.CurrentUrl
          },
          new MVCViewArgument()
          {
            Name = "prevCtxLbl",
            Value = base.Model.CurrentPageName
          },
        }),
        });
        // The link is published in ViewData under the same string as its Id.
        this.ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
        // The action key uses the Controller.Action form of the redirect target and is passed
        // together with the link.
        GetServiceActionConfiguration(new string[]{  "ProcedureTypeValidationCatalogEdit.Create"}, _lnkCreateBoxLink);
      }
    }

    public virtual void InitializeActivateBoxLinkElement()
    {
      if (_lnkActivateBoxLink == null)
      {
        // This link sets only Text, with no HelpText or Title. Its resource key names the bulk
        // action controller rather than this management controller.
        _lnkActivateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
        {
          Controller = this,
          Id = "lnkActivateBoxLink",
          Text = new StringValueWrapper("Activate Catalog"),
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          foreach (var value in (_lnkActivateBoxLink.Text as StringFormatValueWrapper).Values)
          {
            stringFormatValues.Add(new { Key = "", Value = !value.HasValue ? "" : value.Value});
          }
          _lnkActivateBoxLink.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(stringFormatValues));
        }
        // This redirect targets the Activate action of
        // ProcedureTypeValidationCatalogManagementBulkAction. Besides prevCtxUrl and prevCtxLbl,
        // it adds perspective and initAction. Those two are converted with ToString when the link
        // is built, and the link is cached in its field, so they keep the values the model had on
        // the first call.
        _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = AREA_NAME,
          ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction",
          ActionName = "Activate",
          Arguments = new MVCViewArgumentCollection(
      new MVCViewArgument[]{
          new MVCViewArgument()
          {
            Name = "prevCtxUrl",
            Value = base.Model.CurrentUrl
          },
          new MVCViewArgument()
          {
            Name = "prevCtxLbl",
            Value = base.Model.CurrentPageName
          },
          
          new MVCViewArgument()
          {
            Name = "perspective",
            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
          },
          new MVCViewArgument()
          {
            Name = "initAction",
            Value = new StringValueWrapper(base.Model.InitAction.ToString())
          },
        }),
        });
        this.ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
        // The key matches the Controller.Action target of the redirect above.
        GetServiceActionConfiguration(new string[]{  "ProcedureTypeValidationCatalogManagementBulkAction.Activate"}, _lnkActivateBoxLink);
      }
    }

    public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
      {
        // The separator cell has no child collection. Like the other cells here, it only gets
        // ParentElement set; nothing in this code adds it to that row's children.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
          Width = new Unit("2%"),
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
        };
      }
    }

    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
      {
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
          Width = new Unit("32%"),
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
        };
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
      }
    }

    /// <summary>
    /// Mirrors the options box, but builds the "Views" box from the four perspective links.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
      {
        // As in the options box, HelpText keeps this empty wrapper, while Title is replaced with
        // "Views" after the links are built.
        var sharedHelpText = new StringValueWrapper("");
        // TranslatedTextFunction ignores folderName and wraps the label unchanged. For example,
        // ("Draft", "Draft Catalogs") yields "Draft Catalogs".
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
          HelpText = sharedHelpText,
          Title = sharedHelpText,
          ReleaseName = "BusinessLine",
          TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
        };
        // All four link initializers run before any Fields.Add. Fields then receives the links in
        // the order last modified, all, active, draft.
        InitializeLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLinkElement();
        InitializeAllProcedureTypeValidationCatalogsPerspectiveBoxLinkElement();
        InitializeActivePerspectiveBoxLinkElement();
        InitializeDraftPerspectiveBoxLinkElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkDraftPerspectiveBoxLink);
      }
    }

    public virtual void InitializeLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLinkElement()
    {
      if (_lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink == null)
      {
        var helpText = new StringValueWrapper("Last Modified Catalogs");
        _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink")
        {
          Controller = this,
          Id = "lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink",
          HelpText = helpText,
          Title = helpText,
          Text = helpText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        // This uses the same data-sentencevalues serialization as the other links. It applies only
        // when Text is a StringFormatValueWrapper, with unset values written as "".
        if (_lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          foreach (var value in (_lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper).Values)
          {
            stringFormatValues.Add(new { Key = "", Value = !value.HasValue ? "" : value.Value});
          }
          _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(stringFormatValues));
        }
        // The OnClick collection is held in a local variable. The following block only scopes the
        // trigger variable.
        var lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink_onClick = _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink.OnClick;
        {
          // Unlike the redirect triggers, this trigger issues an AJAX GET to the Folder action of
          // this management controller, with BlockForm true. It sets no Controller and passes no
          // prevCtx arguments.
          var onClickTrigger = new MVCViewElementCallActionTrigger()
          {
            AreaName = AREA_NAME,
            ControllerName = "ProcedureTypeValidationCatalogManagement",
            ActionName = "Folder",
            UseAjax = true,
            BlockForm = true,
            Method = System.Web.Mvc.HttpVerbs.Get,
            Arguments = new MVCViewArgumentCollection(
        new MVCViewArgument[]{
          
          new MVCViewArgument()
          {
            // Like the activate link, perspective and initAction are converted to strings when the
            // link is built. folderName is the fixed name of the folder this link opens.
            Name = "perspective",
            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
          },
          new MVCViewArgument()
          {
            Name = "initAction",
            Value = new StringValueWrapper(base.Model.InitAction.ToString())
          },
          new MVCViewArgument()
          {
            Name = "folderName",
            Value = new StringValueWrapper("LastModifiedProcedureTypeValidationCatalogs")
          },
        }),
          };
          // The trigger is appended to the existing OnClick collection.
          lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink_onClick.Add(onClickTrigger);
          // As with the other links, the ViewData key equals the link's Id.
          this.ViewData["lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink"] = _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink;
          // The key adds the folder name after Controller.Action, so each folder link gets its own
          // configuration entry.
          GetServiceActionConfiguration(new string[]{  "ProcedureTypeValidationCatalogManagement.Folder.LastModifiedProcedureTypeValidationCatalogs"}, _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink);
        }
      }
    }
  }
}
