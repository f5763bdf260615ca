namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Configuration;
    
	//Main Namespaces
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Helpers.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
	using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.CommonLibrary.Services.Contracts.Users;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Security;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	
	
	// Namespaces of the Screen
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;

	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	
	//Specific references for supporting the model of the main form for the screen
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.MvcBase.Exceptions;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcBase.MetaModels;
	using ProcedureEditInitActionEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum;
	
	/// Controller SelectOptionForMigrationSupportController handles the actions on screen view SelectOptionForMigrationSupport belonging 
	///  to area BusinessLine
	///	
	///	Screen allows operation SelectOptionForMigrationSupport
	/// This screen is a Fly Screen
	///
	/// This screen is launched from action supporting screen call.
	public abstract class SelectOptionForMigrationSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// Name of the area to which this Controller belongs to
		private const string AREA_NAME = "Tendering";
		/// Name of the controller associated with this screen
		private const string CONTROLLER_NAME = "SelectOptionForMigrationSupport";
		/// Name of the screen view
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/SelectOptionForMigrationSupportView.aspx";

		/// Main form of the screen
		protected MVCViewForm _frmMainForm;
		
		/// This container allows the correct display of the main form.
		protected MVCViewTable _frmMainFormTblContainerTable;
		/// Defines a particular row property in frmMainForm
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRowForm;
		/// Defines a particular cell property in frmMainForm
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRowFormTdCell1;
		/// frmMainForm.spnSpanWarning
		protected MVCViewSpan _spnSpanWarning;
		/// Line break in frmMainForm.Cell1
		protected MVCViewBreakline _frmMainFormTblContainerTableTrRowFormTdCell1Brkbr1;
		/// Line break in frmMainForm.Cell1
		protected MVCViewBreakline _frmMainFormTblContainerTableTrRowFormTdCell1Brkbr2;
		/// frmMainForm.tblContentTable
		protected MVCViewTable _tblContentTable;
		/// Each item will be a tr.
		protected MVCViewRepeater _rptMigrationOptions;
		/// Contains all action buttons for the main form
		protected MVCViewDiv _frmMainFormDivButtons;
		/// Button to trigger form closure.
		protected MVCViewButton _btnCloseGen;
		/// Value of the selected option
		private string _selectOptionValue;
        
