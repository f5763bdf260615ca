/*
 * Builds part of a page's view element tree on first use: a separator row inside the middle form
 * table, and the bottom row of the main table, which holds a links container with an "Options"
 * link box of create, activate and deactivate links. Each Initialize method creates its element
 * only while its backing field is null, then sets the controller, id and parent, creates any child
 * collection, and calls the child initializers before adding their results. The tree therefore
 * builds top-down, and calling any method a second time adds nothing to an element that already
 * exists. The links read Model when they are built, so Model must be set before this chain runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
    {
        /// <summary>
        /// Creates the separator row of the middle form table and gives it its only cell. The
        /// parent is read from _tblMainTableTrRowMiddleTdCell1TblForm as it stands at call time, so
        /// the form table's initializer has to run first or the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection is created before the child initializer runs so that the add
                // below has a list to go into.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The child initializer is idempotent: if the cell already exists it returns at
                // once, and the existing instance is what gets added.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the one cell of the separator row; it has no child elements, and its only
        /// content is the FormSeparator style. It sets its ParentElement to the row field, so the
        /// row must be assigned before this is called, as
        /// InitializeMainTableRowMiddleCell1FormFormSeparator2Element does.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
            }
        }

        /// <summary>
        /// Creates the bottom row of the main table, which starts the chain that builds the links
        /// container. Like the other rows, it links to its parent, here _tblMainTable, by reading
        /// that field when called, so the main table must already exist.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow();
                _tblMainTableTrRowBottom.Controller = this;
                _tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                _tblMainTableTrRowBottom.ParentElement = _tblMainTable;
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the bottom row and nests the LinksContainer table inside it
        /// as a child element, not as a cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                _tblMainTableTrRowBottomTdCell1.ParentElement = _tblMainTableTrRowBottom;
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the table styled LinksContainer that holds the row of link boxes. Its one child
        /// is the boxes row, added after that row's initializer has filled it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable();
                _tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                _tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
                _tblMainTableTrRowBottomTdCell1TblForm.ParentElement = _tblMainTableTrRowBottomTdCell1;
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Creates the row of boxes and fills its cells in a fixed sequence: options box, spacer,
        /// folders box, spacer, tools box. The order of the Add calls is the order of the cells in
        /// the collection, so reordering these pairs reorders the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = _tblMainTableTrRowBottomTdCell1TblForm;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each initializer call is paired with the Add of the field it sets; the Add
                // relies on that call having assigned the field, so the two lines must stay
                // together and in this order.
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
        /// Creates the cell holding the options link box, fixed at 32% width, and adds the box as
        /// its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                // Unit parses the string as a percentage of the containing table's width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new Unit("32%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the Options link box widget and fills it with its three links. The constructor
        /// argument is a dotted key built from area, page and element id; the Id property repeats
        /// only the element part.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper is shared for HelpText and Title; the Title is replaced below,
                // so only HelpText keeps the empty value.
                var helpText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = helpText;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = helpText;
                // The three links are built before any of them is added, because Fields.Add needs
                // the fields to be non-null. A link that already exists is reused as it is.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                // This Title overrides the empty one set above, so the box heading reads Options
                // while its help text stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Fields are added in the same order as the links were built: create, activate,
                // deactivate.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Create link, which sends the user to the template edit page's Create action
        /// with a way back to this page. The same instance is used as the help text, title and
        /// visible text.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                var helpText = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkCreateBoxLink");
                _lnkCreateBoxLink.Controller = this;
                _lnkCreateBoxLink.Id = "lnkCreateBoxLink";
                _lnkCreateBoxLink.HelpText = helpText;
                _lnkCreateBoxLink.Title = helpText;
                _lnkCreateBoxLink.Text = helpText;
                // The delegate is evaluated when the value is read and always yields false, so the
                // link opens in the same window.
                _lnkCreateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>((() =>  { 
return false;
 } ));
                // This branch runs only when the Text value is a format wrapper. In that case each
                // format argument is turned into a Key/Value pair for the client.
                if ((_lnkCreateBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> __lnkCreateBoxLink_Text_FormatArgumentsPages = new List<object>();
                    foreach (StringValueWrapper __lnkCreateBoxLink_Text_FormatArgument in (_lnkCreateBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        // Key is the argument's page when HasPage is true and an empty string
                        // otherwise; Value is the argument's value when HasValue is true and an
                        // empty string otherwise. For example, one argument with a page and a
                        // value and one with neither give the pairs (page, value) and ("", "").
                        __lnkCreateBoxLink_Text_FormatArgumentsPages.Add(new { Key = ((_lnkCreateBoxLink.Text as StringFormatValueWrapper).HasPage(__lnkCreateBoxLink_Text_FormatArgument) ? (_lnkCreateBoxLink.Text as StringFormatValueWrapper).GetPage(__lnkCreateBoxLink_Text_FormatArgument) : string.Empty), Value = (__lnkCreateBoxLink_Text_FormatArgument.HasValue ? __lnkCreateBoxLink_Text_FormatArgument.Value : string.Empty) });
                    }
                    // The pairs are serialized by JsonHelper into the data-sentencevalues
                    // attribute, so the list order matches the order of the format arguments.
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lnkCreateBoxLink_Text_FormatArgumentsPages);
                }
                // On click, the trigger redirects to the Create action of
                // AdministrativeDossierTemplateEdit. It passes prevCtxUrl and prevCtxLbl taken
                // from Model.CurrentUrl and Model.CurrentPageName when the link is built, which
                // requires Model to be non-null at this point.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Administrativedocuments", ControllerName = "AdministrativeDossierTemplateEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name="prevCtxUrl", Value=Model.CurrentUrl}, new MVCViewArgument() { Name="prevCtxLbl", Value=Model.CurrentPageName}}) });
                // The link is published in ViewData under its own id, so code that reads ViewData
                // can find it by that key.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The key passed here is the target controller and action joined by a dot,
                // matching the trigger above; if the trigger's target changes, this key must
                // change with it.
                GetServiceActionConfiguration(new string[]{ "AdministrativeDossierTemplateEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Activate link, which redirects to the bulk-action controller's Activate
        /// action. Its text setup and format-argument handling are the same as for the Create link.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
                var helpText = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkActivateBoxLink");
                _lnkActivateBoxLink.Controller = this;
                _lnkActivateBoxLink.Id = "lnkActivateBoxLink";
                _lnkActivateBoxLink.HelpText = helpText;
                _lnkActivateBoxLink.Title = helpText;
                _lnkActivateBoxLink.Text = helpText;
                _lnkActivateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>((() =>  { 
return false;
 } ));
                if ((_lnkActivateBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> __lnkActivateBoxLink_Text_FormatArgumentsPages = new List<object>();
                    foreach (StringValueWrapper __lnkActivateBoxLink_Text_FormatArgument in (_lnkActivateBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        __lnkActivateBoxLink_Text_FormatArgumentsPages.Add(new { Key = ((_lnkActivateBoxLink.Text as StringFormatValueWrapper).HasPage(__lnkActivateBoxLink_Text_FormatArgument) ? (_lnkActivateBoxLink.Text as StringFormatValueWrapper).GetPage(__lnkActivateBoxLink_Text_FormatArgument) : string.Empty), Value = (__lnkActivateBoxLink_Text_FormatArgument.HasValue ? __lnkActivateBoxLink_Text_FormatArgument.Value : string.Empty) });
                    }
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lnkActivateBoxLink_Text_FormatArgumentsPages);
                }
                // Besides the two return-context arguments, this trigger passes perspective and
                // initAction. They are converted with ToString when the link is built, so later
                // changes to Model.CurrentPerspective or Model.InitAction do not reach this link
                // once it exists.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "AdministrativeDocuments", ControllerName = "AdministrativeDossierTemplateManagementBulkAction", ActionName = "Activate", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name="prevCtxUrl", Value=Model.CurrentUrl}, new MVCViewArgument() { Name="prevCtxLbl", Value=Model.CurrentPageName}, new MVCViewArgument() { Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() { Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())}}) });
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // The configuration key mirrors the bulk-action controller and Activate action
                // named in the trigger.
                GetServiceActionConfiguration(new string[]{ "AdministrativeDossierTemplateManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Deactivate link. It has the same structure and arguments as Activate and
        /// differs only in its text, id, action name and configuration key.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (_lnkDeactivateBoxLink == null)
            {
                var helpText = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkDeactivateBoxLink");
                _lnkDeactivateBoxLink.Controller = this;
                _lnkDeactivateBoxLink.Id = "lnkDeactivateBoxLink";
                _lnkDeactivateBoxLink.HelpText = helpText;
                _lnkDeactivateBoxLink.Title = helpText;
                _lnkDeactivateBoxLink.Text = helpText;
                _lnkDeactivateBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>((() =>  { 
return false;
 } ));
                if ((_lnkDeactivateBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> __lnkDeactivateBoxLink_Text_FormatArgumentsPages = new List<object>();
                    foreach (StringValueWrapper __lnkDeactivateBoxLink_Text_FormatArgument in (_lnkDeactivateBoxLink.Text as StringFormatValueWrapper).Values)
                    {
                        __lnkDeactivateBoxLink_Text_FormatArgumentsPages.Add(new { Key = ((_lnkDeactivateBoxLink.Text as StringFormatValueWrapper).HasPage(__lnkDeactivateBoxLink_Text_FormatArgument) ? (_lnkDeactivateBoxLink.Text as StringFormatValueWrapper).GetPage(__lnkDeactivateBoxLink_Text_FormatArgument) : string.Empty), Value = (__lnkDeactivateBoxLink_Text_FormatArgument.HasValue ? __lnkDeactivateBoxLink_Text_FormatArgument.Value : string.Empty) });
                    }
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lnkDeactivateBoxLink_Text_FormatArgumentsPages);
                }
                // The perspective and initAction values are captured as strings when the link is
                // built, exactly as for Activate, and are sent to the Deactivate action of the
                // bulk-action controller.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "AdministrativeDocuments", ControllerName = "AdministrativeDossierTemplateManagementBulkAction", ActionName = "Deactivate", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name="prevCtxUrl", Value=Model.CurrentUrl}, new MVCViewArgument() { Name="prevCtxLbl", Value=Model.CurrentPageName}, new MVCViewArgument() { Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() { Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())}}) });
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                // The key names the Deactivate action of the bulk-action controller, kept in step
                // with the trigger above.
                GetServiceActionConfiguration(new string[]{ "AdministrativeDossierTemplateManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Creates the first spacer cell between the options and folders boxes. It is fixed at 2%
        /// width and has no children, so it only adds horizontal space.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Width = new Unit("2%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
            }
        }
    }
}
