/*
 * Builds, on first request, the lower row of the weighting-model management page and the links it
 * holds. The row has two 2% separator cells and 32% cells holding link boxes for options, folders
 * and tools. Each Initialize…Element method returns early when its backing field is already set;
 * otherwise it creates the element bound to this controller and its parent cell, stores it, then
 * builds and attaches its children, so repeated calls keep the first instance. The Create link
 * redirects to WeightingModelEdit/Create, and the Last Modified link calls the Folder action over
 * Ajax. InitializeElements runs the page setup, and three placeholder methods supply
 * perspective-specific grid-title text or null.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.Persistence;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CSSClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.AccessLevelControl.Enums;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Enums;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Provider;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.ProviderModels;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Services.WeightingModels;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Arguments;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated :
        EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        /// <summary>
        /// Builds the Options link box and puts the Create link in its Fields. ParentElement is
        /// read from the options cell field when the box is created, so that cell should already
        /// exist, or the box gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper serves as both help text and title; the title is replaced by
                // "Options" once the box is stored, and the help text stays empty.
                StringValueWrapper valueWrapper279 = new StringValueWrapper("");
                // @this is the same instance as this, so assigning through it sets the same field
                // the null check above tests.
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewLinkBoxWidget tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                        HelpText = valueWrapper279,
                        Title = valueWrapper279
                };
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
                // The Create link is built before it is added to Fields. Because that method has
                // its own null guard, a link that already exists is reused rather than rebuilt.
                this.InitializeCreateBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Create link, makes a click redirect to the edit controller's Create action,
        /// and publishes the link in ViewData.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (this._lnkCreateBoxLink == null)
            {
                // A single wrapper backs help text, title and visible text, so all three read
                // "Create".
                StringValueWrapper valueWrapper280 = new StringValueWrapper("Create");
                WeightingModelManagementControllerGenerated @this = this;
                // OpenInNewWindow is a delegate wrapper that always yields false, so the redirect
                // opens in the same window.
                MVCViewLink lnkCreateBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.lnkCreateBoxLink")
                {
                        Controller = this,
                        Id = "lnkCreateBoxLink",
                        HelpText = valueWrapper280,
                        Title = valueWrapper280,
                        Text = valueWrapper280,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        false)
                };
                @this._lnkCreateBoxLink = lnkCreateBoxLink;
                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format argument into a {name, filter} pair and serializes the list into the
                // data-sentencevalues HTML attribute.
                if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> filteredTranslatedArguments = new List<object>();
                    StringFormatValueWrapper translatedText = this._lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argument in translatedText.Values)
                    {
                        // Arguments without a value become empty strings. For example, arguments
                        // "A" and an unset one produce [{name:"",filter:"A"},{name:"",filter:""}].
                        filteredTranslatedArguments.Add(new
                                {
                                        name = string.Empty,
                                        filter = ((IValueWrapper) argument).HasValue ? argument.Value : string.Empty
                                });
                    }
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(filteredTranslatedArguments);
                }
                // The redirect passes the current URL and page name as prevCtxUrl and prevCtxLbl.
                // Both are read from Model while the trigger is built, so Model must be populated
                // before this method runs.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = @"WeightingModelEdit",
                        ActionName = @"Create",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                                new MVCViewArgument()
                                {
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
                // The link is stored in ViewData under the same key as its Id, so a view can fetch
                // it by that name.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
                // The link is passed together with the service action key
                // "WeightingModelEdit.Create" so that configuration for that action can be applied
                // to it.
                this.GetServiceActionConfiguration(new string[]
                {
                        @"WeightingModelEdit.Create"
                }, this._lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the first 2% spacer cell in the boxes row. It has no children and exists only to
        /// separate the boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
                // The chained assignment makes both locals refer to the same new cell, which is
                // created with a null argument. The second local is used for setup, and the first
                // is stored in the field.
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell11 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell((string) null);
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell11.Controller = this;
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell11.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell11.Width = new Unit("2%");
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell11.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
            }
        }
        /// <summary>
        /// Builds the 32% cell that holds the folders box, then creates that box and adds it as the
        /// cell's child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell1 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell((string) null);
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell1.Controller = this;
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell1.Width = new Unit("32%");
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell1.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                // A new child collection is assigned before the box is added, so right after
                // initialization the folders box is the cell's only child.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements =
                        new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Builds the folder-list link box, with the release name "EvaluationManagement" and a text
        /// function for folder entries, then adds the Last Modified link.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                StringValueWrapper valueWrapper281 = new StringValueWrapper("");
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewLinkBoxWidget tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                        HelpText = valueWrapper281,
                        Title = valueWrapper281,
                        ReleaseName = "EvaluationManagement",
                        TranslatedTextFunction = delegate(string
                        folderName, string folderLabel)
                {
                    // The folder name is ignored and only the label is wrapped. For example,
                    // ("LastModified", "Last Modified") yields "Last Modified".
                    return new StringValueWrapper(folderLabel);
                }
                };
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
                // The Last Modified link must exist before it is added to Fields below, and its
                // null guard keeps a link built earlier.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                // The empty construction-time title is replaced by "Weighting Models Folder List".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Weighting Models Folder List");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the Last Modified folder link, attaches an Ajax call to the Folder action and
        /// publishes the link in ViewData.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (this._lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper supplies help text, title and visible text, all "Last Modified".
                StringValueWrapper valueWrapper282 = new StringValueWrapper("Last Modified");
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewLink lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                        Controller = this,
                        Id = "lnkLastModifiedPerspectiveBoxLink",
                        HelpText = valueWrapper282,
                        Title = valueWrapper282,
                        Text = valueWrapper282,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        false)
                };
                @this._lnkLastModifiedPerspectiveBoxLink = lnkLastModifiedPerspectiveBoxLink;
                // This serializes format arguments into data-sentencevalues in the same way as for
                // the Create link, with unset arguments sent as empty filters.
                if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> filteredTranslatedArguments = new List<object>();
                    StringFormatValueWrapper translatedText = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> argument in translatedText.Values)
                    {
                        filteredTranslatedArguments.Add(new
                                {
                                        name = string.Empty,
                                        filter = ((IValueWrapper) argument).HasValue ? argument.Value : string.Empty
                                });
                    }
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(filteredTranslatedArguments);
                }
                // The link's trigger collection is held in a local so that the call trigger
                // configured in the block below can be appended to it.
                MVCViewElementTriggerCollection onClick244 = this._lnkLastModifiedPerspectiveBoxLink.OnClick;
                {
                    MVCViewElementCallActionTrigger by243 = new MVCViewElementCallActionTrigger();
                    by243.AreaName = AREA_NAME;
                    by243.ControllerName = @"WeightingModelManagement";
                    by243.ActionName = @"Folder";
                    // With Ajax, a GET method and BlockForm set, clicking the link fetches the
                    // folder content without a full page load, with the form blocked while the
                    // call is made.
                    by243.UseAjax = true;
                    by243.BlockForm = true;
                    by243.Method = HttpVerbs.Get;
                    // The perspective and initAction values are turned into strings once, while
                    // the trigger is built, so a later change to Model does not alter them. An
                    // enum value such as Default is sent as its name, "Default". The folderName
                    // argument is always "LastModified".
                    by243.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                            new MVCViewArgument()
                            {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument()
                            {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                                    Name = "folderName",
                                    Value = new StringValueWrapper("LastModified")
                            }
                    });
                    onClick244.Add(by243);
                    // The link is stored in ViewData under its Id and paired with the
                    // "WeightingModelManagement.Folder.LastModified" action key, just as the
                    // Create link is.
                    this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                    this.GetServiceActionConfiguration(new string[]
                    {
                            @"WeightingModelManagement.Folder.LastModified"
                    }, this._lnkLastModifiedPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Builds the second 2% spacer cell, which sits between the folders cell and the tools cell
        /// in the same row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
                // Both locals point to the same new cell; the field ends up holding that instance.
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell21 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell((string) null);
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell21.Controller = this;
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell21.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell21.Width = new Unit("2%");
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell21.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
            }
        }
        /// <summary>
        /// Builds the 32% tools cell, gives it a new child collection and adds the tools box as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                MVCViewTableCell tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell1 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell((string) null);
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell1.Controller = this;
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell1.Width = new Unit("32%");
                tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell1.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements =
                        new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Builds the Tools link box. Unlike the other two boxes, no fields are added here, so it
        /// starts with only its "Tools" title.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                StringValueWrapper valueWrapper283 = new StringValueWrapper("");
                WeightingModelManagementControllerGenerated @this = this;
                MVCViewLinkBoxWidget tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                        HelpText = valueWrapper283,
                        Title = valueWrapper283
                };
                @this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
                // The title replaces the empty shared wrapper set at construction, and the help
                // text stays empty.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        /// <summary>
        /// Runs page setup in a fixed order. The base setup runs first, then the main form is
        /// built, and only then is the search widget field read. If InitializeMainFormElement did
        /// not create that widget, the line below would throw. Grid state, extra folders and the
        /// after-initialization hook follow.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // The advanced-search flag is copied only when the nullable value is set. When it is
            // null, the widget keeps whatever ShowAdvancedSearch it already had.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Resolves a placeholder's text for the current perspective. Only the LastModified
        /// perspective with key "GridTitle" returns a value, "LAST MODIFIED". Every other key, and
        /// the Default perspective, returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case WeightingModelManagementPerspectiveEnum.LastModified:
                {
                    switch (key)
                    {
                        case @"GridTitle":
                        {
                            returnValue = new StringValueWrapper(@"LAST MODIFIED");
                            // When an element is given, it is also linked to its sentence code.
                            // With a null element, only the text is returned.
                            if (element != null)
                            {
                                element.SetSentenceCode("EvaluationManagement.Evaluation.WeightingModelManagement.LastModified_GridTitle");
                            }
                            break;
                        }
                    }
                    break;
                }
                case WeightingModelManagementPerspectiveEnum.Default:
                {
                    // The Default perspective defines no placeholders, so the method returns null.
                    break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Resolves placeholder help text by the same perspective and key rules. For LastModified
        /// with "GridTitle" it returns an empty wrapper rather than null, so an empty text can be
        /// told apart from no placeholder at all.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case WeightingModelManagementPerspectiveEnum.LastModified:
                {
                    switch (key)
                    {
                        case @"GridTitle":
                        {
                            returnValue = new StringValueWrapper(@"");
                            break;
                        }
                    }
                    break;
                }
                case WeightingModelManagementPerspectiveEnum.Default:
                {
                    break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Resolves placeholder tooltips in the same way. LastModified with "GridTitle" gives an
        /// empty wrapper, and every other combination gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> returnValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case WeightingModelManagementPerspectiveEnum.LastModified:
                {
                    switch (key)
                    {
                        case @"GridTitle":
                        {
                            returnValue = new StringValueWrapper(@"");
                            break;
                        }
                    }
                    break;
                }
                case WeightingModelManagementPerspectiveEnum.Default:
                {
                    break;
                }
            }
            return returnValue;
        }
    }
}
