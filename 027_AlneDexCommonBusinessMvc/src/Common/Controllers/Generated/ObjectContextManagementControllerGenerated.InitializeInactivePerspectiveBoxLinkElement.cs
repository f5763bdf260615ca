/*
 * Lazily builds the view elements of the object-context management screen: a link that loads the
 * "Inactive" folder by Ajax, two table cells in the form's boxes row, and a "Tools" link box
 * holding Export Data and Import Data links that open import/export popups. Each initializer
 * creates its element only while the backing field is still null, so elements are built once and
 * repeat calls reuse them. Container initializers call the initializers of their children and then
 * attach the results. The InitializeElements override runs the base setup, the main form, the
 * advanced-search flag, grid state, extra folders and the after-init hook in that order. The
 * perspective placeholder methods map the model's current perspective and a key to grid title
 * text, help text and tooltip.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        #region Element Initialization
        /// <summary>
        /// Builds the link that, when clicked, reloads the "Inactive" folder through an Ajax GET
        /// and registers the link in ViewData.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the link
            // nor appends a second click trigger.
            if (this._lnkInactivePerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Inactive" string.
                StringValueWrapper linkInactivePerspectiveBoxLinkValue = new StringValueWrapper("Inactive");
                this._lnkInactivePerspectiveBoxLink = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = linkInactivePerspectiveBoxLinkValue,
                    Title = linkInactivePerspectiveBoxLinkValue,
                    Text = linkInactivePerspectiveBoxLinkValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an {Attribute, Value} entry and stores the list as JSON in
                // data-sentencevalues. A value without HasValue becomes an empty string. For
                // example, values "5" and an unset one give
                // [{Attribute:"",Value:"5"},{Attribute:"",Value:""}].
                if (this._lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Attribute = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                #region Triggers

                // The link's existing OnClick collection is captured, and the new trigger is
                // appended to it rather than replacing it.
                var onClickTriggers = this._lnkInactivePerspectiveBoxLink.OnClick;
                {
                    // Calls Common/ObjectContextManagement/Folder by Ajax GET with the form
                    // blocked, passing perspective, initAction and folderName "Inactive".
                    // Perspective and initAction are turned into strings now, at initialization,
                    // so the arguments keep the model values from this moment, not from click
                    // time.
                    var executionControlOpenPopupToView = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = "Common",
                        ControllerName = "ObjectContextManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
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
                                Value = new StringValueWrapper("Inactive")
                            }
                        )
                    };
                    onClickTriggers.Add(executionControlOpenPopupToView);

                    // Stored in ViewData under the same key as the element Id.
                    this.ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
                    // Called last so the configuration step receives the fully built link with its
                    // trigger, keyed by "ObjectContextManagement.Folder.Inactive".
                    this.GetServiceActionConfiguration(new List<string>() { "ObjectContextManagement.Folder.Inactive" }, this._lnkInactivePerspectiveBoxLink);

                }
                #endregion
            }
        }

        /// <summary>
        /// Creates the 2%-wide spacer cell of the boxes row. It has no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // ParentElement takes whatever the boxes-row field holds at this moment, so the row
            // must already exist for the parent link to be non-null.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32%-wide cell that hosts the Tools link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection must exist before Add below, otherwise the Add would
                // dereference null.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is initialized after the cell field is assigned, so the box's
                // ParentElement points at this cell and not at null. It is also initialized before
                // the Add, so a real widget is added.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Builds the "Tools" link box and fills its Fields with the export and import links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // An empty wrapper serves as both HelpText and Title. Title is replaced with
                // "Tools" below, so only HelpText stays empty.
                StringValueWrapper tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsValue = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsValue,
                    Title = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsValue
                };

                // Both links are initialized before they are added to Fields. If they already
                // exist, their null guards return early and the existing instances are added.
                this.InitializeExportDataElement();

                this.InitializeImportDataElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
                // Fields order decides display order: Export Data comes first, then Import Data.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkExportData);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkImportData);
            }
        }

        /// <summary>
        /// Builds the Export Data link, which opens the export popup for the "MetaObjectContext"
        /// object.
        /// </summary>
        public virtual void InitializeExportDataElement()
        {
            if (this._lnkExportData == null)
            {
                StringValueWrapper lnkExportDataValue = new StringValueWrapper("Export Data");
                this._lnkExportData = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkExportData")
                {
                    Controller = this,
                    Id = "lnkExportData",
                    HelpText = lnkExportDataValue,
                    Title = lnkExportDataValue,
                    Text = lnkExportDataValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // Same sentence-values step as for the Inactive link. It applies only when Text is
                // a StringFormatValueWrapper.
                if (this._lnkExportData.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._lnkExportData.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Attribute = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lnkExportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                #region Triggers
                // Opens Importexport/ImpExpExecute/Export in a 600 by 300, resizable, scrollable
                // popup. The callback URL targets ExportPostProcessing on this controller and is
                // built from the model key read at initialization time.
                this._lnkExportData.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Importexport",
                    ControllerName = "ImpExpExecute",
                    ActionName = "Export",
                    PopupWidth = 600,
                    PopupHeight = 300,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "objectName",
                            Value = new StringValueWrapper("MetaObjectContext")
                        }
                    ),

                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Common", "ObjectContextManagement", "ExportPostProcessing", false)

                });

                // ViewData key matches the element Id, so a view can find the link by its Id.
                this.ViewData["lnkExportData"] = this._lnkExportData;
                // Configures the link with the "ImpExpExecute.Export" service action key after its
                // trigger is attached.
                this.GetServiceActionConfiguration(new List<string>() { "ImpExpExecute.Export" }, this._lnkExportData);
                #endregion

            }
        }

        /// <summary>
        /// Mirrors the export link, except that it targets the Import action and calls back to
        /// ImportPostProcessing.
        /// </summary>
        public virtual void InitializeImportDataElement()
        {
            if (this._lnkImportData == null)
            {
                StringValueWrapper lnkImportDataValue = new StringValueWrapper("Import Data");
                this._lnkImportData = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.lnkImportData")
                {
                    Controller = this,
                    Id = "lnkImportData",
                    HelpText = lnkImportDataValue,
                    Title = lnkImportDataValue,
                    Text = lnkImportDataValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                if (this._lnkImportData.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._lnkImportData.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Attribute = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    this._lnkImportData.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                #region Triggers
                // Same popup size and arguments as export. Only ActionName and the callback action
                // differ.
                this._lnkImportData.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Importexport",
                    ControllerName = "ImpExpExecute",
                    ActionName = "Import",
                    PopupWidth = 600,
                    PopupHeight = 300,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "objectName",
                            Value = new StringValueWrapper("MetaObjectContext")
                        }
                    ),

                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Common", "ObjectContextManagement", "ImportPostProcessing", false)

                });

                // Registered in ViewData under its Id, like the export link.
                this.ViewData["lnkImportData"] = this._lnkImportData;
                // Configured with the "ImpExpExecute.Import" key once the trigger is in place.
                this.GetServiceActionConfiguration(new List<string>() { "ImpExpExecute.Import" }, this._lnkImportData);
                #endregion

            }
        }
        #endregion
        #region Action methods - overrides
        /// <summary>
        /// Sets up the whole screen. Each step depends on the ones before it, because the later
        /// steps use elements that the main form creates.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, before any element of this screen is built.
            base.InitializeElements();
            this.InitializeMainFormElement();

            // DisplayAdvancedParams holds a nullable bool. The advanced-search setting changes
            // only when it has a value, so null leaves the widget's own setting as it is.
            bool? displayAdvanced = this.Model.DisplayAdvancedParams.Value;
            if (displayAdvanced.HasValue)
            {
                // The search widget field is dereferenced here, so it must already be set when
                // this line runs, after InitializeMainFormElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the form elements exist.
            this.SetGridState();
            
            // Extra folders are added after grid state, and the after-init hook runs last so it
            // sees every element.
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        #endregion
 
        /// <summary>
        /// Returns the grid title for the current perspective when key is "GridTitle". For example,
        /// Active gives "ACTIVE OBJECT CONTEXTS" and tags the element with the
        /// "...Active_GridTitle" sentence code. Any other key, or a perspective outside the four
        /// cases, returns null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Starts as null so an unmatched key or perspective yields null, not an empty string.
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case ObjectContextManagementPerspectiveEnum.LastModified:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("LAST MODIFIED OBJECT CONTEXTS");
                        // The element is optional. Without one, only the text is returned and no
                        // sentence code is set.
                        if (element != null) element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagement.LastModified_GridTitle");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("ALL OBJECT CONTEXTS");
                        if (element != null) element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagement.All_GridTitle");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.Active:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("ACTIVE OBJECT CONTEXTS");
                        if (element != null) element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagement.Active_GridTitle");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.Inactive:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("INACTIVE OBJECT CONTEXTS");
                        if (element != null) element.SetSentenceCode("CommonBusiness.Common.ObjectContextManagement.Inactive_GridTitle");
                    }
                    break;
                default:
                    break;
            }
            return valueWrapper;
        }
  
        /// <summary>
        /// Returns help text for "GridTitle" in the four known perspectives. The result is an
        /// empty-string wrapper there and null for any other key or perspective, so callers can
        /// tell "defined but empty" from "not defined".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null is the result for every key other than "GridTitle".
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case ObjectContextManagementPerspectiveEnum.LastModified:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.Active:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.Inactive:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// Same mapping as the help text method, applied to tooltips: an empty wrapper for
        /// "GridTitle" in the four perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Like the other placeholder methods, this one never sets a sentence code because it
            // takes no element.
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case ObjectContextManagementPerspectiveEnum.LastModified:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.Active:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                case ObjectContextManagementPerspectiveEnum.Inactive:
                    if(key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return valueWrapper;
        }
  
    }
}
