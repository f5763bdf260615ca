/*
 * Builds, on first call only, the controls of the main table's top toolbar and the table's middle
 * row for a bulk-action page over procedure teams. The Deactivate and Delete buttons post the
 * selected result-grid rows plus the page context by Ajax to server actions. The Close button
 * calls a client-side JavaScript method, and the Cancel link redirects back. Each initializer
 * checks its backing field for null, builds and configures a view element, stores it in that field
 * and attaches click triggers. The toolbar container field must be initialized before the button
 * initializers run, because each button reads it as its parent.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.ViewElements;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Translation;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the Deactivate toolbar button. A click posts the grid selection and page context
        /// by Ajax to DeactivateProcedureTeams. The field set further down is the only result;
        /// nothing is returned.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // The null guard makes repeated calls harmless: a second call keeps the first button
            // and does not add a second OnClick trigger.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                // One wrapper instance is shared by the help text, title and visible text, so the
                // three always show the same string.
                StringValueWrapper tempVarButtonTopDeactivateText = new StringValueWrapper("Deactivate");

                var tempVarButtonTopDeactivate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                tempVarButtonTopDeactivate.Controller = this;
                tempVarButtonTopDeactivate.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
                tempVarButtonTopDeactivate.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate, so it is evaluated each time it is read rather than
                // now. The button follows the current value of Model.CurrentPerspective and shows
                // only in the Deactivate perspective; object.Equals compares the boxed enum
                // values.
                tempVarButtonTopDeactivate.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate));
                // Reads the toolbar container field as it is at this moment; if the container has
                // not been initialized yet, the button gets a null parent.
                tempVarButtonTopDeactivate.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                tempVarButtonTopDeactivate.HelpText = tempVarButtonTopDeactivateText;
                tempVarButtonTopDeactivate.Title = tempVarButtonTopDeactivateText;
                tempVarButtonTopDeactivate.Text = tempVarButtonTopDeactivateText;



                // The button is stored in its field before the rest of the setup, so the format
                // check, attribute write and trigger below all work through the field.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = tempVarButtonTopDeactivate;
                // This block runs only when Text's runtime type is StringFormatValueWrapper; it
                // then exposes the format values to the client.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var tempValueList = new List<Object>();

                    var stringFormatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (var singleValue in stringFormatWrapper.Values)
                    {
                        // Each format value becomes a pair with an empty Key, and a value without
                        // HasValue becomes an empty string. For example, values ["A", no value]
                        // yield [{Key:"",Value:"A"},{Key:"",Value:""}].
                        tempValueList.Add(new
                         {
                             Key = string.Empty,
                             Value = (singleValue.HasValue ? (singleValue.Value) : (string.Empty))
                         }
                        );
                    }
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the rendered element.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
                }


                // The click trigger calls a controller action by Ajax with a POST, and BlockForm
                // is set while the request runs.
                var tempVarOnClickCallActionTrigger = new MVCViewElementCallActionTrigger();
                tempVarOnClickCallActionTrigger.AreaName = AREA_NAME;
                tempVarOnClickCallActionTrigger.ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction";
                tempVarOnClickCallActionTrigger.ActionName = "DeactivateProcedureTeams";
                tempVarOnClickCallActionTrigger.UseAjax = true;
                tempVarOnClickCallActionTrigger.BlockForm = true;
                tempVarOnClickCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                tempVarOnClickCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new MVCViewArgument[] { 
                            new MVCViewArgument()
                            {
                                // The selection argument points at the result grid through its
                                // resolved id from GetId. With MultiSelection, several selected
                                // rows can be sent in one request.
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
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "catalogName",
                                Value = Model.SearchCriteria.Value.CatalogName
                            },
                            new MVCViewArgument()
                            {
                                Name = "catalogVersion",
                                Value = Model.SearchCriteria.Value.CatalogVersion
                            }});
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(tempVarOnClickCallActionTrigger);
                this.GetServiceActionConfiguration(new List<string>() { "ProcedureProfileCatalogTeamManagementBulkAction.DeactivateProcedureTeams" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Creates the Delete toolbar button, built exactly like the Deactivate button above. The
        /// differences are the text, id, visibility perspective and the target action
        /// DeleteProcedureTeams, so a change to one usually needs the same change in the other.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                StringValueWrapper tempVarButtonTopDeleteText = new StringValueWrapper("Delete");

                var tempVarButtonTopDelete = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
                tempVarButtonTopDelete.Controller = this;
                tempVarButtonTopDelete.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
                tempVarButtonTopDelete.CssClass = "btn btn-secondary btn-sm";
                // Shown only while Model.CurrentPerspective equals Delete. This is the same lazy
                // test as the Deactivate button with a different value, so the perspective decides
                // which of the two is offered.
                tempVarButtonTopDelete.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete));
                tempVarButtonTopDelete.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                tempVarButtonTopDelete.HelpText = tempVarButtonTopDeleteText;
                tempVarButtonTopDelete.Title = tempVarButtonTopDeleteText;
                tempVarButtonTopDelete.Text = tempVarButtonTopDeleteText;



                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = tempVarButtonTopDelete;
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var tempValueList = new List<Object>();

                    var stringFormatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var singleValue in stringFormatWrapper.Values)
                    {
                        tempValueList.Add(new
                         {
                             Key = string.Empty,
                             Value = (singleValue.HasValue ? (singleValue.Value) : (string.Empty))
                         }
                        );
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
                }


                var tempVarOnClickCallActionTrigger = new MVCViewElementCallActionTrigger();
                tempVarOnClickCallActionTrigger.AreaName = AREA_NAME;
                tempVarOnClickCallActionTrigger.ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction";
                tempVarOnClickCallActionTrigger.ActionName = "DeleteProcedureTeams";
                tempVarOnClickCallActionTrigger.UseAjax = true;
                tempVarOnClickCallActionTrigger.BlockForm = true;
                tempVarOnClickCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                // perspective and initAction are converted to strings now, when the button is
                // built. Unlike IsVisible, they do not follow later changes to the model.
                // catalogName and catalogVersion are likewise taken from
                // Model.SearchCriteria.Value at build time.
                tempVarOnClickCallActionTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new MVCViewArgument[] { 
                            new MVCViewArgument()
                            {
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
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "catalogName",
                                Value = Model.SearchCriteria.Value.CatalogName
                            },
                            new MVCViewArgument()
                            {
                                Name = "catalogVersion",
                                Value = Model.SearchCriteria.Value.CatalogVersion
                            }});
                // Added once per button instance because of the null guard above.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(tempVarOnClickCallActionTrigger);
                // Passes the action key in Controller.Action form, matching the trigger's target,
                // together with the button it applies to.
                this.GetServiceActionConfiguration(new List<string>() { "ProcedureProfileCatalogTeamManagementBulkAction.DeleteProcedureTeams" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
        /// <summary>
        /// Creates the Close button. It has no CSS class and makes no server call; its click runs a
        /// JavaScript method on the client.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper tempVarButtonClosePopUpText = new StringValueWrapper("Close");

                var tempVarButtonClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                tempVarButtonClosePopUp.Controller = this;
                tempVarButtonClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Shown when the model's DisplayViewAsPopup flag is true or when
                // IsSupportController is true. Because of short-circuiting, IsSupportController is
                // not read when the flag is already true, and both are read lazily at evaluation
                // time.
                tempVarButtonClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                tempVarButtonClosePopUp.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                tempVarButtonClosePopUp.HelpText = tempVarButtonClosePopUpText;
                tempVarButtonClosePopUp.Title = tempVarButtonClosePopUpText;
                tempVarButtonClosePopUp.Text = tempVarButtonClosePopUpText;



                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tempVarButtonClosePopUp;
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var tempValueList = new List<Object>();

                    var stringFormatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var singleValue in stringFormatWrapper.Values)
                    {
                        tempValueList.Add(new
                         {
                             Key = string.Empty,
                             Value = (singleValue.HasValue ? (singleValue.Value) : (string.Empty))
                         }
                        );
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
                }

                // The only trigger is a client-side call to CloseModalSupportView. Unlike the
                // other toolbar controls, no GetServiceActionConfiguration call is made for this
                // button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Creates the Cancel link. A click sends the user back to the previous context URL, or to
        /// the catalog team management index as the fallback action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper tempVarButtonBackText = new StringValueWrapper("Cancel");

                // The link is stored in the field named LnkBack, and its id ends in lnkBack, while
                // its displayed text is Cancel.
                var tempVarButtonBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.nullCancel");
                tempVarButtonBack.Controller = this;
                tempVarButtonBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                tempVarButtonBack.CssClass = "LinkBack";
                tempVarButtonBack.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                tempVarButtonBack.HelpText = tempVarButtonBackText;
                tempVarButtonBack.Title = tempVarButtonBackText;
                tempVarButtonBack.Text = tempVarButtonBackText;
                // The delegate returns false on every evaluation, so the link never opens a new
                // window.
                tempVarButtonBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);



                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = tempVarButtonBack;
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var tempValueList = new List<Object>();

                    var stringFormatWrapper = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var singleValue in stringFormatWrapper.Values)
                    {
                        tempValueList.Add(new
                         {
                             Key = string.Empty,
                             Value = (singleValue.HasValue ? (singleValue.Value) : (string.Empty))
                         }
                        );
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValueList);
                }

                // Redirect trigger whose Referer is a delegate. Model.PreviousContextUrl is
                // therefore read when the trigger uses it, not when the link is built.
                var tempVarBackBtnClickRedirectToRefererTrigger = new MVCViewElementRedirectToRefererTrigger();
                tempVarBackBtnClickRedirectToRefererTrigger.Controller = this;
                tempVarBackBtnClickRedirectToRefererTrigger.Referer = () => Model.PreviousContextUrl;
                // Fallback target: the Index action of ProcedureProfileCatalogTeamManagement in
                // this area. This is a different controller from the one the toolbar buttons post
                // to.
                tempVarBackBtnClickRedirectToRefererTrigger.FallBackAction = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "Index"
                };
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(tempVarBackBtnClickRedirectToRefererTrigger);
                // The configuration key names the fallback target,
                // ProcedureProfileCatalogTeamManagement.Index, rather than an action of this
                // bulk-action controller.
                this.GetServiceActionConfiguration(new List<string>() { "ProcedureProfileCatalogTeamManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        /// <summary>
        /// Creates the main table's middle row once and fills it with its first cell. Later calls
        /// do nothing, so the cell is not added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                var tempVarTrGridRow = new MVCViewTableRow();
                tempVarTrGridRow.Controller = this;
                tempVarTrGridRow.Id = "tblMainTable_trRowMiddle";
                // Reads the main table field as it is now; the table should be initialized first
                // so that the row gets a parent.
                tempVarTrGridRow.ParentElement = this._tblMainTable;


                // The row is stored in its field before the Cells collection is created and the
                // cell initializer is called. The row is therefore already reachable through the
                // field while InitializeMainTableRowMiddleCell1Element runs.
                this._tblMainTableTrRowMiddle = tempVarTrGridRow;
                // A fresh collection replaces whatever Cells held, so the row ends up with exactly
                // the cells added below.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add, because Add reads the cell field
                // that the initializer fills in.
                this.InitializeMainTableRowMiddleCell1Element();this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
