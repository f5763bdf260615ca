/*
 * Builds part of the award management page's view-element tree on demand: the bottom row's options
 * cell, separator cell and folders cell, the link boxes inside them, and the Cancel and Last
 * Modified Awards links. Each Initialize method creates its element only while the backing field
 * is still null, so repeated calls reuse the first instance. A container method calls its child
 * initializers first and then adds the resulting fields to its ChildElements or Fields. The two
 * link methods read Model while building their click triggers, so Model must be available before
 * they run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.BI.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
        #region "Initialization Methods"
        /// <summary>
        /// Creates the options cell at 32% width under the boxes row and fills it with the options
        /// link box. ParentElement takes whatever the row field holds at this moment, so the row
        /// must be built first for the cell to carry a parent reference.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit(@"32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A fresh collection is assigned before the child is built, and the Add below
                // reads the field that the child initializer has just set or already held.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        /// <summary>
        /// Builds the "Options" link box holding the Cancel link. HelpText and Title start as the
        /// same empty wrapper; Title is later given its own "Options" wrapper, so HelpText stays
        /// empty.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                StringValueWrapper localBoxBoxOptionsHelpText = new StringValueWrapper(@"");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = localBoxBoxOptionsHelpText,
                    Title = localBoxBoxOptionsHelpText,
                };
                // The Cancel link has to exist before the Fields.Add below. If it was already
                // built, the existing instance is reused, so the same link object may end up in
                // more than one container.
                InitializeCancelBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCancelBoxLink);
            }
        }
        /// <summary>
        /// Builds the Cancel link, whose click redirects to the AwardManagementBulkAction
        /// controller's Cancel action, registers it in ViewData, and passes it to
        /// GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeCancelBoxLinkElement()
        {
            if (_lnkCancelBoxLink == null) 
            {
                _lnkCancelBoxLink = new MVCViewLink(@"BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel")
                {
                    Controller = this,
                    Id = "lnkCancelBoxLink",
                    Text = new StringValueWrapper(@"Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                };

                // The check is made against the runtime type of the Text wrapper. When it matches,
                // each format value is written into the data-sentencevalues attribute as an object
                // with an empty key.
                if(_lnkCancelBoxLink.Text is StringFormatValueWrapper) 
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper _lnkCancelBoxLinkStringFormatValue = _lnkCancelBoxLink.Text as StringFormatValueWrapper;
                    foreach (var currentLambdaParameter in _lnkCancelBoxLinkStringFormatValue.Values)
                    {
                        // A value with no content becomes an empty string. For example, values "A"
                        // and a missing one serialize as
                        // [{key:"",content:"A"},{key:"",content:""}].
                        valuesList.Add(new { key = string.Empty, content = currentLambdaParameter.HasValue ? currentLambdaParameter.Value : string.Empty });
                    }
                    _lnkCancelBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // The arguments carry the current URL and page name as prevCtxUrl and prevCtxLbl.
                // Perspective and initAction are turned into strings here, so they reflect the
                // model at build time and not at click time.
                _lnkCancelBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"AwardManagementBulkAction",
                    ActionName = @"Cancel",
					Arguments = new MVCViewArgumentCollection() 
					{
						 new MVCViewArgument() { Name="prevCtxUrl"  , Value = Model.CurrentUrl},
						 new MVCViewArgument() { Name="prevCtxLbl"  , Value = Model.CurrentPageName},
						 new MVCViewArgument() { Name="perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						 new MVCViewArgument() { Name="initAction"  , Value = new StringValueWrapper(Model.InitAction.ToString())}
					}
                });

                // The ViewData key equals the link's Id, so a view can look the link up by that
                // name.
                ViewData["lnkCancelBoxLink"] = _lnkCancelBoxLink;
                // The key pairs the controller and action that the trigger targets,
                // "AwardManagementBulkAction.Cancel".
                GetServiceActionConfiguration(new List<string>
                {
                    "AwardManagementBulkAction.Cancel"
                }, _lnkCancelBoxLink);
            }
        }
        /// <summary>
        /// A 2% spacer cell between the 32% options cell and the 32% folders cell. It gets no
        /// ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit(@"2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Mirrors the options cell: a 32% cell under the same boxes row, filled with the folders
        /// link box after that box is built. It has the same requirement that the row exist first
        /// for the parent reference to be set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit(@"32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Builds the "Views" box listing the seven perspective links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                StringValueWrapper localBoxBoxFoldersHelpText = new StringValueWrapper(@"");
                // TranslatedTextFunction ignores folderName and wraps folderLabel as given. For
                // example, ("Draft", "Draft Awards") yields "Draft Awards".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = localBoxBoxFoldersHelpText,
                    Title = localBoxBoxFoldersHelpText,
					 ReleaseName = "BusinessLine",
					 TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // All seven links must be initialized before the Fields.Add calls below, because
                // those calls read the fields these methods set.
                InitializeLastModifiedAwardsPerspectiveBoxLinkElement();
                InitializeAllAwardsPerspectiveBoxLinkElement();
                InitializeDraftAwardPerspectiveBoxLinkElement();
                InitializeUnderApprovalAwardPerspectiveBoxLinkElement();
                InitializeActiveApprovalAwardPerspectiveBoxLinkElement();
                InitializeFinishedAwardPerspectiveBoxLinkElement();
                InitializeCanceledAwardPerspectiveBoxLinkElement();
                // Title replaces the shared empty wrapper, leaving HelpText empty as in the
                // options box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(@"Views");
                // Fields receives the links in this sequence, starting with Last Modified and
                // ending with Canceled.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedAwardsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllAwardsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkDraftAwardPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkUnderApprovalAwardPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActiveApprovalAwardPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkFinishedAwardPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkCanceledAwardPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the Last Modified Awards link. Its HelpText, Title and Text are one and the same
        /// wrapper instance holding "Last Modified Awards".
        /// </summary>
        public virtual void InitializeLastModifiedAwardsPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedAwardsPerspectiveBoxLink == null) 
            {
                StringValueWrapper localLastModifiedAwardsPerspectiveBoxLinkHelpText = new StringValueWrapper(@"Last Modified Awards");
                _lnkLastModifiedAwardsPerspectiveBoxLink = new MVCViewLink(@"BusinessLine.Tendering.AwardManagement.lnkLastModifiedAwardsPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedAwardsPerspectiveBoxLink",
                    HelpText = localLastModifiedAwardsPerspectiveBoxLinkHelpText,
                    Title = localLastModifiedAwardsPerspectiveBoxLinkHelpText,
                    Text = localLastModifiedAwardsPerspectiveBoxLinkHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                };

                // This uses the same serialization as the Cancel link, so format values reach the
                // markup as a JSON attribute with empty keys.
                if(_lnkLastModifiedAwardsPerspectiveBoxLink.Text is StringFormatValueWrapper) 
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper _lnkLastModifiedAwardsPerspectiveBoxLinkStringFormatValue = _lnkLastModifiedAwardsPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var currentLambdaParameter in _lnkLastModifiedAwardsPerspectiveBoxLinkStringFormatValue.Values)
                    {
                        valuesList.Add(new { key = string.Empty, content = currentLambdaParameter.HasValue ? currentLambdaParameter.Value : string.Empty });
                    }
                    _lnkLastModifiedAwardsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Clicking issues an Ajax GET to the AwardManagement controller's Folder action
                // with the form blocked, and passes folderName "LastModifiedAwards". The
                // perspective and initAction values are captured from Model when this trigger is
                // built.
                _lnkLastModifiedAwardsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"AwardManagement",
                    ActionName = @"Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection() 
					{
						 new MVCViewArgument() { Name="perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						 new MVCViewArgument() { Name="initAction"  , Value = new StringValueWrapper(Model.InitAction.ToString())},
						 new MVCViewArgument() { Name="folderName"  , Value = new StringValueWrapper(@"LastModifiedAwards")}
					}
                });

                // The link is stored under its own Id so views can find it by name.
                ViewData["lnkLastModifiedAwardsPerspectiveBoxLink"] = _lnkLastModifiedAwardsPerspectiveBoxLink;
                // The key is the controller, the action and the folderName argument of the trigger
                // joined with dots: "AwardManagement.Folder.LastModifiedAwards".
                GetServiceActionConfiguration(new List<string>
                {
                    "AwardManagement.Folder.LastModifiedAwards"
                }, _lnkLastModifiedAwardsPerspectiveBoxLink);
            }
        }
        #endregion
    }
}
