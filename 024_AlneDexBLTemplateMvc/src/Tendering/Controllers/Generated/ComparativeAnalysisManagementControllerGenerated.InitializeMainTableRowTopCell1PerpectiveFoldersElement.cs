/*
 * Lazily builds part of the comparative analysis page's view-element tree: the top toolbar with
 * its folder tabs, back link and close button, and the middle row down to the form table and its
 * widget row. Each initializer creates its element only while its backing field is still null. It
 * sets Controller to this controller and ParentElement to the parent's field, then calls its
 * children's initializers and adds their fields to its own collection. Because of this, a parent's
 * field is assigned before its children read it as ParentElement. Each child initializer also runs
 * before its field is added, so no null is added. Element Ids nest the parent's Id plus a suffix,
 * and the toolbar's inline script depends on the back link's Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Engines;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.CompositionHelpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.DomainObjects;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FormHelpers.Fields;
    using Fenlalio.CommonLibrary.MvcLib.HTMLHelpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Legacy;
    using Fenlalio.CommonLibrary.MvcBase.Common.MasterDetailPresentation.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.FormHelpers.Validations;
    using Fenlalio.CommonLibrary.MvcLib.FormValidations;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.DataGridLib;
    using Fenlalio.CommonLibrary.MvcBase.Common.Helpers.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.WebComponents;
    using Fenlalio.CommonLibrary.MvcLib.CustomControls;
    using Fenlalio.CommonLibrary.MvcLib.CustomControls.Customs;
    using Fenlalio.CommonLibrary.MvcLib.HTMLHelpers.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.ErrorHandling;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web;
    using Fenlalio.CommonLibrary.Date;
    using Fenlalio.CommonLibrary.MvcLib.Bundles;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.MvcLib.MessageResultItems;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Partial class for controller ComparativeAnalysisManagement
    /// </summary>
    /// <design version="$Revision: 1 $">
    /// This class represents the <code>Controller</code> for object <code>ComparativeAnalysisManagement</code>. Functionality that is desired to change,
    /// must not be made to this class as the changes will be lost if the classes are generated again. Use the overriding
    /// class instead! This class contains basic functionalities that must have the same validation criteria in the
    /// override class as the one that is present in this class, so proceed carefully when overriding those members and
    /// be sure to propagate the potential changes in the app specification and change it if necessary.
    /// Implements the MVC pattern's controller component's functionalities for the object ComparativeAnalysisManagement and handles action requests.
    /// </design>
    public abstract partial class ComparativeAnalysisManagementControllerGenerated
         : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
    {
        #region InitializeMainTableRowTopCell1PerpectiveFoldersElement

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowTopTdCell1TbPerpectiveFolders</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null check makes the method idempotent: a second call, or an override that
            // already set the field, leaves the existing toolbar and its collections untouched, so
            // OnPageToolBarInitialize runs only on the first build.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is asked each time
                // the selection is read, whereas SelectedFolderName is computed once here and
                // stays null when Model.SelectedFolder has no value. DefaultSelectedFolderName
                // equals the Name of the first folder added below. TranslatedTextFunction ignores
                // the folder name and returns the label unchanged, e.g. "All Analysis" for the
                // second folder.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => { return GetPerpectiveFoldersSelectedItem();},
                    DefaultSelectedFolderName = "LastModifiedComparativeAnalysiss",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => {  return new StringValueWrapper(folderLabel); },
                };

                // SentenceCode is built from the sentence prefix, the toolbar's Id, "_fldr" and
                // the folder Name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModifiedComparativeAnalysiss",
                    Label = "Last Modified Analysis",
                    SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedComparativeAnalysiss",
                });
                // Both folders share FolderCode "Folder" and differ only by Name, Label and
                // SentenceCode.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "AllComparativeAnalysiss",
                    Label = "All Analysis",
                    SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllComparativeAnalysiss",
                });
                // The collection is created before any Add, so the calls below never add to a null
                // collection.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();


                // The back link is built first, because otherwise its field is still null when the
                // next line adds it.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // On the client, the script hides the back link when the browser history holds
                // only this page, so there is nothing to go back to. Its selector must match the
                // Id set in InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                       {
                           Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                       });

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                // Same ordering as on the left side: the close button is built before its field is
                // added.
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook receives the fully assembled toolbar, with folders and both element
                // collections already filled.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        #endregion

        #region InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Guarded like the toolbar, so the button, its attribute and its click trigger are
            // created once per controller instance.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // One wrapper holding the English text "Close" serves as help text, title and
                // visible text.
                var btnClosePopUpTextSentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // The constructor argument is the button's sentence code. IsVisible is a delegate,
                // so the model is read when visibility is asked for, not here: the button shows
                // when the view is displayed as a popup or when IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController;}),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = btnClosePopUpTextSentenceValue,
                    Title = btnClosePopUpTextSentenceValue,
                    Text = btnClosePopUpTextSentenceValue,
                };
                // For format text, the placeholder values are copied into a data-sentencevalues
                // attribute on the element.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var textSentenceAttributeValueList = new List<object>();

                    StringFormatValueWrapper localValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);

                    // Each value becomes one entry with an empty SerializedCode, and a value
                    // without HasValue becomes an empty string, so positions stay aligned; values
                    // "3" and an empty slot give [{SerializedCode:"", Value:"3"},
                    // {SerializedCode:"", Value:""}].
                    foreach (var value in localValueWrapper.Values)
                    {
                        textSentenceAttributeValueList.Add(new
                        {
                            SerializedCode = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });

                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceAttributeValueList);
                }

                // The trigger only names the JavaScript function CloseModalSupportView, so that
                // function has to be available on the rendered page.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });


            }
        }

        #endregion

        #region InitializeMainTableRowTopCell1PerpectiveFoldersBackElement

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Guarded so the link keeps the click trigger chosen on its first build.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // This wrapper is used for help text and title; the visible Text below gets its
                // own StringBuilderValueWrapper holding a separate "Back" value.
                var lnkBackTextSentenceValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
                // The Id here is the one the toolbar's history script hides. OpenInNewWindow
                // always evaluates to false, so the link navigates in the current window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = lnkBackTextSentenceValue,
                    Title = lnkBackTextSentenceValue,
                    Text = new StringBuilderValueWrapper(){ Values = new CustomList<IValueWrapper<string>>{  new StringValueWrapper("Back")}},
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return (false);}),
                };
                // Same placeholder export as for the close button; it depends on the wrapper type
                // assigned to Text just above.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var textSentenceAttributeValueList = new List<object>();

                    StringFormatValueWrapper localValueWrapper = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);

                    foreach (var value in localValueWrapper.Values)
                    {
                        textSentenceAttributeValueList.Add(new
                        {
                            SerializedCode = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });

                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceAttributeValueList);
                }

                // The trigger is chosen once, from the URL present when the link is built. With a
                // previous context URL the link returns there; otherwise it uses the all-options
                // redirect.
                if(Model.PreviousContextUrl != null)
                {
                    // Referer is a delegate, so Model.PreviousContextUrl is read again when the
                    // trigger uses it instead of being captured now.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this,
                        Referer = (()=>{return Model.PreviousContextUrl;})
                    });
                }
                else
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToAllOptionsTrigger());

                }
            }
        }

        #endregion

        #region InitializeMainTableRowMiddleElement

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowMiddle</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Builds the main table's middle row with a single cell; the guard keeps the row and
            // its cell collection from being recreated.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

                // The cell initializer reads this row's field as its ParentElement, which is why
                // the row is assigned first, and it runs before Add so the added field is not
                // null.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        #endregion

        #region InitializeMainTableRowMiddleCell1Element

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowMiddleTdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The cell's only child is the form table.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        #endregion

        #region InitializeMainTableRowMiddleCell1FormElement

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowMiddleTdCell1TblForm</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The six rows are added in a fixed sequence: widget row, first separator, title
                // row, search friendly text, grid row, second separator. That Add order is the
                // order of the table's children, and each initializer runs right before its field
                // is added.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        #endregion

        #region InitializeMainTableRowMiddleCell1FormWidgetRowElement

        /// <summary>
        /// Initializes the <code>_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow</code> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // Builds the form table's first row with one cell, whose initializer runs before the
            // cell is added to Cells.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        #endregion


    }
}
