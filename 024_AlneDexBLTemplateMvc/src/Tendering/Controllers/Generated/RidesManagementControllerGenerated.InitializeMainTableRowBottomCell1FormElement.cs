/*
 * Lazily builds the element tree for the first cell of the main table's bottom row. That tree is a
 * "LinksContainer" table holding one row of five cells: an Options link box, a 2% separator, a
 * Views link box, a second separator and a tools cell. Each Initialize method creates its element
 * only while its backing field is null and sets ParentElement to the field its caller has just
 * assigned. It then calls its children's initializers and adds their fields, so one call to the
 * top method builds the subtree top-down. Repeated calls keep existing elements. The Views box
 * holds "Last Modified" and "All" links, each firing an Ajax GET to the RidesManagement Folder
 * action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MVC;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using System.Linq.Expressions;
    using System.Web;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Model;
    /// <summary>
    /// Generated base Controller for channel 'BusinessLine'
    /// (Channel): Business Line Manage application
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        /// <summary>
        /// Builds the form table once, parented to _tblMainTableTrRowBottomTdCell1, which should
        /// already be assigned by the enclosing cell's initializer. Otherwise the table's
        /// ParentElement is taken from a null field.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblForm == null))
            {
                // The field is assigned before the row initializer runs because that initializer
                // reads this field for the row's ParentElement. Swapping the two steps would leave
                // the row with a null parent.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The child initializer does nothing if the row field is already set, so the Add
                // below then attaches the row that already exists.
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the single row of the form table and fills it with its five cells. Each cell's
        /// initializer must run before that cell's field is read for Add.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null))
            {
                // The four widths set in this file (32% + 2% + 32% + 2%) add up to 68% of the row.
                // The tools cell's width comes from its own initializer.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                // The order of these initialize/add pairs fixes the cells from left to right:
                // Options, separator, Views, separator, tools. Reordering the Add calls reorders
                // the rendered cells.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Builds the 32%-wide cell that hosts the Options link box. It has a child collection
        /// because, unlike the separators, it holds a widget.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the Options link box with no links of its own added here. Only its parent, help
        /// text and title are set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null))
            {
                // One wrapper instance is shared by HelpText and Title. Title is replaced with
                // "Options" afterwards, so only HelpText keeps this shared instance.
                StringValueWrapper optionsBoxHelpText = new StringValueWrapper("");
                // The constructor key is "BusinessLine.Tendering.RidesManagement." followed by the
                // element Id, the same pattern used by every widget and link in this file.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = optionsBoxHelpText,
                    Title = optionsBoxHelpText,
                };
                // Overrides the Title set in the initializer. HelpText still refers to the first
                // wrapper, so the two properties no longer share an instance.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }


        /// <summary>
        /// The separator cell only reserves 2% of the row width between two boxes. It gets no
        /// ChildElements collection and is added to the row empty.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Builds the 32%-wide cell for the Views box, following the same create, set parent,
        /// initialize child, add child sequence as the Options cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the Views link box and fills its Fields with the two perspective links, first
        /// "Last Modified" and then "All".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null))
            {
                StringValueWrapper foldersBoxHelpText = new StringValueWrapper("");
                // TranslatedTextFunction ignores its folderName argument and wraps folderLabel
                // unchanged. For example, ("LastModified", "Last Modified") yields a wrapper
                // around "Last Modified".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = foldersBoxHelpText,
                    Title = foldersBoxHelpText,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                //here configure the default translated links
                //each perspective must have a link and this link should send the current perspective
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                // Both link initializers must run before the Fields.Add calls below, since those
                // calls read _lnkLastModifiedPerspectiveBoxLink and _lnkAllPerspectiveBoxLink,
                // which are null until initialized.
                this.InitializeAllPerspectiveBoxLinkElement();
                // As with the Options box, Title is replaced after construction while HelpText
                // keeps the shared wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                
                // The Add order sets the display order of the links inside the box. Because the
                // links are created only once, later calls reuse the same instances.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Last Modified" link once and wires its click to load the LastModified folder
        /// through the Folder action. It also registers the link in ViewData and with the service
        /// action configuration.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if ((this._lnkLastModifiedPerspectiveBoxLink == null))
            {
                // A single wrapper serves as HelpText, Title and Text, so all three show the same
                // "Last Modified" value.
                StringValueWrapper LastModifiedPerspectiveBoxLinkHelpText = new StringValueWrapper("Last Modified");
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.RidesManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = LastModifiedPerspectiveBoxLinkHelpText,
                    Title = LastModifiedPerspectiveBoxLinkHelpText,
                    Text = LastModifiedPerspectiveBoxLinkHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                            () => false
                        ),
                };
                // This branch applies only when Text is a StringFormatValueWrapper. Each format
                // value then becomes an object with an empty className and its text, and a value
                // with HasValue false gives an empty string. For example, values "3" and one
                // without a value serialize to [{className:"",text:"3"},{className:"",text:""}].
                if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    var stringFormat = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var par in stringFormat.Values)
                    {
                        sentences.Add(
                            new
                            {
                                className = string.Empty,
                                text = par.HasValue ? par.Value : string.Empty
                            }
                        );
                    }
                    // The JSON list is stored in the data-sentencevalues attribute through the
                    // HTML-attribute serializer, so it can sit inside the rendered tag.
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);

                }
                var myNewLink = this._lnkLastModifiedPerspectiveBoxLink;
                // The trigger is added to the link's existing OnClick collection rather than a new
                // one, so any triggers already in that collection are kept.
                var myNewTriggersCollection = myNewLink.OnClick;
                // UseAjax and BlockForm make the click an asynchronous GET to
                // RidesManagement/Folder within AREA_NAME, with the form blocked while it runs.
                MVCViewElementCallActionTrigger myCallActionTrigger =new MVCViewElementCallActionTrigger()
                {
                    AreaName= AREA_NAME,
                    ControllerName = "RidesManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument()
                        {
                            // The argument values are turned into strings now, at initialization.
                            // Model must be set before this method runs. Since the link is built
                            // only once, later changes to CurrentPerspective or InitAction do not
                            // reach this trigger.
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
                    })
                };
                myNewTriggersCollection.Add(myCallActionTrigger);

                // The ViewData key equals the link's Id, so views can fetch the same instance
                // under that name.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;

                // The key combines the controller, action and folder name
                // ("RidesManagement.Folder.LastModified"). It is passed together with the link to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string>(){ "RidesManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Mirrors the Last Modified link step for step. Only the displayed text "All", the element
        /// Id and key, the folderName argument "All" and the service action key differ.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if ((this._lnkAllPerspectiveBoxLink == null))
            {
                StringValueWrapper AllPerspectiveBoxLinkHelpText = new StringValueWrapper("All");
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.RidesManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = AllPerspectiveBoxLinkHelpText,
                    Title = AllPerspectiveBoxLinkHelpText,
                    Text = AllPerspectiveBoxLinkHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                            () => false
                        ),
                };
                // Same sentence-value serialization as for the Last Modified link, applied only
                // when Text is a StringFormatValueWrapper.
                if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    var stringFormat = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var par in stringFormat.Values)
                    {
                        sentences.Add(
                            new
                            {
                                className = string.Empty,
                                text = par.HasValue ? par.Value : string.Empty
                            }
                        );
                    }
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);

                }
                var myNewLink = this._lnkAllPerspectiveBoxLink;
                var myNewTriggersCollection = myNewLink.OnClick;
                // Also targets the Folder action with an Ajax GET that blocks the form, so both
                // links go through one action and differ only in folderName.
                MVCViewElementCallActionTrigger myCallActionTrigger =new MVCViewElementCallActionTrigger()
                {
                    AreaName= AREA_NAME,
                    ControllerName = "RidesManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument()
                        {
                            // These values are also read from Model once, when the link is first
                            // built, and the null guard keeps that first snapshot on later calls.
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
                            Value = new StringValueWrapper("All")
                        }
                    })
                };
                myNewTriggersCollection.Add(myCallActionTrigger);

                // Stored under its Id, "lnkAllPerspectiveBoxLink", following the same ViewData
                // pattern as the Last Modified link.
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;

                // Uses the key "RidesManagement.Folder.All", following the
                // controller.action.folder pattern of the Last Modified link.
                this.GetServiceActionConfiguration(new List<string>(){ "RidesManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }

    }
}
