/*
 * Builds, on demand, the tree of view elements for the TSA provider display screen and exposes the
 * fixed names that identify this controller, view and screen. Each Initialize method creates its
 * element only when its field is still null. It links the element to its parent, then runs its
 * children's initializers and adds the children in order, so the form, main table, rows, cell,
 * toolbar and toolbar buttons end up wired top to bottom. The finished form is stored in ViewData
 * for the view to render. The Edit button reads the model while it is being built, so the model
 * must be populated before the toolbar is initialized.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Controllers;


using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Represents the generated controller TSAProviderDisplayControllerGenerated.
	/// </summary>
	public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
	{
    #region Protected Methods

    /// <summary>
    /// Gets the toolbar selected item.
    /// </summary>
    protected virtual ToolbarEnum? GetToolbarSelectedItem()
    {
      // Returning null means no toolbar item is chosen here. Because the toolbar's Selected
      // delegate calls this method through a lambda, an override in a derived controller is
      // consulted each time Selected is evaluated, not once at build time.
      return null;
    }

    #endregion Protected Methods

    #region Public Properties

    /// <summary>
    /// Gets the release name of current controller/view.
    /// </summary>
    public override string ReleaseName
    {
      get
      {
        // The same "Community" literal is given to the toolbar widget's ReleaseName, so changing
        // one without the other leaves the two out of step.
        return "Community";
      }
    }

    /// <summary>
    /// Gets the area name of current controller/view.
    /// </summary>
    /// <value>The name of the area.</value>
    public override string AreaName
    {
      get
      {
        return AREA_NAME;
      }
    }

    /// <summary>
    /// Gets controller name.
    /// </summary>
    /// <value>The name of the controller.</value>
    public override string ControllerName
    {
      get
      {
        return "TSAProviderDisplay";
      }
    }

    /// <summary>
    /// Gets view name.
    /// </summary>
    /// <value>The name of the view.</value>
    public override string ViewName
    {
      get
      {
        return "TSAProviderDisplay";
      }
    }

    /// <summary>
    /// Gets screen code.
    /// </summary>
    /// <value>The code of the screen.</value>
    public override string ScreenCode
    {
      get
      {
        // This screen code is also the prefix of the keys passed to the button and link
        // constructors below, for example "Community.Tsaproxy.TSAProviderDisplay.btnEdit".
        return "Community.Tsaproxy.TSAProviderDisplay";
      }
    }

    /// <summary>
    /// Gets or sets the Id.
    /// </summary>
    /// <value>The id value.</value>
    public long? IndexId
    {
      get
      {
        // There is no validation: any value, including null, is stored and returned unchanged.
        return _indexId;
      }
      set
      {
        _indexId = value;
      }
    }

    /// <summary>
    /// Gets or sets the CheckHasUserAuthentication.
    /// </summary>
    /// <value>The checkHasUserAuthenticationIsChecked value.</value>
    public bool? CheckHasUserAuthenticationIsChecked
    {
      get
      {
        return _checkHasUserAuthenticationIsChecked;
      }
      set
      {
        _checkHasUserAuthenticationIsChecked = value;
      }
    }

    /// <summary>
    /// Gets or sets the CheckHasCertAuthentication.
    /// </summary>
    /// <value>The checkHasCertAuthenticationIsChecked value.</value>
    public bool? CheckHasCertAuthenticationIsChecked
    {
      get
      {
        return _checkHasCertAuthenticationIsChecked;
      }
      set
      {
        _checkHasCertAuthenticationIsChecked = value;
      }
    }

    /// <summary>
    /// Gets the screen codes available to the bread crumb.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      // The list is created once and the same instance is returned on later calls, so entries a
      // caller adds persist for the life of this controller.
      if (availableScreenCodes == null)
        availableScreenCodes = new List<string>();

      return availableScreenCodes;
    }

    /// <summary>
    /// Initializes the MainForm view element.
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
      // Every initializer uses this guard. Calling it twice leaves the existing element untouched,
      // and an override that assigns the field first replaces the default element.
      if (_frmMainForm != null)
        return;

      _frmMainForm = new MVCViewForm
      {
        Controller = this,
        Id = "frmMainForm",
        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
      };

      // The table is built after _frmMainForm is assigned, so the table's ParentElement refers to
      // this new form rather than to null.
      InitializeMainFormMainTableElement();
      _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

      // The ViewData key equals the form's Id, which is how the view retrieves the assembled tree.
      ViewData["frmMainForm"] = _frmMainForm;
    }

    /// <summary>
    /// Initializes the MainTable view element.
    /// </summary>
    public virtual void InitializeMainFormMainTableElement()
    {
      if (_frmMainFormTblMainTable != null)
        return;

      _frmMainFormTblMainTable = new MVCViewTable
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable",
        CssClass = "FormContainer",
        ParentElement = _frmMainForm,
        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
      };

      // Rows are added in rendering order: the top button line, then PTR, then the main row, then
      // the bottom button line. Reordering these pairs reorders the rows on the page.
      InitializeMainFormMainTablePTTopButtonLineRElement();
      _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);
      InitializeMainFormMainTablePTRElement();
      _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
      InitializeMainFormMainTableMainRElement();
      _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);
      InitializeMainFormMainTablePTButtonLineElement();
      _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLine);
    }

    /// <summary>
    /// Initializes the PTTopButtonLineR view element.
    /// </summary>
    public virtual void InitializeMainFormMainTablePTTopButtonLineRElement()
    {
      if (_frmMainFormTblMainTableTrPTTopButtonLineR != null)
        return;

      _frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable_trPTTopButtonLineR",
        ParentElement = _frmMainFormTblMainTable,
        Cells = new MVCViewTableCellCollection(),
      };

      InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
      _frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
    }

    /// <summary>
    /// Initializes the PTTopButtonLineC1 view element.
    /// </summary>
    public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element()
    {
      if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 != null)
        return;

      // The cell spans three columns so that the toolbar stretches across the full table width.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1",
        ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR,
        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
        ColumnSpan = new IntValueWrapper(3),
      };

      InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
    }

    /// <summary>
    /// Initializes the Toolbar view element.
    /// </summary>
    public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
    {
      if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar != null)
        return;

      // TranslatedTextFunction ignores the folder name and wraps the label unchanged. Selected
      // defers to GetToolbarSelectedItem at evaluation time, while DefaultSelected is fixed to
      // Edit. Left and right element collections start empty and are filled below.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>(String.Empty)
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar",
        ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1,
        DefaultSelected = ToolbarEnum.Edit,
        TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
        Selected = () => GetToolbarSelectedItem(),
        ReleaseName = "Community",
        LeftElements = new MVCViewElementCollection(),
        RightElements = new MVCViewElementCollection(),
      };

      // The Back link goes on the left side of the toolbar.
      InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
      // This script hides the Back link when the browser history holds only one entry, meaning
      // there is no earlier page to return to. The jQuery selector must match the link's Id
      // exactly, or the link stays visible.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement
      {
        Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>",
      });

      // Edit and then Close are added to the right side, and that order is their left-to-right
      // placement.
      InitializeEditElement();
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_btnEdit);
      InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);

      // The hook runs last, so an override sees the toolbar with every default element already
      // attached.
      OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
    }

    /// <summary>
    /// Initializes the Edit view element.
    /// </summary>
    public virtual void InitializeEditElement()
    {
      if (_btnEdit != null)
        return;

      // One wrapper instance is shared by the help text, title and text, so all three show the
      // same caption.
      var tValueWrapper_100 = new StringValueWrapper("Edit");

      _btnEdit = new MVCViewButton("Community.Tsaproxy.TSAProviderDisplay.btnEdit")
      {
        Controller = this,
        Id = "btnEdit",
        CssClass = "btn btn-secondary btn-sm",
        ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
        HelpText = tValueWrapper_100,
        Title = tValueWrapper_100,
        Text = tValueWrapper_100,
      };

      // When the text is a format wrapper, each of its values becomes a {Key, Value} entry with an
      // empty key, and a value with nothing set becomes an empty string. For example, values "a"
      // and an unset one serialize to [{Key:"",Value:"a"},{Key:"",Value:""}] in the
      // data-sentencevalues attribute.
      if (_btnEdit.Text is StringFormatValueWrapper)
      {
        var tSentenceValues_148 = new List<dynamic>();
        var tCurrwrap_148 = _btnEdit.Text as StringFormatValueWrapper;
        foreach (var tCurrValue_148 in tCurrwrap_148.Values)
          tSentenceValues_148.Add( new { Key = string.Empty, Value = (tCurrValue_148.HasValue == true ? tCurrValue_148.Value : string.Empty) });

        _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tSentenceValues_148);
      }

      // The id argument is read from Model.CurrentTSAProvider right now, while the button is being
      // built, so the model must already hold the current provider. The redirect targets the
      // Update action of TSAProviderEdit in the TSAProxy area.
      _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
      {
        Controller = this,
        AreaName = "TSAProxy",
        ControllerName = "TSAProviderEdit",
        ActionName = "Update",
        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
        {
          new MVCViewArgument{Name = "id", Value = this.Model.CurrentTSAProvider.Value.Id}
        }),
      });

      // The action key passed here names the same controller and action as the redirect above, so
      // the two must be kept in step.
      GetServiceActionConfiguration(new string[]{"TSAProviderEdit.Update"}, _btnEdit);
    }

    /// <summary>
    /// Initializes the ClosePopUp view element.
    /// </summary>
    public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
    {
      if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp != null)
        return;

      var tValueWrapper_158 = new StringValueWrapper("Close");

      // Visibility is computed lazily. The button shows when the model says the view is displayed
      // as a popup, or when IsSupportController is exactly true. This reads
      // Model.DisplayViewAsPopup.Value.Value, which needs both levels to hold a value at render
      // time.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSAProviderDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp",
        IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.DisplayViewAsPopup.Value.Value || (this.IsSupportController == true)); }),
        ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
        HelpText = tValueWrapper_158,
        Title = tValueWrapper_158,
        Text = tValueWrapper_158,
      };

      if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
      {
        var tSentenceValues_159 = new List<dynamic>();
        var tCurrwrap_159 = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
        foreach (var tCurrValue_159 in tCurrwrap_159.Values)
          tSentenceValues_159.Add( new { Key = string.Empty, Value = (tCurrValue_159.HasValue == true ? tCurrValue_159.Value : string.Empty) });

        _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tSentenceValues_159);
      }

      // Clicking Close calls the client-side JavaScript function CloseModalSupportView by name; no
      // server request is made.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
      {
        MethodName = "CloseModalSupportView",
      });
    }

    /// <summary>
    /// Initializes the Back view element.
    /// </summary>
    public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
    {
      if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack != null)
        return;

      var tValueWrapper_163 = new StringValueWrapper("Back");

      // The link text is built from a list holding a single "Back" piece, while the help text and
      // title use the shared wrapper. OpenInNewWindow always yields false, so the link navigates
      // in the same window.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Tsaproxy.TSAProviderDisplay.nullBrowser")
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack",
        CssClass = "LinkBack",
        ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
        HelpText = tValueWrapper_163,
        Title = tValueWrapper_163,
        Text = new StringBuilderValueWrapper()
        {
          Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
          {
            new StringValueWrapper("Back"),
          }),
        },
        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
      };

      if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
      {
        var tSentenceValues_164 = new List<dynamic>();
        var tCurrwrap_164 = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper;
        foreach (var tCurrValue_164 in tCurrwrap_164.Values)
          tSentenceValues_164.Add( new { Key = string.Empty, Value = (tCurrValue_164.HasValue == true ? tCurrValue_164.Value : string.Empty) });

        _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tSentenceValues_164);
      }

      // The referer lambda reads Model.PreviousContextUrl when the trigger evaluates it, not while
      // the link is being built, so a later change to the model is reflected.
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
      {
        Controller = this,
        Referer = () => this.Model.PreviousContextUrl,
      });
    }

    /// <summary>
    /// Initializes the PTR view element.
    /// </summary>
    public virtual void InitializeMainFormMainTablePTRElement()
    {
      if (_frmMainFormTblMainTableTrPTR != null)
        return;

      // The PTR row is created with an empty cell collection. Its single cell is initialized and
      // added next, with this row as the cell's parent.
      _frmMainFormTblMainTableTrPTR = new MVCViewTableRow
      {
        Controller = this,
        Id = "frmMainForm_tblMainTable_trPTR",
        ParentElement = _frmMainFormTblMainTable,
        Cells = new MVCViewTableCellCollection(),
      };

      InitializeMainFormMainTablePTRPTCElement();
      _frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
    }

    #endregion Public Properties
  }
}
