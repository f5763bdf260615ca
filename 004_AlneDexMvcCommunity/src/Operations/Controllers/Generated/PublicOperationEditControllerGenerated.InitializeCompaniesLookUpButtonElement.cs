/*
 * Builds part of the public operation edit page as a tree of view elements. Each Initialize method
 * creates its element only while the backing field is still null, sets Controller and
 * ParentElement, then calls the initializers of its children and adds them in order. A parent's
 * field is assigned before its children are initialized, so each child can use that field as its
 * ParentElement. The companies lookup button opens a company search page in a modal dialog that
 * calls back to SelectCompany. The location fieldset holds the location table, whose first row
 * pairs an address label with a location lookup that autocompletes through a GET request to
 * GetLocations.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Security;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Services.Community.Contracts.Models;
    
    public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
    {
        /// <summary>Initalizes InitializeCompaniesLookUpButtonElement</summary>
        public virtual void InitializeCompaniesLookUpButtonElement()
        {
        	// The null check makes repeated calls reuse the same button, so OnClick never receives
        	// a second copy of the modal trigger.
        	if (_btnCompaniesLookUpButton == null)
        	{
        		_btnCompaniesLookUpButton = new MVCViewButton()
        		{
        			Controller = this,
        			Id = "btnCompaniesLookUpButton", 
        			ParentElement = _lkpCompaniesLookUp
        		};
        	
                 // Text is not set in the initializer, so this branch runs only if the button's
                 // Text is already a StringFormatValueWrapper. Each format value becomes an object
                 // with an empty usageContext and its value, or an empty string when it has none.
                 // For example, values "A" and an empty wrapper give
                 // [{usageContext:"",value:"A"},{usageContext:"",value:""}], which is serialized
                 // into data-sentencevalues.
                 if (_btnCompaniesLookUpButton.Text is StringFormatValueWrapper)
                 {
                     var values = new List<object>();
                     var innerText = _btnCompaniesLookUpButton.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> value in innerText.Values)
                     {
                         values.Add(new
                         {
                             usageContext = string.Empty,
                             value = (value.HasValue) ? value.Value : string.Empty
                         });
                     }
        
                     _btnCompaniesLookUpButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                 }
        
        		{
        			// The dialog opens Companies/CompanySearchView/Single at 800 by 400 with a
        			// title, and Esc does not close it. CallBackUrl is built from
        			// Model.ModelKey.Value, so the model and its key must exist before this method
        			// runs.
        			var viewElementTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
        			{
        				ModalDialogId = "CompanySearchView"
        				,DialogHeight = 400 
        				,DialogWidth = 800 
        				,ScrollBar = false
        				,EscClose = false
        				,ModalClose = true
        				,ShowTitle = true
        				,IframeScrollBar = true
        				,AreaName = "Companies"
        				,ControllerName = "CompanySearchView"
        				,ActionName = "Single"
        				,CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,"PublicOperationEdit","SelectCompany")
        			};
        		
        			_btnCompaniesLookUpButton.OnClick.Add(viewElementTrigger);
        
        			// Applies the service action configuration for the single action
        			// "CompanySearchView.Single" to the button that now carries the trigger.
        			GetServiceActionConfiguration(new[] {
        				"CompanySearchView.Single"
        			}, _btnCompaniesLookUpButton);
        		}
        	}
        }
        
        /// <summary>
        /// Unlike the lazy initializers, this creates a new span on every call and keeps no field.
        /// The id carries the row index, so row 3 gives "spnCompanyName_3". Text is null when the
        /// item has no value or its Name has no value. The short-circuit check means item.Value is
        /// read only when item.HasValue is true, but item itself must not be null.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyNameElement(MVCViewElement parent, CompanyModelValueNode item, int rowIdxCompanyLookupId)
        {
        	MVCViewSpan viewElement = new MVCViewSpan()
        	{
        		Controller = this,
        		Id = string.Format("spnCompanyName_{0}", rowIdxCompanyLookupId),
        		ParentElement = parent,
        		Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null
        	};
        	 // When Text is null, the "is" test is false and no data-sentencevalues attribute is
        	 // added. Otherwise the same conversion as for the button applies.
        	 if (viewElement.Text is StringFormatValueWrapper)
        	 {
        		 var values = new List<object>();
        		 var innerText = viewElement.Text as StringFormatValueWrapper;
        		 foreach (IValueWrapper<string> value in innerText.Values)
        		 {
        			 values.Add(new
        			 {
        				 usageContext = string.Empty,
        				 value = (value.HasValue) ? value.Value : string.Empty
        			 });
        		 }
        
        		 viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        	 }
        	
        	return viewElement;
        }
        
        /// <summary>Initalizes InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell3Element</summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell3Element()
        {
        	// This cell gets only the "Validation" CSS class and no child collection. Its parent
        	// row field must already be set, or ParentElement stays null.
        	if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell3 == null)
        	{
        		_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell3 = new MVCViewTableCell()
        		{
        			Controller = this,
        			Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow3_tdCell3", 
        			CssClass = "Validation", 
        			ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3
        		};
        	}
        }
        
        /// <summary>Initalizes LocationIdentidicationElement</summary>
        public virtual void InitializeLocationIdentidicationElement()
        {
        	if (_fdsLocationIdentidication == null)
        	{
        		// The constructor argument and SentenceCode are keys, while the "Location" strings
        		// supply the help text, title and legend.
        		_fdsLocationIdentidication = new MVCViewFieldSet("Community.Operations.PublicOperationEdit.fdsLocationIdentidication")
        		{
        			Controller = this,
        			Id = "fdsLocationIdentidication", 
        			ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
        			,HelpText = new StringValueWrapper("Location")
        			,Title = new StringValueWrapper("Location")
        			,Legend = new StringValueWrapper("Location")
        			,SentenceCode = "Community.Operations.PublicOperationEdit.fdsLocationIdentidication.ScreenElementHelpText"
        		};
        		// The collection is created before the child initializer runs, because the next
        		// lines add the table to it.
        		_fdsLocationIdentidication.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        	
        		// _fdsLocationIdentidication is already assigned at this point, so
        		// InitializeLocationTableElement takes it as the table's ParentElement.
        		InitializeLocationTableElement();
        		_fdsLocationIdentidication.ChildElements.Add(_tblLocationTable);
        	}
        }
        
        public virtual void InitializeLocationTableElement()
        {
        	if (_tblLocationTable == null)
        	{
        		_tblLocationTable = new MVCViewTable()
        		{
        			Controller = this,
        			Id = "tblLocationTable", 
        			CssClass = "Form", 
        			ParentElement = _fdsLocationIdentidication
        		};
        		_tblLocationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        	
        		// Rows are added in order, row 1 and then row 2. The order of these Add calls is
        		// the order of ChildElements.
        		InitializeLocationTableRow1Element();
        		_tblLocationTable.ChildElements.Add(_tblLocationTableTrRow1);
        	
        		InitializeLocationTableRow2Element();
        		_tblLocationTable.ChildElements.Add(_tblLocationTableTrRow2);
        	}
        }
        
        public virtual void InitializeLocationTableRow1Element()
        {
        	if (_tblLocationTableTrRow1 == null)
        	{
        		_tblLocationTableTrRow1 = new MVCViewTableRow()
        		{
        			Controller = this,
        			Id = "tblLocationTable_trRow1", 
        			ParentElement = _tblLocationTable
        		};
        		_tblLocationTableTrRow1.Cells = new MVCViewTableCellCollection();
        	
        		// The three cells are added in order: label cell, field cell and third cell. Each
        		// initializer reads _tblLocationTableTrRow1, which was assigned above.
        		InitializeLocationTableRow1Cell1Element();
        		_tblLocationTableTrRow1.Cells.Add(_tblLocationTableTrRow1TdCell1);
        	
        		InitializeLocationTableRow1Cell2Element();
        		_tblLocationTableTrRow1.Cells.Add(_tblLocationTableTrRow1TdCell2);
        	
        		InitializeLocationTableRow1Cell3Element();
        		_tblLocationTableTrRow1.Cells.Add(_tblLocationTableTrRow1TdCell3);
        	}
        }
        
        public virtual void InitializeLocationTableRow1Cell1Element()
        {
        	if (_tblLocationTableTrRow1TdCell1 == null)
        	{
        		_tblLocationTableTrRow1TdCell1 = new MVCViewTableCell()
        		{
        			Controller = this,
        			Id = "tblLocationTable_trRow1_tdCell1", 
        			CssClass = "Label", 
        			ParentElement = _tblLocationTableTrRow1
        		};
        		_tblLocationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        	
        		InitializeOperationAddressElement();
        		_tblLocationTableTrRow1TdCell1.ChildElements.Add(_lblOperationAddress);
        	}
        }
        
        /// <summary>Initalizes OperationAddressElement</summary>
        public virtual void InitializeOperationAddressElement()
        {
        	if (_lblOperationAddress == null)
        	{
        		// AssociatedElementId points the label at "txtPOLocationText", the id of the text
        		// field that the lookup gets from InitializePOLocationTextElement.
        		_lblOperationAddress = new MVCViewLabel("Community.Operations.PublicOperationEdit.lblOperationAddress")
        		{
        			Controller = this,
        			Id = "lblOperationAddress", 
        			ParentElement = _tblLocationTableTrRow1TdCell1
        			,HelpText = new StringValueWrapper("Operation Address")
        			,Title = new StringValueWrapper("Operation Address")
        			,Text = new StringValueWrapper("Operation Address")
        			,AssociatedElementId = "txtPOLocationText"
        		};
        	
                 // Text is built as a StringValueWrapper, so the data-sentencevalues attribute is
                 // added only if that object is also a StringFormatValueWrapper.
                 if (_lblOperationAddress.Text is StringFormatValueWrapper)
                 {
                     var values = new List<object>();
                     var innerText = _lblOperationAddress.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> value in innerText.Values)
                     {
                         values.Add(new
                         {
                             usageContext = string.Empty,
                             value = (value.HasValue) ? value.Value : string.Empty
                         });
                     }
        
                     _lblOperationAddress.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                 }
        	}
        }
        
        public virtual void InitializeLocationTableRow1Cell2Element()
        {
        	if (_tblLocationTableTrRow1TdCell2 == null)
        	{
        		_tblLocationTableTrRow1TdCell2 = new MVCViewTableCell()
        		{
        			Controller = this,
        			Id = "tblLocationTable_trRow1_tdCell2", 
        			CssClass = "Field", 
        			ParentElement = _tblLocationTableTrRow1
        		};
        		_tblLocationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        	
        		InitializePOLocationElement();
        		_tblLocationTableTrRow1TdCell2.ChildElements.Add(_lkpPOLocation);
        	}
        }
        
        /// <summary>Initalizes InitializePOLocationElement</summary>
        public virtual void InitializePOLocationElement()
        {
        	if (_lkpPOLocation == null)
        	{
        		// ValueNode is a lambda that reads the model's LocationDescription each time it is
        		// evaluated. Value and HiddenValue are read once, here.
        		// Model.PublicOperationToSave.Value must be non-null when this runs.
        		_lkpPOLocation = new MVCViewLookup()
        		{
        			Controller = this,
        			Id = "lkpPOLocation", 
        			ValueNode = () => Model.PublicOperationToSave.Value.LocationDescription,
        			ParentElement = _tblLocationTableTrRow1TdCell2
        			,Value = Model.PublicOperationToSave.Value.LocationDescription
        			,HiddenValue = Model.PublicOperationToSave.Value.LocationId
        			,RemoveInputText = true
        		};
        		// The hidden field, text field and open button are each created by their own
        		// initializer, attached to the lookup, and then given this controller as
        		// Controller.
        		InitializePOLocationHiddenElement();
        		_lkpPOLocation.HiddenField = _hdnPOLocationHidden;
        		_lkpPOLocation.HiddenField.Controller = this;
        		InitializePOLocationTextElement();
        		_lkpPOLocation.TextField = _txtPOLocationText;
        		_lkpPOLocation.TextField.Controller = this;
        		InitializePOLocationButtonElement();
        		_lkpPOLocation.OpenViewButton = _btnPOLocationButton;
        		_lkpPOLocation.OpenViewButton.Controller = this;
        		// AutoComplete is read from the lookup without being assigned here, so the lookup
        		// must already provide it.
        		_lkpPOLocation.AutoComplete.Controller = this;
        		// BindTrigger sends an Ajax GET to GetLocations on PublicOperationEdit in this
        		// area and blocks the form during the request.
        		_lkpPOLocation.BindTrigger = new MVCViewElementCallActionTrigger()
        		{
        			AreaName = AREA_NAME
        			,ControllerName = "PublicOperationEdit"
        			,ActionName = "GetLocations"
        			,UseAjax = true
        			,BlockForm = true
        			,Method = HttpVerbs.Get
        			,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
        			{
        				new MVCViewArgument()
        				{
        					// The only argument, inputText, takes its value from the text field
        					// through a lambda, so it is read when the trigger is evaluated, and
        					// it is URI-encoded.
        					Name = "inputText"
        					,Value = new MVCViewFormElementArgumentValue()
        					{
        						Element = () => _txtPOLocationText
        						,AddEncodeUri = true
        					}
        				}
        			})
        		};
        		_lkpPOLocation.DisplayButton = true;
        		// The row creator builds one row for each node in Model.FoundLocations. Each row
        		// has a single column with data keys HiddenValue, set to the location Id, and
        		// TextValue, set to the StreetAddress. The column shows the street address element
        		// built for that row index.
        		_lkpPOLocation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<LocationModelValueNode, LocationModel>(Model.FoundLocations, new MVCViewAutoCompleteRowCreator<LocationModelValueNode>( (rowIdxAutoCompleteLocation, item) => 
        		{
        			var row = new MVCViewAutoCompleteRow(_lkpPOLocation.AutoComplete, rowIdxAutoCompleteLocation);
        			var col = new MVCViewAutoCompleteColumn(row);
        			col.DataKeyValues.Add("HiddenValue",item.Value.Id);
        			col.DataKeyValues.Add("TextValue",item.Value.StreetAddress);
        			row.Columns.Add(col);
        			var cell = InitializePOLocationAutoCompleteLocationItemStreetAddressElement(row, item, rowIdxAutoCompleteLocation);
        			col.Elements.Add(cell);
        			return row;
        		} ));
        		// The identifier wraps the LocationDescription node, is named after the lookup's
        		// id and is stored back on that node as NodeId. This links the model value to
        		// "lkpPOLocation" and the label "Location".
        		var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.LocationDescription);
        		nodeIdentifier.Name = "lkpPOLocation";
        		Model.PublicOperationToSave.Value.LocationDescription.NodeId=nodeIdentifier;
        		nodeIdentifier.Label = new StringValueWrapper("Location");
        		// The label has no ParentElement. It uses the same wrapper instance as
        		// nodeIdentifier.Label and serves only as the lookup's AssociatedLabel.
        		_lblTmpPOLocation = new MVCViewLabel()
        		{
        			Id = "POLocationLabel", 
        			Controller = this,
        			Text = nodeIdentifier.Label
        		};
        		_lkpPOLocation.AssociatedLabel = _lblTmpPOLocation;
        	}
        }
    }
}

#pragma warning restore 1591
