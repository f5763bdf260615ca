/*
 * Builds, on demand, the view elements of a rules management page and caches each one in a field,
 * so every Initialize method creates its element only once and returns early after that. Each of
 * the five action links gets a fixed caption, one redirect trigger, a ViewData entry under its id,
 * and a call to GetServiceActionConfiguration. The redirect arguments read Model when the link is
 * first built, so Model must be populated before any link method runs. The layout methods build
 * table cells under an existing row, and the box folders cell builds a widget that holds four
 * perspective links.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Database;


using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.CommonBusiness.Mvc.ActionFilters;
using Newtonsoft.Json;

using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.ViewModels;

using Fenlalio.Translator.Mvc.Models;

using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        #region Initialization Functions

        /// <summary>
        /// Initializes _lnkCreateTSARuleBoxLink Link Element
        /// </summary>
        public virtual void InitializeCreateTSARuleBoxLinkElement()
        {
            // The null check makes the method idempotent. A second call keeps the cached link and
            // skips the OnClick.Add below, so the link never collects duplicate triggers.
            if (_lnkCreateTSARuleBoxLink != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            // One wrapper instance is shared as help text, title and visible text, so the three
            // always show the same caption.
            var linkText = new StringValueWrapper("Create");
            // The string passed to the constructor is a dotted key made of the page path and the
            // element id, while Id is the bare id. Both are fixed literals, so each page instance
            // has one such link.
            _lnkCreateTSARuleBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkCreateTSARuleBoxLink")
            {
                Controller = this,
                Id = "lnkCreateTSARuleBoxLink",
                HelpText = linkText,
                Title = linkText,
                Text = linkText,   
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // The attribute is written only when the text is a format wrapper. With the plain
            // StringValueWrapper assigned above, the outcome depends on how those wrapper types
            // relate, and no attribute may be added.
            if (_lnkCreateTSARuleBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValues = _lnkCreateTSARuleBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValues.Values)
                {
                    // Each format value becomes one entry with an empty key. A value without
                    // HasValue becomes an empty string, so the list keeps one entry per value. For
                    // example, values "x" and a missing one give two entries, with value "x" and
                    // value "".
                    sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized for an HTML attribute, so page script can read the format
                // values from data-sentencevalues.
                _lnkCreateTSARuleBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Clicking redirects to the Create action of the edit controller in this area. Only
            // the return URL and page name are passed, unlike the bulk action links, which also
            // pass perspective and initAction.
            _lnkCreateTSARuleBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "TSARuleEdit",
                ActionName = "Create",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        // The prevCtxUrl and prevCtxLbl pair carries the current page URL and name
                        // to the target action. They are read from Model at build time, so a null
                        // Model throws here.
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                }),
            });

            // The link is published in ViewData under its bare id, which is how a view can reach
            // it without going through the controller field.
            ViewData["lnkCreateTSARuleBoxLink"] = _lnkCreateTSARuleBoxLink;

            // Called last, with the same controller.action pair that the trigger targets. The link
            // is then fully configured when it is handed over.
            GetServiceActionConfiguration(new[]{ "TSARuleEdit.Create" },_lnkCreateTSARuleBoxLink);
            }

        /// <summary>
        /// Initializes _lnkActivateBoxLink Link Element
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Same single-creation guard as the other links. The cached link keeps the perspective
            // and initAction strings captured on the first call.
            if (_lnkActivateBoxLink != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            // The caption is a fixed literal, so translation of the text, if any, is not done in
            // this method.
            var linkText = new StringValueWrapper("Activate");
            _lnkActivateBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkActivateBoxLink")
            {
                Controller = this,
                Id = "lnkActivateBoxLink",
                HelpText = linkText,
                Title = linkText,
                Text = linkText,   
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Same format-values branch as the create link. It only applies if Text is a
            // StringFormatValueWrapper.
            if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValues = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValues.Values)
                {
                    sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                }
                _lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Targets the bulk action controller's Activate action. Besides the return context, it
            // sends the current perspective and initial action.
            _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "TSARulesManagementBulkAction",
                ActionName = "Activate",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        // The perspective and initAction arguments below are converted with
                        // ToString once, when the link is built. Later changes to Model do not
                        // reach the cached link.
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                }),
            });

            // Published under its id, like the other links, for use by the view.
            ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;

            // The service action name matches the Activate trigger target exactly. Keep the two
            // strings in step if the target changes.
            GetServiceActionConfiguration(new[]{ "TSARulesManagementBulkAction.Activate" },_lnkActivateBoxLink);
            }

        /// <summary>
        /// Initializes _lnkDeactivateBoxLink Link Element
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            // Deactivate link, built the same way as Activate. It differs only in caption, id and
            // target action.
            if (_lnkDeactivateBoxLink != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            var linkText = new StringValueWrapper("Deactivate");
            _lnkDeactivateBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkDeactivateBoxLink")
            {
                Controller = this,
                Id = "lnkDeactivateBoxLink",
                HelpText = linkText,
                Title = linkText,
                Text = linkText,   
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValues = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValues.Values)
                {
                    sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                }
                _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The four arguments mirror the Activate link, so the bulk controller receives the
            // same context for each bulk operation.
            _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "TSARulesManagementBulkAction",
                ActionName = "Deactivate",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                }),
            });

            // Stored in ViewData before the service configuration call, as in every link method
            // here.
            ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;

            // Passes the Deactivate pair, matching ActionName above.
            GetServiceActionConfiguration(new[]{ "TSARulesManagementBulkAction.Deactivate" },_lnkDeactivateBoxLink);
            }

        /// <summary>
        /// Initializes _lnkDeleteBoxLink Link Element
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // Delete link, with the same caching, trigger shape and argument set as the other bulk
            // links.
            if (_lnkDeleteBoxLink != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            var linkText = new StringValueWrapper("Delete");
            _lnkDeleteBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkDeleteBoxLink")
            {
                Controller = this,
                Id = "lnkDeleteBoxLink",
                HelpText = linkText,
                Title = linkText,
                Text = linkText,   
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValues = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValues.Values)
                {
                    sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                }
                _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Redirects to the Delete action of the bulk controller. No confirmation step is
            // configured in this method.
            _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "TSARulesManagementBulkAction",
                ActionName = "Delete",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                }),
            });

            // Published under "lnkDeleteBoxLink", the same string as its Id.
            ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

            // Passes the Delete pair, matching the trigger target.
            GetServiceActionConfiguration(new[]{ "TSARulesManagementBulkAction.Delete" },_lnkDeleteBoxLink);
            }

        /// <summary>
        /// Initializes _lnkPrintBoxLink Link Element
        /// </summary>
        public virtual void InitializePrintBoxLinkElement()
        {
            // Print link, following the bulk action pattern, with Print as the target action.
            if (_lnkPrintBoxLink != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            var linkText = new StringValueWrapper("Print");
            _lnkPrintBoxLink = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.lnkPrintBoxLink")
            {
                Controller = this,
                Id = "lnkPrintBoxLink",
                HelpText = linkText,
                Title = linkText,
                Text = linkText,   
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (_lnkPrintBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValues = _lnkPrintBoxLink.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValues.Values)
                {
                    sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                }
                _lnkPrintBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Print is routed through the bulk action controller like the state-changing links and
            // receives the same four arguments.
            _lnkPrintBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "TSARulesManagementBulkAction",
                ActionName = "Print",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                }),
            });

            // Published under its id for the view.
            ViewData["lnkPrintBoxLink"] = _lnkPrintBoxLink;

            // Passes the Print pair, the last of the five service action names set up in this
            // file.
            GetServiceActionConfiguration(new[]{ "TSARulesManagementBulkAction.Print" },_lnkPrintBoxLink);
            }
        /// <summary>
        /// Initializes _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 Element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The layout cell is created once. Unlike the links, it is not stored in ViewData and
            // has no service configuration.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            // Unit parses "2%" into a two percent width, so this is a narrow separator cell.
            // ParentElement reads the row field as it is now, so the row must already be built or
            // the parent stays null.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                Width = new Unit("2" + "%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell Element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // Creating the cell and its children both sit behind this guard. A repeated call
            // therefore never adds the widget to ChildElements twice.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            // At 32 percent, this cell is much wider than the separator cell and holds the folder
            // box. Its parent is the same boxes row.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                Width = new Unit("32" + "%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
            };
            // The child collection must exist before the Add below. The widget is then initialized
            // before it is added, so the field passed to Add is already set.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //Initialize elements
	        InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            //Add initialized elements

            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
	    }

        /// <summary>
        /// Initializes _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders WidgetModule element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // The guard also protects the widget's Fields list, because the four Fields.Add calls
            // below run only on the first call.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders != null)
                //If Elemet is already loaded, no need to reinitialize it
                return;

            // An empty wrapper is used as the initial help text and title. Only Title is replaced
            // later, so HelpText stays empty.
            var linkTitle = new StringValueWrapper("");
            // ParentElement reads the cell field. When called from the cell method, that field was
            // assigned just before, so the parent is set. TranslatedTextFunction ignores the
            // folder name and wraps the label unchanged.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
            ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = linkTitle,
                Title = linkTitle,
                ReleaseName = "Community",
                TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
            };

            // The four perspective links must be initialized before they are added to Fields.
            // Otherwise the fields added below could still be null.
            InitializeLastModifiedPerspectiveBoxLinkElement();
            InitializeAllPerspectiveBoxLinkElement();
            InitializeActivePerspectiveBoxLinkElement();
            InitializeInactivePerspectiveBoxLinkElement();
            // The empty title from the initializer is replaced here with a new wrapper holding
            // "Views", which leaves HelpText as the earlier empty wrapper.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
            // The links are added in the order last modified, all, active, inactive. This is the
            // order in which Fields holds them.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);  
        }
        #endregion //Initialization Functions
    }
}
