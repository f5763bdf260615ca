/*
 * Builds, on first use, the view elements for the tools part of the bottom form row: a narrow
 * separator cell, then a cell holding a link box with export and import links for buyers and
 * suppliers. Each Initialize method creates its element only while the backing field is null, so
 * repeated calls keep the first instance. A parent method calls the child initializers before
 * adding their elements to its collections. InitializeElements runs the form setup in a fixed
 * order and applies the model's advanced-search flag. The perspective methods give grid-title
 * placeholder values that depend on Model.CurrentPerspective.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Archive.Client.Helpers;
using AlneDex.CertificateValidator.Client.Helpers;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Одключ към поредния екран (MASTER/DETAIL) от състем-а. За всеки такъв раб.екран има по един такъв клас, описващ неговия
    /// изглед и функционалността му в клинетско събитие (напр. клик на бут) или стройка на изглед. 
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        /// <summary>
        /// Creates the separator cell in the boxes row with a 2% width and no child collection;
        /// later calls do nothing once the field is set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit(@"2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32% tools cell under the boxes row and puts the link box widget inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit(@"32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The widget must be built first; otherwise the field would still be null when it
                // is added as a child.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Builds the link box widget, creates its four links and adds them to its Fields in this
        /// order: export buyers, import buyers, export suppliers, import suppliers.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One wrapper is shared by HelpText and Title at construction; Title is replaced
                // further down, while HelpText keeps this instance.
                var helpTextAndTitle = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget(@"Community.Companies.CompaniesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle
                };
                // Each link initializer must run before the matching Fields.Add, so that a built
                // link is added rather than a null field.
                InitializeExportBuyersBoxLinkElement();
                InitializeImportBuyersBoxLinkElement();
                InitializeExportSuppliersBoxLinkElement();
                InitializeImportSuppliersBoxLinkElement();
                // Sets the box heading after construction, replacing the shared wrapper that Title
                // was given above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkExportBuyersBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkImportBuyersBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkExportSuppliersBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkImportSuppliersBoxLink);
            }
        }

        /// <summary>
        /// Creates the link that requests the buyers export template from this controller.
        /// </summary>
        public virtual void InitializeExportBuyersBoxLinkElement()
        {
            if (_lnkExportBuyersBoxLink == null)
            {
                // The same wrapper serves as help text, title and visible text, so the three stay
                // equal.
                var helpTextAndTitle = new StringValueWrapper("Export Buyers Excel Template");
                _lnkExportBuyersBoxLink = new MVCViewLink("Community.Companies.CompaniesManagement.lnkExportBuyersBoxLink")
                {
                    Controller = this,
                    Id = @"lnkExportBuyersBoxLink",
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Text = helpTextAndTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Runs only when the link text is a format wrapper: each format value becomes an
                // entry with an empty name, and a value without HasValue becomes an empty string;
                // the list is then serialized into the data-sentencevalues attribute.
                if (_lnkExportBuyersBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkExportBuyersBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });
                    }
                    _lnkExportBuyersBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls ExportBuyersTemplate on this controller in the controller's own
                // area, as an AJAX GET that blocks the form while the request runs.
                _lnkExportBuyersBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() 
                { 
                    AreaName = AREA_NAME,
                    ControllerName = "CompaniesManagement",
                    ActionName = "ExportBuyersTemplate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // Stores the link in ViewData under its element id.
                ViewData["lnkExportBuyersBoxLink"] = _lnkExportBuyersBoxLink;
// Passes the link to GetServiceActionConfiguration together with the action key that its click
// trigger targets.
GetServiceActionConfiguration(new string[]{ "CompaniesManagement.ExportBuyersTemplate" },_lnkExportBuyersBoxLink);
            }
        }

        /// <summary>
        /// Creates the link that opens an upload popup for a buyers Excel file and then calls back
        /// into this controller.
        /// </summary>
        public virtual void InitializeImportBuyersBoxLinkElement()
        {
            if (_lnkImportBuyersBoxLink == null)
            {
                var helpTextAndTitle = new StringValueWrapper("Import Buyers from Excel");
                _lnkImportBuyersBoxLink = new MVCViewLink("Community.Companies.CompaniesManagement.lnkImportBuyersBoxLink")
                {
                    Controller = this,
                    Id = @"lnkImportBuyersBoxLink",
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Text = helpTextAndTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same sentence-values step as for the export link: it applies only when the text
                // is a format wrapper.
                if (_lnkImportBuyersBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkImportBuyersBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });
                    }
                    _lnkImportBuyersBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Opens the SingleFileUploader popup of the Documents area at 750 by 550,
                // resizable and with scroll bars.
                _lnkImportBuyersBoxLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() 
                { 
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleFileUploader",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The uploader gets one argument, storageType with the value Temp.
                            Name = "storageType",
                            Value = new StringValueWrapper("Temp")
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompaniesManagement", "ImportBuyersTemplate", false)
                });
                ViewData["lnkImportBuyersBoxLink"] = _lnkImportBuyersBoxLink;
// The configuration key is the uploader action that the popup opens, not the ImportBuyersTemplate
// callback.
GetServiceActionConfiguration(new string[]{ "DocumentAlternateUpload.SingleFileUploader" },_lnkImportBuyersBoxLink);
            }
        }

        /// <summary>
        /// Creates the link that requests the suppliers export template. It matches the buyers
        /// export link, with its own id, text and action.
        /// </summary>
        public virtual void InitializeExportSuppliersBoxLinkElement()
        {
            if (_lnkExportSuppliersBoxLink == null)
            {
                var helpTextAndTitle = new StringValueWrapper("Export Suppliers Excel Template");
                _lnkExportSuppliersBoxLink = new MVCViewLink("Community.Companies.CompaniesManagement.lnkExportSuppliersBoxLink")
                {
                    Controller = this,
                    Id = @"lnkExportSuppliersBoxLink",
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Text = helpTextAndTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The sentence-values step runs only when the text is a format wrapper; a value
                // without HasValue becomes an empty string.
                if (_lnkExportSuppliersBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkExportSuppliersBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });
                    }
                    _lnkExportSuppliersBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls ExportSuppliersTemplate through AJAX GET and blocks the form until
                // the request ends.
                _lnkExportSuppliersBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() 
                { 
                    AreaName = AREA_NAME,
                    ControllerName = "CompaniesManagement",
                    ActionName = "ExportSuppliersTemplate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // Stores the link in ViewData under its element id.
                ViewData["lnkExportSuppliersBoxLink"] = _lnkExportSuppliersBoxLink;
GetServiceActionConfiguration(new string[]{ "CompaniesManagement.ExportSuppliersTemplate" },_lnkExportSuppliersBoxLink);
            }
        }

        /// <summary>
        /// Creates the link that uploads a suppliers Excel file. It matches the buyers import link,
        /// except that the callback goes to ImportSuppliersTemplate.
        /// </summary>
        public virtual void InitializeImportSuppliersBoxLinkElement()
        {
            if (_lnkImportSuppliersBoxLink == null)
            {
                var helpTextAndTitle = new StringValueWrapper("Import Suppliers from Excel");
                _lnkImportSuppliersBoxLink = new MVCViewLink("Community.Companies.CompaniesManagement.lnkImportSuppliersBoxLink")
                {
                    Controller = this,
                    Id = @"lnkImportSuppliersBoxLink",
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Text = helpTextAndTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The sentence-values step runs only when the text is a format wrapper.
                if (_lnkImportSuppliersBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkImportSuppliersBoxLink.Text as StringFormatValueWrapper;
                    foreach (var formatValueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = formatValueWrapper.HasValue ? formatValueWrapper.Value : string.Empty });
                    }
                    _lnkImportSuppliersBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Opens the same Documents uploader popup with the same size and a storageType of
                // Temp.
                _lnkImportSuppliersBoxLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() 
                { 
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "SingleFileUploader",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "storageType",
                            Value = new StringValueWrapper("Temp")
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompaniesManagement", "ImportSuppliersTemplate", false)
                });
                ViewData["lnkImportSuppliersBoxLink"] = _lnkImportSuppliersBoxLink;
// The configuration key is the uploader action, as for the buyers import link.
GetServiceActionConfiguration(new string[]{ "DocumentAlternateUpload.SingleFileUploader" },_lnkImportSuppliersBoxLink);
            }
        }
        
        /// <summary>
        /// Base elements are set up first and the main form second; the search widget field is read
        /// only after both of these calls.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // DisplayAdvancedParams.Value is checked for HasValue, so the widget's
            // ShowAdvancedSearch is changed only when the model holds a flag; when it holds none,
            // the widget keeps its current setting.
            var chbxValue_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = Model.DisplayAdvancedParams.Value;
            if (chbxValue_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state, extra folders and the after-initialize hook run last, in this order,
            // after the search flag has been applied.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        #region Initialize default Perspective

        /// <summary>
        /// Returns a placeholder value for the current perspective and key. Only the key GridTitle
        /// in the LastCreated or All perspective gives a result; any other case returns null. For
        /// example, LastCreated with GridTitle returns the last-created title and sets that title's
        /// sentence code on the element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch(Model.CurrentPerspective)
            {
                case CompaniesManagementPerspectiveEnum.LastCreated:
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("LAST CREATED COMPANIES");

                        // The element is optional: with a null element the title text is still
                        // returned, but no sentence code is set.
                        if(element != null)
                            element.SetSentenceCode("Community.Companies.CompaniesManagement.LastCreated_GridTitle");
                    }
                break;
                // For All with GridTitle the all-companies title and its own sentence code are
                // used; in the All perspective any other key still returns null.
                case CompaniesManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
                    {
                        result = new StringValueWrapper("ALL COMPANIES");

                        if(element != null)
                            element.SetSentenceCode("Community.Companies.CompaniesManagement.All_GridTitle");
                    }
                break;
            }

            return result;
        }

        /// <summary>
        /// Returns a help-text wrapper only for GridTitle in the LastCreated or All perspective.
        /// Every other key or perspective returns null, so a caller can tell a defined entry from a
        /// missing one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch(Model.CurrentPerspective)
            {
                case CompaniesManagementPerspectiveEnum.LastCreated:
                    if(key == "GridTitle")
                        result = new StringValueWrapper("");
                break;
                case CompaniesManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
                        result = new StringValueWrapper("");
                break;
            }

            return result;
        }

        /// <summary>
        /// Returns a tooltip wrapper by the same rule as the help-text method: a new wrapper for
        /// GridTitle in LastCreated or All, and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch(Model.CurrentPerspective)
            {
                case CompaniesManagementPerspectiveEnum.LastCreated:
                    if(key == "GridTitle")
                        result = new StringValueWrapper("");
                break;
                case CompaniesManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
                        result = new StringValueWrapper("");
                break;
            }

            return result;
        }

        #endregion
    }
}
