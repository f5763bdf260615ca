/*
 * Builds the "Options" cell of the form's boxes row, the link box inside it and a narrow separator
 * cell beside it. The cell holds the box, and the box holds four links that redirect to a create
 * action and to activate, deactivate and delete bulk actions. Each initializer checks its backing
 * field for null and builds its element only on the first call, so later calls reuse the same
 * instance. Calls run from the cell down: the cell starts the box, and the box starts the four
 * links before adding them to its fields. Each link is stored in ViewData under its id and passed
 * to GetServiceActionConfiguration with its "Controller.Action" key.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Common;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Parameters;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;

    /// <summary>
    /// Generated class representing the controller <see cref="EvaluationSystemManagementController"/>.
    /// It contains all the UI definitions bound to this controller.
    /// Do not modify, as any changes will be lost after regeneration.
    /// Instead add any UI enhancements directly in the file <see cref="EvaluationSystemManagementController"/>
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Creates the options cell and its single child, the link box, once; later calls return
        /// without changing the existing cell or its children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            // The null check makes the method idempotent, and a subclass override can pre-assign
            // the field to skip this default construction.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // ParentElement copies whatever the boxes row field holds at this moment, so it is
                // null if the row has not been built yet. The 32% width pairs with the 2%
                // separator cell built further down.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The child collection must exist before the Add below, and it is replaced only
                // here, inside the first-call branch.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs the box initializer before the Add so that the box field is set and not
                // null when it is placed in the cell.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Builds the link box titled "Options" and fills its fields with the create, activate,
        /// deactivate and delete links, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper instance is used for both HelpText and Title; Title is
                // replaced with "Options" below, while HelpText stays empty.
                var stringValueWrapperHelpText1 = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = stringValueWrapperHelpText1,
                    Title = stringValueWrapperHelpText1
                };
                // The four link initializers must run before the Fields.Add calls, or null fields
                // would be added; each skips work if its link already exists.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                // Setting Title after construction overrides the empty wrapper from the
                // initializer, and it does not touch the HelpText reference.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The order of these Add calls sets the order of the links within the box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Create" link, whose click redirects to the EvaluationSystemEdit controller's
        /// Create action and passes the current page's URL and name along.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // The same "Create" wrapper is used for help text, title and visible text, so all
                // three show the same label.
                var stringValueWrapperHelpText1 = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = stringValueWrapperHelpText1,
                    Title = stringValueWrapperHelpText1,
                    Text = stringValueWrapperHelpText1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when Text is a StringFormatValueWrapper, and only then
                // does the link get a data-sentencevalues attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var lnkCreateBoxLinkStringFormat = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty name, and a missing value
                    // becomes an empty string. For example, values "A" (present) and one absent
                    // give [{name:"", value:"A"}, {name:"", value:""}] before serialization.
                    foreach (var sentenceValue in lnkCreateBoxLinkStringFormat.Values)
                        sentenceValues.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // The trigger targets a controller in the same area (AREA_NAME) and carries two
                // return-context arguments built from the model at initialization time.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // prevCtxUrl and prevCtxLbl take the model's current URL and page
                            // name, so the target page receives the page the user came from.
                            Name = "prevCtxUrl",
                            Value  = Model.CurrentUrl
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value  = Model.CurrentPageName
                        }
                    })});
                // The ViewData key equals the link's Id, so a view can fetch this exact instance
                // by the name it renders.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The single key "EvaluationSystemEdit.Create" names the same controller and
                // action as the click trigger above, and it is passed together with the link.
                GetServiceActionConfiguration(new List<string> { "EvaluationSystemEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Activate" link, whose click goes to the bulk-action controller's Activate
        /// action with return context, perspective and init action.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
                var stringValueWrapperHelpText1 = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = stringValueWrapperHelpText1,
                    Title = stringValueWrapperHelpText1,
                    Text = stringValueWrapperHelpText1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var lnkActivateBoxLinkStringFormat = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in lnkActivateBoxLinkStringFormat.Values)
                        sentenceValues.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Unlike the create link, this trigger also sends perspective and initAction. Both
                // are turned into strings with ToString here, so their values are fixed when the
                // link is built, and later model changes do not reach it.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The first two arguments match the create link's return context; the
                            // bulk-action target receives the same URL and page label.
                            Name = "prevCtxUrl",
                            Value  = Model.CurrentUrl
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value  = Model.CurrentPageName
                        },
                        new MVCViewArgument() {
                            Name = "perspective",
                            Value  = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument() {
                            Name = "initAction",
                            Value  = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })});
                // The link is published in ViewData under its Id and then configured for the
                // "EvaluationSystemManagementBulkAction.Activate" service action.
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
                GetServiceActionConfiguration(new List<string> { "EvaluationSystemManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Deactivate" link in the same way as the activate link, differing only in its
        /// label, id and the Deactivate action name.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (_lnkDeactivateBoxLink == null)
            {
                var stringValueWrapperHelpText1 = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = stringValueWrapperHelpText1,
                    Title = stringValueWrapperHelpText1,
                    Text = stringValueWrapperHelpText1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var lnkDeactivateBoxLinkStringFormat = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in lnkDeactivateBoxLinkStringFormat.Values)
                        sentenceValues.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Sends the same four arguments as the activate trigger, with perspective and init
                // action captured as strings at build time.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value  = Model.CurrentUrl
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value  = Model.CurrentPageName
                        },
                        new MVCViewArgument() {
                            Name = "perspective",
                            Value  = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument() {
                            Name = "initAction",
                            Value  = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })});
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
                // The configuration key must stay in step with the ActionName in the trigger
                // above, since both name the Deactivate action.
                GetServiceActionConfiguration(new List<string> { "EvaluationSystemManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the "Delete" link, the last of the four box fields, using the same pattern as the
        /// activate and deactivate links with the Delete action.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                var stringValueWrapperHelpText1 = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = stringValueWrapperHelpText1,
                    Title = stringValueWrapperHelpText1,
                    Text = stringValueWrapperHelpText1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var lnkDeleteBoxLinkStringFormat = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in lnkDeleteBoxLinkStringFormat.Values)
                        sentenceValues.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // The Delete redirect passes the current perspective and init action, so the
                // bulk-action page receives the context the list was shown in.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value  = Model.CurrentUrl
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value  = Model.CurrentPageName
                        },
                        new MVCViewArgument() {
                            Name = "perspective",
                            Value  = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument() {
                            Name = "initAction",
                            Value  = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })});
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // Configures the delete link for the "EvaluationSystemManagementBulkAction.Delete"
                // action, matching the trigger's controller and action names.
                GetServiceActionConfiguration(new List<string> { "EvaluationSystemManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Creates a 2% wide spacer cell in the same boxes row; it gets no child collection and no
        /// content.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // As with the other cells, the spacer is built once, and it takes the current boxes
            // row field as its parent at that moment.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
    }
}
