/*
 * Builds, on demand, the third row of the main form's table for the membership administrative user
 * display view: one cell holding a toolbar with a Back link on the left and Edit and Close buttons
 * on the right. Each Initialize method builds its element only while the backing field is null. It
 * assigns that field before initializing children, so their ParentElement settings see the new
 * parent, and adds each child to the parent's collection right after the child is built. The
 * toolbar copies its selection state from the row 0 toolbar, so that toolbar must be built first.
 * CleanElements nulls the element fields, this row's included, so the next InitializeElements pass
 * rebuilds them; CreateModel supplies the model that the buttons' visibility and triggers read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;

using AlneDex.Mvc.Community.Users.Models;




namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Generated Controller Class. Controller for view MembershipAdministrativeUserDisplay.
	/// </summary>
	public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
	{
		
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            // Null check makes the call idempotent: a second call keeps the existing row and its
            // cells instead of building duplicates, until CleanElements resets the field.
            if (_frmMainFormTblMainTableTrRow3 == null)
            {
            
        		// The field is assigned before the cell is initialized because the cell's
        		// ParentElement reads this field; initializing the cell first would give it a null
        		// parent.
        		_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow()
        		{
        			Controller = this,
        			Id = "frmMainForm_tblMainTable_trRow3",
        			ParentElement = _frmMainFormTblMainTable
        		};
        		
        		// The collection must exist before the cell is added, since the constructor
        		// initializer above does not create it.
        		_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

				// Builds the cell into its field. The next line adds that field, so this call must
				// come first or a null entry would be added.
				InitializeMainFormMainTableRow3Cell1Element();

        		_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
        		



                
            }
        }

     

        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            // Same lazy pattern as the row: the cell and its toolbar are created once per element
            // tree.
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
            
        		_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell()
        		{
        			Controller = this,
        			Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
        			ParentElement = _frmMainFormTblMainTableTrRow3
        		};
        		
        		// Created before the toolbar is initialized so the Add below has a collection to
        		// receive the toolbar.
        		_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();

        		_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
        		



                
            }
        }

     

        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
            
        		// The toolbar is created with an empty string argument and is assigned to the
        		// field before its Back, Edit and Close children are built, because each of them
        		// sets ParentElement from this field.
        		_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
        		{
        			Controller = this,
        			Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder",
        			CssClass = "ToolBarPlaceHolder",
        			ParentElement = _frmMainFormTblMainTableTrRow3TdCell1
        		};
        		
                // Precondition: the row 0 toolbar field must already be initialized, or reading
                // DefaultSelected throws a NullReferenceException. Copying both DefaultSelected
                // and Selected keeps this toolbar's selected entry in step with the row 0 toolbar
                // at build time.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.DefaultSelected;
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Selected = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.Selected;
            	_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.ReleaseName = "Community";
            	// The translation function ignores folderName and wraps folderLabel unchanged, so
            	// a call with ("x", "Users") yields a wrapper holding "Users".
            	_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                
				// The left collection receives only the Back link.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();

				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();

        		_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
        		
				// Right elements keep insertion order: Edit is added before Close, so Edit comes
				// first in RightElements.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();

				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditElement();

        		_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);

				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();

        		_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
        		


            	// The hook runs last, after all left and right elements are added, so an override
            	// sees the complete toolbar and can change or extend it.
            	OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);


                
            }
        }

     

        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit == null)
            {
            
    		// A single wrapper instance serves as both HelpText and Text, so both read the same
    		// "Edit" string.
    		StringValueWrapper buttonLabelValue = new StringValueWrapper("Edit");
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Users.MembershipAdministrativeUserDisplay.btnEdit")
			{
			Controller = this,
			Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnEdit",
			CssClass = "btn btn-secondary btn-sm",
			ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
			
			HelpText = buttonLabelValue,
			Text = buttonLabelValue
			};
			

            // This branch runs only when Text is a StringFormatValueWrapper. It turns each format
            // value into a pair of an empty key and the value's text, using an empty string when
            // the wrapper has no value. For example, values "Ann" and an unset one give two pairs:
            // ("", "Ann") and ("", "").
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<object>();

                StringFormatValueWrapper stringFormat = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in stringFormat.Values)
                {
                    sentenceValues.Add(new WrapperNode2<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }

                // The pairs are serialized into the data-sentencevalues HTML attribute, so the
                // rendered element carries the format arguments alongside its text.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


		   
		   // Clicking Edit redirects to the Update action of the MembershipAdministrativeUserEdit
		   // controller in this controller's area, passing the displayed membership's id.
		   _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
		   {
			Controller = this,
			AreaName = AREA_NAME,
			ControllerName = "MembershipAdministrativeUserEdit",
			ActionName = "Update",
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
			{ new MVCViewArgument()
			  {
			  	// The id value is read from Model.Membership when the button is built, not when it
			  	// is clicked. The model and its Membership must therefore be loaded before this
			  	// initializer runs, and a later change to the model does not update the argument.
			  	Name = "id",
				Value = Model.Membership.Value.Id
			    }
                 }) 
             });

            // Passes the same controller.action key that the redirect trigger targets, together
            // with the button, so any action-specific configuration is applied to this element.
            GetServiceActionConfiguration(new string[] {"MembershipAdministrativeUserEdit.Update"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
            
		            
                
            }
        }

     

        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper closeButtonLabelValue = new StringValueWrapper("Close");

                // IsVisible is a delegate, so it is evaluated each time visibility is read, not at
                // construction. The button shows when the model flags popup display or when
                // IsSupportController is true, for example popup false and support controller true
                // gives visible.
                MVCViewButton closePopupButton = new MVCViewButton("Community.Users.MembershipAdministrativeUserDisplay.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = closeButtonLabelValue,
                    Text = closeButtonLabelValue
                };

                // The button is built in a local first and only then stored in the field, so the
                // null check above sees the field set only once the button is fully constructed.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = closePopupButton;



                // Same format-value handling as the Edit button: each value becomes an empty-key
                // pair, and unset values become empty strings, serialized into
                // data-sentencevalues.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();

                    StringFormatValueWrapper stringFormat = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                
                    foreach (IValueWrapper<string> value in stringFormat.Values)
                    {
                        sentenceValues.Add(new WrapperNode2<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }

                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking Close calls the client-side JavaScript method CloseModalSupportView
                // instead of making a server redirect, so it has no Controller or arguments.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
     

        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
            
        		// The link text is a StringBuilderValueWrapper holding a single "Back" value.
        		// OpenInNewWindow is a delegate that always yields false, so the link opens in the
        		// same window.
        		_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink()
        		{
        			Controller = this,
        			Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack",
        			CssClass = "LinkBack",
        			ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder,
        			
        			Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] 
						{new StringValueWrapper("Back") })
					},
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        		};
        		
        		
                // Same format-value serialization as the buttons; it applies only if Text is a
                // StringFormatValueWrapper.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();

                    StringFormatValueWrapper stringFormat = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in stringFormat.Values)
                    {
                        sentenceValues.Add(new WrapperNode2<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }

                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger is
                // used rather than when the link is built, and the link follows the latest value
                // of that property.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
			
                
            }
        }
       
		/// <summary>
		/// Generated code from original contract XML.
		/// </summary>
		public override void InitializeElements()
		{
		    // Base initialization runs first; the main form and its rows, this one included, are
		    // then built on top of it.
		    base.InitializeElements();

		    // Builds the main form tree. Row 0 is expected to exist before row 3's toolbar reads
		    // its selection.
		    InitializeMainFormElement();
		    // The after-initialization hook runs once the whole element tree exists, so overrides
		    // can adjust any element.
		    OnAfterInitializeElements();
		}


		//=========================================================================================

        /// <summary>
		/// Initialize PerspectivePlaceholder value string (MVCViewLabel Text or Button Text).
		/// </summary>
		/// <param name="key">
		/// The resource key to be set on the Label's Text attribute.
		/// </param>
		/// <param name="element">
		/// The element on which we set the Text attribute.
		/// </param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
			IValueWrapper<string> value = null;
			var currentPerspective = Model.CurrentPerspective;
			
            return value;
        }

		/// <summary>
		/// Initialize PerspectivePlaceholder help text (MVCViewLabel.HelpText or Button.HelpText) according to UI Explicit Label.
		/// </summary>
		/// <param name="key">
		/// The resource key to be set on the label's HelpText attribute.
		/// </param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			IValueWrapper<string> value = null;
			var currentPerspective = Model.CurrentPerspective;
			
			return value;
        }

		/// <summary>
		/// Initialize PerspectivePlaceholder tool tip (MVCViewLabel.ToolTip or Button.ToolTip) according to UI Explicit Label.
		/// </summary>
		/// <param name="key">
		/// The resource key to be set on the element's "To Tip" attribute.
		/// </param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			IValueWrapper<string> value = null;
			var currentPerspective = Model.CurrentPerspective;
			
			return value;
        }

		/// <summary>
		/// Clean all the elements before re-initializing them.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Setting each field to null re-arms the lazy null checks in the Initialize methods,
			// so the next initialization pass creates fresh elements instead of reusing old ones.
			_frmMainForm = null;
			
			_frmMainFormTblMainTable = null;
			
			_frmMainFormTblMainTableTrRow0 = null;
			
			_frmMainFormTblMainTableTrRow0TdCell1 = null;
			
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBar = null;
			
			_btnEdit = null;
			
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = null;
			
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = null;
			
			_frmMainFormTblMainTableTrRow2 = null;
			
			_tdCell1 = null;
			
			_tblTable12 = null;
			
			_trrowFirst = null;
			
			_tdcell1234 = null;
			
			_tdcell1234FdsUserInformationFieldSet = null;
			
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTable = null;
			
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 = null;
			
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 = null;
			
			_lblDisplayNameLabel = null;
			
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 = null;
			
			_txtDisplayName = null;
			
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 = null;
			
			_tdcell1234FdsCompanyInformationFieldSet = null;
			
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable = null;
			
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0 = null;
			
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1 = null;
			
			_lblCompanyNameLabel = null;
			
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2 = null;
			
			_txtCompanyName = null;
			
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3 = null;
			
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet = null;
			
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable = null;
			
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0 = null;
			
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1 = null;
			
			_divAUI = null;
			
			_divAUITblAUIT = null;
			
			_divAUITblAUITTrAUITR1 = null;
			
			_divAUITblAUITTrAUITR1TdAUITC1 = null;
			
			_lblAdministratorText = null;
			
			_divAUITblAUITTrAUITR1TdAUITC2 = null;
			
			_rdbgIsAdministrator = null;
			
			_divAUITblAUITTrAUITR2 = null;
			
			_divAUITblAUITTrAUITR2TdAUITC4 = null;
			
			_divAUITblAUITTrAUITR2TdAUITC4BrkSpacer = null;
			
			_lblPortalsText = null;
			
			_divAUITblAUITTrAUITR3 = null;
			
			_divAUITblAUITTrAUITR3TdAUITC5 = null;
			
			_divAUITblAUITTrAUITR3TdAUITC5BrkSpacer = null;
			
			_tdcell1234FdsMarketplacesAccessFieldSet = null;
			
			_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable = null;
			
			_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0 = null;
			
			_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 = null;
			
			_divAUMA = null;
			
			_divAUMATblAUMAT = null;
			
			_divAUMATblAUMATTrAUMATR1 = null;
			
			_divAUMATblAUMATTrAUMATR1TdAUMATR1C1 = null;
			
			_lblMarketplacesText = null;
			
			_divAUMATblAUMATTrAUMATR2 = null;
			
			_divAUMATblAUMATTrAUMATR2TdAUMATR2C1 = null;
			
			_divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer = null;
			
			_tdcell1234FdsCompaniesAccessFieldSet = null;
			
			_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable = null;
			
			_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0 = null;
			
			_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 = null;
			
			_divAUCA = null;
			
			_divAUCATblAUCAT = null;
			
			_divAUCATblAUCATTrAUCATTR1 = null;
			
			_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 = null;
			
			_lblCompaniesAccessText = null;
			
			_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer = null;
			
			_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2 = null;
			
			_divAUCATblAUCATTrAUCATTR2 = null;
			
			_divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1 = null;
			
			_tdcell1234FdsAccessLevelFieldSet = null;
			
			_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable = null;
			
			_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0 = null;
			
			_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1 = null;
			
			_divAUAL = null;
			
			_divAUALTblAUALT = null;
			
			_divAUALTblAUALTTrAUALTR1 = null;
			
			_divAUALTblAUALTTrAUALTR1TdAUALTR1C1 = null;
			
			_lblAccessLevelText = null;
			
			_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer = null;
			
			_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2 = null;
			
			_divAUALTblAUALTTrAUALTR2 = null;
			
			_divAUALTblAUALTTrAUALTR2TdAUALTR2C1 = null;
			
			_lblAdministrativeModesLabel = null;
			
			_divAUALTblAUALTTrAUALTR2TdAUALTR2C2 = null;
			
			_selAdministrativeModesSelectP2Gen = null;
			
			// Row 3 and its cell, toolbar, Edit, Close and Back fields are cleared too, so a
			// rebuild re-reads the row 0 toolbar's selection and re-captures the membership id for
			// the Edit redirect.
			_frmMainFormTblMainTableTrRow3 = null;
			
			_frmMainFormTblMainTableTrRow3TdCell1 = null;
			
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
			
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null;
			
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
			
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
			}

        /// <summary>
        /// Sets the default values on the model. WARNING! The Controller.Model is NULL when this method is called.
        /// </summary>
		protected override void SetModelDefaultValues()
        {
        	
        }

		/// <summary>
		/// Initializes the model attributes. The attributes (generated in the model assembler) are :
		/// - the optional or mandatory attribute,
		/// - the global enabled flag,
		/// - the form name and form identifier.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			
		}

        
          
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }



	private void MainFormUpdateReferenceDataVersionNorm()
	{
	}

	private void MainFormExtensibleAttributesUpdate()
	{
	}

		/// <summary>
		/// Create a new Model instance with any stuff needed before...
		/// </summary>
		protected override MembershipAdministrativeUserDisplayModel CreateModel()
		{
			// The model starts with the Index init action and the controller's _currentPerspective
			// value, which the perspective placeholder methods later read through
			// Model.CurrentPerspective.
			return new MembershipAdministrativeUserDisplayModel(
				initAction: MembershipAdministrativeUserDisplayInitActionEnum.Index,
				initPerspective: _currentPerspective);
		}
	}

}
