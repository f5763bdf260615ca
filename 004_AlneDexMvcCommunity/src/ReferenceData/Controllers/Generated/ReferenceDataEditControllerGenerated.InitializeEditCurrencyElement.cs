/*
 * Builds the per-row "Edit" links of a reference data grid, one method each for currency,
 * commercial term and culture rows, and lazily builds the third row of the main form table, which
 * holds a toolbar placeholder. Each link method creates an MVCViewLink, ties its visibility to the
 * model's current reference data list type, attaches a popup trigger only when that type matches,
 * and passes the link to the base class with the key of the action the trigger targets. The row,
 * cell and toolbar methods each build their element only when its field is still null, then call
 * the next method down and add the result. Because of this chain, one call to
 * InitializeMainFormContainerRow3Element builds the whole subtree once. The toolbar copies its
 * selection from the row 1 toolbar, so that toolbar must already exist.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    using AlneDex.Mvc.Community.ReferenceData.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<ReferenceDataEditModel>
    {        
        /// <summary>
        /// Returns a new instance of MVCViewLink set to match the initial state of this controller.
        /// </summary>
        public virtual MVCViewLink InitializeEditCurrencyElement(MVCViewElement editColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // A single wrapper is assigned to HelpText, Title and Text, so all three always show
            // the same string.
            var resText = new StringValueWrapper(@"Edit");
            
            // The row index in the Id keeps ids unique across grid rows; row 2, for example, gives
            // "lnkEditCurrency_2".
            var lnkEditCurrency = new MVCViewLink("Community.ReferenceData.ReferenceDataEdit.lnkEditCurrency@") {
                Controller = (MVCControllerBase)this, 
				Id = string.Format("lnkEditCurrency_{0}", rowIdxElementsGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() =>{ return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.Currency); }), 
                ParentElement = editColumnColumn, 
                HelpText = resText,    
                Title = resText,    
                Text = resText,    
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{ return false; }) };
        
            // This block runs only when Text is a StringFormatValueWrapper. Each of its format
            // values then becomes a name/value pair, and the list is serialized into the
            // data-sentencevalues HTML attribute.
            if (lnkEditCurrency.Text is StringFormatValueWrapper)
            {
                // Collects one anonymous object per format value, in the wrapper's order.
                List<object> lstFormatValues = new List<object>();
                StringFormatValueWrapper wrapper = lnkEditCurrency.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> fmtValue in wrapper.Values)
                {
                    // The name is always empty. A value whose HasValue is false is sent as an
                    // empty string rather than null.
                    lstFormatValues.Add(new { name = string.Empty, value = fmtValue.HasValue ? fmtValue.Value : string.Empty });
                }

                // Assigning by key overwrites any data-sentencevalues attribute already on the
                // link.
                lnkEditCurrency.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(lstFormatValues);
            }
        
            // Visibility above is a delegate that is re-evaluated each time it is read, but this
            // check runs only once, at build time. A link built while another list type is current
            // gets no click trigger.
            if (object.Equals(base.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.Currency))
            {
                
                // Clicking opens the EditCurrencyRefDataSupport controller's Edit action in a
                // resizable, scrolling popup window named "EditCurrencyRefData". It passes the row
                // item's code and the current list type under the argument names shown, which the
                // receiving action reads by name.
                lnkEditCurrency.OnClick.Add(new MVCViewElementOpenSupportViewTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "EditCurrencyRefDataSupport",
                    ActionName = "Edit",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = "EditCurrencyRefData",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                            new MVCViewArgument() { Name = "code", Value = item.Value.Code },
				            new MVCViewArgument() { Name = "refenceDataType", Value = base.Model.CurrentReferenceDataListType }
				        })
                });
            }

            // The key "EditCurrencyRefDataSupport.Edit" is the same controller and action as the
            // trigger, so the base class configures the link for the action it opens.
            base.GetServiceActionConfiguration(new string[] { "EditCurrencyRefDataSupport.Edit" }, lnkEditCurrency);

            // The caller owns the returned link; no field keeps it, so each call builds a new
            // instance.
            return lnkEditCurrency;
        }
                
        /// <summary>
        /// Returns a new instance of MVCViewLink set to match the initial state of this controller.
        /// </summary>
        public virtual MVCViewLink InitializeEditCommercialTermElement(MVCViewElement editColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // Same construction as the currency link, keyed to the CommercialTerm list type and
            // its support controller.
            var resText = new StringValueWrapper(@"Edit");
            
            // For row 0 the Id is "lnkEditCommercialTerm_0", and so on per row.
            var lnkEditCommercialTerm = new MVCViewLink("Community.ReferenceData.ReferenceDataEdit.lnkEditCommercialTerm@") {
                Controller = (MVCControllerBase)this, 
				Id = string.Format("lnkEditCommercialTerm_{0}", rowIdxElementsGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() =>{ return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.CommercialTerm); }), 
                ParentElement = editColumnColumn, 
                HelpText = resText,    
                Title = resText,    
                Text = resText,    
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{ return false; }) };
        
            // As with the currency link, format values are exported only when Text is a
            // StringFormatValueWrapper.
            if (lnkEditCommercialTerm.Text is StringFormatValueWrapper)
            {
                List<object> lstFormatValues = new List<object>();
                StringFormatValueWrapper wrapper = lnkEditCommercialTerm.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> fmtValue in wrapper.Values)
                {
                    lstFormatValues.Add(new { name = string.Empty, value = fmtValue.HasValue ? fmtValue.Value : string.Empty });
                }

                lnkEditCommercialTerm.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(lstFormatValues);
            }
        
            // The trigger is attached only when CommercialTerm is the current list type at build
            // time.
            if (object.Equals(base.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.CommercialTerm))
            {
                
                // Opens EditCommercialTermRefDataSupport/Edit in the "EditCommercialTermRefData"
                // popup, passing the row code and current list type.
                lnkEditCommercialTerm.OnClick.Add(new MVCViewElementOpenSupportViewTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "EditCommercialTermRefDataSupport",
                    ActionName = "Edit",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = "EditCommercialTermRefData",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                            new MVCViewArgument() { Name = "code", Value = item.Value.Code },
				            new MVCViewArgument() { Name = "refenceDataType", Value = base.Model.CurrentReferenceDataListType }
				        })
                });
            }

            // The action key matches the trigger's controller and action.
            base.GetServiceActionConfiguration(new string[] { "EditCommercialTermRefDataSupport.Edit" }, lnkEditCommercialTerm);

            return lnkEditCommercialTerm;
        }
                
        /// <summary>
        /// Returns a new instance of MVCViewLink set to match the initial state of this controller.
        /// </summary>
        public virtual MVCViewLink InitializeEditCultureElement(MVCViewElement editColumnColumn, IReferenceDataModelValueNode item, int rowIdxElementsGrid)
        {
            // Culture variant of the same pattern, sharing one wrapper for help text, title and
            // text.
            var resText = new StringValueWrapper(@"Edit");
            
            // The row index suffix keeps culture link ids distinct per row.
            var lnkEditCulture = new MVCViewLink("Community.ReferenceData.ReferenceDataEdit.lnkEditCulture@") {
                Controller = (MVCControllerBase)this, 
				Id = string.Format("lnkEditCulture_{0}", rowIdxElementsGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() =>{ return object.Equals(base.Model.CurrentReferenceDataListType.Value, ReferenceDataTypeDataContract.Culture); }), 
                ParentElement = editColumnColumn, 
                HelpText = resText,    
                Title = resText,    
                Text = resText,    
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{ return false; }) };
        
            // Serializes format values into data-sentencevalues, using an empty string for any
            // missing value.
            if (lnkEditCulture.Text is StringFormatValueWrapper)
            {
                List<object> lstFormatValues = new List<object>();
                StringFormatValueWrapper wrapper = lnkEditCulture.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> fmtValue in wrapper.Values)
                {
                    lstFormatValues.Add(new { name = string.Empty, value = fmtValue.HasValue ? fmtValue.Value : string.Empty });
                }

                lnkEditCulture.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(lstFormatValues);
            }
        
            // The click trigger exists only if Culture is the current list type when the link is
            // built.
            if (object.Equals(base.Model.CurrentReferenceDataListType.Value.Value, ReferenceDataTypeDataContract.Culture))
            {
                
                // Opens EditCultureRefDataSupport/Edit in the "EditCultureRefData" popup with the
                // row code and list type.
                lnkEditCulture.OnClick.Add(new MVCViewElementOpenSupportViewTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "EditCultureRefDataSupport",
                    ActionName = "Edit",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    SupportViewWindowName = "EditCultureRefData",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                            new MVCViewArgument() { Name = "code", Value = item.Value.Code },
				            new MVCViewArgument() { Name = "refenceDataType", Value = base.Model.CurrentReferenceDataListType }
				        })
                });
            }

            // Registers the culture link under the action its trigger opens.
            base.GetServiceActionConfiguration(new string[] { "EditCultureRefDataSupport.Edit" }, lnkEditCulture);

            return lnkEditCulture;
        }
        
		/// <summary>
		/// Builds row 3 of the main form table once; later calls leave the existing row and its
		/// children untouched.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Element()
        {                   
            // The null check is what makes repeated calls idempotent; clearing the field forces a
            // full rebuild of the row subtree.
            if (_frmMainFormTblContainerTrRow3 == null)
            {
				// The parent is read from _frmMainFormTblContainer at this moment, so the table
				// should be initialized before the row.
				_frmMainFormTblContainerTrRow3 = new MVCViewTableRow(null) {  
                    Controller = (MVCControllerBase)this, 
                    Id = "frmMainForm_tblContainer_trRow3",
                    ParentElement = _frmMainFormTblContainer
                };	
				
				// The Cells collection must exist before the cell can be added below.
				this._frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
				
                // Builds the cell first so its field is non-null when it is added to the row.
                this.InitializeMainFormContainerRow3Cell1Element();
                this._frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);				
            }
        }
		
		/// <summary>
		/// Builds the row's single cell once and fills it with the toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1Element()
        {                   
            if (_frmMainFormTblContainerTrRow3TdCell1 == null)
            {
				// ParentElement reads the row field, which is already set when this is reached
				// through the row initializer.
				_frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell(null) {  
                    Controller = (MVCControllerBase)this, 
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow3
                };
				// ChildElements must be created before the toolbar is added to it.
				_frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The toolbar is initialized before being added, so a non-null element is added.
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceholderElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder);				
            }
        }
		
		/// <summary>
		/// Builds the toolbar placeholder and its buttons once, then hands it to the page hook.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderElement()
        {                   
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder == null)
            {
				// DefaultSelected and Selected are copied from the row 1 toolbar, which therefore
				// must already exist when this runs. TranslatedTextFunction returns the folder
				// label unchanged as the text.
				this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ReferenceDataEditControllerGenerated.ToolBarEnum>("") {  
                    Controller = (MVCControllerBase)this, 
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder",
				    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1,
					DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblContainerTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = "Community", 
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
				// The left side holds only the back button.
				this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
				
                // Each button is initialized before it is added to its side's collection.
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceholderBackElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack);
				// The right side collects create, deactivate, activate and close-popup buttons in
				// that order.
				this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
				
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate);
                
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceholderDeactivateElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate);
                
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceholderActivateElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate);
                
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
				// The hook runs after all buttons are added, so it sees the complete toolbar and
				// can adjust it.
				this.OnPageToolBarInitialize(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder);
            }        
		}
    }
}
