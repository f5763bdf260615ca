/*
 * Builds the top toolbar and the middle table row of the annual purchasing plan bulk action page,
 * creating each element only on the first call and caching it in a backing field. The toolbar
 * initializer calls the Back, Delete and Close initializers and places their fields in its left
 * and right collections, so each child exists before it is added. The middle row initializer
 * chains the same way down to its cell and the form. Visibility and selection are delegates read
 * from Model when evaluated, while the Delete click arguments take Model values once, when the
 * button is built.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Elements;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Core;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.App.Models;

using Fenlalio.CommonLibrary.Web.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.Common.Proxies;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.ReferenceData.MetaModels.Types;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary;
using System.Web.Mvc;
using V1Ref.ReferenceDataModel;
using Fenlalio.ReferenceData.Mvc;
using StringEnum = Fenlalio.CommonLibrary.Common.StringEnum;
#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  /// <summary>
  /// Provides strongly typed properties and methods for building 'AnnualPurchasingPlanManagementBulkAction' Controller Components
  /// </summary>
  public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
  {
    /// <summary>
    /// Initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
    {
      // The toolbar is built only while its field is null, so later calls return at once and never
      // add the children a second time.
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
      {
        // Selected is a delegate, so the chosen folder is looked up each time it is read, with
        // Back as the default; TranslatedTextFunction ignores folderName and returns the label
        // unchanged.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
          ParentElement = _tblMainTableTrRowTopTdCell1,
          DefaultSelected = PerpectiveFoldersEnum.Back,
          Selected = () => GetPerpectiveFoldersSelectedItem(),
          ReleaseName = "BusinessLine",
          TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
        };

        // The Back initializer must run before the Add, because it is the only code shown that
        // sets this field; adding first would put null in the collection.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
        InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
        // The script hides the Back link in the browser when history has a single entry, meaning
        // there is no earlier page; its selector must match the link Id set in
        // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement, or the hiding stops working
        // without any error.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

        // Right elements appear in the order they are added: Delete first, then Close.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
        InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
        InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

        // The hook runs after all three children are attached, so an override receives the
        // complete toolbar.
        this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
      }
    }

    /// <summary>
    /// Initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
    {
      // Same lazy guard: the button is created once and kept in its field.
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
      {
        // One literal wrapper serves as help text, title and caption, so all three show "Delete".
        IValueWrapper<string> stringResource = new StringValueWrapper("Delete");


        // IsVisible compares Model.CurrentPerspective with the Delete perspective each time it is
        // evaluated, so the button shows only in that perspective.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
          CssClass = "btn btn-secondary btn-sm",

          IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete)),


          ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
          HelpText = stringResource,
          Title = stringResource,
          Text = stringResource,
        };

        // This block runs only when Text is a StringFormatValueWrapper.
        if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
        {
          // Each format value becomes an object with an empty Text, and an empty Value when it has
          // none; for values "A" and an unset one, the attribute holds
          // [{Text:"",Value:"A"},{Text:"",Value:""}].
          List<object> parameterValues = new List<object>();
          var stringFormatTextWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
          foreach (var valueWrapper in stringFormatTextWrapper.Values)
          {
            parameterValues.Add(new { Text = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
          }
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterValues);
        }


        // A click posts to DeleteAnnualPurchasingPlans over Ajax and blocks the form while the
        // request runs.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "AnnualPurchasingPlanManagementBulkAction",
          ActionName = "DeleteAnnualPurchasingPlans",
          UseAjax = true,
          BlockForm = true,
          Method = System.Web.Mvc.HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection()
                {
				    new MVCViewArgument()
					{
                      // This argument carries the rows selected in the result grid, located by
                      // GetId, with several rows allowed. The perspective and initAction arguments
                      // below are converted to strings here, when the button is built, so later
                      // changes to Model are not reflected in the click.
                      Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new MVCViewSelectionArgumentValue()
						{
							GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
					},
				    new MVCViewArgument()
					{
                      Name = "perspective",
                      Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					}
				    ,
				    new MVCViewArgument()
					{
						Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString())
					}
				}
        });

        // Links the button to the service action key for the same action named in the trigger
        // above.
        GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanManagementBulkAction.DeleteAnnualPurchasingPlans" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

      }
    }

    /// <summary>
    /// Initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
    {
      // Lazy guard: the Close button is created once and kept in its field.
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
      {
        // One literal wrapper is used for help text, title and caption.
        IValueWrapper<string> stringResource = new StringValueWrapper("Close");


        // Visible when the view is shown as a popup or IsSupportController is true, checked each
        // time visibility is evaluated.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",

          IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),


          ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
          HelpText = stringResource,
          Title = stringResource,
          Text = stringResource,
        };

        if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
        {
          List<object> parameterValues = new List<object>();
          var stringFormatTextWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
          foreach (var valueWrapper in stringFormatTextWrapper.Values)
          {
            parameterValues.Add(new { Text = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
          }
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterValues);
        }


        // Closing is done in the browser by calling the CloseModalSupportView script function; no
        // server action is called.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
          MethodName = "CloseModalSupportView"
        });


      }
    }

    /// <summary>
    /// Initializes tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
    {
      // Lazy guard: the link is created once and kept in its field.
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
      {
        IValueWrapper<string> stringResource = new StringValueWrapper("Cancel");


        // OpenInNewWindow always returns false, so the link navigates in the current window.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.nullCancel")
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
          CssClass = "LinkBack",

          ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
          HelpText = stringResource,
          Title = stringResource,
          Text = stringResource,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
        };

        if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
        {
          List<object> parameterValues = new List<object>();
          var stringFormatTextWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
          foreach (var valueWrapper in stringFormatTextWrapper.Values)
          {
            parameterValues.Add(new { Text = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
          }
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterValues);
        }


        // The click redirects to Model.PreviousContextUrl, read through a delegate; the Index
        // action of AnnualPurchasingPlanManagement in the APP area is set as the fallback target.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
        {
          Controller = this,
          Referer = () => Model.PreviousContextUrl,
          FallBackAction = new MVCViewElementRedirectToActionTrigger()
          {
            Controller = this,
            AreaName = "APP",
            ControllerName = "AnnualPurchasingPlanManagement",
            ActionName = "Index",
          },
        });

        // Links the link to the service action key of the fallback Index action.
        GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

      }
    }

    /// <summary>
    /// Initializes tblMainTable_trRowMiddle
    /// </summary>
    public virtual void InitializeMainTableRowMiddleElement()
    {
      // Lazy guard for the middle row, whose parent is the main table.
      if (_tblMainTableTrRowMiddle == null)
      {
        _tblMainTableTrRowMiddle = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle",
          ParentElement = _tblMainTable,
        };

        // The cell initializer runs before the Add so the field is set.
        _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
        InitializeMainTableRowMiddleCell1Element();
        _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
      }
    }

    /// <summary>
    /// Initializes tblMainTable_trRowMiddle_tdCell1
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1Element()
    {
      // Lazy guard for the single cell of the middle row.
      if (_tblMainTableTrRowMiddleTdCell1 == null)
      {
        _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1",
          ParentElement = _tblMainTableTrRowMiddle
        };
        // The form initializer runs first so its field is populated before it is added as the
        // cell's only child.
        _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainTableRowMiddleCell1FormElement();
        _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
      }
    }
  }
}
