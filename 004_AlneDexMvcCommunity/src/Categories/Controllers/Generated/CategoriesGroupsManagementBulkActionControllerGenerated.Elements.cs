/*
 * Builds part of the view element tree for the bulk-action page of category groups: a separator
 * row inside the main form and the bottom row holding a toolbar of buttons. Each Initialize method
 * creates its element once, stores it in a field, and then calls the Initialize methods of its
 * children before adding them, so one call on a row builds the whole subtree below it. A child's
 * ParentElement is read from the parent's field at the moment the child is created, so parents
 * have to be created before their children. The Activate and Deactivate buttons show only for the
 * matching model perspective and post the selected grid rows to controller actions through Ajax.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
  using AlneDex.Mvc.Community.Categories.Models;
  using Fenlalio.CommonLibrary.DocumentsManager.Contracts;

  /// <summary>
  /// <para>Please note:</para>
  /// <para>This is a generated class and should not be modified directly.
  /// A custom sub-class can be created and will automatically be picked up.
  /// Declare all requiered actions and processing logic within this custom controller class.
  /// The custom implementation needs to reside in the same namespace and must have identical name but without "Generated" suffix.</para>
  /// </summary>
  public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
  {
    #region Elements

    #region Main Table

    #region Main Table -> Row Middle -> Cell 1 -> Form

    #region Main Table -> Row Middle -> Cell 1 -> Form -> Form Separator 2

    /// <summary>
    /// Builds the second separator row of the form, which holds a single cell. Its ParentElement is
    /// the form field as it stands at this moment, so the form has to be initialized first or the
    /// row gets a null parent.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {

      // The null guard makes the method idempotent: a second call returns without creating a new
      // row or adding its cell twice.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
      {

        // Creation Element
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
        };

        // Initialize Cells Collection
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

        // Initialize Cell 1
        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();

        // Add Cell 1
        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

      }
    }

    #region Cell 1

    /// <summary>
    /// Creates the single cell of the separator row, styled with the FormSeparator class and
    /// holding no child elements.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
    {

      // The row assigns its own field before calling this method, so the ParentElement set below
      // points to a row that already exists.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
      {

        // Creation Element
        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
          CssClass = "FormSeparator",
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
        };

      }
    }

    #endregion Cell 1

    #endregion Main Table -> Row Middle -> Cell 1 -> Form -> Form Separator 2

    #endregion Main Table -> Row Middle -> Cell 1 -> Form

    #region Main Table -> Row Bottom

    /// <summary>
    /// Builds the bottom row of the main table and, through its cell, the toolbar of buttons, so
    /// one call creates the whole bottom area.
    /// </summary>
    public virtual void InitializeMainTableRowBottomElement()
    {

      // If the row already exists, the call does nothing, which keeps its cell from being added
      // again.
      if (_tblMainTableTrRowBottom == null)
      {

        // Creation Element
        this._tblMainTableTrRowBottom = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom",
          ParentElement = this._tblMainTable
        };

        // Initialize Cells Collection
        this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

        // Initialize Cell 1
        InitializeMainTableRowBottomCell1Element();

        // Add Cell 1
        _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

      }
    }

    #region Cell 1

    /// <summary>
    /// Creates the bottom cell and gives it a child collection whose only entry is the buttons
    /// toolbar.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1Element()
    {

      // The child collection is created before the toolbar is initialized, because the toolbar is
      // added to it right after.
      if (_tblMainTableTrRowBottomTdCell1 == null)
      {

        // Creation Element
        this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1",
          ParentElement = this._tblMainTableTrRowBottom
        };

        // Initialize Child Elements Collection
        this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // Initialize Buttons Div
        InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();

        // Add Buttons Div
        _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

      }
    }

    #region Buttons Div

    /// <summary>
    /// Builds the bottom toolbar with the Back link on the left and four buttons on the right. The
    /// right side's order, Activate, Deactivate, Delete and Close PopUp, is the order in which they
    /// are added to RightElements.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
    {

      // DefaultSelected and Selected are read from the top perspective-folders toolbar in the
      // initializer below, so that toolbar must already be initialized; if its field is null, this
      // creation throws a NullReferenceException.
      if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
      {

        // Creation Element
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
          CssClass = "ToolBarPlaceHolder",
          ParentElement = this._tblMainTableTrRowBottomTdCell1,
          DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
          Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
          ReleaseName = "Community",
          TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
        };

        #region Buttons Div Left Elements

        // Initialize Left Elements
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();

        // Initialize Back
        InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();

        // Add Back
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

        #endregion Buttons Div Left Elements

        #region Buttons Div Right Elements

        // Initialize Right Elements
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();

        // Initialize Top Activate
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();

        // Add Top Activate
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);

        // Initialize Top Deactivate
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();

        // Add Top Deactivate
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);

        // Initialize Top Delete
        InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();

        // Add Top Delete
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);

        // Initialize Close PopUp
        InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();

        // Add Close PopUp
        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

        #endregion Buttons Div Right Elements

        // The hook runs only after both element collections are filled, so an override sees the
        // complete toolbar and can change or remove any of its buttons.
        OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

      }
    }

    /// <summary>
    /// Creates the Activate button, sets when it is visible, and wires its click to an Ajax POST of
    /// the grid selection to the ActivateCategoriesGroups action.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
    {
      // The guard keeps a second call from adding a second click trigger to the same button.
      if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
      {
        // The same wrapper instance serves as both the label and the help text, so both show the
        // same string.
        StringValueWrapper urlButtonWrapper = new StringValueWrapper("Activate");

        // Creation Element
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
          CssClass = "btn btn-secondary btn-sm",
          IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)),
          ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
          HelpText = urlButtonWrapper,
          Text = urlButtonWrapper
        };

        // The sentence-value attribute is written only when the text is a format wrapper; with any
        // other text wrapper no data-sentencevalues attribute is added.
        if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
        {
          // Each entry becomes an object with an empty Key and a Value; for example, values "3"
          // and one without a value give [{Key:"",Value:"3"},{Key:"",Value:""}].
          List<object> _sentenceValues = new List<object>();
          // The as cast cannot yield null here, because the is check above already proved the
          // type.
          StringFormatValueWrapper _sentence = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
          // A value that has no content turns into an empty string, so the list keeps one entry
          // for each value and positions are not shifted.
          foreach (IValueWrapper<string> sentenceValue in _sentence.Values)
            _sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
          // The list is serialized for use inside an HTML attribute, which lets script on the page
          // read the values back from the rendered button.
          this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
        }

        // Perspective and initAction are turned into strings now, at initialization, so the click
        // sends those values. Visibility is different: its lambda reads the model each time it is
        // evaluated. BlockForm is set to true, and the selection argument refers to the result
        // grid with multi-selection enabled.
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "CategoriesGroupsManagementBulkAction",
          ActionName = "ActivateCategoriesGroups",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
          {
            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
          })
        });
        // Passes the button to the base class together with the service action key, which joins
        // the controller and action names used by the trigger above.
        GetServiceActionConfiguration(new string[] { "CategoriesGroupsManagementBulkAction.ActivateCategoriesGroups" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);

      }
    }

    /// <summary>
    /// Creates the Deactivate button. Its setup mirrors the Activate button and differs only in the
    /// text, the perspective that makes it visible, and the target action.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
    {
      // Without this guard, a repeated call would attach a second DeactivateCategoriesGroups
      // trigger to the button.
      if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
      {
        // The label wrapper is shared by Text and HelpText, so changing one wrapper updates both.
        StringValueWrapper urlButtonWrapper = new StringValueWrapper("Deactivate");

        // Creation Element
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
        {
          Controller = this,
          Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
          CssClass = "btn btn-secondary btn-sm",
          IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)),
          ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
          HelpText = urlButtonWrapper,
          Text = urlButtonWrapper
        };

        // The check is made on the button's Text property, so it also covers any text assigned
        // while the button was being built.
        if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
        {
          // The list is filled in the same order as the wrapper's values, and that order is kept
          // in the serialized attribute.
          List<object> _sentenceValues = new List<object>();
          // The cast only gives access to Values; the earlier type test guarantees it succeeds.
          StringFormatValueWrapper _sentence = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
          // Values without content are written as empty strings rather than dropped.
          foreach (IValueWrapper<string> sentenceValue in _sentence.Values)
            _sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
          // The entries are written to the data-sentencevalues attribute, the same attribute name
          // the Activate button uses.
          this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
        }

        // The arguments match the Activate trigger: the multi-selection of the result grid, and
        // the perspective and initAction as they were when the button was created. Only the action
        // name is different.
        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "CategoriesGroupsManagementBulkAction",
          ActionName = "DeactivateCategoriesGroups",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
          {
            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
          })
        });
        // The key CategoriesGroupsManagementBulkAction.DeactivateCategoriesGroups matches the
        // controller and action of the trigger, as with the Activate button.
        GetServiceActionConfiguration(new string[] { "CategoriesGroupsManagementBulkAction.DeactivateCategoriesGroups" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);

      }
    }
    #endregion Buttons Div

    #endregion Main Table -> Row Bottom -> Cell 1

    #endregion Main Table -> Row Bottom

    #endregion Main Table

    #endregion Elements

  }
}
