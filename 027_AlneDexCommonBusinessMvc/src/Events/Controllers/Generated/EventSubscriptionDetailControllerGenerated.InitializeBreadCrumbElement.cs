/*
 * Builds the view-element tree for the event subscription detail screen: a breadcrumb trail and a
 * main form laid out as a table whose first row holds a header toolbar with a back link and a
 * close button. Each Initialize method creates its element only when its backing field is null, so
 * repeated calls return early and keep the same objects. A parent creates itself first, then calls
 * the child initializer and adds the child field to its own collection. Children take the
 * already-assigned parent field as ParentElement. The finished breadcrumb and form are placed in
 * ViewData under "breadcrumbKey" and "frmMainForm" for the view to read.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Controllers.Decorators;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Utils;


namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
    {
        /// <summary>
        /// BreadCrumb System Initialization...
        /// </summary>
		public override void InitializeBreadCrumbElement()
		{                
            // The null guard means the breadcrumb is built once per controller instance; a later
            // call neither rebuilds the list nor writes ViewData again.
            if (_breadcrumb == null)
            {
                // _list is created here because every breadcrumb item below is appended to it
                // directly.
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                // The current screen goes in first as a plain label with no click action; the
                // three linked levels follow in the order they are added.
                MVCViewLabel elLabel3 = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel", Text = new StringValueWrapper("Event Subscription Detail") };
                _breadcrumb._list.Add(elLabel3);
				#region 1
				// Each level pairs a link with a redirect trigger naming release, area, controller
				// and action. The link's key is the level's screen code with ".BreadCrumb"
				// appended.
				MVCViewLink elLinklevel1 = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Events Subscription Management"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(elLinklevel1);
				MVCViewElementRedirectToActionTrigger MVCViewElementRedirectToActionTriggerelLinklevel1 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Events", ControllerName = "EventSubscriptionManagement", ReleaseName = "CommonBusiness" };
				elLinklevel1.OnClick.Add(MVCViewElementRedirectToActionTriggerelLinklevel1);
				// This code must match the one listed in BreadCrumbAvailabledScreenCodes, because
				// the two lists are written separately and must be kept in step by hand when
				// levels change.
				_breadcrumb.ScreenCodes.Add("CommonBusiness.Events.EventSubscriptionManagement");
				#endregion level1
				#region 2

				MVCViewLink elLinklevel2 = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Company Configuration"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(elLinklevel2);
				MVCViewElementRedirectToActionTrigger MVCViewElementRedirectToActionTriggerelLinklevel2 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Companies", ControllerName = "CompanyConfiguration", ReleaseName = "Marketplace" };
				elLinklevel2.OnClick.Add(MVCViewElementRedirectToActionTriggerelLinklevel2);
				_breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				#endregion level2
				#region 3

				MVCViewLink elLinklevel3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(elLinklevel3);
				MVCViewElementRedirectToActionTrigger MVCViewElementRedirectToActionTriggerelLinklevel3 = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" };
				elLinklevel3.OnClick.Add(MVCViewElementRedirectToActionTriggerelLinklevel3);
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				#endregion level3

                // This is stored only after all three levels are added, so the view always
                // receives the complete trail.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
		}
        
        /// <summary>
        /// Checks the bread crumb available screen codes...
        /// </summary>
        /// <returns>The list of available screen codes</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
		    // The list is cached on first call and then returned as is. It holds the same three
		    // codes, in the same order, as the breadcrumb's ScreenCodes.
		    if (availableScreenCodes == null)
		    {
		        availableScreenCodes = new List<string>();
				availableScreenCodes.Add("CommonBusiness.Events.EventSubscriptionManagement");
				availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
		    }
			return availableScreenCodes;
		}

        /// <summary>
        /// Validates if the access validation is done on current controller...
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // Returns true for every request, with no check of the model or the user.
            return true;
        }
        

        /// <summary>
        /// MainForm Initialization...
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before its container is built, because the container reads
                // _frmMainForm as its ParentElement.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer must run before Add, since Add uses the field that
                // InitializeMainFormContainerElement sets; reversing the two would add null.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                ViewData["frmMainForm"] = _frmMainForm;            
            }
        }

        /// <summary>
        /// MainFormContainer Initialization...
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                // ParentElement takes whatever _frmMainForm holds at this moment, which is the
                // form when the call comes from InitializeMainFormElement.
                _frmMainFormTblContainer = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in call order: toolbar row, form row, then the button row
                // produced by InitializeButtonRowElement.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);                
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                InitializeButtonRowElement();
                _frmMainFormTblContainer.ChildElements.Add(_trButtonRow);
            }
        }


        // Define Type...
        public enum TableHeaderToolbarEnum
        {
            
            /// <summary>
            /// These two values type the toolbar widget built in
            /// InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement, which sets Back as
            /// its DefaultSelected.
            /// </summary>
            ClosePopUp, 
            
            Back
        }
        
        
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                // Row 1 holds a single cell, and that cell carries only the header toolbar.
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblContainer_trRow1", ParentElement = _frmMainFormTblContainer };
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                
            }
        }
        
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1 };
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The toolbar is built and fully filled before it is added to this cell.
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement();
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
                
            }
        }
        
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp == null)
            { 
			    // One wrapper is shared by HelpText, Title and Text, so all three show the same
			    // string.
			    StringValueWrapper HelpText = new StringValueWrapper("Close");

				// IsVisible is a delegate, so it is evaluated when read rather than here. The
				// button shows when the model's DisplayViewAsPopup inner value is true or
				// IsSupportController is true.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = new MVCViewButton("CommonBusiness.Events.EventSubscriptionDetail.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar, HelpText=HelpText, Title=HelpText , Text=HelpText };

				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty DictionaryName, and its text, or "" when unset,
				// as DictionaryState. Example: values "A" and an unset one give two entries with
				// DictionaryState "A" and "".
				if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					StringFormatValueWrapper wrapper = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in wrapper.Values)
					{
						stringFormatValues.Add(new { DictionaryName="", DictionaryState=value.HasValue ? value.Value : "" });
					}                        
					// The entries are serialized into the data-sentencevalues HTML attribute
					// through JsonHelper.
					_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}     
				
				// A click runs the client-side JavaScript function CloseModalSupportView instead
				// of making a server request.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName="CloseModalSupportView" });
                 }
        }
        
        public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarBackElement()
        {
            
            if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack == null)
            {
				StringValueWrapper HelpText = new StringValueWrapper("Back to Management");

                // The OpenInNewWindow delegate always returns false, so following the link stays
                // in the same window.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack = new MVCViewLink("CommonBusiness.Events.EventSubscriptionDetail.nullCancel"){ Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar, HelpText=HelpText, Title=HelpText, Text=HelpText , OpenInNewWindow=new DelegateValueWrapper<bool>(delegate { return false; }) };

				if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					StringFormatValueWrapper wrapper = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in wrapper.Values)
					{
						stringFormatValues.Add(new { DictionaryName="", DictionaryState=value.HasValue ? value.Value : "" });
					}                        
					_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}     
				
				// Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs,
				// not when the link is built.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });
            }

		}
        
		public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar == null)
			{
				// Selected calls GetTableHeaderToolbarSelectedItem each time it is read.
				// TranslatedTextFunction ignores folderName and wraps folderLabel unchanged.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("") { Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar", ParentElement = _frmMainFormTblContainerTrRow1TdCell1, DefaultSelected = TableHeaderToolbarEnum.Back, Selected = () => GetTableHeaderToolbarSelectedItem(), ReleaseName = "CommonBusiness", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
                
                
                
                // The Back link is placed on the left side of the toolbar and the close button on
                // the right.
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarBackElement();
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack);
				// This script hides the back link when browser history has only one entry. It
				// finds the link by the Id string set in
				// InitializeMainFormContainerRow1Cell1TableHeaderToolbarBackElement, so renaming
				// either one alone stops the hiding.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_lnkBack').hide(); </script>" });
                
                
                _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements = new MVCViewElementCollection();
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement();
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp);
             
                // The hook runs last, so it sees the toolbar with both sides already filled.
                OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
            }
		}

        public virtual void InitializeMainFormContainerRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                // Row 2 holds one cell whose only content is the element set by
                // InitializeMainFormContainerRow2Cell1FormElement.
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblContainer_trRow2", ParentElement = _frmMainFormTblContainer };
                _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1Element();
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1", ParentElement = _frmMainFormTblContainerTrRow2 };
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the other children, the field is set by this call before the Add on the
                // next line reads it.
                InitializeMainFormContainerRow2Cell1FormElement();
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
            }
        }
    }
}
