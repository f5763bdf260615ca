/*
 * Builds, once per controller instance, part of a nested view-element tree for the annual
 * purchasing plan management page: a separator row inside the middle form table, then a bottom row
 * whose links table holds a row of option, folder and tool boxes split by separator cells, plus
 * the options box with its create links. Each Initialize method does nothing if its backing field
 * is already set; otherwise it builds the element, sets Controller and ParentElement from fields
 * built earlier, then calls its children's initializers and adds them in the order they should
 * appear. ParentElement is read from the parent's field when the child is built, so a child
 * initialized before its parent keeps a null parent. Each link gets a click trigger that redirects
 * to an action, is stored in ViewData under its id and is passed to GetServiceActionConfiguration
 * with its action key.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
  {
    #region Elements Methods

    /// <summary>
    /// Builds the second separator row of the middle form table, holding a single cell;
    /// _tblMainTableTrRowMiddleTdCell1TblForm must already exist or the row's parent stays null.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
      {
        var instance = this;

        instance._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
        };

        // The row's cell collection is created here, so it starts empty and only the cell added
        // below is in it.
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

      }
    }

    /// <summary>
    /// The cell carries the FormSeparator CSS class and no child elements; it is both built and
    /// added by the row initializer above.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
      {
        var instance = this;

        instance._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
          CssClass = "FormSeparator",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
        };
      }
    }


    /// <summary>
    /// Root of the bottom section, parented to _tblMainTable; calling this builds the whole bottom
    /// subtree through the chain of initializers below.
    /// </summary>
    public virtual void InitializeMainTableRowBottomElement()
    {
      if (_tblMainTableTrRowBottom == null)
      {
        var instance = this;

        instance._tblMainTableTrRowBottom = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom",
          ParentElement = _tblMainTable
        };

        _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

        // The child initializer runs before Add, so the field passed to Add is already set;
        // repeated calls skip building and leave the collection with one cell.
        InitializeMainTableRowBottomCell1Element();
        _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

      }
    }

    public virtual void InitializeMainTableRowBottomCell1Element()
    {
      if (_tblMainTableTrRowBottomTdCell1 == null)
      {
        var instance = this;

        instance._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1",
          ParentElement = _tblMainTableTrRowBottom
        };

        // A cell holds child elements rather than cells, unlike a row, so it gets a general
        // element collection.
        _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeMainTableRowBottomCell1FormElement();
        _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);

      }
    }

    public virtual void InitializeMainTableRowBottomCell1FormElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblForm == null)
      {
        var instance = this;

        // Table with the LinksContainer class; its only child is the boxes row, added through
        // ChildElements rather than a row collection.
        instance._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
          CssClass = "LinksContainer",
          ParentElement = _tblMainTableTrRowBottomTdCell1
        };

        _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeMainTableRowBottomCell1FormBoxesElement();
        _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);

      }
    }

    /// <summary>
    /// Builds the row of link boxes; the five cells are added in call order, giving options,
    /// separator, folders, separator, tools from left to right.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
      {
        var instance = this;

        instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
          ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
        };

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

        InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);

        InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);

        InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);

        InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);

        InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);

      }
    }
    /// <summary>
    /// The options cell is fixed at 32% of the table's width and holds only the options link box.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
      {
        var instance = this;

        instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
          Width = new Unit("32%"),
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
        };

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);

      }
    }

    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
    {
      if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
      {
        // One empty wrapper object is shared as both help text and title; the title is replaced
        // with Options below, while the help text stays empty.
        var localizationInstance = new StringValueWrapper("");

        var instance = this;

        // The constructor argument is the BusinessLine.App.AnnualPurchasingPlanManagement-prefixed
        // key for this widget, kept separate from the shorter element Id.
        instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
          ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
          HelpText = localizationInstance,
          Title = localizationInstance
        };

        // The links are initialized before they are added to Fields, since Fields.Add takes
        // whatever the link fields hold at that moment.
        InitializeCreateBoxLinkElement();

        InitializeCreateTeamBoxLinkElement();
        InitializeDeleteBoxLinkElement();
        // This assignment comes after construction, so it replaces the shared empty wrapper for
        // the title only.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");

        // Fields are added in the order create, create team, delete, which is the order they
        // appear in the box.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateTeamBoxLink);

        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
      }
    }

    public virtual void InitializeCreateBoxLinkElement()
    {
      if (_lnkCreateBoxLink == null)
      {
        // The same Create wrapper serves as help text, title and visible text, so all three always
        // show the same string.
        var localizationInstance = new StringValueWrapper("Create");

        var instance = this;

        instance._lnkCreateBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkCreateBoxLink")
        {
          Controller = this,
          Id = "lnkCreateBoxLink",
          HelpText = localizationInstance,
          Title = localizationInstance,
          Text = localizationInstance,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
        };

        // Only a format wrapper carries Values; for example two values, the second without a
        // value, serialize as [{Key:"",Value:first},{Key:"",Value:""}] into data-sentencevalues.
        if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
        {
          var values = new List<object>();
          var wrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
          foreach (var value in wrapper.Values)
            values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });

          _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }

        // Clicking redirects to the Create action of AnnualPurchasingPlanEdit in this area,
        // passing the administrative-mode company code and the current URL and page name so the
        // edit page can point back here.
        _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = AREA_NAME,
          ControllerName = "AnnualPurchasingPlanEdit",
          ActionName = "Create",
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "administrativeModeSelectedCompanyCode", Value = Model.AdministrativeModeSelectedCompanyCode }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }),
        });
        // The link is exposed to the view under its id, then configured from the
        // AnnualPurchasingPlanEdit.Create action key.
        ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
        this.GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.Create" }, _lnkCreateBoxLink);
      }
    }
    public virtual void InitializeCreateTeamBoxLinkElement()
    {
      if (_lnkCreateTeamBoxLink == null)
      {
        var localizationInstance = new StringValueWrapper("Create Team");

        var instance = this;

        // Built the same way as the Create link, with Create Team as its shared help text, title
        // and visible text.
        instance._lnkCreateTeamBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkCreateTeamBoxLink")
        {
          Controller = this,
          Id = "lnkCreateTeamBoxLink",
          HelpText = localizationInstance,
          Title = localizationInstance,
          Text = localizationInstance,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
        };

        // Same serialization as for the Create link: empty keys, and empty strings for missing
        // values.
        if (_lnkCreateTeamBoxLink.Text is StringFormatValueWrapper)
        {
          var values = new List<object>();
          var wrapper = _lnkCreateTeamBoxLink.Text as StringFormatValueWrapper;
          foreach (var value in wrapper.Values)
            values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });

          _lnkCreateTeamBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }

        // Redirects to CreateTeam with an empty controller name, passing the return URL and label
        // plus the perspective and init action as text.
        _lnkCreateTeamBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          AreaName = AREA_NAME,
          ControllerName = "",
          ActionName = "CreateTeam",
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }),
        });
        // The link is exposed to the view under its id before the service action configuration is
        // applied to it.
        ViewData["lnkCreateTeamBoxLink"] = _lnkCreateTeamBoxLink;
        this.GetServiceActionConfiguration(new[] { "null.CreateTeam" }, _lnkCreateTeamBoxLink);
      }
    }
    #endregion
  }
}
