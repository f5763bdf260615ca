/*
 * Builds, once per controller instance, the tree of view elements for the main form of the
 * weighting model management page. The form holds a table with top, middle and bottom rows; the
 * top row's single cell holds a folder toolbar with a back link on the left and Create and Close
 * buttons on the right. Each Initialize method returns at once if its backing field is already
 * set; otherwise it builds the element with Controller and ParentElement, calls each child's
 * initializer and adds that child's field to its own collection. Parents are assigned to their
 * fields before their children are initialized, which is what lets every child take an
 * already-built ParentElement. So the chain is meant to start at InitializeMainFormElement, which
 * also publishes the finished form in ViewData.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.DynamicExpression;
using Fenlalio.CommonLibrary.Common.Constant.WebService;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.API.Component;
using Fenlalio.CommonLibrary.Services.Contracts.API;
using Fenlalio.CommonLibrary.Common.Model;
using Community.Services.Contracts.Model.AccessManagement_UnitType;
using Community.Presentation.Models.AccessManagement_UnitType;
using Community.Services.Contracts.Model.AccessManagement_Unit;
using Community.Presentation.Models.AccessManagement_Unit;
using Community.Services.Contracts.Model.AccessManagement_Permission;
using Community.Presentation.Models.AccessManagement_Permission;
using Community.Services.Contracts.Model.AccessManagement_Role;
using Community.Presentation.Models.AccessManagement_Role;
using Community.Services.Contracts.Model.AccessManagement_User;
using Community.Presentation.Models.AccessManagement_User;
using Community.Services.Contracts.Model.AccessManagement_LoginAttempt;
using Community.Presentation.Models.AccessManagement_LoginAttempt;
using Community.Services.Contracts.Model;
using Fenlalio.CommonLibrary.MvcBase.Common.Presentation.CommonInputParameters.Generated;
using Community.Service.Mvc.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Community.Service.Mvc.Controllers;
using Community.Presentation.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Method;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Services.Contracts.Message;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes.Caching;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.BaseService;
using Fenlalio.CommonLibrary.Common.Adapters;
using Community.Service.Helpers.Extensions;
using Community.Service.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Banks.WebService;
using Fenlalio.CommonLibrary.Common.Extensions.Collections;
using Fenlalio.CommonLibrary.Common.Extensions.Generic;
using Fenlalio.CommonLibrary.Common.Extensions.Primitives;
using Fenlalio.CommonLibrary.Serializable;
using Fenlalio.CommonLibrary.Common.Model.Grid;
using Fenlalio.CommonLibrary.Common.Model.Graphics;
using Fenlalio.CommonLibrary.Common.Model.Workflow;
using Fenlalio.CommonLibrary.Common.Model.PdfCreation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AuditLog;
using Fenlalio.CommonLibrary.Services.Contracts.BehavPack;
using Fenlalio.CommonLibrary.Services.Contracts.BehavPack.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.BankingBackboneDev.BehPack;
using Fenlalio.CommonLibrary.Services.Contracts.BankingBackboneDev.BehPack.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentManagement;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData.Models;
using Fenlalio.CommonLibrary.Services.Contracts.SettingsGateway.Models;
using Fenlalio.CommonLibrary.Services.Contracts.WorkflowAdmin.Models.Enums;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MVCBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Areas.Base.Controllers;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.Translator.Services.Contracts.Translator.Models;
using Fenlalio.Translator.Services.Contracts.Translator.Models.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Types.PrivateMarketplace;
using Fenlalio.CommonLibrary.Services.Contracts.Types.PrivateMarketplace.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Models.Generated;
using AlneDex.Mvc.Marketplace.Controllers.Admin;
using AlneDex.ReferenceData.Mvc;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>Description for the <see cref="WeightingModelManagementControllerGenerated"/>controller</summary>
    public abstract partial class WeightingModelManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {                    

        /// <summary>
        /// Root of the chain: builds the form, fills it with the main table, stores it in ViewData
        /// and wires the Enter key.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls no-ops, so the form is never rebuilt and the
            // Enter-key trigger is added to OnKeyPress just once.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = @"frmMainForm",
                };
                // The collection must exist before the table is added. Because _frmMainForm is
                // already assigned at this point, the table picks it up as its ParentElement.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The ViewData key is the same string as the form's Id, so the view can find the
                // element by that id.
                this.ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires a trigger aimed at the element id that
                // GetId resolves for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }

        }

        /// <summary>
        /// Adds the three rows to ChildElements in the order top, middle, bottom, and that is the
        /// order they are kept in.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement is read from _frmMainForm when the table is constructed. If this
                // method runs before InitializeMainFormElement, the parent stays null, because the
                // guard stops the table from being rebuilt later.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblMainTable",
                    CssClass = @"FormContainer",
                    ParentElement = _frmMainForm,
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);

            }

        }

        /// <summary>
        /// The top row holds a single cell, which carries the page toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };
                // Rows keep their children in a Cells collection rather than ChildElements, so the
                // cell goes in here.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

            }

        }

        /// <summary>
        /// The cell's only child is the folder toolbar built by the next initializer.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }

        }

        /// <summary>
        /// Builds the toolbar, registers its single folder, fills the left and right element lists,
        /// then hands the finished toolbar to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs whenever the
                // selection is read. SelectedFolderName, by contrast, is read from Model right
                // now, so Model must already be set. For example, a selected folder named
                // "LastModified" gives "LastModified", and no selected folder gives null.
                // TranslatedTextFunction ignores folderName and wraps the label unchanged, so this
                // folder shows "Last Modified".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(@"")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = @"LastModified",
                    SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = @"EvaluationManagement",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // The only folder added here; its Name matches DefaultSelectedFolderName. Its
                // SentenceCode follows the pattern release.area.controller.elementId_fldr plus the
                // folder name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
                new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"LastModified",
                    Label = @"Last Modified",
                    SentenceCode = @"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"
                }
                );
                // The left side holds only the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the back link when browser history has a single entry,
                // so there is no earlier page to go back to. The jQuery selector is a fixed id
                // string, so it must match the Id the back link receives, or the link stays
                // visible.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                }
                );
                // The right side holds, in order, the Create button and then the Close button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook is called after every child has been added, so an override sees the
                // complete toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }

        }

        /// <summary>
        /// Builds the Create button, which redirects to the edit controller's Create action and
        /// takes its service action configuration from "WeightingModelEdit.Create".
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" text.
                StringValueWrapper createText = new StringValueWrapper(@"Create");
                
                // The constructor argument is the button's sentence code, built as
                // release.area.controller plus the element Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton(@"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = createText,
                    Title = createText,
                    Text = createText
                };
                // This branch runs only when Text is a format wrapper. Each format argument
                // becomes an object with a Value property, and an argument with no value becomes
                // an empty string. For example, arguments "3" and an empty wrapper serialize to
                // [{Value:"3"},{Value:""}] in data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    List<object> valuesTextSentenceArgs = new List<object>();
                    StringFormatValueWrapper sentenceArgsText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach(StringValueWrapper arg in sentenceArgsText.Values)
                    {
                        valuesTextSentenceArgs.Add(new {Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesTextSentenceArgs);
                }
                // A click redirects to WeightingModelEdit/Create in the same area and passes the
                // current page's URL and name as prevCtxUrl and prevCtxLbl. Both values are read
                // from Model when the button is built, not when it is clicked.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"WeightingModelEdit",
                    ActionName = @"Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = @"prevCtxUrl", Value = this.Model.CurrentUrl},
                    new MVCViewArgument() {Name = @"prevCtxLbl", Value = this.Model.CurrentPageName}
                    )
                }
                );

                // The configuration key is the redirect target written as controller.action, so it
                // lines up with the trigger above.
                this.GetServiceActionConfiguration(new string[] {@"WeightingModelEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }

        }

        /// <summary>
        /// Builds the Close button, which is shown only in popup or support contexts and closes the
        /// modal on the client.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper closePopUpText = new StringValueWrapper(@"Close");
                
                // IsVisible is a delegate, so it is worked out when visibility is read: the button
                // is visible when the model's popup flag is true or the controller is a support
                // controller. It reads DisplayViewAsPopup.Value.Value, so the wrapped flag has to
                // be set by then.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = closePopUpText,
                    Title = closePopUpText,
                    Text = closePopUpText
                };
                // Unlike the Create button, this loop reads arguments as IValueWrapper<string> and
                // gives each entry an empty Name next to its Value. For example, argument "x"
                // serializes to [{Name:"",Value:"x"}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> valuesTextSentenceArgs = new List<object>();
                    StringFormatValueWrapper sentenceArgsText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> arg in sentenceArgsText.Values)
                    {
                        valuesTextSentenceArgs.Add(new {Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesTextSentenceArgs);
                }
                // A click calls the client-side function CloseModalSupportView; the trigger names
                // no controller or action.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView"
                }
                );

            }

        }
    }
}
