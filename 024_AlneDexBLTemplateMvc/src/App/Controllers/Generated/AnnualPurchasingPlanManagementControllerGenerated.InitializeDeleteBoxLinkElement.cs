/*
 * Builds, on first call, the view elements for part of the annual purchasing plan management page:
 * a Delete link, two table cells in the form's boxes row, and a link box widget titled "Views"
 * that holds perspective folder links. Each Initialize method checks its backing field for null,
 * so repeated calls reuse the element already built. A new element gets its click trigger, with
 * arguments taken from the current model state, and is stored in ViewData under its id. It is then
 * passed with a service action key to GetServiceActionConfiguration. Parents build their children
 * on demand: the folders cell calls the widget initializer, which calls each perspective link
 * initializer before adding the links to its Fields. The triggers read this.Model, so Model must
 * be set before any of these methods run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Creates the Delete link only once per controller instance, because a second call finds
        /// _lnkDeleteBoxLink already set and does nothing, including not re-adding triggers or
        /// ViewData entries.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                this._lnkDeleteBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    Text = new StringValueWrapper("Delete"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty Key, and a value without HasValue becomes an
                // empty string. For example, values "A" and an empty one serialize as
                // [{Key:"",Value:"A"},{Key:"",Value:""}] into the data-sentencevalues attribute.
                if ((_lnkDeleteBoxLink.Text as StringFormatValueWrapper) != null)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking redirects to the Delete action of the
                // AnnualPurchasingPlanManagementBulkAction controller in the APP area. Perspective
                // and init action are converted with ToString here, at initialization, so the link
                // carries the model values as they were when the element was built, not when it is
                // clicked.
                this._lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "APP",
                    ControllerName = "AnnualPurchasingPlanManagementBulkAction",
                    ActionName = "Delete",
                    Arguments =
                    new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The current URL and page name are passed as they are, so the bulk
                            // action receives the context of the page that rendered this link.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    }
                });
                // The ViewData key equals the link's Id, so the view can look the element up by
                // the same name it renders.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The key here uses the controller.action form. The perspective links below add
                // the folder name as a third segment.
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }
        /// <summary>
        /// Builds a narrow 2% separator cell. ParentElement copies whatever
        /// _tblMainTableTrRowBottomTdCell1TblFormTrBoxes holds at this moment, so the row element
        /// should be initialized before this call.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Builds the 32% cell that hosts the folders widget. The same rule holds as for the
        /// separator: the parent row field is read once, at construction.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection is created before the widget initializer runs. The widget's
                // ParentElement reads this cell's field, which was assigned just above, so
                // swapping these steps with the assignment would leave the widget without a
                // parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // If the widget already existed, the initializer above returned without change,
                // and that existing instance is the one added here.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // One empty wrapper is shared as HelpText and Title. Title is replaced with
                // "Views" further down, after the links are built.
                var strDefault = new StringValueWrapper("");
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so
                // each folder shows its label text as is.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = strDefault,
                    Title = strDefault,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // Every link initializer is null-guarded, so calling them here is harmless if they
                // already ran. They must run before the Fields.Add calls below, because those
                // calls read the link fields directly.
                InitializeLastmodifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                InitializeDraftPerspectiveBoxLinkElement();
                InitializePublishedPerspectiveBoxLinkElement();
                InitializeUnderApprovalPerspectiveBoxLinkElement();
                InitializeApprovedPerspectiveBoxLinkElement();
                InitializeRejectedPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Fields receive the links in this fixed sequence: Last modified, All, Draft,
                // Published, Under approval, Approved, Rejected.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastmodifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkDraftPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkPublishedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkUnderApprovalPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkApprovedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkRejectedPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the "Last modified" perspective link, which reloads the page content for that
        /// folder through an Ajax call.
        /// </summary>
        public virtual void InitializeLastmodifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastmodifiedPerspectiveBoxLink == null)
            {
                // The same wrapper instance serves as HelpText, Title and Text, so all three show
                // "Last modified".
                var strDefault = new StringValueWrapper("Last modified");
                this._lnkLastmodifiedPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkLastmodifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastmodifiedPerspectiveBoxLink",
                    HelpText = strDefault,
                    Title = strDefault,
                    Text = strDefault,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // This is the same sentence-values step as for the Delete link, and it applies
                // only if Text is a StringFormatValueWrapper.
                if ((_lnkLastmodifiedPerspectiveBoxLink.Text as StringFormatValueWrapper) != null)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = _lnkLastmodifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lnkLastmodifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Unlike the Delete link's redirect, this trigger calls the Folder action with an
                // Ajax GET and blocks the form while the call is pending. The area comes from
                // AREA_NAME rather than a literal.
                this._lnkLastmodifiedPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AnnualPurchasingPlanManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // Perspective and init action are captured as strings at
                                // initialization, as with the Delete link.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "folderName",
                                Value = new StringValueWrapper("Lastmodified")
                            }
                        }
                    });
                // The link is stored in ViewData under its Id.
                ViewData["lnkLastmodifiedPerspectiveBoxLink"] = _lnkLastmodifiedPerspectiveBoxLink;
                // The key's last segment, "Lastmodified", matches the folderName argument sent by
                // the trigger.
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanManagement.Folder.Lastmodified" }, _lnkLastmodifiedPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Follows the same steps as the Last modified link. Only the label, the Id, the folderName
        /// argument and the service action key change to "All".
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // The wrapper "All" is shared as HelpText, Title and Text.
                var strDefault = new StringValueWrapper("All");
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = strDefault,
                    Title = strDefault,
                    Text = strDefault,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // The sentence-values attribute is written only for a StringFormatValueWrapper
                // Text, with missing values sent as empty strings.
                if ((_lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper) != null)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in format.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The Ajax GET goes to Folder with folderName "All", and the form stays blocked
                // until it returns.
                this._lnkAllPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AnnualPurchasingPlanManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument
                            {
                                // The perspective and init action strings reflect the model at the
                                // time this link was first built.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "folderName",
                                Value = new StringValueWrapper("All")
                            }
                        }
                    });
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // The key "AnnualPurchasingPlanManagement.Folder.All" pairs with the folderName
                // "All" sent above.
                GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }
    }
}
