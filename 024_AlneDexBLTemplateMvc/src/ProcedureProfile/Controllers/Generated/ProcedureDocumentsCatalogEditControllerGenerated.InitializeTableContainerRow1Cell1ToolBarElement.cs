/*
 * Builds the page's first-row toolbar and the start of its second row as a tree of view elements,
 * each made on demand. Every Initialize method first checks its backing field and creates the
 * element only while that field is null, so repeated calls reuse the tree already built. Each
 * element is tied to this controller and to its parent field. Each parent then calls its
 * children's initializers and adds the resulting fields to its own collections. Button visibility
 * and the back link's target are lambdas over Model, so they are evaluated when the wrappers are
 * read rather than when the elements are built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Tree.TreeViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Chain;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Charts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureDocumentsCatalogEditModel>
    {
        public virtual void InitializeTableContainerRow1Cell1ToolBarElement()
        {
            // The null check makes this idempotent: once the toolbar exists, a second call neither
            // rebuilds it nor adds its buttons a second time.
            if((_tblTableContainerTrRow1TdCell1TbToolBar == null))
            {
                // ParentElement reads the row-1 cell field as it stands at this moment, so that
                // cell should already be assigned or the toolbar keeps a null parent. Selected
                // defers to GetToolBarSelectedItem on each read, while DefaultSelected fixes
                // CreateButton as the fallback. TranslatedTextFunction ignores folderName and
                // wraps folderLabel unchanged.
                _tblTableContainerTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                                         {
                                             Controller = this,
                                             Id = "tblTableContainer_trRow1_tdCell1_tbToolBar",
                                             ParentElement = _tblTableContainerTrRow1TdCell1,
                                             DefaultSelected = ToolBarEnum.CreateButton,
                                             Selected = () => GetToolBarSelectedItem(),
                                             ReleaseName = "BusinessLine",
                                             TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                                         };
                // The collection must exist before the Add below, and the child initializer must
                // run before Add reads the field; otherwise the toolbar would hold a null entry.
                _tblTableContainerTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeTableContainerRow1Cell1ToolBarBackElement();
                _tblTableContainerTrRow1TdCell1TbToolBar.LeftElements.Add(_tblTableContainerTrRow1TdCell1TbToolBarLnkBack);
                // The inline script hides the back link when browser history has only one entry,
                // meaning there is no earlier page to return to. The selector must stay equal to
                // the Id given in InitializeTableContainerRow1Cell1ToolBarBackElement, or the link
                // will always show.
                _tblTableContainerTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement((string)null){Content = "<script> if(history.length == 1) $('#tblTableContainer_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
                // Right-side elements are added in the order create, update, close, and each child
                // is initialized just before it is added.
                _tblTableContainerTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeCreateButtonElement();
                _tblTableContainerTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateButton);
                InitializeUpdateButtonElement();
                _tblTableContainerTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
                InitializeTableContainerRow1Cell1ToolBarClosePopUpElement();
                _tblTableContainerTrRow1TdCell1TbToolBar.RightElements.Add(_tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs only after both sides are filled, so an override sees the complete
                // toolbar. Because of the null guard, it runs once per toolbar instance.
                OnPageToolBarInitialize(_tblTableContainerTrRow1TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Creates the Create button, which is visible only while the model is in the CreateCatalog
        /// perspective and which posts to Save.
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            // One wrapper instance is shared by HelpText, Title and Text. It is built even when
            // the button already exists and is then unused.
            var lblCreateButton_text_stringValue = new StringValueWrapper("Create");
            if((_btnCreateButton == null))
            {
                _btnCreateButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.btnCreateButton")
                                       {
                                           Controller = this, Id = "btnCreateButton", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureDocumentsCatalogEditPerspectiveEnum.CreateCatalog)), ParentElement = _tblTableContainerTrRow1TdCell1TbToolBar, HelpText = lblCreateButton_text_stringValue, Title = lblCreateButton_text_stringValue, Text = lblCreateButton_text_stringValue
                                       };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // entry of Values into an object with an empty type and the entry's text, and an
                // unset entry becomes an empty string. For example, values "A" and an unset value
                // give two objects whose texts are "A" and "". The list is serialized into the
                // data-sentencevalues attribute.
                if((_btnCreateButton.Text is StringFormatValueWrapper))
                {
                    var lblCreateButton_text_stringFormatValue = new List<object>();
                    var originalStringFormatLblCreateButton_text = _btnCreateButton.Text as StringFormatValueWrapper;
                    foreach (var sentenceValueIValueWrapperItem in originalStringFormatLblCreateButton_text.Values)
                    {
                        lblCreateButton_text_stringFormatValue.Add(new 
                                                                       {type = string.Empty, text = sentenceValueIValueWrapperItem.HasValue ? sentenceValueIValueWrapperItem.Value : string.Empty});
                    }
                    _btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblCreateButton_text_stringFormatValue);
                }
                // Clicking sends an Ajax postback to this controller's Save action. The form is
                // submitted, since BypassFormSubmit is false, and the form is blocked while the
                // request runs.
                _btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
                // The action key passed here names the same Save action that the click trigger
                // targets, and it is applied to this button.
                GetServiceActionConfiguration(new List<string>{"ProcedureDocumentsCatalogEdit.Save"}, _btnCreateButton);
            }
        }

        /// <summary>
        /// Mirrors InitializeCreateButtonElement but tests the UpdateCatalog perspective. Each
        /// button compares CurrentPerspective with a different enum value, so at most one of the
        /// two is visible at a time, and both post to the same Save action.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            // As with Create, this shared label wrapper is built on every call, even when the
            // guard below skips construction.
            var lblUpdateButton_text_stringValue = new StringValueWrapper("Update");
            if((_btnUpdateButton == null))
            {
                _btnUpdateButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.btnUpdateButton")
                                       {
                                           Controller = this, Id = "btnUpdateButton", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog)), ParentElement = _tblTableContainerTrRow1TdCell1TbToolBar, HelpText = lblUpdateButton_text_stringValue, Title = lblUpdateButton_text_stringValue, Text = lblUpdateButton_text_stringValue
                                       };
                // Same serialization of format values into data-sentencevalues as for the Create
                // button, with unset values written as empty text.
                if((_btnUpdateButton.Text is StringFormatValueWrapper))
                {
                    var lblUpdateButton_text_stringFormatValue = new List<object>();
                    var originalStringFormatLblUpdateButton_text = _btnUpdateButton.Text as StringFormatValueWrapper;
                    foreach (var sentenceValueIValueWrapperItem in originalStringFormatLblUpdateButton_text.Values)
                    {
                        lblUpdateButton_text_stringFormatValue.Add(new 
                                                                       {type = string.Empty, text = sentenceValueIValueWrapperItem.HasValue ? sentenceValueIValueWrapperItem.Value : string.Empty});
                    }
                    _btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblUpdateButton_text_stringFormatValue);
                }
                // Same Ajax postback to Save as the Create button. Which record operation happens
                // depends on the model, not on which button was pressed.
                _btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
                GetServiceActionConfiguration(new List<string>{"ProcedureDocumentsCatalogEdit.Save"}, _btnUpdateButton);
            }
        }

        /// <summary>
        /// Creates the Close button. Unlike the two save buttons, it sets no CssClass and has no
        /// server-side action.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1ToolBarClosePopUpElement()
        {
            var lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringValue = new StringValueWrapper("Close");
            if((_tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp == null))
            {
                // Visible when the model says the view is shown as a popup or when
                // IsSupportController is true. The popup flag is evaluated first, and
                // IsSupportController is read only when that flag is false.
                _tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.tblTableContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                                                                            {
                                                                                Controller = this, Id = "tblTableContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tblTableContainerTrRow1TdCell1TbToolBar, HelpText = lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringValue, Title = lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringValue, Text = lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringValue
                                                                            };
                // The same data-sentencevalues serialization as the other buttons, applied to the
                // Close label.
                if((_tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    var lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringFormatValue = new List<object>();
                    var originalStringFormatLblTableContainerRow1Cell1ToolBarClosePopUp_text = _tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var sentenceValueIValueWrapperItem in originalStringFormatLblTableContainerRow1Cell1ToolBarClosePopUp_text.Values)
                    {
                        lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringFormatValue.Add(new 
                                                                                                   {
                                                                                                       type = string.Empty, text = sentenceValueIValueWrapperItem.HasValue ? sentenceValueIValueWrapperItem.Value : string.Empty
                                                                                                   });
                    }
                    _tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblTableContainerRow1Cell1ToolBarClosePopUp_text_stringFormatValue);
                }
                // Clicking calls the client-side function CloseModalSupportView instead of posting
                // back, so nothing reaches the server.
                _tblTableContainerTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Creates the back link, labelled Cancel, that the toolbar places on its left side. Its Id
        /// is the one the toolbar's inline script hides when history has a single entry.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1ToolBarBackElement()
        {
            var lblTableContainerRow1Cell1ToolBarLnkBack_text_stringValue = new StringValueWrapper("Cancel");
            if((_tblTableContainerTrRow1TdCell1TbToolBarLnkBack == null))
            {
                // OpenInNewWindow is a delegate that always yields false, so the link always
                // navigates in the current window.
                _tblTableContainerTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.nullCancel")
                                                                      {
                                                                          Controller = this, Id = "tblTableContainer_trRow1_tdCell1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = _tblTableContainerTrRow1TdCell1TbToolBar, HelpText = lblTableContainerRow1Cell1ToolBarLnkBack_text_stringValue, Title = lblTableContainerRow1Cell1ToolBarLnkBack_text_stringValue, Text = lblTableContainerRow1Cell1ToolBarLnkBack_text_stringValue, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                                                      };
                // The same data-sentencevalues serialization as the buttons, applied to the link
                // text.
                if((_tblTableContainerTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    var lblTableContainerRow1Cell1ToolBarLnkBack_text_stringFormatValue = new List<object>();
                    var originalStringFormatLblTableContainerRow1Cell1ToolBarLnkBack_text = _tblTableContainerTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var sentenceValueIValueWrapperItem in originalStringFormatLblTableContainerRow1Cell1ToolBarLnkBack_text.Values)
                    {
                        lblTableContainerRow1Cell1ToolBarLnkBack_text_stringFormatValue.Add(new 
                                                                                                {
                                                                                                    type = string.Empty, text = sentenceValueIValueWrapperItem.HasValue ? sentenceValueIValueWrapperItem.Value : string.Empty
                                                                                                });
                    }
                    _tblTableContainerTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblTableContainerRow1Cell1ToolBarLnkBack_text_stringFormatValue);
                }
                // The referer lambda reads Model.PreviousContextUrl when the trigger evaluates it,
                // so the redirect follows the model's value at that point rather than at build
                // time.
                _tblTableContainerTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = this, Referer = () => Model.PreviousContextUrl});
            }
        }

        /// <summary>
        /// Builds the second table row under _tblTableContainer with a single cell, following the
        /// same guard, create, initialize-child and add sequence.
        /// </summary>
        public virtual void InitializeTableContainerRow2Element()
        {
            if((_tblTableContainerTrRow2 == null))
            {
                _tblTableContainerTrRow2 = new MVCViewTableRow(null)
                                               {
                                                   Controller = this, Id = "tblTableContainer_trRow2", ParentElement = _tblTableContainer
                                               };
                // The cell collection is created before the child initializer runs, so the Add
                // below has a target. The Add also depends on that initializer having set the cell
                // field.
                _tblTableContainerTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeTableContainerRow2Cell1Element();
                _tblTableContainerTrRow2.Cells.Add(_tblTableContainerTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Builds the row-2 cell, parented to the row field, which must already be assigned when
        /// this runs, as InitializeTableContainerRow2Element ensures.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1Element()
        {
            if((_tblTableContainerTrRow2TdCell1 == null))
            {
                _tblTableContainerTrRow2TdCell1 = new MVCViewTableCell(null)
                                                      {
                                                          Controller = this, Id = "tblTableContainer_trRow2_tdCell1", ParentElement = _tblTableContainerTrRow2
                                                      };
                // The cell's only child is the form table built by
                // InitializeTableContainerRow2Cell1FormElement.
                _tblTableContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow2Cell1FormElement();
                _tblTableContainerTrRow2TdCell1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table, styled FormContainer, inside the row-2 cell. The one child added
        /// here is the row produced by InitializeTableContainerRow2Cell1FormRow4Element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormElement()
        {
            if((_tblTableContainerTrRow2TdCell1TblForm == null))
            {
                _tblTableContainerTrRow2TdCell1TblForm = new MVCViewTable(null)
                                                             {
                                                                 Controller = this, Id = "tblTableContainer_trRow2_tdCell1_tblForm", CssClass = "FormContainer", ParentElement = _tblTableContainerTrRow2TdCell1
                                                             };
                // As with the other containers, the child collection is set up first, then the
                // child initializer assigns the row field that the Add reads.
                _tblTableContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow2Cell1FormRow4Element();
                _tblTableContainerTrRow2TdCell1TblForm.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4);
            }
        }
    }
}
