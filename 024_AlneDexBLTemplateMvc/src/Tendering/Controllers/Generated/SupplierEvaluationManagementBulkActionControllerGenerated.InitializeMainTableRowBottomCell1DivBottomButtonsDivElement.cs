/*
 * Builds the bottom toolbar of a bulk page for deleting supplier evaluations, with a Cancel link
 * on the left and Delete and Close buttons on the right, and attaches each element's click
 * behaviour. Each Initialize method creates its element only while its backing field is null, so
 * repeat calls keep the first instance. The toolbar initializer stores its own field before
 * calling the child initializers, because each child takes that field as its ParentElement.
 * InitializeElements runs the base and form setup first, then replaces the Delete buttons'
 * visibility with a value computed from the current perspective. The placeholder methods supply
 * title and grid-title text only for the Delete perspective and return null otherwise.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Properties;
using AlneDex.BLTemplate.Services.Contracts.Constants;
using AlneDex.BLTemplate.Services.Contracts.MetaData;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the bottom toolbar once and fills it in a fixed order: the back link on the left,
        /// then Delete followed by Close on the right, so the Right collection holds Delete at
        /// index 0 and Close at index 1.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The null guard makes repeat calls do nothing, so a toolbar built earlier is never
            // rebuilt or given its children twice.
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
				// DefaultSelected and Selected are read from the top perspective-folders toolbar,
				// so that field must already be set before this runs, or the initializer throws.
				// TranslatedTextFunction ignores the folder name and returns the folder label
				// unchanged.
				var _tbTmpDivBottomButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>(@"") { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = @"ToolBarPlaceHolder", ParentElement = _tblMainTableTrRowBottomTdCell1
                    , 
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = @"BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
				
				// The field is set before any child initializer runs, because each child reads it
				// as ParentElement; setting it later would leave the children with a null parent.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = _tbTmpDivBottomButtonsDiv;
                
                // The collection has to exist before the Add below, and assigning it here replaces
                // any collection the widget held before.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                
                // Called before the Add so the back-link field is non-null when it is added; the
                // child's own null guard keeps it from being built twice.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                
                // The hook runs only after all three children are in place, so an override sees
                // the finished toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv); 
            }
        }

        /// <summary>
        /// Builds the bottom Delete button once. Clicking it posts the rows selected in the result
        /// grid to the DeleteSupplierEvaluations action.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
				// The IsVisible delegate is checked against Model.CurrentPerspective each time it
				// is read, but InitializeElements later replaces it with a fixed value. The
				// sentence code passed to the constructor names the top toolbar's delete button,
				// not this bottom one.
				var _tbTmpDivBottomButtonsDivBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete", CssClass = @"btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete)), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv
                    , 
                    HelpText = new StringValueWrapper("Delete"), 
                    Text = new StringValueWrapper("Delete") };
				
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = _tbTmpDivBottomButtonsDivBtnTopDelete;
                
                var _tmpViewElementValue0 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text;
                
                // This branch runs only when Text is a StringFormatValueWrapper. It then writes
                // each format value as JSON into the data-sentencevalues attribute.
                if(_tmpViewElementValue0 is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    
                    foreach(var sentenceValue in (_tmpViewElementValue0 as StringFormatValueWrapper).Values)
                    {
                        // Each entry gets an empty description, and a value that has nothing set
                        // is written as an empty string rather than null.
                        sentenceValues.Add(new { description = "", value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// The call is sent by Ajax as a POST and blocks the form while it runs. The grid
				// argument sends the multi-row selection of the result grid, using the client id
				// that GetId resolves. The perspective and initAction values are turned into
				// strings now, so later model changes do not reach the request.
				var _tmpMVCViewActionBaseTrigger0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {  AreaName = AREA_NAME, ControllerName = "SupplierEvaluationManagementBulkAction", ActionName = "DeleteSupplierEvaluations", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
                    , new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }) };
				
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(_tmpMVCViewActionBaseTrigger0);
                
                // Passes the DeleteSupplierEvaluations service action key to the shared
                // configuration step, together with this button.
                GetServiceActionConfiguration(new[]{ @"SupplierEvaluationManagementBulkAction.DeleteSupplierEvaluations" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete); 
            }
        }

        /// <summary>
        /// Builds the Close button once. Clicking it runs a script in the browser and does not call
        /// the server.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
				// Visibility is worked out when it is read: the button shows when the model's
				// DisplayViewAsPopup flag is true or when this controller is a support controller.
				var _tbTmpDivBottomButtonsDivBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv
                    , 
                    HelpText = new StringValueWrapper("Close"), 
                    Text = new StringValueWrapper("Close") };
				
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = _tbTmpDivBottomButtonsDivBtnClosePopUp;
                
                var _tmpViewElementValue0 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text;
                
                if(_tmpViewElementValue0 is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    
                    foreach(var sentenceValue in (_tmpViewElementValue0 as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new { description = "", value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// Clicking calls the CloseModalSupportView script function by name, so that
				// function must exist on the rendered page.
				var _tmpMVCViewElementJavascriptMethodCallTrigger0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {  MethodName = "CloseModalSupportView" };
				
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(_tmpMVCViewElementJavascriptMethodCallTrigger0);
            }
        }

        /// <summary>
        /// Builds the Cancel link once. Clicking it sends the user back to the previous page, with
        /// the supplier evaluation list as a fallback target.
        /// </summary>
        public virtual void  InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
				// The OpenInNewWindow delegate always returns false, so the redirect opens in the
				// same window.
				var _tbTmpDivBottomButtonsDivLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.nullCancel") { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = @"LinkBack", ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv
                    , Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = _tbTmpDivBottomButtonsDivLnkBack;
                
                var _tmpViewElementValue0 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text;
                
                if(_tmpViewElementValue0 is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    
                    foreach(var sentenceValue in (_tmpViewElementValue0 as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new { description = "", value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs,
				// not when it is built. FallBackAction names the Index action of
				// SupplierEvaluationManagement in the same area.
				var _tmpRedirectToRefererTrigger0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {  Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "SupplierEvaluationManagement", ActionName = "Index" } };
				
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(_tmpRedirectToRefererTrigger0);
                
                // Passes the SupplierEvaluationManagement Index service action key to the shared
                // configuration step, together with the link.
                GetServiceActionConfiguration(new[]{ @"SupplierEvaluationManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack); 
            }
        }

        /// <summary>
        /// The order matters: the base setup and the form come first, so the search widget and both
        /// delete buttons exist before the lines below change them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            //Form Initializing
            InitializeMainFormElement();
			// ShowAdvancedSearch is set only when the model holds a value, so a null leaves the
			// widget's own default in place.
			if(Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the form is initialized, so the grid it works on has
            // already been created.
            SetGridState();
            // This replaces the lazy perspective delegate with a value fixed now. A perspective
            // change made after this point no longer changes whether the button shows.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete);
            // The top toolbar's delete button gets the same fixed visibility, so both Delete
            // buttons always match.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete);
			
            // The hook runs last, so an override can change any element set above.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns display text for a placeholder key in the current perspective and returns null
        /// for anything else. For example, key "Title" under Delete returns "Delete
        /// SupplierEvaluations" and, when an element is given, sets its sentence code to
        /// Delete_Title. Any other key, or any other perspective, gives null and leaves the element
        /// untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper(@"Delete SupplierEvaluations");
                        // A null element is allowed: the caller still gets the text, and setting a
                        // sentence code is just skipped.
                        if(element != null)
                        {
                            element.SetSentenceCode(@"BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.Delete_Title");
                        }
                    }
                    else if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper(@"SUPPLIEREVALUATIONS THAT CAN BE DELETED");
                        if(element != null)
                        {
                            element.SetSentenceCode(@"BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Under the Delete perspective, the known keys Title and GridTitle return an empty-string
        /// wrapper rather than null. Any other key or perspective returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper(@"");
                    }
                    else if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }
                    break;
                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// The tooltip lookup works like the help-text lookup. Title and GridTitle under Delete
        /// return an empty-string wrapper, and every other case returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete:
                    if (key == @"Title")
                    {
                        value = new StringValueWrapper(@"");
                    }
                    else if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }
                    break;
                default:
                    break;
            }

            return value;
        }
    }
}
