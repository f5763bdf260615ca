/*
 * Builds, on demand, the upper part of a page's tree of view elements: a main table with top,
 * middle and bottom rows, whose top row holds a folder toolbar with a back link and a close
 * button, and whose middle row holds one cell wrapping a form table. Each Initialize method does
 * nothing once its backing field is set; otherwise it creates the element, sets its controller, Id
 * and parent, stores it in the field, then runs the child initializers and adds the child fields
 * to its own collections. Storing the field before building children matters, because each child
 * reads its parent back from that field. Calling the methods again is harmless, since filled
 * fields are reused rather than rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Javascripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        /// <summary>
        /// Initializes the main table element.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // Checks the field rather than the local declared below, so a table built on an
            // earlier call is reused and its children are not added a second time.
            if (_tblMainTable == null)
            {
                ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                var _tblMainTable = new MVCViewTable(null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                // The parent is whatever the form field holds at this moment; if the form has not
                // been built yet, the table gets a null parent.
                _tblMainTable.ParentElement = _frmMainForm;
                // Must run before the row initializers, because each of them sets its
                // ParentElement from this field; with a later assignment the rows would point to
                // null.
                this._tblMainTable = _tblMainTable;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are added in top, middle, bottom order, and that is the order the
                // collection holds them in.
                this.InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                
                this.InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                
                this.InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
                
            }
        }

        /// <summary>
        /// Initializes the main table row top element.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // Same lazy pattern as the table: once set, the row and its single cell are not built
            // again.
            if (_tblMainTableTrRowTop == null)
            {
                ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                var _tblMainTableTrRowTop = new MVCViewTableRow(null);
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                // Refers to the field, which the main table initializer has already filled before
                // calling this method.
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
                this._tblMainTableTrRowTop = _tblMainTableTrRowTop;
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                
                // The cell initializer reads this row back from the field assigned just above, so
                // the two assignments must stay in this order.
                this.InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table row top cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // Builds the only cell of the top row, whose sole child is the folder toolbar.
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                var _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                this._tblMainTableTrRowTopTdCell1 = _tblMainTableTrRowTopTdCell1;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The toolbar sets this cell as its ParentElement through the field, which is why
                // the field is assigned before this call.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        ///Initializes the perpective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // Configures the toolbar's selection, its single folder, the back link on its left and
            // the close button on its right, then hands the finished widget to the page hook.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                // Back is the fallback selection; the Selected delegate below is only called when
                // the widget asks for the current item, so it reflects the state at that time
                // rather than at construction.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
                // Null when the model has no selected folder, in which case the widget is left
                // with DefaultSelectedFolderName, "All".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
                // The folder name argument is ignored and the label is returned as it is, so the
                // folder added below shows "All Teams".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // Registers the one folder this toolbar offers; its Name "All" matches the default
                // folder name set above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
                {
FolderCode = "Folder",
Name = "All",
Label = "All Teams",
SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"
                });
                                                            
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                
                // The link's ParentElement is this toolbar, read from the field assigned at the
                // assignment before the folder list.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The inline script hides the back link when the browser history has only one
                // entry, i.e. when there is no earlier page; the selector must stay equal to the
                // link's Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                
                // Called last so the hook receives the toolbar with its folders, left and right
                // elements and instructions already in place.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

            /// <summary>
            /// Initializes the perpective folders close pop up element.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
            {
                // Builds the close button once; its visibility is decided later through a delegate
                // rather than fixed here.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
                {
                    // One wrapper instance is shared by HelpText, Title and Text, so all three
                    // show the same "Close" text.
                    var StringValueWrapper = new StringValueWrapper("Close");
                    ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                    var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                    // Evaluated each time visibility is read: the button shows when the model
                    // flags a popup view or the controller reports itself as a support controller.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController;});
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = StringValueWrapper;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = StringValueWrapper;
                     _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = StringValueWrapper;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

                    // Only a format wrapper carries separate values; each one is written as an
                    // id/value pair into a data attribute, for example values "A" and one without
                    // a value become two entries with empty ids and the values "A" and "".
                    if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValues = new List<Object>();
                        StringFormatValueWrapper StringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> value in StringFormatValueWrapper.Values)
                        {
                            // A value without content is written as an empty string, so the list
                            // keeps one entry for every format value.
                            sentenceValues.Add(new{id = String.Empty, value = value.HasValue ? value.Value : String.Empty});
                        }

                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                    // On click, the page runs the script method CloseModalSupportView.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "CloseModalSupportView"
                    });
                }
            }

            /// <summary>
            /// Initializes the perpective folders back element.
            /// </summary>
            public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
            {
                // Builds the back link once; the script in the toolbar instructions finds it by
                // the Id set below.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
                {
                    var StringValueWrapper = new StringValueWrapper("Back");
                    ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                    // The constructor argument is a sentence code built from the page path with
                    // "nullBrowser" on the end, unlike the button's code, which ends in its own
                    // element Id.
                    var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.nullBrowser");
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = StringValueWrapper;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = StringValueWrapper;
                    // Text gets its own builder wrapper holding one "Back" value, separate from
                    // the wrapper shared by HelpText and Title.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = new StringBuilderValueWrapper()
                    {
Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{new StringValueWrapper("Back")}) 
                    };
                    // The delegate always returns false, so the link never opens a new window.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;});
                     this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
                    
                    // Same serialization of format values into data-sentencevalues as for the
                    // close button, applied only when the link text is a format wrapper.
                    if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<Object> sentenceValues = new List<Object>();
                        StringFormatValueWrapper StringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<String> value in StringFormatValueWrapper.Values)
                        {
                            sentenceValues.Add(new{id = String.Empty, value = value.HasValue ? value.Value : String.Empty});
                        }

                        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                    // The referer is a lambda, so the redirect target is Model.PreviousContextUrl
                    // as it stands when the trigger reads it, not when the link is built.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                    {
                    Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
            }

        /// <summary>
        /// Initializes the main table row middle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Builds the middle row and its single cell once, following the same field-first order
            // as the top row.
            if (_tblMainTableTrRowMiddle == null)
            {
                ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                var _tblMainTableTrRowMiddle = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddle.Controller = this;
                _tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                // Parent comes from the main table field, set before this initializer is called.
                _tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
                this._tblMainTableTrRowMiddle = _tblMainTableTrRowMiddle;
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                
                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table row middle cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Builds the only cell of the middle row; its sole child is the form table.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                ProcedureProfileAdminTeamManagementControllerGenerated Controller = this;
                var _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
                _tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
                // Assigned before the form initializer runs, so the form element can read this
                // cell from the field as its parent.
                this._tblMainTableTrRowMiddleTdCell1 = _tblMainTableTrRowMiddleTdCell1;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The form table is added after its initializer has run, so the value taken from
                // the field here is the element it created or one already built.
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

    }

    }
