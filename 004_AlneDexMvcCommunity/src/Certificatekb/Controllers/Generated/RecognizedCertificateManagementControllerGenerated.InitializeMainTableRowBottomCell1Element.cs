/*
 * Builds, on demand, one branch of the page's view element tree: a bottom-row cell holding a
 * "LinksContainer" table, whose single row holds five cells, the first of which holds a link box
 * with Create, Activate, Deactivate and Delete links. Every Initialize method here does nothing if
 * its backing field is already set; otherwise it creates the element, points Controller at this
 * controller, and sets ParentElement from the parent's field. It then calls the initializers of
 * its children and attaches them, so one call at the top builds the whole branch beneath it. Each
 * link gets an on-click redirect trigger, is stored in ViewData under its id, and is passed with
 * one service action name to GetServiceActionConfiguration. Model members are read while the links
 * are built, so Model must already be available when the branch is first initialized.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ReferenceData;
using AlneDex.Services.Community.Contracts.Services;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region RecognizedCertificateManagementControllerGenerated
    
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
    {
        #region Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1

        /// <summary>
        /// Builds the cell with id tblMainTable_trRowBottom_tdCell1 and, beneath it, everything in
        /// this branch. Repeated calls return at once, so the tree and the triggers it adds are
        /// created only once per controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // The null check makes the method idempotent. Once the field holds a cell, a later
            // call leaves it and its children untouched, even if the parent row field has changed
            // since.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                #region Instantiate

                // ParentElement copies whatever _tblMainTableTrRowBottom holds at this moment. If
                // the row has not been initialized yet, this cell keeps a null parent, so the
                // row's initializer should run first.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };

                #endregion //Instantiate

                #region Child Elements

                // The child collection is created only after the cell is assigned to its field.
                // The child initializer reads that field as its ParentElement, so swapping these
                // steps would give the form table a null parent.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                // The child is added from its field rather than a return value. If that field was
                // already set before this call, the existing table is reused instead of a new one
                // being built.
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);

                #endregion //Child Elements
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1
        #region Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm

        /// <summary>
        /// Builds the inner table that holds the row of link boxes, styled with the
        /// "LinksContainer" CSS class. Its parent is the cell field, which
        /// InitializeMainTableRowBottomCell1Element assigns before calling here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                #region Instantiate

                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };

                #endregion //Instantiate

                #region Child Elements

                // The same order holds here: the table field is assigned first, so the row created
                // next can take it as ParentElement.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);

                #endregion //Child Elements
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm
        #region Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes

        /// <summary>
        /// Builds the single row of the inner table and fills its Cells collection. Rows keep their
        /// children in Cells rather than ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                #region Instantiate

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };

                #endregion //Instantiate

                #region Child Elements

                // The row's cells end up in the order options, separator, folders, separator,
                // tools, following the order of the Add calls. Reordering the pairs below changes
                // that sequence.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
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

                #endregion //Child Elements
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes
        #region Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell

        /// <summary>
        /// Builds the options cell and places the options link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                #region Instantiate

                // The width string "32%" is parsed by System.Web.UI.WebControls.Unit as a
                // percentage unit. The resulting width is therefore relative to the row, not a
                // fixed pixel size.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                #endregion //Instantiate

                #region Child Elements

                // The options cell has exactly one child, the link box built by the next call.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);

                #endregion //Child Elements
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell

        #region Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions

        /// <summary>
        /// Builds the "Options" link box. It initializes the four links and registers them in the
        /// box's Fields collection, not in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                #region Instantiate

                // The constructor argument is a dotted key made of area, page and element id. The
                // Id property repeats only the element id part.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper("")
                };

                #endregion //Instantiate

                #region Child Elements

                // These calls create the link objects before they are added to Fields below.
                // Adding them first would put null entries into the collection, unless the link
                // fields were already set elsewhere.
                InitializeCreateRCBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();

                #endregion //Child Elements

                #region Initialize Properties with Values

                // This replaces the empty Title set in the object initializer above, so the box
                // shows "Options". HelpText stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");

                #endregion //Initialize Properties with Values

                #region Fields

                // The links go into Fields in the order Create, Activate, Deactivate, Delete.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateRCBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);

                #endregion //Fields
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions
        #region Generated methods and properties for Element Declarations with ID lnkCreateRCBoxLink

        /// <summary>
        /// Builds the Create link. Clicking it redirects to the Create action of the
        /// RecognizedCertificateEdit controller and carries the current page's URL and name along.
        /// </summary>
        public virtual void InitializeCreateRCBoxLinkElement()
        {
            if (_lnkCreateRCBoxLink == null)
            {
                #region Instantiate

                // Text, Title and HelpText are all the plain string "Create". OpenInNewWindow is a
                // delegate that always yields false, so the target opens in the same window.
                _lnkCreateRCBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkCreateRCBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateRCBoxLink",
                    HelpText = new StringValueWrapper("Create"),
                    Title = new StringValueWrapper("Create"),
                    Text = new StringValueWrapper("Create"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This block runs only when Text is a StringFormatValueWrapper. It then writes the
                // wrapper's format values into a data attribute; with any other wrapper type, no
                // data-sentencevalues attribute is set.
                if (this._lnkCreateRCBoxLink.Text is StringFormatValueWrapper)
                {
                    // The list gets one entry per format value, in the same order as the wrapper's
                    // values.
                    var listSentenceValues = new List<object>();
                    var formattingValue = this._lnkCreateRCBoxLink.Text as StringFormatValueWrapper;

                    foreach (var itemValue in formattingValue.Values)
                    {
                        // value1 is always empty. value2 is the wrapped value, or an empty string
                        // when HasValue is false. For example, values A and an unset one give
                        // entries (empty, A) and (empty, empty).
                        listSentenceValues.Add(new {value1 = String.Empty, value2 = (((IValueWrapper)itemValue).HasValue ? itemValue.Value : String.Empty)});
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute so it can sit
                    // inside an HTML attribute value.
                    _lnkCreateRCBoxLink.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValues);
                }
                #endregion //Instantiate

                #region Triggers

                // Model.CurrentUrl and Model.CurrentPageName are passed as prevCtxUrl and
                // prevCtxLbl. If Model is null at this point, this line throws.
                _lnkCreateRCBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "RecognizedCertificateEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                    })
                });

                #endregion //Triggers

                #region Service Actions Permission Configuration

                // The link is put into ViewData under its own id before permissions are
                // configured. This makes the same object reachable from the view by that key.
                this.ViewData["lnkCreateRCBoxLink"] = _lnkCreateRCBoxLink;
                // The link is tied to the single service action
                // "RecognizedCertificateEdit.Create". How that setting affects the link is decided
                // inside GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.Create" }, _lnkCreateRCBoxLink);

                #endregion //Service Actions Permission Configuration
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID lnkCreateRCBoxLink
        #region Generated methods and properties for Element Declarations with ID lnkActivateBoxLink

        /// <summary>
        /// Builds the Activate link. It follows the same pattern as Create, but targets the
        /// Activate action of RecognizedCertificateManagementBulkAction.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
                #region Instantiate

                _lnkActivateBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = new StringValueWrapper("Activate"),
                    Title = new StringValueWrapper("Activate"),
                    Text = new StringValueWrapper("Activate"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // As for Create, the sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper.
                if (this._lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var listSentenceValues = new List<object>();
                    var formattingValue = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;

                    foreach (var itemValue in formattingValue.Values)
                    {
                        listSentenceValues.Add(new {value1 = String.Empty, value2 = (((IValueWrapper)itemValue).HasValue ? itemValue.Value : String.Empty)});
                    }

                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValues);
                }
                #endregion //Instantiate

                #region Triggers

                // Besides the URL and page name, the bulk-action links also pass perspective and
                // initAction. Both are turned into strings with ToString when the link is built,
                // so later changes to those Model values do not reach this trigger.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "RecognizedCertificateManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    })
                });

                #endregion //Triggers

                #region Service Actions Permission Configuration

                // This link is stored in ViewData under "lnkActivateBoxLink" and tied to the
                // service action "RecognizedCertificateManagementBulkAction.Activate".
                this.ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagementBulkAction.Activate" }, _lnkActivateBoxLink);

                #endregion //Service Actions Permission Configuration
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID lnkActivateBoxLink
        #region Generated methods and properties for Element Declarations with ID lnkDeactivateBoxLink

        /// <summary>
        /// Builds the Deactivate link. It has the same arguments as Activate, but its trigger
        /// targets the Deactivate action of RecognizedCertificateManagementBulkAction.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (_lnkDeactivateBoxLink == null)
            {
                #region Instantiate

                _lnkDeactivateBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = new StringValueWrapper("Deactivate"),
                    Title = new StringValueWrapper("Deactivate"),
                    Text = new StringValueWrapper("Deactivate"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (this._lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var listSentenceValues = new List<object>();
                    var formattingValue = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;

                    foreach (var itemValue in formattingValue.Values)
                    {
                        listSentenceValues.Add(new {value1 = String.Empty, value2 = (((IValueWrapper)itemValue).HasValue ? itemValue.Value : String.Empty)});
                    }

                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValues);
                }
                #endregion //Instantiate

                #region Triggers

                // The four arguments are the same as for Activate, with perspective and initAction
                // captured as strings at build time. Only ActionName differs.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "RecognizedCertificateManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    })
                });

                #endregion //Triggers

                #region Service Actions Permission Configuration

                this.ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);

                #endregion //Service Actions Permission Configuration
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID lnkDeactivateBoxLink
        #region Generated methods and properties for Element Declarations with ID lnkDeleteBoxLink

        /// <summary>
        /// Builds the Delete link. It has the same arguments as Activate, but its trigger targets
        /// the Delete action of RecognizedCertificateManagementBulkAction.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                #region Instantiate

                _lnkDeleteBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = new StringValueWrapper("Delete"),
                    Title = new StringValueWrapper("Delete"),
                    Text = new StringValueWrapper("Delete"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                if (this._lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var listSentenceValues = new List<object>();
                    var formattingValue = this._lnkDeleteBoxLink.Text as StringFormatValueWrapper;

                    foreach (var itemValue in formattingValue.Values)
                    {
                        listSentenceValues.Add(new {value1 = String.Empty, value2 = (((IValueWrapper)itemValue).HasValue ? itemValue.Value : String.Empty)});
                    }

                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValues);
                }
                #endregion //Instantiate

                #region Triggers

                // Clicking redirects to the Delete action; the trigger itself adds no confirmation
                // step.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "RecognizedCertificateManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    })
                });

                #endregion //Triggers

                #region Service Actions Permission Configuration

                this.ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The permission key "RecognizedCertificateManagementBulkAction.Delete" matches
                // the controller and action of the trigger above. If the trigger's target changes,
                // this key has to change with it.
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagementBulkAction.Delete" }, _lnkDeleteBoxLink);

                #endregion //Service Actions Permission Configuration
            }
        }

        #endregion //Generated methods and properties for Element Declarations with ID lnkDeleteBoxLink

    }

    #endregion //RecognizedCertificateManagementControllerGenerated
}
