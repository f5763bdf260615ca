/*
 * Builds the view-element tree for the main form of the evaluation matrix management page. The
 * form holds a table of three rows, and the top row's only cell holds a folder toolbar with a back
 * link on the left and Create and Close buttons on the right. Each Initialize method builds its
 * element only while its backing field is null, calls the initializers for its children and adds
 * them to its own collection, so repeat calls change nothing. Children read their parent's field
 * as ParentElement when they are built, so the top-down call order matters. The finished form is
 * published in ViewData for the view.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Controls.Permissions;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Dashboards;
using Fenlalio.CommonLibrary.Services.Contracts.Bi;
using Fenlalio.CommonLibrary.Services.Contracts.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts;
using Fenlalio.BI.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Util;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {
        /// <summary>
        /// Entry point for the whole subtree; once _frmMainForm is set, later calls return at once,
        /// so the tree and its ViewData entry are built once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is stored in its field before the table is built because the table
                // copies this field into ParentElement; building the table first would leave that
                // link null.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection();

                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The ViewData key matches the form's Id and is written only after the table
                // subtree is attached.
                this.ViewData["frmMainForm"] = _frmMainForm;

                // The Enter-key trigger refers to the search button by the id GetId returns for
                // "btnSearchButton", not by an element object.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// ParentElement takes _frmMainForm at construction time, so this must run after the form
        /// field is assigned, as InitializeMainFormElement does.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection();

                // Each row is added right after its initializer runs, so the collection holds the
                // rows in top, middle, bottom order.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Rows keep their children in a Cells collection created in the initializer, unlike forms
        /// and cells, which use ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// The single cell exists only to host the folder toolbar, which is built and added here.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, but SelectedFolderName is read from the model once,
                // here, and is null when Model.SelectedFolder has no value.
                // DefaultSelectedFolderName names "LastModified", the one folder added below.
                // TranslatedTextFunction ignores the folder name and wraps the label as given, so
                // "Last Modified" is shown untranslated.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () =>
                    {
                        // Runs each time the widget reads Selected, so the selection reflects
                        // state at render time rather than at construction.
                        return GetPerpectiveFoldersSelectedItem();
                    },
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : default(string),
                    ReleaseName = "EvaluationManagement",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

                // The Name must equal DefaultSelectedFolderName for the default to match a folder;
                // the SentenceCode is the page path plus the toolbar id and "_fldrLastModified".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "LastModified",
                    Label = "Last Modified",
                    SentenceCode = "EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                });

                // The left side holds only the back link; the collection must exist before the add
                // below.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when browser history has a single entry,
                // meaning there is no earlier page to go back to. Its selector is the toolbar id
                // plus "_lnkBack", so renaming either id breaks it.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                // Create is added before Close, which fixes their order on the right side.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs after both sides are filled, so an override sees the complete
                // toolbar and can add to or change it.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

		/// <summary>
		/// The button's constructor argument is its sentence code, built from the page path and the
		/// button id.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "Create".
                StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonLocalizationValue = new StringValueWrapper("Create");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonLocalizationValue,
                    Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonLocalizationValue,
                    Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButtonLocalizationValue,
                };
                // When Text is a format wrapper, each argument becomes an entry with an empty type
                // and its value, or an empty string if it has none. For arguments "A" and an unset
                // one the attribute holds [{type:"",value:"A"},{type:"",value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper details)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> arg in details.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Create action of EvaluationMatrixEdit in this
                // controller's area, passing the current URL and page name so the edit page can
                // offer a way back.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationMatrixEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument values are read from the model when the trigger is
                            // built, not when the button is clicked.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }
                    })
                });

                // The action key "EvaluationMatrixEdit.Create" joins the controller and action
                // names the redirect uses, in Controller.Action form.
                this.GetServiceActionConfiguration(new string[] { "EvaluationMatrixEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

		/// <summary>
		/// Same pattern as the Create button: shared localized text, optional sentence-values
		/// attribute and one click trigger.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLocalizationValue = new StringValueWrapper("Close");

                // IsVisible is evaluated on each read. The first operand unwraps
                // DisplayViewAsPopup through two Value levels, so the model must hold that flag
                // whenever visibility is read. Because || short-circuits, IsSupportController is
                // checked only when the popup flag is false.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLocalizationValue,
                    Title = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLocalizationValue,
                    Text = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpLocalizationValue,
                };
                // Same conversion of format arguments into data-sentencevalues as for the Create
                // button.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper details)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> arg in details.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking calls the client-side function CloseModalSupportView by name, with no
                // server request.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
    }
}
