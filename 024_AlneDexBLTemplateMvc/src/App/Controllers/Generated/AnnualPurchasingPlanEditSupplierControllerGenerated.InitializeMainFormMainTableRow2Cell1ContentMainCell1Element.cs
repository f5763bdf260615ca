/*
 * Lazily builds one branch of the view element tree for the supplier's annual purchasing plan edit
 * page: the cell holding the steps placeholder, the fourth main table row, and the toolbar in that
 * row with its back link, export-all button and close button. Each Initialize method creates its
 * element only while its field is null, sets Controller, Id and ParentElement, then calls its
 * children's initializers and adds the children, so parents are assigned before children read
 * them. InitializeElements fixes the top-level order of building, and the three placeholder
 * methods return texts that depend on Model.CurrentPerspective.
 */
#pragma warning disable 0108
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Drawing.Printing;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Graphics;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Values;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{   
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated
    	: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    { 
        #region Elements
        
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
		    // The null check makes repeated calls do nothing, so this cell and its child list are
		    // built once per controller instance.
		    if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1"
                    ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain
                }; 
                // The child collection must exist before Add below, and it is replaced only on
                // first creation.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                // Runs after the cell field is assigned, so the placeholder's ParentElement points
                // at this cell rather than null.
                InitializeStepPlaceElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_stphStepPlace);
			}
		}
		
		public virtual void InitializeStepPlaceElement()
		{
		    if (_stphStepPlace == null)
            {
                _stphStepPlace = new MVCViewStepsPlaceHolder()
                {
                    Controller = this
                    ,Id = "stphStepPlace"
                    ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1
                }; 
                // The manager link is made only if the step manager field is already set; if it is
                // still null here, nothing in this method links it later, because the outer null
                // check skips any repeated call.
                _stphStepPlace.AssociatedStepManagerId = "StepsFormStepManager"; 
                if (_frmStepsFormStpmStepManager != null)
                {
                    _frmStepsFormStpmStepManager.PostElement = _stphStepPlace;
                } 
			}
		}
		
		public virtual void InitializeMainFormMainTableRow4Element()
		{
		    if (_frmMainFormTblMainTableTrRow4 == null)
            {
                _frmMainFormTblMainTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this
                    ,Id = "frmMainForm_tblMainTable_trRow4"
                    ,ParentElement = _frmMainFormTblMainTable
                }; 
                // Cells is created before the child initializer so the cell can be added right
                // after it is built.
                _frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection(); 
                InitializeMainFormMainTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
			}
		}
		
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
		    if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,Id = "frmMainForm_tblMainTable_trRow4_tdCell1"
                    ,ParentElement = _frmMainFormTblMainTableTrRow4
                }; 
                // Same pattern as the row 2 cell: create the child list, build the toolbar, then
                // add it as the only child.
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
			}
		}
		
		public virtual void InitializeToolBarPlaceHolderElement()
		{
		    if (_tbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from the row 1 toolbar, so that field must
                // already be built when this runs, or the initializer throws. The translation
                // function ignores the folder name and wraps the label unchanged, so a folder
                // labelled "Plans" shows "Plans".
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<AnnualPurchasingPlanEditSupplierControllerGenerated.ToolBarEnum>("")
                {
                    Controller = this
                    ,Id = "tbToolBarPlaceHolder"
                    ,CssClass = "ToolBarPlaceHolder"
                    ,ParentElement = _frmMainFormTblMainTableTrRow4TdCell1
                    ,DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected
                    ,Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected
                    ,ReleaseName = "BusinessLine" 
                    ,TranslatedTextFunction =  (string folderName, string folderLabel) => new StringValueWrapper(folderLabel) 
                }; 
                // Left side holds only the back link, while the right side gets export then close,
                // in the order they are added.
                _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection(); 
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection(); 
                InitializeToolBarPlaceHolderExportAllElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnExportAll);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs last, after both element lists are filled, so an override sees and
                // can change the complete toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
			}
		}
		
		public virtual void InitializeToolBarPlaceHolderExportAllElement()
		{
		    if (_tbToolBarPlaceHolderBtnExportAll == null)
            {
                // One wrapper instance serves as both HelpText and Text, so both show the same
                // label.
                var label = new StringValueWrapper("Export All"); 
                _tbToolBarPlaceHolderBtnExportAll = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.btnExportAll")
                {
                    Controller = this
                    ,Id = "tbToolBarPlaceHolder_btnExportAll"
                    ,CssClass = "btn btn-secondary btn-sm"
                    ,ParentElement = _tbToolBarPlaceHolder
                    ,HelpText = label
                    ,Text = label
                }; 
                // Runs only when Text is a format wrapper. Each format value becomes a pair of an
                // empty string and the value, or an empty string when it has none, and the list is
                // serialized into data-sentencevalues. For values "A" and one with no value the
                // list is ("", "A"), ("", "").
                if (_tbToolBarPlaceHolderBtnExportAll.Text is StringFormatValueWrapper) 
                {
                    var values = new List<Object>(); 
                    var format = (_tbToolBarPlaceHolderBtnExportAll.Text as StringFormatValueWrapper);
                    foreach (var v in format.Values) 
                    {   
                        values.Add(new Tuple<string, string>(String.Empty, v.HasValue ? v.Value : String.Empty)); 
                    }
                    _tbToolBarPlaceHolderBtnExportAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
                // A click sends an Ajax GET to ExportAll on this controller in AREA_NAME, without
                // blocking the form.
                _tbToolBarPlaceHolderBtnExportAll.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME 
                    ,ControllerName = "AnnualPurchasingPlanEditSupplier" 
                    ,ActionName = "ExportAll" 
                    ,UseAjax = true 
                    ,BlockForm = false 
                    ,Method = System.Web.Mvc.HttpVerbs.Get
                });
                // Passes the key of the same action the click trigger calls, written as
                // Controller.Action, together with the button.
                GetServiceActionConfiguration(new List<String>() 
                {
                    "AnnualPurchasingPlanEditSupplier.ExportAll"
                }
                , _tbToolBarPlaceHolderBtnExportAll);
			}
		}
		
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
		    if (_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var label = new StringValueWrapper("Close"); 
                // IsVisible is a delegate, so it is evaluated each time it is read, not at build
                // time. The button shows when the model asks for popup display or this is a
                // support controller, and both nested Value reads must succeed when it is
                // evaluated.
                _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this
                    ,Id = "tbToolBarPlaceHolder_btnClosePopUp"
                    ,IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)
                    ,ParentElement = _tbToolBarPlaceHolder
                    ,HelpText = label
                    ,Text = label
                }; 
                if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) 
                {
                    var values = new List<Object>(); 
                    var format = (_tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var v in format.Values) 
                    {   
                        values.Add(new Tuple<string, string>(String.Empty, v.HasValue ? v.Value : String.Empty)); 
                    }
                    _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
                // Clicking only calls the client-side CloseModalSupportView method, with no server
                // action.
                _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView" 
                });
			}
		}
		
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
		    if (_tbToolBarPlaceHolderLnkBack == null)
            {
                // OpenInNewWindow is a delegate that returns false, so the link opens in the same
                // window.
                _tbToolBarPlaceHolderLnkBack = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEditSupplier.nullCancel")
                {
                    Controller = this
                    ,Id = "tbToolBarPlaceHolder_lnkBack"
                    ,CssClass = "LinkBack"
                    ,ParentElement = _tbToolBarPlaceHolder
                    ,Text = new StringValueWrapper("Back")
                    ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                }; 
                // Same sentence-value handling as the buttons, applied to the link's Back text.
                if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper) 
                {
                    var values = new List<Object>(); 
                    var format = (_tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (var v in format.Values) 
                    {   
                        values.Add(new Tuple<string, string>(String.Empty, v.HasValue ? v.Value : String.Empty)); 
                    }
                    _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs,
                // not when the link is built. FallBackAction gives the trigger a second target,
                // the Index action of SupplierAnnualPurchasingPlanManagement in the same area.
                _tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this 
                    ,Referer = () => Model.PreviousContextUrl
                    ,FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this
                        ,AreaName = AREA_NAME
                        ,ControllerName = "SupplierAnnualPurchasingPlanManagement"
                        ,ActionName = "Index"
                    }
                });
                // The key matches the fallback redirect's controller and action, not the referer
                // URL.
                GetServiceActionConfiguration(new List<String>() 
                {
                    "SupplierAnnualPurchasingPlanManagement.Index"
                }
                , _tbToolBarPlaceHolderLnkBack);
			}
		}
		#endregion
        #region Component Initializer
        /// <summary>
        /// Base elements come first, then the post-it container, the steps form and the main form,
        /// and the after-hook runs last so it sees every element. Building the steps form before
        /// the main form gives it the chance to set the step manager field before
        /// InitializeStepPlaceElement checks it.
        /// </summary>
        public override void InitializeElements()
        { 
            base.InitializeElements();
            InitializePostItContainerElement(); 
            InitializeStepsFormElement(); 
            InitializeMainFormElement(); 
            OnAfterInitializeElements();
            
        }
        
        #endregion
        
        /// <summary>
        /// Returns null for every key and perspective except key "Title" in ViewAPP. For that case
        /// it also sets the sentence code on the element when one is passed, and a null element
        /// skips that step without error.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
			IValueWrapper<string> value = null; 
            switch (this.Model.CurrentPerspective)
            {
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierPerspectiveEnum.ViewAPP:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("View Annual Purchasing Plan");
                        element?.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanEditSupplier.ViewAPP_Title");
                    }
						
                    break;
				// The Default perspective has no placeholder values, so the result stays null.
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierPerspectiveEnum.Default:
								    break;
			}
            return value;
        }
        /// <summary>
        /// Same shape as the value lookup, but for "Title" in ViewAPP it returns a wrapper around
        /// an empty string, not null, and it sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			IValueWrapper<string> value = null; 
            switch (this.Model.CurrentPerspective)
            {
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierPerspectiveEnum.ViewAPP:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper(@"");
                    }
						
                    break;
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierPerspectiveEnum.Default:
								    break;
			}
            return value;
        }
        /// <summary>
        /// Mirrors the help-text lookup: a non-null empty wrapper only for "Title" in ViewAPP, and
        /// null everywhere else, including the Default perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			IValueWrapper<string> value = null; 
            switch (this.Model.CurrentPerspective)
            {
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierPerspectiveEnum.ViewAPP:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper(@"");
                    }
						
                    break;
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierPerspectiveEnum.Default:
								    break;
			}
            return value;
        }
    }
}
