/*
 * Builds, on first use, part of the bottom form row of the math function management page: an
 * options link box holding a "Create" link, two narrow separator cells, and a folders cell whose
 * link box holds "Last Modified" and "All" links. Each Initialize method creates its element only
 * while its backing field is null, so later calls keep the first instance. Box initializers call
 * the link initializers before adding those links to their Fields, so the links are never null
 * when added. Each link is stored in ViewData under its Id, gets a click trigger built from Model
 * values read at creation time, and is passed to GetServiceActionConfiguration with a key naming
 * its target action. ParentElement takes whatever the parent field holds at that moment, so parent
 * cells should be initialized first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib.Api.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Api.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Services.Common.Request;
using Fenlalio.ReferenceData.Services.Common.Request;
using Fenlalio.ReferenceData.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Common.Response;
using Fenlalio.CommonLibrary.MvcLib.Common.Services;

using Fenlalio.Translator.Services.Contracts.Common.Request;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Model;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Common.Response;
using Fenlalio.Translator.Services.Contracts.Common.DataContract;
using Fenlalio.Translator.Services.Contracts.Exceptions;

using Fenlalio.BI.MvcLib.Binding;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;

using System.Linq.Expressions;
using AlneDex.EvaluationManagement.Services.Contracts.Common.Request;
using AlneDex.EvaluationManagement.Services.Contracts.Common.Response;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Common.DataContract;
using AlneDex.EvaluationManagement.Services.Contracts.Model.Enums;
using AlneDex.EvaluationManagement.Services.Contracts.Model;
using Fenlalio.CommonLibrary.MvcLib.Common.GridFilter;
using Fenlalio.CommonLibrary.MvcLib.Common.Logger;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Filters;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Evaluation.Controllers.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    ///<summary>
    ///Controller generated: AlneDex.EvaluationManagement.Evaluation.MathFunctionManagementController
    ///</summary>
    public abstract partial class MathFunctionManagementControllerGenerated: EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
    {
        /// <summary>
        /// Lazily builds the options link box inside the options cell and fills it with the Create
        /// link; the box's HelpText stays empty while its Title is replaced after the link is
        /// ready.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing box
            // and its Fields untouched, so the Create link is not added twice.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
            // One empty wrapper is shared by HelpText and Title until Title is reassigned below.
            StringValueWrapper stringVwlpr1 = new StringValueWrapper("");
            MathFunctionManagementControllerGenerated vthis = this;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                HelpText = stringVwlpr1,
                Title = stringVwlpr1
            };

            // Must run before the Fields.Add below so that _lnkCreateBoxLink holds a link; if the
            // link already exists, its own guard returns without rebuilding it.
            InitializeCreateBoxLinkElement();
            // Only Title is replaced, so HelpText keeps the shared empty wrapper.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Lazily builds the "Create" link, which redirects to the MathFunctionEdit Create action
        /// and carries the current page's URL and name so the target page can link back.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if(_lnkCreateBoxLink == null)
            {
                // The same "Create" wrapper instance serves as HelpText, Title and Text.
                StringValueWrapper stringVwlpr2 = new StringValueWrapper("Create");
                MathFunctionManagementControllerGenerated vthis = this;
                // OpenInNewWindow is a delegate that returns false on every evaluation, so the
                // redirect happens in the current window.
                _lnkCreateBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.lnkCreateBoxLink")
                {
                	Controller = this,
                	Id = "lnkCreateBoxLink",
                	HelpText = stringVwlpr2,
                	Title = stringVwlpr2,
                	Text = stringVwlpr2,
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // This branch runs only when Text is a StringFormatValueWrapper. It then turns
                // each entry of its Values into an object with empty text and the entry's value,
                // and serializes the list into the data-sentencevalues HTML attribute.
                if(_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lobjSentenceParams = new List<object>();
                    StringFormatValueWrapper sentence = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in sentence.Values)
                    {
                        // An entry without a value becomes an empty string. For example, Values
                        // "a" and one unset value give [{text:"", value:"a"}, {text:"",
                        // value:""}].
                        lobjSentenceParams.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = lobjSentenceParams.SerializeToHtmlAttribute();
                }

                // prevCtxUrl and prevCtxLbl are taken from Model when the link is built, not when
                // it is clicked.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                    )
                });

                // The ViewData key matches the link's Id, so the view can look the link up by that
                // same name.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // The key "MathFunctionEdit.Create" names the same controller and action as the
                // redirect trigger above.
                GetServiceActionConfiguration(new[] { "MathFunctionEdit.Create" }, _lnkCreateBoxLink);

            }
        }

        /// <summary>
        /// Creates the first separator cell, 2% wide, with no child elements, attached to the boxes
        /// row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                MathFunctionManagementControllerGenerated vthis = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Lazily builds the 32% wide folders cell and places the folder link box in it as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                MathFunctionManagementControllerGenerated vthis = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A fresh child collection is assigned before the Add below, which puts the box
                // into it.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box reads this cell's field for its ParentElement, so the cell must be
                // assigned, as it is above, before this call.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Lazily builds the folder link box with the Last Modified and All links; its Title
        /// becomes "Math Function Folder List" once both links exist.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
            StringValueWrapper stringVwlpr3 = new StringValueWrapper("");
            MathFunctionManagementControllerGenerated vthis = this;
            // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so a
            // folder labelled "Recent" is shown as "Recent".
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = stringVwlpr3,
                Title = stringVwlpr3,
                ReleaseName = "EvaluationManagement",
                TranslatedTextFunction = new Func<string, string, IValueWrapper<string>>((folderName, folderLabel) => new StringValueWrapper(folderLabel))
            };

            // Both links are initialized before either Add. The order of the Adds puts Last
            // Modified ahead of All in Fields.
            InitializeLastModifiedPerspectiveBoxLinkElement();
            InitializeAllPerspectiveBoxLinkElement();
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Math Function Folder List");
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Lazily builds the "Last Modified" folder link, which posts to the management
        /// controller's Folder action by AJAX with folderName "LastModified".
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if(_lnkLastModifiedPerspectiveBoxLink == null)
            {
                StringValueWrapper stringVwlpr4 = new StringValueWrapper("Last Modified");
                MathFunctionManagementControllerGenerated vthis = this;
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                	Controller = this,
                	Id = "lnkLastModifiedPerspectiveBoxLink",
                	HelpText = stringVwlpr4,
                	Title = stringVwlpr4,
                	Text = stringVwlpr4,
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // Same sentence-values handling as for the Create link: it applies only if Text is
                // a StringFormatValueWrapper, and unset values become empty strings.
                if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lobjSentenceParams = new List<object>();
                    StringFormatValueWrapper sentence = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in sentence.Values)
                    {
                        lobjSentenceParams.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = lobjSentenceParams.SerializeToHtmlAttribute();
                }

                // Unlike the Create redirect, this trigger posts by AJAX and blocks the form while
                // the call runs. CurrentPerspective and InitAction are converted to strings here,
                // so the request carries the values the model held when the link was built.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModified") }
                        )
                });

                // Stored in ViewData under its Id, like the other links.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

                // The key adds the folder name to "MathFunctionManagement.Folder", matching this
                // link's folderName argument.
                GetServiceActionConfiguration(new[] { "MathFunctionManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);

            }
        }

        /// <summary>
        /// Lazily builds the "All" folder link. It differs from the Last Modified link only in its
        /// text, Id, folderName "All" and configuration key.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if(_lnkAllPerspectiveBoxLink == null)
            {
                StringValueWrapper stringVwlpr5 = new StringValueWrapper("All");
                MathFunctionManagementControllerGenerated vthis = this;
                _lnkAllPerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.lnkAllPerspectiveBoxLink")
                {
                	Controller = this,
                	Id = "lnkAllPerspectiveBoxLink",
                	HelpText = stringVwlpr5,
                	Title = stringVwlpr5,
                	Text = stringVwlpr5,
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                // Applies only when Text is a StringFormatValueWrapper, mapping unset values to
                // empty strings as in the other links.
                if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lobjSentenceParams = new List<object>();
                    StringFormatValueWrapper sentence = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in sentence.Values)
                    {
                        lobjSentenceParams.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = lobjSentenceParams.SerializeToHtmlAttribute();
                }

                // Posts by AJAX to the same Folder action and blocks the form. The perspective and
                // initAction strings are fixed when the link is built, and folderName is "All".
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("All") }
                        )
                });

                // Stored under its Id so the view can retrieve it.
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

                // The configuration key ends in "All" to match this link's folderName argument.
                GetServiceActionConfiguration(new[] { "MathFunctionManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);

            }
        }

        /// <summary>
        /// Creates the second separator cell, identical to the first: 2% wide, no children,
        /// parented to the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                MathFunctionManagementControllerGenerated vthis = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
    }
}
