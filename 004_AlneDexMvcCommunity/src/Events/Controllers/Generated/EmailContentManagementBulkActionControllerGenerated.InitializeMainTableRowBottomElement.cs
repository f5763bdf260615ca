/*
 * Builds the bottom row of the bulk-action page's main table: one cell holding a toolbar with a
 * Cancel link on the left and Delete and Close buttons on the right. Each element is created
 * lazily in its own field. Each initializer calls its children's initializers before adding them
 * to its own collection, so a single call on the row builds the whole subtree. InitializeElements
 * runs base setup and the main form, applies the advanced-search flag and grid state, then fixes
 * both Delete buttons' visibility from the model's current perspective. The placeholder methods
 * supply perspective-specific titles, help texts and tooltips, returning null for the Default
 * perspective.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers.Validation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils;
using System.IO.Compression;

using System.Web;
using System.Web.Mvc;


using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the row only when its field is null, so repeated calls reuse the first instance.
        /// ParentElement takes whatever _tblMainTable holds at call time.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable
                };
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                // The cell initializer must run before Add so its field is populated; if the cell
                // already existed, the initializer returns early and the existing cell is added.
                InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // ParentElement reads the row field, which the row initializer has just assigned;
                // called on its own before the row exists, the parent would be null.
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom
                };
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection();
                
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // The bottom toolbar copies DefaultSelected and Selected from the top-row
                // perspective toolbar, dereferencing that field. The top toolbar must therefore be
                // initialized first, or this throws NullReferenceException. The translation
                // function ignores folderName and displays folderLabel unchanged.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = @"ToolBarPlaceHolder",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = @"Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();

                // The left side holds only the back link. The right side gets Delete, then Close,
                // in that order.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook runs after all children are attached, so it sees the finished toolbar.
                OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // One wrapper instance serves as both the button text and its help text.
                var sentenceConstant = new StringValueWrapper(@"Delete");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton(@"Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, EmailContentManagementBulkActionPerspectiveEnum.Delete)),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = sentenceConstant,
					Text = sentenceConstant
                };
                // For a format-style text, each format value becomes a {Key, Value} pair with an
                // empty key, using an empty string when the value is absent. The list is
                // JSON-encoded into data-sentencevalues. For example, values "3" and a missing one
                // give [{Key:"",Value:"3"},{Key:"",Value:""}].
                if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatSentence = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var v in stringFormatSentence.Values)
                    {
                        values.Add(new{Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking posts to DeleteEmailContents over AJAX while the form is blocked. The
                // arguments are the result grid's multi-row selection, plus the perspective and
                // initAction. The latter two are converted to strings now, at initialization,
                // rather than when the button is clicked.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"EmailContentManagementBulkAction",
					ActionName = @"DeleteEmailContents",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} }, new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}})
                });
                // Links the button to the DeleteEmailContents service action key.
                GetServiceActionConfiguration(new List<string> { "EmailContentManagementBulkAction.DeleteEmailContents" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                var sentenceConstant = new StringValueWrapper(@"Close");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton(@"Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = sentenceConstant,
					Text = sentenceConstant
                };
                // Same sentence-value serialization as the Delete button, applied to the Close
                // text.
                if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatSentence = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var v in stringFormatSentence.Values)
                    {
                        values.Add(new{Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Closing happens entirely client-side through CloseModalSupportView, with no
                // server action.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // The Cancel link's OpenInNewWindow delegate returns false on every evaluation, so
                // it navigates in place.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink(@"Community.Events.EmailContentManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper(@"Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatSentence = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var v in stringFormatSentence.Values)
                    {
                        values.Add(new{Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click redirects to Model.PreviousContextUrl, read lazily through the
                // delegate when the trigger resolves it. EmailContentManagement/Index is the
                // fallback redirect.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = @"EmailContentManagement",
						ActionName = @"Index"
                    }
                });
                // Links the Cancel link to the EmailContentManagement.Index service action key.
                GetServiceActionConfiguration(new List<string> { "EmailContentManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        public override void InitializeElements()
        {
            // Base elements and the main form must be built first; the steps below dereference
            // fields those calls create.
            base.InitializeElements();
            InitializeMainFormElement();
            // ShowAdvancedSearch is overwritten only when the model carries a value; otherwise the
            // widget keeps its own setting.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                // Assumes InitializeMainFormElement created the search widget field; if it is
                // null, this line throws.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the form tree exists and before the button visibility is
            // fixed.
            this.SetGridState();
            // Both the bottom and top Delete buttons get a snapshot of the perspective taken at
            // this point, replacing the lazy delegate. Under Delete both evaluate to true; under
            // Default both are false. A later perspective change will not update them.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EmailContentManagementBulkActionPerspectiveEnum.Delete);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EmailContentManagementBulkActionPerspectiveEnum.Delete);
            
            // The after-initialize hook runs last, so overrides see the final visibility values.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null under the Default perspective and for keys other than Title and GridTitle.
        /// Under Delete, "Title" yields "Delete EmailContents" and "GridTitle" yields the grid
        /// caption. A non-null element also gets the matching sentence code; a null element
        /// receives only the text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
                case EmailContentManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("Delete EmailContents");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailContentManagementBulkAction.Delete_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("EMAILCONTENTS THAT CAN BE DELETED");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Events.EmailContentManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                case EmailContentManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Under Delete, both known keys return an empty-string wrapper rather than null, so
        /// callers can tell "known but blank" from "not handled". Any other case returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
                case EmailContentManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case EmailContentManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Tooltips follow the same pattern as help text: empty wrappers for Title and GridTitle
        /// under Delete, and null for every other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
                case EmailContentManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        retVal = new StringValueWrapper("");
                    }
                    break;
                case EmailContentManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return retVal;
        }
    }
}
