/*
 * Builds part of the request amendment view's element tree: a span for one repeater row that
 * states which field changed and its old and new values, and a third main-table row holding a
 * toolbar with a Back link and a Close button. The row, cell and toolbar initializers each create
 * their element once into a backing field, call the initializer for the child, and then add that
 * child's field to their own collection, so creation runs from parent to child. Formatted texts
 * also put their placeholder values, as JSON, into a data-sentencevalues attribute. Visibility is
 * held in delegates that read the model's popup flag when the element is evaluated.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Identifiable.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase.Libraries.ExtensionMethods;
using Fenlalio.CommonLibrary.EntitiesBase.Strings.ExtensionMethods;
using Fenlalio.CommonLibrary.EntitiesBase.Strings.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Described.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.DynamicContents;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcBase.FormEngine;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BusinessItemLibrary.Mvc.BusinessLines;
using AlneDex.BusinessItemLibrary.Mvc.BusinessLines.Controllers;
using AlneDex.BusinessItemLibrary.Mvc.BusinessLines.Controllers.BusinessLineFormPatternControllers;
using AlneDex.BusinessItemLibrary.ReleaseRegistrar;
using AlneDex.BLTemplate.Mvc.Launcher.Controllers;
using AlneDex.BLTemplate.Mvc.Launcher.Models;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.Utilities.Communities;
using CommunityContracts = AlneDex.Services.Community.Contracts;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.EntityHelpers;
using AlneDex.Mvc.Marketplace.EntityHelpers.Helpers;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Request Amendment View Controller Generated.
  /// </summary>
  public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
  {
    /// <summary>
    /// Initializes the element spn the dossiers contract duration type generated params.
    /// </summary>
    /// <param name="parent">The parent.</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxRepeaterChanges">The row index repeater changes.</param>
    /// <returns>MVCViewSpan.</returns>
    public virtual MVCViewSpan InitializeTheDossiersContractDurationTypeGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // HelpText and Title share this one wrapper; its placeholders are filled in order with the
      // translated field name, the old value and the new value.
      StringFormatValueWrapper helpTextAndTitleValue = new StringFormatValueWrapper{
        FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"),
        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
          new TranslatorValueWrapper
          {
            // The screen code is the fixed prefix plus the raw target field name, so a field name
            // of "Duration" yields
            // "Marketplace.Tendering.RequestAmendmentDetailFieldType.Duration"; DefaultValue is
            // set to the same field name wrapper.
            ScreenCode = (("Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value)).ToString(),
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Dynamic,
            DefaultValue = item.Value.TargetFieldName
          },
          item.Value.OldValue,
          item.Value.NewValue
        })
      };
      // The row index is appended to the Id so each repeater row gets its own element, for example
      // row 2 gives "spnTheDossiersContractDurationTypeGen_2"; Text is built as a separate wrapper
      // with the same format and values.
      MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDossiersContractDurationTypeGen@")
      {
        Controller = (this),
        Id = (string.Format("{0}_{1}", "spnTheDossiersContractDurationTypeGen", rowIdxRepeaterChanges)),
        ParentElement = (parent),
        HelpText = (helpTextAndTitleValue),
        Title = (helpTextAndTitleValue),
        Text = (new StringFormatValueWrapper{
          FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"),
          Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
            new TranslatorValueWrapper
            {
              ScreenCode = (("Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value)).ToString(),
              ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Dynamic,
              DefaultValue = item.Value.TargetFieldName
            },
            item.Value.OldValue,
            item.Value.NewValue
          })
        }),
      };
      // This branch runs only when Text holds a format wrapper; it then rebuilds the three
      // placeholder values as plain strings.
      if (result.Text is StringFormatValueWrapper)
      {
        // Entries are added in placeholder order, so the first entry fills {0}, the second {1} and
        // the third {2}; every Key is an empty string.
        List<object> list = new List<object>();
        // Two fresh translator wrappers are constructed here, one for the HasValue test and one
        // for reading Value; when there is no value the entry's Value becomes an empty string.
        list.Add(new
        {
          Key = (string)(string.Empty),
          Value = (string)(((new TranslatorValueWrapper
          {
            ScreenCode = (("Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value)).ToString(),
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Dynamic,
            DefaultValue = item.Value.TargetFieldName
          }).HasValue ? (new TranslatorValueWrapper
          {
            ScreenCode = (("Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value)).ToString(),
            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Dynamic,
            DefaultValue = item.Value.TargetFieldName
          }).Value.ToString() : string.Empty))
        });
        // A missing old value becomes an empty string rather than null.
        list.Add(new
        {
          Key = (string)(string.Empty),
          Value = (string)((item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty))
        });
        // A missing new value is handled the same way as the old one.
        list.Add(new
        {
          Key = (string)(string.Empty),
          Value = (string)((item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty))
        });

        // The list is serialized with JsonHelper for use as an HTML attribute and stored on the
        // span under data-sentencevalues.
        result.Attributes["data-sentencevalues"] = (string)((JsonHelper.SerializeToHtmlAttribute<List<object>>(list)));
      }
      // The span is returned to the caller and not stored in a field, so each call builds a new
      // element.
      return result;
    }
    /// <summary>
    /// Initializes the main form main table row3 element.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow3Element()
    {
      // The row is created only while its field is null, so repeated calls leave the first
      // instance in place.
      if (_frmMainFormTblMainTableTrRow3 == null)
      {
        // The visibility delegate is evaluated on each read: the row is hidden when the view is
        // shown as a popup, and a null flag counts as false, which shows the row.
        _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow()
        {
          Controller = (this),
          Id = ("frmMainForm_tblMainTable_trRow3"),
          IsVisible = (new DelegateValueWrapper<bool?>(() => (!Model.DisplayViewAsPopup.Value.GetValueOrDefault(false)))),
          ParentElement = (_frmMainFormTblMainTable)
        };
        // The row field is assigned before the cell initializer runs, because the cell takes this
        // row as its ParentElement; in the other order the cell would get a null parent.
        _frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
        InitializeMainFormMainTableRow3Cell1Element();
        // The added value is the cell's backing field, which the preceding initializer has set.
        _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
      }
    }
    /// <summary>
    /// Initializes the main form main table row3 cell1 element.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow3Cell1Element()
    {
      // The cell is created only while its field is null.
      if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
      {
        _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell
        {
          Controller = (this),
          Id = ("frmMainForm_tblMainTable_trRow3_tdCell1"),
          ParentElement = (_frmMainFormTblMainTableTrRow3)
        };
        // The collection is created before the toolbar initializer runs, and the cell field is
        // already set, so the toolbar gets this cell as its parent.
        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();
        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
      }
    }
    /// <summary>
    /// Initializes the main form main table row3 cell1 tool bar placeholder element.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement()
    {
      // The toolbar placeholder is created only while its field is null.
      if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)
      {
        // DefaultSelected and Selected are read from the row 1 toolbar when this object is built,
        // so that toolbar must be initialized first; TranslatedTextFunction returns the folder
        // label unchanged and does not use the folder name.
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
        {
          Controller = (this),
          Id = ("frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder"),
          CssClass = ("ToolBarPlaceHolder"),
          ParentElement = (_frmMainFormTblMainTableTrRow3TdCell1),
          DefaultSelected = (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected),
          Selected = (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected),
          ReleaseName = ("BusinessLine"),
          TranslatedTextFunction = ((folderName, folderLabel) => (new StringValueWrapper(folderLabel)))
        };
        // The left side receives the Back link, added after its initializer has set the link's
        // field.
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
        InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement();
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
        // The right side receives the Close button, built the same way.
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
        InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
        // The page hook is called only after both sides are filled, so it receives the complete
        // toolbar.
        this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
      }
    }
    /// <summary>
    /// Initializes the main form main table row3 cell1 tool bar placeholder close pop up element.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
    {
      // The button is created only while its field is null.
      if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
      {
        // HelpText and Text share this one fixed "Close" wrapper.
        IValueWrapper<string> helpTextAndTitleValue = new StringValueWrapper(("Close"));
        // The resource key is the row 1 toolbar's close button key, while the Id is this row's;
        // the button shows when the popup flag is true, and IsSupportController is read only when
        // that flag is false.
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.RequestAmendmentView.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
        {
          Controller = (this),
          Id = ("frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp"),
          IsVisible = (new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || this.IsSupportController))),
          ParentElement = (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder),
          HelpText = (helpTextAndTitleValue),
          Text = (helpTextAndTitleValue)
        };
        // When Text is a format wrapper, each of its values is written out in order, and a value
        // that has none becomes an empty string.
        if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
        {
          List<object> list = new List<object>();
          foreach (IValueWrapper<string> value in (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper).Values)
          {
            list.Add(new
            {
              Key = (string)(string.Empty),
              Value = (string)(value.HasValue ? value.Value : string.Empty)
            });
          }

          // The serialized list goes into the same data-sentencevalues attribute that the span
          // uses.
          _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
        }
        // Clicking the button calls the client-side JavaScript method CloseModalSupportView.
        _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
          MethodName = ("CloseModalSupportView"),
        });
      }
    }
  }
}