/// Returns the name of the current release of the application
		public override string ReleaseName
		{
			get
			{ 
				return "BusinessLine";
			}
		}
        /// Returns the area to which this controller belongs to
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		} 

        /// Returns the name of the controller
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

        /// Returns the path for the view used by this controller
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

        /// Returns the screen code of this screen
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.SelectOptionForMigration";
            }
        }
		
		/// Returns the value of the selected option
		public string SelectOptionValue
		{
			get
			{
				return _selectOptionValue;
			}
			set
			{
				_selectOptionValue = value;
			}
		}
        /// Specifies the available backward screen codes to be rendered in Flows
		private List<string> availableScreenCodes;
		
		/// Alteration allowed by: Breadcrumb Availabled ScreenCodes
		public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The list is built once per controller instance and then reused, so later calls
                // return the same instance and any changes made to it by callers.
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
				
            }
            return availableScreenCodes;
        }
		
		/// Initializes the main form elements for screen view SelectOptionForMigrationSupport of screen SelectOptionForMigrationSupport
		public virtual void InitializeMainFormElement()
		{
			// Each initializer only builds its element while the field is null, so calling
			// InitializeElements again reuses the existing tree rather than adding duplicate
			// children.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm"
				};
					
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are initialized before being added, because the add reads the field
				// that the initializer fills; reversing the order would add null.
				InitializeMainFormContainerTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				
				InitializeMainFormButtonsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);

				// The finished form is published under "frmMainForm" for the view to render.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		/// Initializes the main form container table elements
		public virtual void InitializeMainFormContainerTableElement()
		{
			if (_frmMainFormTblContainerTable == null)
			{
				_frmMainFormTblContainerTable = new MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable",
					CssClass = "PaddingTop20 PaddingBottom10",
					ParentElement = _frmMainForm
				};
				
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeMainFormContainerTableRowFormElement();
				
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRowForm);
			}
		}
		/// Initializes the main form container table tr_row_form elements
		public virtual void InitializeMainFormContainerTableRowFormElement()
		{
			if (_frmMainFormTblContainerTableTrRowForm == null)
			{
				_frmMainFormTblContainerTableTrRowForm = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRowForm",
					ParentElement = _frmMainFormTblContainerTable
				};

			
				_frmMainFormTblContainerTableTrRowForm.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormContainerTableRowFormCell1Element();
				
				_frmMainFormTblContainerTableTrRowForm.Cells.Add(_frmMainFormTblContainerTableTrRowFormTdCell1);
			}
		}
		/// Initializes the main form container table tr_row_form cell1 elements
		public virtual void InitializeMainFormContainerTableRowFormCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRowFormTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRowFormTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRowForm_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRowForm
				};
				
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeSpanWarningElement();
					
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements.Add(_spnSpanWarning);
				
				InitializeMainFormContainerTableRowFormCell1br1Element();
					
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr1);
				InitializeMainFormContainerTableRowFormCell1br2Element();
					
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr2);
				
				InitializeContentTableElement();
					
				_frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements.Add(_tblContentTable);
			}
		}
		
		/// Initializes the spnSpanWarning element of the main form
		public virtual void InitializeSpanWarningElement()
		{
			if (_spnSpanWarning == null)
			{
				// The literal text acts as the default for help text, title and display text
				// alike, since all three share the same wrapper instance.
				StringValueWrapper _spnSpanWarningHelpTextValueWrapper = new StringValueWrapper("The combination of options you have selected are incompatible with the type of procedure that you are creating. Please select one of the options bellow to continue your process.");
				_spnSpanWarning = new MVCViewSpan("BusinessLine.Tendering.SelectOptionForMigration.spnSpanWarning")
				{
					Controller = this,
					Id = "spnSpanWarning",
					CssClass = "Bold FontSize13",
					ParentElement = _frmMainFormTblContainerTableTrRowFormTdCell1,
					HelpText = _spnSpanWarningHelpTextValueWrapper,
					Title = _spnSpanWarningHelpTextValueWrapper,
					Text = _spnSpanWarningHelpTextValueWrapper
				};

				// The warning text is a plain StringValueWrapper, so this branch only runs if an
				// override replaces it with a format wrapper; each format value that has no value
				// is written as an empty string in the data-sentencevalues attribute.
				if(_spnSpanWarning.Text is StringFormatValueWrapper)
				{
					List<object> _spnSpanWarningTextValues = new List<object>();
					StringFormatValueWrapper _spnSpanWarningSpecificTextValueWrapper = _spnSpanWarning.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> _spnSpanWarningTextValueItem in _spnSpanWarningSpecificTextValueWrapper.Values)
					{
						_spnSpanWarningTextValues.Add(new {Property = string.Empty,Value = _spnSpanWarningTextValueItem.HasValue ? _spnSpanWarningTextValueItem.Value : string.Empty});
					}
					_spnSpanWarning.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnSpanWarningTextValues);
				}
			}
		}
		
		/// Initializes the main form Cell1 br1 element
		public virtual void InitializeMainFormContainerTableRowFormCell1br1Element()
		{
			if (_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr1 == null)
			{
				_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr1 = new MVCViewBreakline
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRowForm_tdCell1_brkbr1",
					ParentElement = _frmMainFormTblContainerTableTrRowFormTdCell1
				};
			}
		}
		/// Initializes the main form Cell1 br2 element
		public virtual void InitializeMainFormContainerTableRowFormCell1br2Element()
		{
			if (_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr2 == null)
			{
				_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr2 = new MVCViewBreakline
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRowForm_tdCell1_brkbr2",
					ParentElement = _frmMainFormTblContainerTableTrRowFormTdCell1
				};
			}
		}
		/// Initializes the content table element of the main form
		public virtual void InitializeContentTableElement()
		{
			if (_tblContentTable == null)
			{
				_tblContentTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblContentTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblContainerTableTrRowFormTdCell1
				};
				
				_tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeMigrationOptionsElement();
					
				_tblContentTable.ChildElements.Add(_rptMigrationOptions);
			}
		}
		/// Initializes the MigrationOptions element of the main form
		public virtual void InitializeMigrationOptionsElement()
		{
			if (_rptMigrationOptions == null)
			{
				_rptMigrationOptions = new MVCViewRepeater
				{
					Controller = this,
					Id = "rptMigrationOptions",
					ValueNode = () => Model.MigrationOptions,
					ParentElement = _tblContentTable
				};

				// The repeater calls this once per option with its index, producing one table row
				// that holds a label cell and a select button cell.
				MVCViewRepeaterElementCreator<DossierMigrationOptionModelValueNode> elementCreator = (rowIdxMigrationOptions, item) =>
				{
					var row1 = new MVCViewRepeaterElement(_rptMigrationOptions, rowIdxMigrationOptions){Controller = this};
					var row1Item= new MVCViewRepeaterElementItem(row1){ParentElement = row1};
					row1.Items.Add(row1Item);
					MVCViewTableRow row1tblContentTable_trRow1 = InitializeMigrationOptionItemRow1Element(row1Item, item, rowIdxMigrationOptions);
						row1Item.Elements.Add(row1tblContentTable_trRow1);
					return row1;
				};
				// The creator is built from Model.MigrationOptions as it is at initialization
				// time, so changing the option list afterwards requires the elements to be
				// rebuilt.
				_rptMigrationOptions.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<DossierMigrationOptionModelValueNode,DossierMigrationOptionModel>(Model.MigrationOptions, elementCreator);
				
				// Just a node identifier verification
				if(!object.ReferenceEquals(Model.MigrationOptions, null) && Model.MigrationOptions.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifierMigrationOptions = new MVCViewElementNodeIdentifier(Model.MigrationOptions);
					nodeIdentifierMigrationOptions.Name = "rptMigrationOptions";
					Model.MigrationOptions.NodeId = nodeIdentifierMigrationOptions;
				}

			}
		}
		
		/// Initializes the rpteMigrationOptionItem_trRow1 Row Element
		public virtual MVCViewTableRow InitializeMigrationOptionItemRow1Element(MVCViewElement parent, DossierMigrationOptionModelValueNode item, int rowIdxMigrationOptions)
		{
			
			// Row, cell, span and button Ids all end with the repeater index, so with three
			// options the buttons are btnOptionSelect_0, btnOptionSelect_1 and btnOptionSelect_2
			// and no Id is duplicated on the page.
			MVCViewTableRow row1tblContentTable_trRow1 = new MVCViewTableRow{Controller = this, Id = string.Format("rpteMigrationOptionItem_trRow1_{0}",rowIdxMigrationOptions), ParentElement = parent};
				row1tblContentTable_trRow1.Cells = new MVCViewTableCellCollection();
				
				MVCViewTableCell row1tblContentTable_trRow1td1= InitializeMigrationOptionItemRow1Cell1Element(row1tblContentTable_trRow1, item, rowIdxMigrationOptions);
				row1tblContentTable_trRow1.Cells.Add(row1tblContentTable_trRow1td1);
				
				MVCViewTableCell row1tblContentTable_trRow1td2= InitializeMigrationOptionItemRow1Cell2Element(row1tblContentTable_trRow1, item, rowIdxMigrationOptions);
				row1tblContentTable_trRow1.Cells.Add(row1tblContentTable_trRow1td2);
				
			return row1tblContentTable_trRow1;
		}
		/// Initializes the rpteMigrationOptionItem_trRow1_tdCell1 element
		public virtual MVCViewTableCell InitializeMigrationOptionItemRow1Cell1Element(MVCViewElement parent, DossierMigrationOptionModelValueNode item, int rowIdxMigrationOptions)
		{
			MVCViewTableCell row1tblContentTable_trRow1tdCell1 = new MVCViewTableCell{Controller = this, Id = string.Format("rpteMigrationOptionItem_trRow1_{0}_tdCell1",rowIdxMigrationOptions), ParentElement = parent};
			row1tblContentTable_trRow1tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				MVCViewSpan row1tblContentTable_trRow1tdCell1spnOptionName = InitializeOptionNameElement(row1tblContentTable_trRow1tdCell1, item, rowIdxMigrationOptions);
				row1tblContentTable_trRow1tdCell1.ChildElements.Add(row1tblContentTable_trRow1tdCell1spnOptionName);
			
			return row1tblContentTable_trRow1tdCell1;
		}

		/// Initializes the spnOptionName element of the rpteMigrationOptionItem_trRow1_tdCell1
		public virtual MVCViewSpan InitializeOptionNameElement(MVCViewElement parent, DossierMigrationOptionModelValueNode item, int rowIdxMigrationOptions)
		{
		
			MVCViewSpan row1tblContentTable_trRow1tdCell1spnOptionName = new MVCViewSpan{Controller = this, Id = string.Format("spnOptionName_{0}", rowIdxMigrationOptions), CssClass = "Bold FontSize13", ParentElement = parent};
			// The label is shown only when both the item and its Label have a value; otherwise the
			// span text is null and the span renders without text.
			row1tblContentTable_trRow1tdCell1spnOptionName.Text = (item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null);
			if(row1tblContentTable_trRow1tdCell1spnOptionName.Text is StringFormatValueWrapper)
				{
					List<object> _spnOptionNameTextValues = new List<object>();
					StringFormatValueWrapper _spnOptionNameSpecificTextValueWrapper = row1tblContentTable_trRow1tdCell1spnOptionName.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> _spnOptionNameTextValueItem in _spnOptionNameSpecificTextValueWrapper.Values)
					{
						_spnOptionNameTextValues.Add(new {Property = string.Empty,Value = _spnOptionNameTextValueItem.HasValue ? _spnOptionNameTextValueItem.Value : string.Empty});
					}
					row1tblContentTable_trRow1tdCell1spnOptionName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnOptionNameTextValues);
				}
			return row1tblContentTable_trRow1tdCell1spnOptionName;
		}
		/// Initializes the rpteMigrationOptionItem_trRow1_tdCell2 element
		public virtual MVCViewTableCell InitializeMigrationOptionItemRow1Cell2Element(MVCViewElement parent, DossierMigrationOptionModelValueNode item, int rowIdxMigrationOptions)
		{
			MVCViewTableCell row1tblContentTable_trRow1tdCell2 = new MVCViewTableCell{Controller = this, Id = string.Format("rpteMigrationOptionItem_trRow1_{0}_tdCell2",rowIdxMigrationOptions), ParentElement = parent};
			row1tblContentTable_trRow1tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				MVCViewButton row1tblContentTable_trRow1tdCell2btnOptionSelect = InitializeOptionSelectElement(row1tblContentTable_trRow1tdCell2, item, rowIdxMigrationOptions);
				row1tblContentTable_trRow1tdCell2.ChildElements.Add(row1tblContentTable_trRow1tdCell2btnOptionSelect);
			
			return row1tblContentTable_trRow1tdCell2;
		}

		/// Initializes the btnOptionSelect element of the rpteMigrationOptionItem_trRow1_tdCell2
		public virtual MVCViewButton InitializeOptionSelectElement(MVCViewElement parent, DossierMigrationOptionModelValueNode item, int rowIdxMigrationOptions)
		{
			StringValueWrapper _btnOptionSelectHelpTextValueWrapper = new StringValueWrapper("Select");
			// The element code ends in "@", unlike the other buttons, and is shared by every row;
			// the per-row Id suffix is what tells the buttons apart.
			MVCViewButton row1tblContentTable_trRow1tdCell2btnOptionSelect = new MVCViewButton("BusinessLine.Tendering.SelectOptionForMigration.btnOptionSelect@"){Controller = this, Id = string.Format("btnOptionSelect_{0}", rowIdxMigrationOptions), CssClass = "ModalDialogBlueButton", ParentElement = parent, HelpText = _btnOptionSelectHelpTextValueWrapper, Title = _btnOptionSelectHelpTextValueWrapper, Text = _btnOptionSelectHelpTextValueWrapper};
			if(row1tblContentTable_trRow1tdCell2btnOptionSelect.Text is StringFormatValueWrapper)
			{
				List<object> _btnOptionSelectTextValues = new List<object>();
				StringFormatValueWrapper _btnOptionSelectSpecificTextValueWrapper = row1tblContentTable_trRow1tdCell2btnOptionSelect.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> _btnOptionSelectTextValueItem in _btnOptionSelectSpecificTextValueWrapper.Values)
				{
					_btnOptionSelectTextValues.Add(new {Property = string.Empty,Value = _btnOptionSelectTextValueItem.HasValue ? _btnOptionSelectTextValueItem.Value : string.Empty});
				}
				row1tblContentTable_trRow1tdCell2btnOptionSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnOptionSelectTextValues);
			}
			row1tblContentTable_trRow1tdCell2btnOptionSelect.OnClick.Add(
				new MVCViewElementCallActionTrigger 
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SelectOption",	
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							Name="value", 
							Value=item.Value.OptionName
						} 
					}
				}
			);
            // Service action configuration is applied per row because each button is created on
            // its own by the repeater and is never cached in a field.
            GetServiceActionConfiguration(new[] { "SelectOptionForMigrationSupport.SelectOption" }, row1tblContentTable_trRow1tdCell2btnOptionSelect);
			return row1tblContentTable_trRow1tdCell2btnOptionSelect;
		}
		/// Initializes the main form Buttons element
		public virtual void InitializeMainFormButtonsElement()
		{
			if (_frmMainFormDivButtons == null)
			{
				_frmMainFormDivButtons = new MVCViewDiv
				{
					Controller = this,
					Id = "frmMainForm_divButtons",
					CssClass = "FenlalioButtonLine ModalSeparator",
					ParentElement = _frmMainForm
				};
				
				_frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
				InitializeCloseGenElement();
				
				_frmMainFormDivButtons.ChildElements.Add(_btnCloseGen);
			}
		}
		/// Initializes the main form buttons btnCloseGen element
		public virtual void InitializeCloseGenElement()
		{
			if (_btnCloseGen == null)
			{
				StringValueWrapper _btnCloseGenHelpTextValueWrapper = new StringValueWrapper("Cancel");
				_btnCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectOptionForMigration.btnCloseGen")
				{
					Controller = this,
					Id = "btnCloseGen",
					CssClass = "FenlalioBlueButton HeaderUnderline",
					ParentElement = _frmMainFormDivButtons,
					HelpText = _btnCloseGenHelpTextValueWrapper,
					Title = _btnCloseGenHelpTextValueWrapper,
					Text = _btnCloseGenHelpTextValueWrapper
				};

				if(_btnCloseGen.Text is StringFormatValueWrapper)
				{
					List<object> _btnCloseGenTextValues = new List<object>();
					StringFormatValueWrapper _btnCloseGenSpecificTextValueWrapper = _btnCloseGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> _btnCloseGenTextValueItem in _btnCloseGenSpecificTextValueWrapper.Values)
					{
						_btnCloseGenTextValues.Add(new {Property = string.Empty,Value = _btnCloseGenTextValueItem.HasValue ? _btnCloseGenTextValueItem.Value : string.Empty});
					}
					_btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnCloseGenTextValues);
				}
				
				// Cancel closes the modal entirely in the browser through a JavaScript call and
				// never reaches the Cancel action on the server.
				_btnCloseGen.OnClick.Add
				(
					new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName="CloseModalSupportView"
					}
				);
			}
		}
		
		/// Development hook to allow code execution after initializing main form elements
		public override void InitializeElements()
		{
			// Base elements are initialized first, then this screen's form, then the extension
			// hook, so the hook can rely on every form element existing.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
        
        /// Clean the content from all the elements on the screen
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected virtual void CleanElements()
		{
			// Clearing the fields makes the next InitializeElements build a fresh tree;
			// _rptMigrationOptions is not cleared, so the same repeater is kept.
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRowForm = null;
			_frmMainFormTblContainerTableTrRowFormTdCell1 = null;
			_spnSpanWarning = null;
			_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr1 = null;
			_frmMainFormTblContainerTableTrRowFormTdCell1Brkbr2 = null;
			_tblContentTable = null;
			_frmMainFormDivButtons = null;
			_btnCloseGen = null;
		}
		
		/// Assigns the default values of the model attributes that have no value
		protected override void SetModelDefaultValues()
		{
			// Assign Default Value for Model.IsOpened if required
			if(!Model.IsOpened.HasValue)
			{
				// Every default here is applied only when the attribute has no value, so values
				// already set by the caller or by a previous request are never overwritten.
				Model.IsOpened.Value = (bool?)false;
			}

			// Assign Default Value for Model.DataSheetQuestionsAvailabilityMode if required
			if(Model.InitAction == ProcedureEditInitActionEnum.Amendment)
			{
				if(!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = (DataSheetQuestionsAvailabilityModeDataContract?)DataSheetQuestionsAvailabilityModeDataContract.ReadOnly;
				}
			}
			else if(Model.InitAction == ProcedureEditInitActionEnum.View)
			{
				if(!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = (DataSheetQuestionsAvailabilityModeDataContract?)DataSheetQuestionsAvailabilityModeDataContract.Editable;
				}
			}
			else if(Model.InitAction == ProcedureEditInitActionEnum.Edit)
			{
				if(!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = (DataSheetQuestionsAvailabilityModeDataContract?)DataSheetQuestionsAvailabilityModeDataContract.Editable;
				}
			}

			// Assign Default Value for Model.OnLotImport if required
			if(!Model.OnLotImport.HasValue)
			{
				Model.OnLotImport.Value = (bool?)false;
			}

			// Assign Default Value for Model.UseDataSheetSummary if required
			if(!Model.UseDataSheetSummary.HasValue)
			{
				Model.UseDataSheetSummary.Value = (bool?)true;
			}

			// Assign Default Value for Model.OnPostItEdition if required
			if(!Model.OnPostItEdition.HasValue)
			{
				Model.OnPostItEdition.Value = (bool?)false;
			}

			// Assign Default Value for Model.BiddersGridListEndIndex if required
			if(!Model.BiddersGridListEndIndex.HasValue)
			{
				// The page size comes from the DefaultGridPageSize app setting; int.Parse throws
				// if the setting is missing or not a number, and a setting of "20" gives an end
				// index of 20.
				Model.BiddersGridListEndIndex.Value = (int?)int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			// Assign Default Value for Model.IsEditActionAvailable if required
			if(!Model.IsEditActionAvailable.HasValue)
			{
				Model.IsEditActionAvailable.Value = (bool?)true;
			}

			// Assign Default Value for Model.ValidateProcedureTeam if required
			if(!Model.ValidateProcedureTeam.HasValue)
			{
				Model.ValidateProcedureTeam.Value = (bool?)false;
			}

			// Assign Default Value for Model.LotsEnabled if required
			if(!Model.LotsEnabled.HasValue)
			{
				Model.LotsEnabled.Value = (bool?)true;
			}

			// Assign Default Value for Model.IsRegisterToReplyAvailable if required
			if(!Model.IsRegisterToReplyAvailable.HasValue)
			{
				Model.IsRegisterToReplyAvailable.Value = (bool?)false;
			}

			// Assign Default Value for Model.DataSheetIsInStepManager if required
			if(!Model.DataSheetIsInStepManager.HasValue)
			{
				Model.DataSheetIsInStepManager.Value = (bool?)true;
			}

			// Assign Default Value for Model.HasAccessToManageTeam if required
			if(!Model.HasAccessToManageTeam.HasValue)
			{
				Model.HasAccessToManageTeam.Value = (bool?)false;
			}

			// Assign Default Value for Model.FlatTreeSort if required
			if(Model.InitAction == ProcedureEditInitActionEnum.Amendment)
			{
				if(!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = (bool?)true;
				}
			}
			else if(Model.InitAction == ProcedureEditInitActionEnum.View)
			{
				if(!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = (bool?)true;
				}
			}
			else if(Model.InitAction == ProcedureEditInitActionEnum.Edit)
			{
				if(!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = (bool?)true;
				}
			}
			else
			{
				if(!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = (bool?)false;
				}
			}

			// Assign Default Value for Model.AssociateAquisitionsWithProcedure if required
			if(!Model.AssociateAquisitionsWithProcedure.HasValue)
			{
				Model.AssociateAquisitionsWithProcedure.Value = (bool?)true;
			}

			// Assign Default Value for Model.HasPriceListQuestions if required
			if(!Model.HasPriceListQuestions.HasValue)
			{
				Model.HasPriceListQuestions.Value = (bool?)true;
			}

			// Assign Default Value for Model.IsViewAsSupplierActionAvailable if required
			if(!Model.IsViewAsSupplierActionAvailable.HasValue)
			{
				Model.IsViewAsSupplierActionAvailable.Value = (bool?)true;
			}

			// Assign Default Value for Model.IsPrintPdfActionAvailable if required
			if(!Model.IsPrintPdfActionAvailable.HasValue)
			{
				Model.IsPrintPdfActionAvailable.Value = (bool?)true;
			}

			// Assign Default Value for Model.CustomSupplierBusinessCardName if required
			if(!Model.CustomSupplierBusinessCardName.HasValue)
			{
				Model.CustomSupplierBusinessCardName.Value = (string)"RequestViewBusinessCard";
			}

			// Assign Default Value for Model.IsCopyRequestActionAvailable if required
			if(!Model.IsCopyRequestActionAvailable.HasValue)
			{
				Model.IsCopyRequestActionAvailable.Value = (bool?)false;
			}

			// Assign Default Value for Model.BiddersGridListPageNumber if required
			if(!Model.BiddersGridListPageNumber.HasValue)
			{
				// The page number starts at 0 while the start index starts at 1, so the two paging
				// values use different bases.
				Model.BiddersGridListPageNumber.Value = (int?)0;
			}

			// Assign Default Value for Model.SupplierBusinessCardLocation if required
			if(!Model.SupplierBusinessCardLocation.HasValue)
			{
				Model.SupplierBusinessCardLocation.Value = (CardLocationDataContract?)CardLocationDataContract.Top;
			}

			// Assign Default Value for Model.SummaryMode if required
			if(!Model.SummaryMode.HasValue)
			{
				Model.SummaryMode.Value = (DataSheetSummaryModeDataContract?)DataSheetSummaryModeDataContract.Read;
			}

			// Assign Default Value for Model.IsPublicityAmendment if required
			if(!Model.IsPublicityAmendment.HasValue)
			{
				Model.IsPublicityAmendment.Value = (bool?)false;
			}

			// Assign Default Value for Model.SupplierBusinessCardType if required
			if(!Model.SupplierBusinessCardType.HasValue)
			{
				Model.SupplierBusinessCardType.Value = (CardTypeDataContract?)CardTypeDataContract.Supplier;
			}

			// Assign Default Value for Model.ItemBoxVisible if required
			if(!Model.ItemBoxVisible.HasValue)
			{
				Model.ItemBoxVisible.Value = (bool?)false;
			}

			// Assign Default Value for Model.BiddersGridListStartIndex if required
			if(!Model.BiddersGridListStartIndex.HasValue)
			{
				Model.BiddersGridListStartIndex.Value = (int?)1;
			}

			// Assign Default Value for Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority if required
			if(!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
			{
				Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = (bool?)true;
			}

			// Assign Default Value for Model.IsOnPrintMode if required
			if(!Model.IsOnPrintMode.HasValue)
			{
				Model.IsOnPrintMode.Value = (bool?)false;
			}

			// Assign Default Value for Model.TaskOwnersValidation if required
			if(!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = (bool?)false;
			}

			// Assign Default Value for Model.NoAcquisitionsProceedProcedureCreation if required
			if(!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
			{
				Model.NoAcquisitionsProceedProcedureCreation.Value = (bool?)true;
			}

			// Assign Default Value for Model.IsCreateAmendmentActionAvailable if required
			if(!Model.IsCreateAmendmentActionAvailable.HasValue)
			{
				Model.IsCreateAmendmentActionAvailable.Value = (bool?)false;
			}

			// Assign Default Value for Model.BasePriceHigherThanContactLimitProcedurePublishing if required
			if(!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
			{
				Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = (bool?)false;
			}

			// Assign Default Value for Model.DataSheetSummaryDisplayed if required
			if(!Model.DataSheetSummaryDisplayed.HasValue)
			{
				Model.DataSheetSummaryDisplayed.Value = (bool?)true;
			}

			// Assign Default Value for Model.IsExportableToExcel if required
			if(!Model.IsExportableToExcel.HasValue)
			{
				Model.IsExportableToExcel.Value = (bool?)false;
			}

			// Assign Default Value for Model.UseDataSheetManagerItemBox if required
			if(!Model.UseDataSheetManagerItemBox.HasValue)
			{
				Model.UseDataSheetManagerItemBox.Value = (bool?)true;
			}

			// Assign Default Value for Model.SuggestDatesAvailable if required
			if(!Model.SuggestDatesAvailable.HasValue)
			{
				Model.SuggestDatesAvailable.Value = (bool?)false;
			}

			// Assign Default Value for Model.BasePriceHigherThanAquisitionsValue if required
			if(!Model.BasePriceHigherThanAquisitionsValue.HasValue)
			{
				Model.BasePriceHigherThanAquisitionsValue.Value = (bool?)false;
			}

			// Assign Default Value for Model.IsTeamEditable if required
			if(!Model.IsTeamEditable.HasValue)
			{
				Model.IsTeamEditable.Value = (bool?)false;
			}

			// Assign Default Value for Model.IsExportAllActionAvailable if required
			if(!Model.IsExportAllActionAvailable.HasValue)
			{
				Model.IsExportAllActionAvailable.Value = (bool?)true;
			}
		}
		
		/// Initializes the compound attributes of the model
		protected override void InitializeModelAttributes()
		{
			// Assign Initial Values in Model.CurrentDossier.Value
			Model.CurrentDossier.Value = new BuyerDossierModel();

			// Assign Initial Values in Model.FoundBusinessOperations.Value
			Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();

			// Assign Initial Values in Model.FoundDossiers.Value
			Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();

			// Assign Initial Values in Model.FoundLocations.Value
			Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			// Collection nodes that call InitializeChildNodes start with an initialized child
			// list; the ones without that call, such as FoundDossiers, are left as they are after
			// construction.
			Model.FoundLocations.Value.InitializeChildNodes();

			// Assign Initial Values in Model.OperationSearchCriteria.Value
			Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();

			// Assign Initial Values in Model.DossierSearchCriteria.Value
			Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();

			// Assign Initial Values in Model.DocumentsList.Value
			Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.DocumentsList.Value.InitializeChildNodes();

			// Assign Initial Values in Model.DisplayLanguageRefData.Value
			Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();

			// Assign Initial Values in Model.SelectedLanguageRefData.Value
			Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();

			// Assign Initial Values in Model.LanguageOptionsSelected.Value
			Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
			Model.LanguageOptionsSelected.Value.InitializeChildNodes();

			// Assign Initial Values in Model.AdditionalLocationsList.Value
			Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			Model.AdditionalLocationsList.Value.InitializeChildNodes();

			// Assign Initial Values in Model.PhasesInEdition.Value
			Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
			Model.PhasesInEdition.Value.InitializeChildNodes();

			// Assign Initial Values in Model.FoundBuyerCatalogs.Value
			Model.FoundBuyerCatalogs.Value = new NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();

			// Assign Initial Values in Model.DeliveryConditions.Value
			Model.DeliveryConditions.Value = new NodeBase<DeliveryConditionsValueNode>();
			Model.DeliveryConditions.Value.InitializeChildNodes();

			// Assign Initial Values in Model.StandardDeliveryOptions.Value
			Model.StandardDeliveryOptions.Value = new NodeBase<StandardDeliveryConditionsValueNode>();
			Model.StandardDeliveryOptions.Value.InitializeChildNodes();

			// Assign Initial Values in Model.IncotermsDeliveryOptions.Value
			Model.IncotermsDeliveryOptions.Value = new NodeBase<IncotermsValueNode>();
			Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();

			// Assign Initial Values in Model.PaymentMethods.Value
			Model.PaymentMethods.Value = new NodeBase<PaymentMethodsValueNode>();
			Model.PaymentMethods.Value.InitializeChildNodes();

			// Assign Initial Values in Model.PaymentTerms.Value
			Model.PaymentTerms.Value = new NodeBase<PaymentTermsValueNode>();
			Model.PaymentTerms.Value.InitializeChildNodes();

			// Assign Initial Values in Model.CurrentLots.Value
			Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
			Model.CurrentLots.Value.InitializeChildNodes();

			// Assign Initial Values in Model.EditingLot.Value
			Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();

			// Assign Initial Values in Model.CurrentRequestData.Value
			Model.CurrentRequestData.Value = new RequestDataModel();

			// Assign Initial Values in Model.QuestionsList.Value
			Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
			Model.QuestionsList.Value.InitializeChildNodes();

			// Assign Initial Values in Model.RequestAttestationDocs.Value
			Model.RequestAttestationDocs.Value = new NodeBase<RequestAttestationModelValueNode>();
			Model.RequestAttestationDocs.Value.InitializeChildNodes();

			// Assign Initial Values in Model.CompaniesSearchResults.Value
			Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
			Model.CompaniesSearchResults.Value.InitializeChildNodes();

			// Assign Initial Values in Model.FoundFrameworkAgreements.Value
			Model.FoundFrameworkAgreements.Value = new NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();

			// Assign Initial Values in Model.FinancialSettingsDoc.Value
			Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();

			// Assign Initial Values in Model.CountryRootCode.Value
			Model.CountryRootCode.Value = (string)new StringValueNode();

			// Assign Initial Values in Model.CurrentEAuctionRequest.Value
			Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();

			// Assign Initial Values in Model.CurrentUser.Value
			Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();

			// Assign Initial Values in Model.CurrentEAuctionCurrency.Value
			Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();

			// Assign Initial Values in Model.WarrantyDocuments.Value
			Model.WarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
			Model.WarrantyDocuments.Value.InitializeChildNodes();

			// Assign Initial Values in Model.AmendmentWarrantyDocuments.Value
			Model.AmendmentWarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
			Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
		}
		/// This method allows processing business logic on main form data
		/// MainForm data
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		/// Execute Update Reference Data of Version Norm Action
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// Execute customized hook in main form update process.
		private void MainFormExtensibleAttributesUpdate()
		{
		}
        
		/// If not redefined this method just invokes the method InitializeViewActions
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// As in every action here, a null model closes the modal before any credit check or
			// hook runs.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult resultIndex= new EmptyResult();
			// Index follows the same order as the other actions: credits, before hook, internal
			// action, after hook, then charging only on success.
			if (HasCreditsToPerformAction("SelectOptionForMigrationSupport.Index"))
			{
				if (ExecuteBeforeActionMetaAction ("Index"))
				{
					resultIndex = IndexInternal();

					ExecuteAfterActionMetaAction ("Index");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectOptionForMigrationSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}

				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultIndex = View (ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultIndex = View (ViewName, Model);
				}
			}
			return resultIndex;
		}
		
		/// Note: Please define this method in inherited controllers to initialize the view actions such as header ribbon buttons
		protected virtual ActionResult IndexInternal()
		{
			// View actions are initialized after the elements, as the internal action hooks expect
			// the element tree to exist.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// If not redefined this method closes the screen
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult resultCancel= new EmptyResult();
			if (HasCreditsToPerformAction("SelectOptionForMigrationSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction ("Cancel"))
				{
					resultCancel = CancelInternal();

					ExecuteAfterActionMetaAction ("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectOptionForMigrationSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}

				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultCancel = View (ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultCancel = View (ViewName, Model);
				}
			}
			return resultCancel;
		}
		/// Note: Please define this method in inherited controllers to close the screen
		protected virtual ActionResult CancelInternal()
		{
			// Without an override Cancel just closes the screen.
			return Close();
		}
		/// Stores the selected option value and, if not redefined, displays the screen again
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectOption(string value)
		{
			// The argument is stored before the null-model check and the credit check, so
			// SelectOptionValue holds the chosen value even when the action then closes the modal
			// or is refused.
			_selectOptionValue = value;
			// Bound arguments are processed and the context URL refreshed only when model storage
			// is enabled; without it the value lives only in this controller instance for the
			// current request.
			if (ModelStorageEnabled)
			{
				ProcessSelectOptionBoundArguments();
				// Attributes are updated in session
				UpdateCurrentContextUrl();
			}
		
			// A missing model closes the modal instead of rendering, because the view and every
			// element initializer read Model and would fail on null.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult resultSelectOption= new EmptyResult();
			// The credit check runs before the before-action hook, so a user without credits never
			// reaches the hook or SelectOptionInternal.
			if (HasCreditsToPerformAction("SelectOptionForMigrationSupport.SelectOption"))
			{
				if (ExecuteBeforeActionMetaAction ("SelectOption"))
				{
					resultSelectOption = SelectOptionInternal();

					ExecuteAfterActionMetaAction ("SelectOption");
					// Credits are charged only after the after-action hook and only when the
					// action is reported successful, so a failed selection costs nothing.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectOptionForMigrationSupport.SelectOption", CONTROLLER_NAME, "BusinessLine");
					}

				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectOption");
					// On an AJAX request the result stays an EmptyResult and only the message is
					// added; a full view is rendered only for ordinary requests, since the select
					// buttons post through AJAX.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultSelectOption = View (ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultSelectOption = View (ViewName, Model);
				}
			}
			return resultSelectOption;
		}
		/// Note: Please define this method in inherited controllers to handle the action select option
		protected virtual ActionResult SelectOptionInternal()
		{
			// Elements must be initialized before the view is returned, because the view reads the
			// form from ViewData["frmMainForm"], which only InitializeMainFormElement sets.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// Note: Please define this method in inherited controllers to handle process the actions bound arguments
		protected virtual void ProcessSelectOptionBoundArguments()
		{
		}
    
		/// Defined flag for Support Controller Indication
		public override bool IsSupportController
		{
			get
			{
				// Marks this as a support controller that runs as a pop-up over the calling
				// screen.
				return true;
			}
		}
		
		/// Allows retrieving specific model attributes by its path. Automatic find is disabled for this
		/// type of screen.
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes=true)
		{
			// Return Attribute «Model.MigrationOptions»
			
			object foundAttribute = null;
			// Only "Model_MigrationOptions" is resolved; any other path returns null, as is the
			// searchInsideIncludes flag, which is ignored.
			switch(modelAttributePath)
			{
				case "Model_MigrationOptions":
				{
					foundAttribute = Model.MigrationOptions;
					break;
				}
			}
			// A value that is not an INode, including a null list, is reported as not found.
			if (foundAttribute is INode)
			{
				return foundAttribute as INode;
			}
			return null;
		}
	}
}
