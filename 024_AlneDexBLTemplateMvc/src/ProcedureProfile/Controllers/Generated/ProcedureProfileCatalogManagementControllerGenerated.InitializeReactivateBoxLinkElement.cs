/*
 * Builds, on demand, the view elements for part of a procedure catalog management page: a
 * "Reactivate Catalog" link, two cells of a boxes row, a link box widget titled "Views", and two
 * of the folder links that widget lists. Each Initialize method first checks its backing field for
 * null, so repeated calls reuse the element already built. Parents call their child initializers
 * before adding the child fields, so the children exist when they are added. Each link gets label
 * wrappers and an OnClick trigger, is stored in ViewData under its Id, and is passed to
 * GetServiceActionConfiguration with an action key. The triggers read Model when the element is
 * built, so Model must be set before the first call.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

//Client Services - Services  
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        /// <summary>
        /// Builds the reactivate link once; any later call finds the field set and does nothing, so
        /// the Model values used in its trigger are those present on the first call.
        /// </summary>
        public virtual void InitializeReactivateBoxLinkElement() {
            if (_lnkReactivateBoxLink == null) {
                string lbl429DE51FE7364F428F826E1CDA61FF7C = "Reactivate Catalog";
                // One wrapper instance serves as help text, title and text, so all three show the
                // same label.
                IValueWrapper<string> lblValueWrapper = new StringValueWrapper(lbl429DE51FE7364F428F826E1CDA61FF7C);
                _lnkReactivateBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkReactivateBoxLink") {
                    Controller = this,
                    Id = "lnkReactivateBoxLink",
                    HelpText = lblValueWrapper,
                    Title = lblValueWrapper,
                    Text = lblValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                };
                // Runs only when Text is a format wrapper. Each of its values becomes an entry
                // with an empty key, and a value with no content becomes an empty string. For
                // example, two values "3" and none give the entries ("", "3") and ("", ""). The
                // list is serialized into the data-sentencevalues attribute.
                if (_lnkReactivateBoxLink.Text is StringFormatValueWrapper) {
                    List<Object> lstReplacements = new List<object>();
                    var swWrapper = _lnkReactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatWrapper in swWrapper.Values) {
                        lstReplacements.Add(new { key = string.Empty, value = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });
                    }
                    _lnkReactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstReplacements);
                }

                #region Buid "OnClick" triggers collection

                // Clicking redirects to the Reactivate action of the bulk action controller in
                // this area. The current URL and page name go along as prevCtxUrl and prevCtxLbl,
                // with the perspective and init action turned into strings when the link is built.
                _lnkReactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogManagementBulkAction",
                    ActionName = "Reactivate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new MVCViewArgument {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    )
                });
                #endregion

                // The ViewData key matches the link's Id, so a view can fetch the element by that
                // name.
                ViewData["lnkReactivateBoxLink"] = _lnkReactivateBoxLink;
                // The action key has the form "Controller.Action", naming the target of the
                // redirect above.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogManagementBulkAction.Reactivate" }, _lnkReactivateBoxLink);
            }
        }

        /// <summary>
        /// The 2% separator cell has no children. ParentElement takes whatever the boxes row field
        /// holds at this moment, so the row must be built first for the link to hold.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Builds the 32% cell that holds the folders widget. Its child collection is created in
        /// the initializer so the Add below has a list to add to.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Runs after the cell field is assigned, so the widget reads this cell as its
                // ParentElement, and before the Add, so the widget field is not null when added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the link box widget. It starts with an empty help text and title, and the title
        /// is replaced with "Views" after the links are built. The same empty wrapper stays as help
        /// text.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null) {
                string lblECAA24F5A75046BE939F45DD502F7153 = "";
                IValueWrapper<string> lblValueWrapper = new StringValueWrapper(lblECAA24F5A75046BE939F45DD502F7153);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = lblValueWrapper,
                    Title = lblValueWrapper,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };

                // The four link initializers run before the Fields.Add calls below, so each field
                // is filled before it is added to the widget.
                InitializeLastModifiedProcedureProfileCatalogsPerspectiveBoxLinkElement();
                InitializeAllProcedureProfileCatalogsPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeDraftPerspectiveBoxLinkElement();
                var lbl0A883BD63E89403A88D8494EE98D0A03 = "Views";
                // A new wrapper is assigned, so HelpText keeps the earlier empty wrapper while
                // Title now reads "Views".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(lbl0A883BD63E89403A88D8494EE98D0A03);

                // The links are added in the same sequence they were built: last modified, all,
                // active, draft.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllProcedureProfileCatalogsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkDraftPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Last Modified Procedure Catalogs" folder link once. Like the reactivate
        /// link, it shares one label wrapper across help text, title and text.
        /// </summary>
        public virtual void InitializeLastModifiedProcedureProfileCatalogsPerspectiveBoxLinkElement() {
            if (_lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink == null) {
                string lblE999597894704879ABFF37865C49C523 = "Last Modified Procedure Catalogs";
                IValueWrapper<string> lblValueWrapper = new StringValueWrapper(lblE999597894704879ABFF37865C49C523);
                _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink",
                    HelpText = lblValueWrapper,
                    Title = lblValueWrapper,
                    Text = lblValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                };
                // Same sentence-values step as for the reactivate link: entries with empty keys,
                // and empty strings for missing values, serialized into data-sentencevalues.
                if (_lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    List<Object> lstReplacements = new List<object>();
                    var swWrapper = _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatWrapper in swWrapper.Values) {
                        lstReplacements.Add(new { key = string.Empty, value = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });
                    }
                    _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstReplacements);
                }

                #region Buid "OnClick" triggers collection

                // Unlike the reactivate link, this trigger calls an action instead of redirecting.
                // It calls Folder on this same controller through an Ajax GET with BlockForm set.
                // It passes the perspective and init action captured at build time, plus a fixed
                // folderName.
                _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument {
                            Name = "folderName",
                            Value = new StringValueWrapper("LastModifiedProcedureProfileCatalogs")
                        }
                    )
                });
                #endregion

                ViewData["lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink"] = _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink;
                // The key adds the folder name as a third part, "Controller.Action.Folder", so
                // each folder link is configured on its own.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogManagement.Folder.LastModifiedProcedureProfileCatalogs" }, _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the "All Procedure Catalogs" folder link with the same steps as the last modified
        /// link. Only its label, Id, folderName and configuration key differ.
        /// </summary>
        public virtual void InitializeAllProcedureProfileCatalogsPerspectiveBoxLinkElement() {
            if (_lnkAllProcedureProfileCatalogsPerspectiveBoxLink == null) {
                string lbl7225860B7F384E389900BE011CC28E7C = "All Procedure Catalogs";
                IValueWrapper<string> lblValueWrapper = new StringValueWrapper(lbl7225860B7F384E389900BE011CC28E7C);
                _lnkAllProcedureProfileCatalogsPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkAllProcedureProfileCatalogsPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkAllProcedureProfileCatalogsPerspectiveBoxLink",
                    HelpText = lblValueWrapper,
                    Title = lblValueWrapper,
                    Text = lblValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                };
                // Applies only to a format-wrapper Text. Each value becomes an empty-key entry in
                // data-sentencevalues, and a missing value becomes an empty string.
                if (_lnkAllProcedureProfileCatalogsPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    List<Object> lstReplacements = new List<object>();
                    var swWrapper = _lnkAllProcedureProfileCatalogsPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatWrapper in swWrapper.Values) {
                        lstReplacements.Add(new { key = string.Empty, value = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });
                    }
                    _lnkAllProcedureProfileCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstReplacements);
                }

                #region Buid "OnClick" triggers collection

                // Calls the Folder action by Ajax GET with BlockForm set, with folderName
                // "AllProcedureProfileCatalogs" and the perspective and init action read from
                // Model at build time.
                _lnkAllProcedureProfileCatalogsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument {
                            Name = "folderName",
                            Value = new StringValueWrapper("AllProcedureProfileCatalogs")
                        }
                    )
                });
                #endregion

                // The ViewData key equals the link's Id.
                ViewData["lnkAllProcedureProfileCatalogsPerspectiveBoxLink"] = _lnkAllProcedureProfileCatalogsPerspectiveBoxLink;
                // The key "ProcedureProfileCatalogManagement.Folder.AllProcedureProfileCatalogs"
                // names the controller, the action and this folder.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogManagement.Folder.AllProcedureProfileCatalogs" }, _lnkAllProcedureProfileCatalogsPerspectiveBoxLink);
            }
        }
    }
}
