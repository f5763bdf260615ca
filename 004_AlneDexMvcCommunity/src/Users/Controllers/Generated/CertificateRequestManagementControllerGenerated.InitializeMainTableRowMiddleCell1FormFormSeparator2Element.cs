/*
 * Builds, on demand, part of the view element tree for the certificate request management page:
 * the separator row under the middle form, and the bottom row with its link-box table, whose
 * options box holds links that redirect to accept, reject and revoke actions on the
 * CertificateRequestManagementBulkAction controller. Each initializer creates its element only
 * while its backing field is still null. It stores the element in that field, then calls the
 * initializers of its children and adds their fields to its own collection. This order means a
 * parent is stored before its children read it as ParentElement, and repeated calls leave the
 * existing tree untouched. The link initializers also read Model and write ViewData, so both must
 * be available when the tree is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
        #region Element: 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2' (MVCViewTableRow)
        /// <summary>
        /// Builds the separator row inside the middle form table. Its ParentElement is whatever the
        /// form table field holds at that moment, so that table should be initialized first or the
        /// row is attached with a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            //
            // Create `tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2` MVCViewTableRow
            //
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row is assigned to its field before the cell initializer runs, because the
                // cell reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection is created here, during the one guarded build, so the row ends up
                // with exactly the single cell added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before Add so that the field passed to Add holds the
                // new cell rather than null.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        #endregion
    
        #region Element: 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1' (MVCViewTableCell)
        /// <summary>
        /// Creates the only cell of the separator row. It has no children and carries just the
        /// FormSeparator CSS class. If this runs before the row exists, the cell captures a null
        /// ParentElement, and because of the null guard the later row build reuses that cell
        /// unchanged.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            //
            // Create `tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1` MVCViewTableCell
            //
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }
        #endregion

        #region Element: 'tblMainTable_trRowBottom' (MVCViewTableRow)
        /// <summary>
        /// Builds the bottom row of the main table, parented to the main table field as it stands
        /// when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            //
            // Create `tblMainTable_trRowBottom` MVCViewTableRow
            //
            if (_tblMainTableTrRowBottom == null)
            {
                // The row is stored before its cell is built so that the cell's ParentElement
                // refers to this row.
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell and its nested form table are built by this call before the row adds
                // the cell field, so the whole bottom subtree exists once this returns.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        #endregion
    
        #region Element: 'tblMainTable_trRowBottom_tdCell1' (MVCViewTableCell)
        /// <summary>
        /// Creates the bottom row's single cell. Its child collection receives the links container
        /// table built by the next initializer.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1` MVCViewTableCell
            //
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };
                // ChildElements, not Cells, is used because a cell contains general view elements,
                // here a table.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned, so the table built here gets this cell as
                // its parent.
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        #endregion
    
        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm' (MVCViewTable)
        /// <summary>
        /// Builds the table with the LinksContainer CSS class that holds the row of link boxes. It
        /// has one child: the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm` MVCViewTable
            //
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The boxes row and all five of its cells are created inside this call before the
                // row is added.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        #endregion
    
        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes' (MVCViewTableRow)
        /// <summary>
        /// Builds the row of link boxes. Its cells are added in a fixed order: options, first
        /// separator, folders, second separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes` MVCViewTableRow
            //
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                };
                // The collection order follows the Add calls below. To move or insert a box,
                // change the order of these call and Add pairs together.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each initializer call directly precedes the Add of the same field, so every Add
                // receives the cell that was just created, or the existing one if it was built
                // earlier.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                // The folders cell sits between the two separator cells. Its initializer is called
                // in the same pattern as the other cells.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // The tools cell is the last one added, so it is the final entry in the row's cell
                // collection.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        #endregion
    
        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell' (MVCViewTableCell)
        /// <summary>
        /// Creates the options cell, fixed at 32% of the row's width. It contains only the options
        /// link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell` MVCViewTableCell
            //
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Width uses the WebForms Unit parser, so the string "32%" becomes a percentage
                // unit of 32.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                // The widget field is filled by the call just above, so it is not null here unless
                // that initializer was overridden to leave it unset.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        #endregion

        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions' (MVCViewLinkBoxWidget)
        /// <summary>
        /// Builds the Options link box and fills its Fields with the accept, reject and revoke
        /// links, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions` MVCViewLinkBoxWidget
            //
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
            
                //
                // Check for expression properties
                //
                StringValueWrapper boxBoxOptionsHelpText = new StringValueWrapper("");
                // Title is first given the same empty wrapper instance as HelpText. That is the
                // value it holds at construction, before the real title is set below.
                StringValueWrapper boxBoxOptionsTitle = boxBoxOptionsHelpText;
                // The widget gets its parent from the options cell field, which the calling cell
                // initializer has already assigned.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Users.CertificateRequestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = boxBoxOptionsHelpText,
                    Title = boxBoxOptionsTitle,
                };
                
                // The three links are built before the Fields.Add calls so that those calls
                // receive constructed links. Because each link has its own null guard, a link
                // built elsewhere beforehand is reused as it is.
                InitializeAcceptCertificateRequestsBoxLinkElement();
                InitializeRejectCertificateRequestsBoxLinkElement();
                InitializeRevokeCertificatesBoxLinkElement();
                
                // Title is replaced with the fixed text "Options" after the links are built.
                // HelpText keeps the empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                
                // The order of these Add calls sets the order of the links in the box: accept,
                // then reject, then revoke.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkAcceptCertificateRequestsBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkRejectCertificateRequestsBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkRevokeCertificatesBoxLink);
            }
        }
        #endregion

        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkAcceptCertificateRequestsBoxLink' (MVCViewLink)
        /// <summary>
        /// Creates the link that redirects to the AcceptCertificateRequests action, registers it in
        /// ViewData and passes it to GetServiceActionConfiguration with the matching action name.
        /// </summary>
        public virtual void InitializeAcceptCertificateRequestsBoxLinkElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkAcceptCertificateRequestsBoxLink` MVCViewLink
            //
            if (_lnkAcceptCertificateRequestsBoxLink == null)
            {
                // OpenInNewWindow is a delegate that returns false every time it is evaluated, so
                // the link always stays in the current window.
                _lnkAcceptCertificateRequestsBoxLink = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopAcceptCertificateRequests")
                {
                    Controller = this,
                    Id = "lnkAcceptCertificateRequestsBoxLink",
                    Text = new StringValueWrapper("Accept Certificate Requests"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. It exposes that
                // wrapper's inner values to the client as a data-sentencevalues attribute.
                if(_lnkAcceptCertificateRequestsBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper _lnkAcceptCertificateRequestsBoxLinkTextStringFormatValueWrapper = _lnkAcceptCertificateRequestsBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> innerValue in _lnkAcceptCertificateRequestsBoxLinkTextStringFormatValueWrapper.Values)
                    {
                        // Each inner value becomes an object whose boolResult is always an empty
                        // string and whose strResult is the value, or an empty string when
                        // HasValue is false. For example, inner values "x" and an unset one
                        // produce [{boolResult:"",strResult:"x"},{boolResult:"",strResult:""}].
                        dataSentenceValues.Add(new { boolResult = string.Empty, strResult = innerValue.HasValue ? innerValue.Value : string.Empty});
                    }
                    
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // assigned by key, so a rebuild overwrites the attribute instead of
                    // duplicating it.
                    _lnkAcceptCertificateRequestsBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                
                 // Clicking the link redirects to
                 // CertificateRequestManagementBulkAction.AcceptCertificateRequests in this
                 // controller's area. Four arguments carry the current page context along.
                 _lnkAcceptCertificateRequestsBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CertificateRequestManagementBulkAction",
                    ActionName = "AcceptCertificateRequests",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // CurrentUrl and CurrentPageName are passed as Model supplies them,
                            // while perspective and initAction are turned into strings right now
                            // through ToString. The latter two therefore reflect the Model state
                            // at initialization, and Model must already be set when this runs.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    })
                });
                
                // The link is stored in ViewData under its own Id, so a view can fetch it by the
                // key "lnkAcceptCertificateRequestsBoxLink".
                ViewData["lnkAcceptCertificateRequestsBoxLink"] = _lnkAcceptCertificateRequestsBoxLink;
                // This is called last, with the fully configured link and the controller-qualified
                // action name that matches the click trigger.
                GetServiceActionConfiguration(new List<string>() {"CertificateRequestManagementBulkAction.AcceptCertificateRequests",}, _lnkAcceptCertificateRequestsBoxLink);
            }
        }
        #endregion

        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkRejectCertificateRequestsBoxLink' (MVCViewLink)
        /// <summary>
        /// Mirrors the accept link. Only the Id, the text "Reject Certificate Requests", the target
        /// action RejectCertificateRequests and the ViewData key differ.
        /// </summary>
        public virtual void InitializeRejectCertificateRequestsBoxLinkElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkRejectCertificateRequestsBoxLink` MVCViewLink
            //
            if (_lnkRejectCertificateRequestsBoxLink == null)
            {
                // As with the accept link, the text is a plain string wrapper and the link never
                // opens a new window.
                _lnkRejectCertificateRequestsBoxLink = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRejectCertificateRequests")
                {
                    Controller = this,
                    Id = "lnkRejectCertificateRequestsBoxLink",
                    Text = new StringValueWrapper("Reject Certificate Requests"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // Adds data-sentencevalues only when Text is a StringFormatValueWrapper, mapping
                // each inner value to an empty boolResult and its string or an empty strResult.
                if(_lnkRejectCertificateRequestsBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper _lnkRejectCertificateRequestsBoxLinkTextStringFormatValueWrapper = _lnkRejectCertificateRequestsBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> innerValue in _lnkRejectCertificateRequestsBoxLinkTextStringFormatValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new { boolResult = string.Empty, strResult = innerValue.HasValue ? innerValue.Value : string.Empty});
                    }
                    
                    _lnkRejectCertificateRequestsBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                
                 // Redirects to RejectCertificateRequests with the same four context arguments.
                 // Perspective and initAction are captured as strings at this point.
                 _lnkRejectCertificateRequestsBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CertificateRequestManagementBulkAction",
                    ActionName = "RejectCertificateRequests",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    })
                });
                
                // Registered in ViewData under its Id so views can retrieve the reject link by
                // name.
                ViewData["lnkRejectCertificateRequestsBoxLink"] = _lnkRejectCertificateRequestsBoxLink;
                // The action name passed here must stay in step with ActionName in the trigger
                // above if either is changed.
                GetServiceActionConfiguration(new List<string>() {"CertificateRequestManagementBulkAction.RejectCertificateRequests",}, _lnkRejectCertificateRequestsBoxLink);
            }
        }
        #endregion

        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkRevokeCertificatesBoxLink' (MVCViewLink)
        /// <summary>
        /// Builds the third options link, which redirects to RevokeCertificates. It follows the
        /// accept link step for step.
        /// </summary>
        public virtual void InitializeRevokeCertificatesBoxLinkElement()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions_lnkRevokeCertificatesBoxLink` MVCViewLink
            //
            if (_lnkRevokeCertificatesBoxLink == null)
            {
                // The Id set here is also the ViewData key used below, so renaming one without the
                // other breaks lookups of this link.
                _lnkRevokeCertificatesBoxLink = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRevokeCertificates")
                {
                    Controller = this,
                    Id = "lnkRevokeCertificatesBoxLink",
                    Text = new StringValueWrapper("Revoke Certificates"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // As with the other two links, the sentence-values attribute is written only for a
                // StringFormatValueWrapper text, one JSON entry per inner value.
                if(_lnkRevokeCertificatesBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper _lnkRevokeCertificatesBoxLinkTextStringFormatValueWrapper = _lnkRevokeCertificatesBoxLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> innerValue in _lnkRevokeCertificatesBoxLinkTextStringFormatValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new { boolResult = string.Empty, strResult = innerValue.HasValue ? innerValue.Value : string.Empty});
                    }
                    
                    _lnkRevokeCertificatesBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                
                 // Redirects to CertificateRequestManagementBulkAction.RevokeCertificates, passing
                 // the current URL, page name, perspective and initAction from Model.
                 _lnkRevokeCertificatesBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CertificateRequestManagementBulkAction",
                    ActionName = "RevokeCertificates",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    })
                });
                
                // Stored in ViewData before GetServiceActionConfiguration runs, so the ViewData
                // entry and the configured link are the same object.
                ViewData["lnkRevokeCertificatesBoxLink"] = _lnkRevokeCertificatesBoxLink;
                // The single-entry list names the same controller and action as the click trigger,
                // keeping the configuration tied to the revoke action.
                GetServiceActionConfiguration(new List<string>() {"CertificateRequestManagementBulkAction.RevokeCertificates",}, _lnkRevokeCertificatesBoxLink);
            }
        }
        #endregion
    
        #region Element: 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1' (MVCViewTableCell)
        /// <summary>
        /// Creates the first spacer cell between the options and folders boxes. It has a 2% width
        /// and no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            //
            // Create `tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1` MVCViewTableCell
            //
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // Its parent is the boxes row field, which the row initializer assigns before
                // calling this one.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        #endregion
    }
}
