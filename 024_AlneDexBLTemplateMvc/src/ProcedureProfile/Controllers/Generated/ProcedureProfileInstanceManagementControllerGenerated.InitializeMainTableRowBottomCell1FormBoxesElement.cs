/*
 * Lazily builds one table row of the page layout as a tree of view elements: a row holding an
 * options box cell, a separator, a folders box cell, a second separator and a tools cell, in that
 * order. Each initializer creates its element only when its backing field is null, sets this
 * controller, an Id and a parent, then calls the initializers of its children and attaches them.
 * The folders box gets two links whose clicks send Ajax GET calls to the Folder action with a
 * folder name. Calling any initializer again does nothing once its field is set.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Cache;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.PageLoadEvents.Model;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.ReferenceData.Entities;

    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : AlneDex.Mvc.BusinessLine.Controllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
        /// <summary>
        /// Builds the row and its five cells. The row field is assigned before any child
        /// initializer runs, so each cell can use it as its ParentElement. The row's own parent is
        /// whatever _tblMainTableTrRowBottomTdCell1TblForm holds at call time, and may be null if
        /// that form table has not been built yet.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The null check makes the method idempotent. To rebuild the row, the field must be
            // cleared first. A child field that is already set is reused as it stands, and its
            // ParentElement is not updated.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                };

                // The cell collection is created new here, so the row holds only the cells added
                // below, in the order they are added.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

                // Each cell is initialized right before it is added, because Add takes the field's
                // current value and would add null if the initializer had not run. The widths set
                // in this row are 32%, 2%, 32% and 2%, which is 68% before the tools cell.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Builds the 32% wide cell that holds the options link box as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };

                // ChildElements is created only in the cells that hold a box. The two separator
                // cells leave it at its default.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the options link box widget. The string passed to its constructor is a qualified
        /// key that matches the Id with a namespace-like prefix. No fields are added to this box
        /// here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // The same empty wrapper goes to both HelpText and Title. HelpText stays empty,
                // while Title is replaced with a new wrapper below, so changing Title does not
                // touch HelpText.
                var helpTextAndTitle = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                };

                // Title is set after construction, replacing the empty wrapper given in the
                // initializer.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
            }
        }

        /// <summary>
        /// A 2% spacer cell between the options box and the folders box, with no content.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Builds the 32% wide cell whose only child is the folders link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box is built before Add so that the field is non-null when it is added.
                // Building it also builds both perspective links.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Builds the folders box, titled "Views", and fills its Fields with the two perspective
        /// links. TranslatedTextFunction ignores the folder name and wraps the label unchanged. For
        /// example, ("AllProcedureProfileInstances", "All Procedure Instances") yields "All
        /// Procedure Instances".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                var helpTextAndTitle = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };

                // Both links must be built before the Fields.Add calls below, since those add the
                // link fields' values.
                InitializeLastModifiedProcedureProfileInstancesPerspectiveBoxLinkElement();
                InitializeAllProcedureProfileInstancesPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(@"Views");
                // The links are added in this order, so "Last Modified Procedure Instances" comes
                // before "All Procedure Instances" in the box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllProcedureProfileInstancesPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the link that opens the LastModifiedProcedureProfileInstances folder. It sets the
        /// link's text, adds a click trigger and publishes the link in ViewData, in that order.
        /// Model must be set before this runs, because the trigger reads CurrentPerspective and
        /// InitAction.
        /// </summary>
        public virtual void InitializeLastModifiedProcedureProfileInstancesPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var helpTextAndTitleAndLabel = new StringValueWrapper(@"Last Modified Procedure Instances");
                _lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink",
                    HelpText = helpTextAndTitleAndLabel,
                    Title = helpTextAndTitleAndLabel,
                    Text = helpTextAndTitleAndLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Runs only when Text is a StringFormatValueWrapper. In that case each of its
                // Values goes into a JSON list stored on the link's data-sentencevalues attribute.
                if (_lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();

                    StringFormatValueWrapper stringFormatValueWrapper = (StringFormatValueWrapper)_lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink.Text;

                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an object with an empty Toggle. A wrapper with no
                        // value becomes an empty string, so the list keeps one entry per value and
                        // stays in their order.
                        sentenceValuesList.Add(new
                        {
                            Toggle = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty,
                        });
                    }

                    // JsonHelper.SerializeToHtmlAttribute turns the list into an attribute string.
                    // Writing the same key again would replace the old value.
                    _lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // On click, the trigger sends an Ajax GET to the Folder action of
                // ProcedureProfileInstanceManagement in AREA_NAME, with BlockForm set.
                // CurrentPerspective and InitAction are turned into strings now, while the link is
                // being built. A later change to the model is not seen by this trigger until the
                // link is rebuilt.
                var lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLinkTriggersCollectionElement1 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureProfileInstanceManagement",
                    ActionName = @"Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper(@"LastModifiedProcedureProfileInstances") },
                    },
                };
                // The trigger is appended to OnClick. A trigger already in the collection stays
                // there.
                _lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink.OnClick.Add(lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLinkTriggersCollectionElement1);
                // The link is stored in ViewData under a key equal to its Id, so the view can look
                // it up by that name.
                ViewData["lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink"] = _lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink;
                // Passes the link and the key
                // "ProcedureProfileInstanceManagement.Folder.LastModifiedProcedureProfileInstances"
                // to GetServiceActionConfiguration. This happens after the trigger is attached.
                GetServiceActionConfiguration(new string[] { "ProcedureProfileInstanceManagement.Folder.LastModifiedProcedureProfileInstances" }, _lnkLastModifiedProcedureProfileInstancesPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the link that opens the AllProcedureProfileInstances folder. Its steps match the
        /// last-modified link step for step, and only the text, Id, folder name and configuration
        /// key differ.
        /// </summary>
        public virtual void InitializeAllProcedureProfileInstancesPerspectiveBoxLinkElement()
        {
            if (_lnkAllProcedureProfileInstancesPerspectiveBoxLink == null)
            {
                // This shared wrapper supplies the help text, title and visible label "All
                // Procedure Instances".
                var helpTextAndTitleAndLabel2 = new StringValueWrapper(@"All Procedure Instances");
                _lnkAllProcedureProfileInstancesPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.lnkAllProcedureProfileInstancesPerspectiveBoxLink")
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "lnkAllProcedureProfileInstancesPerspectiveBoxLink",
                    HelpText = helpTextAndTitleAndLabel2,
                    Title = helpTextAndTitleAndLabel2,
                    Text = helpTextAndTitleAndLabel2,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // As with the other link, the sentence values are serialized only when Text is a
                // StringFormatValueWrapper.
                if (_lnkAllProcedureProfileInstancesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();

                    StringFormatValueWrapper stringFormatValueWrapper = (StringFormatValueWrapper)_lnkAllProcedureProfileInstancesPerspectiveBoxLink.Text;

                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            Toggle = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty,
                        });
                    }

                    _lnkAllProcedureProfileInstancesPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }

                // Same Ajax GET to Folder, with folderName "AllProcedureProfileInstances". The
                // perspective and initAction arguments are captured from Model at build time.
                var lnkAllProcedureProfileInstancesPerspectiveBoxLinkTriggersCollectionElement1 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureProfileInstanceManagement",
                    ActionName = @"Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper(@"AllProcedureProfileInstances") },
                    },
                };
                _lnkAllProcedureProfileInstancesPerspectiveBoxLink.OnClick.Add(lnkAllProcedureProfileInstancesPerspectiveBoxLinkTriggersCollectionElement1);
                ViewData["lnkAllProcedureProfileInstancesPerspectiveBoxLink"] = _lnkAllProcedureProfileInstancesPerspectiveBoxLink;
                // Passes the key
                // "ProcedureProfileInstanceManagement.Folder.AllProcedureProfileInstances"
                // together with this link.
                GetServiceActionConfiguration(new string[] { "ProcedureProfileInstanceManagement.Folder.AllProcedureProfileInstances" }, _lnkAllProcedureProfileInstancesPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// A second 2% spacer cell, placed between the folders box and the tools cell, with no
        /// children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
    }
}
