/*
 * Builds, on demand, the view elements of the award management screen. These are two perspective
 * links that open the finished and canceled award folders through an AJAX GET to the Folder
 * action, two cells of the form's boxes row, and the "Tools" link box inside one of those cells.
 * Each element initializer creates its element only while the backing field is null, so repeated
 * calls reuse the same instance. InitializeElements runs base setup and builds the main form, then
 * applies the model's advanced-search flag, sets grid state, adds extra folders and finally raises
 * the after-initialize hook. Three placeholder methods choose the grid title, help text and
 * tooltip from the current perspective and a key.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// AwardManagement Controller generated class
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase
        <AwardManagementModel>
    {
        #region Methods
       
                
        /// <summary>
        /// Creates the "Finished" perspective link, wires its click trigger, stores it in ViewData
        /// and then applies the service action configuration. The link's text, title and help text
        /// all share one wrapper built from "Finished", and its OpenInNewWindow delegate always
        /// yields false.
        /// </summary>
        public virtual void InitializeFinishedAwardPerspectiveBoxLinkElement()
        {
            // The null guard makes the method repeatable: a second call leaves the existing link
            // alone, so its OnClick trigger is not appended a second time and ViewData is not
            // overwritten.
            if (_lnkFinishedAwardPerspectiveBoxLink == null)
            {
                var _title = new StringValueWrapper("Finished");
                _lnkFinishedAwardPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkFinishedAwardPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkFinishedAwardPerspectiveBoxLink",
                    HelpText = _title,
                    Title = _title,
                    Text = _title,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        return false
                        ;
                    })
                };
                // When the link text is a format wrapper, its values are serialized into the
                // data-sentencevalues HTML attribute. Each entry has an empty placeholder and
                // either the value or an empty string.
                if (_lnkFinishedAwardPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _values = new List<object>
                        ();
                    var _wrapper = _lnkFinishedAwardPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    // One entry per wrapper value, in order. For example, values [x, (none)]
                    // serialize as [{placeholder:"", value:x}, {placeholder:"", value:""}].
                    foreach (var _value in _wrapper.Values)
                        _values.Add(new
                        {
                            placeholder = String.Empty,
                            value = _value.HasValue ? _value.Value : string.Empty
                        });
                    _lnkFinishedAwardPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_values);
                }
                var _onClick = _lnkFinishedAwardPerspectiveBoxLink.OnClick;
                // The click calls the AwardManagement Folder action in AREA_NAME by GET over AJAX
                // with the form blocked. The perspective and initAction arguments are converted to
                // strings from the model at this moment, so later model changes do not reach an
                // already built link. The folderName is fixed to "FinishedAward".
                _onClick.Add(new MVCViewElementCallActionTrigger
                {
                                            AreaName = AREA_NAME,
                                        ControllerName = "AwardManagement",
                    ActionName = "Folder"
                    ,
                    UseAjax = true,
                    BlockForm = true,
                    
                    
                        Method = HttpVerbs.Get
                        ,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    
                                new MVCViewArgument { Name = "perspective", 
                        Value = new StringValueWrapper((Model.CurrentPerspective).ToString())},
                                new MVCViewArgument { Name = "initAction", 
                        Value = new StringValueWrapper((Model.InitAction).ToString())},
                                new MVCViewArgument { Name = "folderName", 
                        Value = new StringValueWrapper("FinishedAward")}
                            })
                });

                
                // Publishes the link under its own id, which is the key the view uses to find it.
                ViewData["lnkFinishedAwardPerspectiveBoxLink"] = _lnkFinishedAwardPerspectiveBoxLink;

                    // Runs last, after the trigger and the ViewData entry are in place, passing
                    // the "AwardManagement.Folder.FinishedAward" key together with the finished
                    // link.
                    this.GetServiceActionConfiguration(new string[] {
                        "AwardManagement.Folder.FinishedAward"},
                        _lnkFinishedAwardPerspectiveBoxLink);
                    }
        }
        
                
        /// <summary>
        /// Mirrors the Finished link with the text "Canceled", the folderName "CanceledAward" and
        /// the configuration key "AwardManagement.Folder.CanceledAward". It is also guarded by a
        /// null check, so its trigger is added only once.
        /// </summary>
        public virtual void InitializeCanceledAwardPerspectiveBoxLinkElement()
        {
            if (_lnkCanceledAwardPerspectiveBoxLink == null)
            {
                var _title = new StringValueWrapper("Canceled");
                _lnkCanceledAwardPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkCanceledAwardPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkCanceledAwardPerspectiveBoxLink",
                    HelpText = _title,
                    Title = _title,
                    Text = _title,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        return false
                        ;
                    })
                };
                if (_lnkCanceledAwardPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _values = new List<object>
                        ();
                    var _wrapper = _lnkCanceledAwardPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var _value in _wrapper.Values)
                        _values.Add(new
                        {
                            placeholder = String.Empty,
                            value = _value.HasValue ? _value.Value : string.Empty
                        });
                    _lnkCanceledAwardPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_values);
                }
                var _onClick = _lnkCanceledAwardPerspectiveBoxLink.OnClick;
                _onClick.Add(new MVCViewElementCallActionTrigger
                {
                                            AreaName = AREA_NAME,
                                        ControllerName = "AwardManagement",
                    ActionName = "Folder"
                    ,
                    UseAjax = true,
                    BlockForm = true,
                    
                    
                        Method = HttpVerbs.Get
                        ,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    
                                new MVCViewArgument { Name = "perspective", 
                        Value = new StringValueWrapper((Model.CurrentPerspective).ToString())},
                                new MVCViewArgument { Name = "initAction", 
                        Value = new StringValueWrapper((Model.InitAction).ToString())},
                                new MVCViewArgument { Name = "folderName", 
                        Value = new StringValueWrapper("CanceledAward")}
                            })
                });

                
                // Stored under the link id so the view can render it, just as the Finished link
                // is.
                ViewData["lnkCanceledAwardPerspectiveBoxLink"] = _lnkCanceledAwardPerspectiveBoxLink;

                    this.GetServiceActionConfiguration(new string[] {
                        "AwardManagement.Folder.CanceledAward"},
                        _lnkCanceledAwardPerspectiveBoxLink);
                    }
        }
        
                
        /// <summary>
        /// Creates the 2%-wide separator cell of the boxes row, which has no children.
        /// ParentElement is read from the row field when the cell is built, so the row should
        /// already be initialized, or the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

            }
        }

        /// <summary>
        /// Creates the 32%-wide tools cell and fills it with the tools link box. Its parent is the
        /// boxes row field, read at creation time, just as for the separator cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                
                // The child collection must exist before the Add below, because the cell starts
                // without one.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run after the cell field is assigned above, because the box takes that
                // field as its ParentElement. Called earlier, the box would get a null parent.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();

                // Happens only inside the null guard, so the box is added to the cell once even if
                // this initializer runs again.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Builds the tools link box with an empty shared wrapper for the help text and title, then
        /// gives it the title "Tools". Like the other initializers, it does nothing when the field
        /// is already set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var _title = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = _title,
                    Title = _title
                };

                
                // Only Title is replaced here. HelpText still refers to the empty wrapper created
                // above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = 
                        new StringValueWrapper("Tools");
            }
        }

        #region Initiate Elements

        /// <summary>
        /// The order matters: the search widget is touched only after InitializeMainFormElement has
        /// built the element tree, and OnAfterInitializeElements runs last so overrides see fully
        /// configured elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            // DisplayAdvancedParams holds a nullable flag. Only a present value overrides the
            // widget's ShowAdvancedSearch, while null leaves the widget's own setting. This
            // dereferences the search widget field, so the main form must have created it.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                    Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is set before extra folders are added, and both happen before the
            // after-initialize hook.
            SetGridState();
            AddExtraFolders();

            OnAfterInitializeElements();
        }        
        #endregion

        /// <summary>
        /// Returns the grid title for the current perspective when the key is "GridTitle", and also
        /// sets a matching sentence code on the element if one is given. For example, CanceledAward
        /// with "GridTitle" yields "CANCELED" and sets the code
        /// "BusinessLine.Tendering.AwardManagement.CanceledAward_GridTitle". Any other key returns
        /// null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {

            IValueWrapper<string> value = null;

            // Each case follows the same pattern, changing only the title text and the perspective
            // segment of the sentence code.
            switch (Model.CurrentPerspective)
            {
                case AwardManagementPerspectiveEnum.LastModifiedAwards:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("LAST MODIFIED AWARDS");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.LastModifiedAwards_GridTitle");
                    }

                break;

                case AwardManagementPerspectiveEnum.AllAwards:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ALL AWARDS");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.AllAwards_GridTitle");
                    }

                break;

                case AwardManagementPerspectiveEnum.DraftAward:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("DRAFT");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.DraftAward_GridTitle");
                    }

                break;

                case AwardManagementPerspectiveEnum.UnderApprovalAward:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("UNDER APPROVAL");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.UnderApprovalAward_GridTitle");
                    }

                break;

                case AwardManagementPerspectiveEnum.ActiveApprovalAward:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ACTIVE");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.ActiveApprovalAward_GridTitle");
                    }

                break;

                case AwardManagementPerspectiveEnum.FinishedAward:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("FINISHED");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.FinishedAward_GridTitle");
                    }

                break;

                case AwardManagementPerspectiveEnum.CanceledAward:

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("CANCELED");
                        if (element != null)
                            element.SetSentenceCode("BusinessLine.Tendering.AwardManagement.CanceledAward_GridTitle");
                    }

                break;
                // Perspectives without a case here return null, and the element keeps whatever
                // sentence code it had.
                default:
                    break;
            }
            
            return value;
        }

        /// <summary>
        /// For "GridTitle", every listed perspective returns an empty string wrapper rather than
        /// null, so callers can tell a known but empty help text from an unmatched key or
        /// perspective, which yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {

            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case AwardManagementPerspectiveEnum.LastModifiedAwards:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.AllAwards:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.DraftAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.UnderApprovalAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.ActiveApprovalAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.FinishedAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.CanceledAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;
                // An unlisted perspective falls through to null, regardless of the key.
                default:
                    break;
            }
            
            return value;
        }

        /// <summary>
        /// Works like the help-text method: "GridTitle" under any listed perspective gives an empty
        /// string wrapper, and every other key or perspective gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {

            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case AwardManagementPerspectiveEnum.LastModifiedAwards:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.AllAwards:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.DraftAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.UnderApprovalAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.ActiveApprovalAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.FinishedAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;

                case AwardManagementPerspectiveEnum.CanceledAward:

                    if (key == "GridTitle") 
                        value = new StringValueWrapper("");

                break;
                // An unlisted perspective yields a null tooltip, the same result as an unmatched
                // key.
                default:
                    break;
            }
            
            return value;
        }

        #endregion


    }
}
