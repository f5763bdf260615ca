/*
 * Lazily builds part of the management view's bottom form row: an options cell holding a link box
 * with Create and Delete links, a narrow separator cell, and a folders cell holding a link box
 * with two folder links. Each Initialize method creates its element only while the backing field
 * is null, so a repeat call leaves the first instance in place. A container method first calls the
 * initializers of its children and then adds the resulting fields to itself. Each link method
 * stores its link in ViewData under its Id and passes it to GetServiceActionConfiguration. Model
 * must be set before the links are built, because their arguments read Model at that moment.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using MVCControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase; // needed for the namespace resolution
using Fenlalio.CommonLibrary.MetaModels.Core; // needed for the generated metamodel info
using Fenlalio.CommonLibrary.MvcLib.Services;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {


        /// <summary>
        /// Builds the options cell and its single child, the options link box. Because of the null
        /// check, a second call neither replaces the cell nor adds the box to ChildElements again.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
        // The null guard is what keeps these initializers idempotent; without it every call would
        // build a new cell and orphan the one already referenced by the parent row.
        if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
        {
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id =  "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                Width =  new Unit("32%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

            // The child must be initialized before the next line, otherwise the field added to
            // ChildElements would still be null.
            InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
            // ParentElement on the box points up to this cell, and this Add points down to the
            // box; both links are needed for the element tree to be consistent.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }

        }


        /// <summary>
        /// Builds the options link box and fills its Fields with the Create and Delete links, in
        /// that order.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
        if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
        {
            // The string passed to the constructor is the full dotted name combining area,
            // controller and element Id, while Id holds only the element part.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
            {
                Controller = this,
                Id =  "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                };

            // Both link initializers run before their fields are read below; a link that was
            // already built earlier is reused as is.
            InitializeCreateBoxLinkElement();
            InitializeDeleteBoxLinkElement();
            // This replaces the empty Title from the object initializer, so the box ends up titled
            // Options.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            // Links appear in the box in the order they are added: Create first, then Delete.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }

        }


        /// <summary>
        /// Builds the Create link, whose click redirects to the Create action of
        /// OpportunitiesWidgetConfiguration and carries the current page so that page can be
        /// returned to.
        /// </summary>
        public virtual void  InitializeCreateBoxLinkElement()
        {
        if(_lnkCreateBoxLink == null)
        {
            _lnkCreateBoxLink = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.lnkCreateBoxLink")
            {
                Controller = this,
                Id =  "lnkCreateBoxLink",
                HelpText = new StringValueWrapper("Create"),
                Title = new StringValueWrapper("Create"),
                Text = new StringValueWrapper("Create"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
                };

            // Only a format-style Text has parameter values to expose. For each value an entry
            // with an empty Key is collected; a parameter with no value contributes an empty
            // string. For example, two parameters, one holding X and one without a value, give the
            // entries (Key "", Value X) and (Key "", Value "").
            if(_lnkCreateBoxLink.Text is StringFormatValueWrapper)
            {
            List<object> sentenceValues__lnkCreateBoxLink = new List<object>();
            StringFormatValueWrapper __lnkCreateBoxLinkFormatWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> __lnkCreateBoxLinkParam in __lnkCreateBoxLinkFormatWrapper.Values)
            {
                sentenceValues__lnkCreateBoxLink.Add(new { Key = "", Value = __lnkCreateBoxLinkParam.HasValue?__lnkCreateBoxLinkParam.Value:string.Empty });
            }

            // The collected entries are serialized by JsonHelper into the data-sentencevalues
            // attribute, so they travel with the rendered link.
            _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues__lnkCreateBoxLink);
            }

            // A redirect trigger to a different controller in the same area, not an in-page call.
            _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "OpportunitiesWidgetConfiguration",
                ActionName = "Create",
                Arguments = new MVCViewArgumentCollection(new [] {
                    new MVCViewArgument()
                    {
                        // prevCtxUrl and prevCtxLbl pass Model.CurrentUrl and
                        // Model.CurrentPageName as the previous context for the target page.
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl,
                        },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName,
                        },
                    }),
                });

            // Storing the link in ViewData under its Id makes it reachable by that key while the
            // view renders.
            ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

            // The key names the target as Controller.Action, here
            // OpportunitiesWidgetConfiguration.Create, and is paired with this link.
            GetServiceActionConfiguration(new string[] {
                "OpportunitiesWidgetConfiguration.Create",
                }, _lnkCreateBoxLink);
            }

        }


        /// <summary>
        /// Builds the Delete link. It mirrors the Create link but targets the Delete action of
        /// OpportunitiesWidgetManagementBulkAction and passes two more arguments.
        /// </summary>
        public virtual void  InitializeDeleteBoxLinkElement()
        {
        if(_lnkDeleteBoxLink == null)
        {
            _lnkDeleteBoxLink = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.lnkDeleteBoxLink")
            {
                Controller = this,
                Id =  "lnkDeleteBoxLink",
                HelpText = new StringValueWrapper("Delete"),
                Title = new StringValueWrapper("Delete"),
                Text = new StringValueWrapper("Delete"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
                };

            if(_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
            {
            List<object> sentenceValues__lnkDeleteBoxLink = new List<object>();
            StringFormatValueWrapper __lnkDeleteBoxLinkFormatWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> __lnkDeleteBoxLinkParam in __lnkDeleteBoxLinkFormatWrapper.Values)
            {
                sentenceValues__lnkDeleteBoxLink.Add(new { Key = "", Value = __lnkDeleteBoxLinkParam.HasValue?__lnkDeleteBoxLinkParam.Value:string.Empty });
            }

            _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues__lnkDeleteBoxLink);
            }

            // Besides the previous-context pair, this redirect also sends the current perspective
            // and init action.
            _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "OpportunitiesWidgetManagementBulkAction",
                ActionName = "Delete",
                Arguments = new MVCViewArgumentCollection(new [] {
                    new MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl,
                        },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName,
                        },
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    }),
                });

            // Registered in ViewData under lnkDeleteBoxLink, matching its Id.
            ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

            // The key OpportunitiesWidgetManagementBulkAction.Delete follows the same
            // Controller.Action pattern as the redirect target above.
            GetServiceActionConfiguration(new string[] {
                "OpportunitiesWidgetManagementBulkAction.Delete",
                }, _lnkDeleteBoxLink);
            }

        }


        /// <summary>
        /// Builds the 2% separator cell between the two 32% box cells. It has no ChildElements
        /// collection, only a parent reference to the boxes row.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
        if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
        {
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id =  "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                Width =  new Unit("2%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };

            }

        }


        /// <summary>
        /// Builds the folders cell in the same way the options cell is built, with the folders link
        /// box as its only child.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
        if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
        {
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id =  "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                Width =  new Unit("32%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

            // As with the options cell, the box must exist before it is added to ChildElements
            // just below.
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }

        }


        /// <summary>
        /// Builds the folders link box with the LastModified and All folder links as its fields.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
        if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
        {
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
            {
                Controller = this,
                Id =  "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                ReleaseName = "Community",
                TranslatedTextFunction =  (folderName,folderLabel)=>
                {
                    return new StringValueWrapper(folderLabel);
                },

                };

            // Both folder links are created before the box reads their fields.
            InitializeLastModifiedPerspectiveBoxLinkElement();
            InitializeAllPerspectiveBoxLinkElement();
            // Replaces the empty initial Title with Folders List.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Folders List");
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }

        }


        /// <summary>
        /// Builds the Last Modified Widgets link, which reloads the list for the LastModified
        /// folder through the Folder action.
        /// </summary>
        public virtual void  InitializeLastModifiedPerspectiveBoxLinkElement()
        {
        if(_lnkLastModifiedPerspectiveBoxLink == null)
        {
            _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.lnkLastModifiedPerspectiveBoxLink")
            {
                Controller = this,
                Id =  "lnkLastModifiedPerspectiveBoxLink",
                HelpText = new StringValueWrapper("Last Modified Widgets"),
                Title = new StringValueWrapper("Last Modified Widgets"),
                Text = new StringValueWrapper("Last Modified Widgets"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
                };

            // Same optional sentence-values step as for the other links; it only runs when Text is
            // a format wrapper.
            if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
            List<object> sentenceValues__lnkLastModifiedPerspectiveBoxLink = new List<object>();
            StringFormatValueWrapper __lnkLastModifiedPerspectiveBoxLinkFormatWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> __lnkLastModifiedPerspectiveBoxLinkParam in __lnkLastModifiedPerspectiveBoxLinkFormatWrapper.Values)
            {
                sentenceValues__lnkLastModifiedPerspectiveBoxLink.Add(new { Key = "", Value = __lnkLastModifiedPerspectiveBoxLinkParam.HasValue?__lnkLastModifiedPerspectiveBoxLinkParam.Value:string.Empty });
            }

            _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues__lnkLastModifiedPerspectiveBoxLink);
            }

            // Unlike the redirect triggers, this calls the Folder action of this same controller
            // by an Ajax GET and blocks the form while the call is running.
            _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "OpportunitiesWidgetManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new [] {
                    new MVCViewArgument()
                    {
                        // perspective and initAction come from Model at build time; folderName is
                        // the fixed value that tells the two folder links apart.
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("LastModified"),
                        },
                    }),
                });

            // Registered in ViewData under lnkLastModifiedPerspectiveBoxLink, matching its Id.
            ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

            // The key adds the folder name after Controller.Action, giving
            // OpportunitiesWidgetManagement.Folder.LastModified, so each folder link has its own
            // key.
            GetServiceActionConfiguration(new string[] {
                "OpportunitiesWidgetManagement.Folder.LastModified",
                }, _lnkLastModifiedPerspectiveBoxLink);
            }

        }


        /// <summary>
        /// Builds the All Widgets link. It is the same as the Last Modified link except for its
        /// labels and the folderName value All.
        /// </summary>
        public virtual void  InitializeAllPerspectiveBoxLinkElement()
        {
        if(_lnkAllPerspectiveBoxLink == null)
        {
            _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.lnkAllPerspectiveBoxLink")
            {
                Controller = this,
                Id =  "lnkAllPerspectiveBoxLink",
                HelpText = new StringValueWrapper("All Widgets"),
                Title = new StringValueWrapper("All Widgets"),
                Text = new StringValueWrapper("All Widgets"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
                };

            if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
            List<object> sentenceValues__lnkAllPerspectiveBoxLink = new List<object>();
            StringFormatValueWrapper __lnkAllPerspectiveBoxLinkFormatWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> __lnkAllPerspectiveBoxLinkParam in __lnkAllPerspectiveBoxLinkFormatWrapper.Values)
            {
                sentenceValues__lnkAllPerspectiveBoxLink.Add(new { Key = "", Value = __lnkAllPerspectiveBoxLinkParam.HasValue?__lnkAllPerspectiveBoxLinkParam.Value:string.Empty });
            }

            _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues__lnkAllPerspectiveBoxLink);
            }

            // Same Ajax GET to the Folder action with the form blocked; only folderName differs.
            _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "OpportunitiesWidgetManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new [] {
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("All"),
                        },
                    }),
                });

            // Registered in ViewData under lnkAllPerspectiveBoxLink, matching its Id.
            ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

            // Keyed as OpportunitiesWidgetManagement.Folder.All, parallel to the LastModified key.
            GetServiceActionConfiguration(new string[] {
                "OpportunitiesWidgetManagement.Folder.All",
                }, _lnkAllPerspectiveBoxLink);
            }

        }


    }
}
