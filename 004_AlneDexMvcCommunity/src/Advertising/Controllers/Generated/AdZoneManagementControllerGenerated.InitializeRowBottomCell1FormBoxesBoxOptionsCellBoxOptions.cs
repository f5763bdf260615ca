/*
 * Builds the Boxes row of the ad-zone management form on demand. The row holds an Options link box
 * with Create, Activate, Deactivate and Delete links, a 2% separator cell, and a 32% Folders cell
 * that wraps a Views link box of perspective links. Each method stores its element in a controller
 * field and returns early when that field is already set, so a repeated call neither rebuilds nor
 * re-adds anything. Container methods first call the initializers of their children, then attach
 * the resulting fields to their Fields or ChildElements. Each link gets a label, a same-window
 * target, a redirect trigger whose arguments read the current Model, a ViewData entry under its
 * id, and a GetServiceActionConfiguration call that names its target action.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Initialize the Options box of the Boxes row
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The null check makes this initializer idempotent: a second call leaves the existing
            // box, its title and its four fields untouched, so the links are never added to Fields
            // twice.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions',
                // 'x:Key': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions',
                var tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptionsText = new StringValueWrapper(global::AlneDex.Mvc.Community.Advertising.Controllers.Naming.AdZoneManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions.HELP_TEXT);
                // ParentElement copies the Options cell field as it stands at this moment, so that
                // cell must be initialized before this method for the box to have a parent.
                // HelpText and Title share one wrapper built from the naming constant's help text.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Advertising.AdZoneManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptionsText,
                    Title = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptionsText,
                };

                // 'id': 'lnkCreateBoxLink',
                InitializeCreateBoxLinkElement();

                // 'id': 'lnkActivateBoxLink',
                InitializeActivateBoxLinkElement();

                // 'id': 'lnkDeactivateBoxLink',
                InitializeDeactivateBoxLinkElement();

                // 'id': 'lnkDeleteBoxLink',
                InitializeDeleteBoxLinkElement();

                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions',
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The Title assigned just above replaces the help-text title set in the
                // initializer, so the box shows Options while HelpText keeps the naming constant.
                // The four link initializers must run before these adds so that each field is set
                // when it is added, and Fields keeps the order Create, Activate, Deactivate,
                // Delete.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Intialize Link element
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // Returns without change when the link already exists, which also keeps the click
            // trigger below from being added to OnClick a second time.
            if (_lnkCreateBoxLink == null)
            {
                // 'id': 'lnkCreateBoxLink',
                // 'x:Key': 'lnkCreateBoxLink',
                // 'text': 'Create',
                var lnkCreateBoxLinkTextText = new StringValueWrapper("Create");
                // One wrapper holding Create serves as HelpText, Title and Text, so all three show
                // the same label.
                _lnkCreateBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = lnkCreateBoxLinkTextText,
                    Title = lnkCreateBoxLinkTextText,
                    Text = lnkCreateBoxLinkTextText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // 'target': '_self',
                        bool isSelf =
                            true;
                        // With isSelf fixed to true this evaluates true == false, which is false,
                        // so the lambda returns false on every call and the link does not ask for
                        // a new window.
                        return isSelf == false;
                    }),
                };

                // 'text': 'Create',
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    // This branch runs only when Text is a StringFormatValueWrapper, and the list
                    // it fills becomes the single data-sentencevalues attribute of the link.
                    var lnkCreateBoxLinkTextSentenceValues = new List<object>();
                    // format with sentence values
                    var interpolatedTextWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    // Adds one entry per format value, in order, each with an empty Tag. A value
                    // whose HasValue is false becomes an empty string, so values holding 5 and
                    // nothing give two entries: Tag empty with Value 5, then Tag empty with Value
                    // empty.
                    foreach (var valuesItem in interpolatedTextWrapper.Values)
                    {
                        lnkCreateBoxLinkTextSentenceValues.Add(
                            new
                            {
                                Tag = string.Empty,
                                Value = valuesItem.HasValue ? valuesItem.Value : string.Empty,
                            });
                    }
                    // SerializeToHtmlAttribute turns the whole list into one string, which is
                    // stored on the link's Attributes under the data-sentencevalues key.
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = lnkCreateBoxLinkTextSentenceValues.SerializeToHtmlAttribute();
                }

                // 'action': '{ControllerRouteUrl('AdZoneEdit')}/{ActionRouteUrl('Create')}',
                // 'actionArguments': 'prevCtxUrl={ModelProperty('CurrentUrl')},prevCtxLbl={ModelProperty('CurrentPageName')}',
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdZoneEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                    ),
                });
                // The link is stored in ViewData under the same string as its Id, so a view can
                // fetch it by that key.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // Passes AdZoneEdit.Create together with the link; this is the same controller and
                // action pair the trigger above redirects to, so both must change together if the
                // target changes.
                GetServiceActionConfiguration(new string[] { "AdZoneEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Intialize Link element
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            // Uses the same lazy guard as the Create link, so an existing link keeps its single
            // OnClick trigger and its ViewData entry.
            if (_lnkActivateBoxLink == null)
            {
                // 'id': 'lnkActivateBoxLink',
                // 'x:Key': 'lnkActivateBoxLink',
                // 'text': 'Activate',
                var lnkActivateBoxLinkTextText = new StringValueWrapper("Activate");
                // Built like the Create link, with one Activate wrapper used as HelpText, Title
                // and Text.
                _lnkActivateBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = lnkActivateBoxLinkTextText,
                    Title = lnkActivateBoxLinkTextText,
                    Text = lnkActivateBoxLinkTextText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // 'target': '_self',
                        bool isSelf =
                            true;
                        // isSelf is true, so this returns false and the link stays in the current
                        // window.
                        return isSelf == false;
                    }),
                };

                // 'text': 'Activate',
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value step as for Create: only a StringFormatValueWrapper Text
                    // produces entries, and missing values become empty strings.
                    var lnkActivateBoxLinkTextSentenceValues = new List<object>();
                    // format with sentence values
                    var interpolatedTextWrapper = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var valuesItem in interpolatedTextWrapper.Values)
                    {
                        lnkActivateBoxLinkTextSentenceValues.Add(
                            new
                            {
                                Tag = string.Empty,
                                Value = valuesItem.HasValue ? valuesItem.Value : string.Empty,
                            });
                    }
                    // The serialized entries land under data-sentencevalues, as for the other
                    // links.
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = lnkActivateBoxLinkTextSentenceValues.SerializeToHtmlAttribute();
                }

                // 'action': '{ControllerRouteUrl('AdZoneManagementBulkAction')}/{ActionRouteUrl('Activate')}',
                // 'actionArguments': 'prevCtxUrl={ModelProperty('CurrentUrl')},prevCtxLbl={ModelProperty('CurrentPageName')},perspective={ModelProperty('CurrentPerspective')},initAction={ModelProperty('InitAction')}',
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdZoneManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    ),
                });
                // Unlike Create, this link's trigger sends four arguments. perspective and
                // initAction were converted with ToString when the trigger was built, so they hold
                // the Model values of this initialization, not any later ones.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                // AdZoneManagementBulkAction.Activate matches the ControllerName and ActionName of
                // the trigger above.
                GetServiceActionConfiguration(new string[] { "AdZoneManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Intialize Link element
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            // Same lazy guard; Deactivate differs from Activate only in its label, its action name
            // and its keys.
            if (_lnkDeactivateBoxLink == null)
            {
                // 'id': 'lnkDeactivateBoxLink',
                // 'x:Key': 'lnkDeactivateBoxLink',
                // 'text': 'Deactivate',
                var lnkDeactivateBoxLinkTextText = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = lnkDeactivateBoxLinkTextText,
                    Title = lnkDeactivateBoxLinkTextText,
                    Text = lnkDeactivateBoxLinkTextText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // 'target': '_self',
                        bool isSelf =
                            true;
                        // As for the other links, isSelf true yields false, so no new window is
                        // requested.
                        return isSelf == false;
                    }),
                };

                // 'text': 'Deactivate',
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var lnkDeactivateBoxLinkTextSentenceValues = new List<object>();
                    // format with sentence values
                    var interpolatedTextWrapper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var valuesItem in interpolatedTextWrapper.Values)
                    {
                        lnkDeactivateBoxLinkTextSentenceValues.Add(
                            new
                            {
                                Tag = string.Empty,
                                Value = valuesItem.HasValue ? valuesItem.Value : string.Empty,
                            });
                    }
                    // Only reached when Text is a StringFormatValueWrapper; otherwise the link
                    // gets no data-sentencevalues attribute.
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = lnkDeactivateBoxLinkTextSentenceValues.SerializeToHtmlAttribute();
                }

                // 'action': '{ControllerRouteUrl('AdZoneManagementBulkAction')}/{ActionRouteUrl('Deactivate')}',
                // 'actionArguments': 'prevCtxUrl={ModelProperty('CurrentUrl')},prevCtxLbl={ModelProperty('CurrentPageName')},perspective={ModelProperty('CurrentPerspective')},initAction={ModelProperty('InitAction')}',
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdZoneManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    ),
                });
                // Stored under lnkDeactivateBoxLink. Like Activate's, its perspective and
                // initAction arguments are ToString snapshots taken at initialization.
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                // AdZoneManagementBulkAction.Deactivate mirrors the trigger target above.
                GetServiceActionConfiguration(new string[] { "AdZoneManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Intialize Link element
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // Same lazy guard; Delete follows the Activate and Deactivate pattern and sends the
            // same four arguments to the bulk-action Delete action.
            if (_lnkDeleteBoxLink == null)
            {
                // 'id': 'lnkDeleteBoxLink',
                // 'x:Key': 'lnkDeleteBoxLink',
                // 'text': 'Delete',
                var lnkDeleteBoxLinkTextText = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = lnkDeleteBoxLinkTextText,
                    Title = lnkDeleteBoxLinkTextText,
                    Text = lnkDeleteBoxLinkTextText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // 'target': '_self',
                        bool isSelf =
                            true;
                        // Returns false on every call, as for the other three links.
                        return isSelf == false;
                    }),
                };

                // 'text': 'Delete',
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var lnkDeleteBoxLinkTextSentenceValues = new List<object>();
                    // format with sentence values
                    var interpolatedTextWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var valuesItem in interpolatedTextWrapper.Values)
                    {
                        lnkDeleteBoxLinkTextSentenceValues.Add(
                            new
                            {
                                Tag = string.Empty,
                                Value = valuesItem.HasValue ? valuesItem.Value : string.Empty,
                            });
                    }
                    // Same attribute step as for the other links, run only for a
                    // StringFormatValueWrapper Text.
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = lnkDeleteBoxLinkTextSentenceValues.SerializeToHtmlAttribute();
                }

                // 'action': '{ControllerRouteUrl('AdZoneManagementBulkAction')}/{ActionRouteUrl('Delete')}',
                // 'actionArguments': 'prevCtxUrl={ModelProperty('CurrentUrl')},prevCtxLbl={ModelProperty('CurrentPageName')},perspective={ModelProperty('CurrentPerspective')},initAction={ModelProperty('InitAction')}',
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdZoneManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                        new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                    ),
                });
                // The key matches the link's Id, as for the other three links.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // AdZoneManagementBulkAction.Delete matches the trigger's controller and action.
                GetServiceActionConfiguration(new string[] { "AdZoneManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Initialize the Separator Cell of the Boxes row
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Builds an empty 2% spacer cell with no children. Its ParentElement is whatever the
            // Boxes row field holds when this runs, so the row should be initialized first.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1',
                // 'x:Key': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1',
                // 'width': '2%',
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }

        /// <summary>
        /// Initialize the Folders Cell of the Boxes row
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The null guard keeps the Views box from being added to ChildElements more than once.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell',
                // 'x:Key': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell',
                // 'width': '32%',
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };

                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders',
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // ChildElements is created empty in the initializer above so this Add has a
                // collection to go into. The Views box initializer runs just before it, so the
                // field added here is already set.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Intialize the Views box of the Folders Cell of the Boxes row
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Same idempotent guard as the Options box: the perspective link initializers and the
            // four Fields adds happen only on the first call.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders',
                // 'x:Key': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders',
                var tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFoldersText = new StringValueWrapper(global::AlneDex.Mvc.Community.Advertising.Controllers.Naming.AdZoneManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders.HELP_TEXT);
                // ParentElement copies the Folders cell field, which the Folders cell initializer
                // assigns before it calls this method. ReleaseName is set to Community.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Advertising.AdZoneManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFoldersText,
                    Title = tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFoldersText,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // folderName is ignored and only the label is wrapped, so a call with
                        // inactive and Inactive yields Inactive.
                        return new StringValueWrapper(folderLabel);
                    },
                };

                // 'id': 'lnkLastModifiedPerspectiveBoxLink',
                InitializeLastModifiedPerspectiveBoxLinkElement();

                // 'id': 'lnkAllPerspectiveBoxLink',
                InitializeAllPerspectiveBoxLinkElement();

                // 'id': 'lnkActivePerspectiveBoxLink',
                InitializeActivePerspectiveBoxLinkElement();

                // 'id': 'lnkInactivePerspectiveBoxLink',
                InitializeInactivePerspectiveBoxLinkElement();

                // 'id': 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders',
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // As with the Options box, the Views title set just above replaces the help-text
                // title. The four perspective link initializers must have run so each field is set
                // when it is added, in this order.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
            }
        }
    }
}
