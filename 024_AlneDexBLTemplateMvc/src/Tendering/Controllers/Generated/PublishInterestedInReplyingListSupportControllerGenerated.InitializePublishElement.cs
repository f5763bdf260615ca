/*
 * Builds, on first use, the view elements of the publish-interested-in-replying list screen: the
 * toolbar's Publish and Close buttons, the title row of the main form's container table with its
 * page title, and the row that holds the interested list view. Each Initialize method creates its
 * element only while its backing field is still null, stores it in that field, and then calls its
 * children's initializers and adds them to its own Cells or ChildElements collection. A child
 * reads its parent's field for ParentElement, so a parent must be stored before its children are
 * built. The toolbar and container table fields are read the same way and must already be set when
 * these methods run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Nodes;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewData;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    
    using Fenlalio.ReferenceData.Services.Contracts;
    
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Archive.Client;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.Mvc.Marketplace.Controllers;

    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        public virtual void InitializePublishElement()
        {	
            // The null guard makes a second call do nothing and keep the first instance, so a
            // rebuild needs the field cleared first.
            if (_btnPublish == null)
            {
                // The visibility lambda reads Model each time it is evaluated, not once here. The
                // button shows in every perspective except View, which is exactly when the list
                // view row further down is hidden.
                var sourceElement = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.btnPublish") { Controller = this, Id = "btnPublish", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective_PublishInterestedInReplyingList, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)), ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Publish"), Title = new StringValueWrapper("Publish"), Text = new StringValueWrapper("Publish") };
                _btnPublish = sourceElement;
                // When the text is a format wrapper, its values go to the client in a
                // data-sentencevalues attribute. Each value gets an empty key, and a value with no
                // content becomes an empty string. For example, values "5" and an absent one give
                // [{Key:"",Value:"5"},{Key:"",Value:""}].
                if (_btnPublish.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceTemplate = _btnPublish.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceTemplate.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnPublish.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts to this controller's Publish action over Ajax. The form is
                // submitted, since BypassFormSubmit is false, and it is blocked while the request
                // runs.
                _btnPublish.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Publish", UseAjax = true, BlockForm = true });
                
                // This runs after the trigger is attached, so it receives the button with its
                // click handling already in place, together with the Publish service action key.
                this.GetServiceActionConfiguration(new string[] { "PublishInterestedInReplyingListSupport.Publish" }, _btnPublish);
            }	
        }

        public virtual void InitializeToolBarClosePopUpElement()
        {	
            if (_tbToolBarBtnClosePopUp == null)
            {
                // The left side of the OR is evaluated first, so IsSupportController decides
                // visibility only when the popup flag is false.
                var sourceElement = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.tbToolBar_btnClosePopUp") { Controller = this, Id = "tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tbToolBar, HelpText = new StringValueWrapper("Close"), Title = new StringValueWrapper("Close"), Text = new StringValueWrapper("Close") };
                _tbToolBarBtnClosePopUp = sourceElement;
                if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceTemplate = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceTemplate.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike Publish, this button is bound to a named JavaScript method rather than a
                // postback trigger.
                _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }	
        }
        
        public virtual void InitializeMainFormContainerTableTitleRowElement()
        {
            if (_frmMainFormTblContainerTableTrTitleRow == null)
            {
                // The row is stored in its field before the cell initializer runs, because the
                // cell takes this field as its ParentElement. Storing it afterwards would give a
                // newly built cell a null parent.
                var sourceElement = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trTitleRow", ParentElement = _frmMainFormTblContainerTable };
                _frmMainFormTblContainerTableTrTitleRow = sourceElement;
                // The Cells collection must exist before the child is added to it two lines below.
                _frmMainFormTblContainerTableTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableTitleRowCell1Element();
                _frmMainFormTblContainerTableTrTitleRow.Cells.Add(_frmMainFormTblContainerTableTrTitleRowTdCell1);
            }
        }

        public virtual void InitializeMainFormContainerTableTitleRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrTitleRowTdCell1 == null)
            {
                var sourceElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trTitleRow_tdCell1", ParentElement = _frmMainFormTblContainerTableTrTitleRow };
                _frmMainFormTblContainerTableTrTitleRowTdCell1 = sourceElement;
                // The collection is created first, because InitializePageTitleElement does not add
                // the title to it; this method adds it.
                _frmMainFormTblContainerTableTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePageTitleElement();
                _frmMainFormTblContainerTableTrTitleRowTdCell1.ChildElements.Add(_spnPageTitle);
            }
        }

        public virtual void InitializePageTitleElement()
        {	
            if (_spnPageTitle == null)
            {
                // Help text and tooltip come from the perspective placeholder helpers under the
                // key "Title", so the wording follows the current perspective setup rather than a
                // fixed string.
                var sourceElement = new MVCViewPageTitle(null) { Controller = this, Id = "spnPageTitle", ParentElement = _frmMainFormTblContainerTableTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title") };
                _spnPageTitle = sourceElement;
                // The placeholder helper receives the title element itself, which is why Text is
                // set only after the element is built and stored.
                _spnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
            }	
        }

        public virtual void InitializeMainFormContainerTableRowListViewElement()
        {
            if (_frmMainFormTblContainerTableTrRowListView == null)
            {
                // Visible only in the View perspective, the inverse of the Publish button's
                // condition, so the two never show at the same time.
                var sourceElement = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRowListView", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective_PublishInterestedInReplyingList, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)), ParentElement = _frmMainFormTblContainerTable };
                _frmMainFormTblContainerTableTrRowListView = sourceElement;
                _frmMainFormTblContainerTableTrRowListView.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRowListViewCell1ViewElement();
                _frmMainFormTblContainerTableTrRowListView.Cells.Add(_frmMainFormTblContainerTableTrRowListViewTdCell1View);
            }
        }

        public virtual void InitializeMainFormContainerTableRowListViewCell1ViewElement()
        {
            if (_frmMainFormTblContainerTableTrRowListViewTdCell1View == null)
            {
                // The cell spans three columns so that the list view can take the full width of
                // the container table row.
                var sourceElement = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRowListView_tdCell1View", ParentElement = _frmMainFormTblContainerTableTrRowListView, ColumnSpan = new IntValueWrapper(3) };
                _frmMainFormTblContainerTableTrRowListViewTdCell1View = sourceElement;
                _frmMainFormTblContainerTableTrRowListViewTdCell1View.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is built here and then added as the cell's only child, so
                // _grdInterestedListView is set by the time the Add below runs.
                InitializeInterestedListViewElement();
                _frmMainFormTblContainerTableTrRowListViewTdCell1View.ChildElements.Add(_grdInterestedListView);
                _frmMainFormTblContainerTableTrRowListViewTdCell1View.ColumnSpan = new IntValueWrapper(3);
            }
        }

    }
}
