/*
 * Builds, on first use, one branch of the view element tree for the message-recipients screen: a
 * search button, two rows of the specific-group table, their cells, a fieldset, and a companies
 * table. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls return without changes. A parent method stores its own element in its field
 * before calling a child's initializer, because the child reads that field as its ParentElement.
 * The parent then adds the child's field to its Cells or ChildElements collection. The search
 * button's click trigger sends the company name, country and VAT form values to the
 * SearchCompanies action by ajax GET.
 */
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DynamicAttributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Inherits from BusinessLineControllerBase typed with the Businessline's BusinessLineModel class.
	/// Base class for the SelectMessageRecipientsController controller.
	/// Generated Controller for the  (Empty) MVC View SelectMessageRecipients.
	/// </summary>
	public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
	{
		
		/// <summary>
		/// Initializes SearchButton Element
		/// </summary>
		public virtual void InitializeSearchButtonElement() 
		{
			// The null check makes later calls no-ops, so each controller instance has one button
			// whose trigger list is filled only once.
			if (this._btnSearchButton == null) 
			{
				// This wrapper is assigned to both HelpText and Text below, so those two
				// properties hold the same wrapper object.
				var btnSearchButtonHelpText = new StringValueWrapper(
                    "Search"
                    );
				
				// Title gets its own wrapper, even though it holds the same literal as the help
				// text.
				var btnSearchButtonTitle = new StringValueWrapper(
                    "Search"
                    );
				
				// ParentElement takes whatever the buttons-div field holds right now, so that
				// div's initializer must have assigned it before this runs.
				this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-sm btn-main",
					ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv,
					HelpText = btnSearchButtonHelpText,
					Title = btnSearchButtonTitle,
					Text = btnSearchButtonHelpText
					
					
				};
				
				
				
				// The type test checks the wrapper that is in Text at this point, which is the
				// help-text wrapper assigned above; the block runs only if that object is a
				// StringFormatValueWrapper.
				if(_btnSearchButton.Text is StringFormatValueWrapper)
				{
                    // The entries keep the order of the wrapper's Values.
                    var values = new List<object>();
					var stringFormatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;

					// Every format value adds one entry, so the list is empty when Values is
					// empty.
					foreach (var wrapper in stringFormatWrapper.Values)
					{
                        // Each entry has an empty name, and its value is the wrapper's Value when
                        // HasValue is true, otherwise an empty string; for example, values "ACME"
                        // and one with no value give [{name:"",value:"ACME"},{name:"",value:""}].
                        values.Add( new 
                        {
                            name = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
					}
					
					// The list is stored, serialized, in the button's data-sentencevalues
					// attribute, so the page gets the format values together with the button.
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				

				
				
				// A click adds an ajax GET call to the SearchCompanies action of the
				// SelectMessageRecipients controller in AREA_NAME, with BlockForm set while the
				// call runs.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger{ 
						AreaName = AREA_NAME, 
						ControllerName="SelectMessageRecipients",
						ActionName="SearchCompanies",
						UseAjax=true,
						BlockForm=true,
                        Method = HttpVerbs.Get, 
						Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{
								new MVCViewArgument{
									// Each Element is a lambda, so the text box and select fields
									// are read when the trigger uses them, not now, and can still
									// be initialized after this method. In ASP.NET MVC the
									// argument names bind to action parameters of the same name,
									// so renaming one here or in the action breaks that binding.
									Name = "companyName",
									Value = new MVCViewFormElementArgumentValue{
										Element = () => this._txtCompanyName1Gen,
										AddEncodeUri = true
									}
								},
								new MVCViewArgument{
									Name = "countryCode",
									Value = new MVCViewFormElementArgumentValue{
										Element = () => this._selCountryFId,
										AddEncodeUri = true
									}
								},
								new MVCViewArgument{
									Name = "vAT",
									Value = new MVCViewFormElementArgumentValue{
										Element = () => this._txtVAT1Gen,
										AddEncodeUri = true
									}
								}
							})
						}
					);
				// This call comes after the click trigger is attached, so it receives the button
				// in its finished state together with the qualified action name.
				GetServiceActionConfiguration(new string[]{"SelectMessageRecipients.SearchCompanies" }, this._btnSearchButton);
			}
			
		}

		
		/// <summary>
		/// Initializes rowTblSpecificGroupOfRecipients_cell_SpecificGroupOfRecipients_tblSpecificGroupOfRecipients_RowSeparator2 Element
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparator2Element()
		{
			
			// This row is built once; its parent is the specific-group table, whose field the
			// caller must already have set.
			if (this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2 == null)
			{
				// The row is stored in its field before the cell initializer runs, because the
				// cell reads this field as its ParentElement.
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRowSeparator2",
					ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients
				};
				
				// The Cells collection must exist before the Add below.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2.Cells = new MVCViewTableCellCollection();
				//CALL INITIALIZE FOR THE Cell SpecificGroupOfRecipients_tblSpecificGroupOfRecipients_RowSeparator2_Cell1 CHILD ELEMENT
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparator2Cell1Element();
				// The Add runs only when the row is first created, so the cell is not added twice.
				// If the cell field was already set by an earlier direct call, that existing cell
				// is the one added.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2.Cells.Add(this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2TdCell1);
			} 
				
		}

		
		/// <summary>
		/// Initializes Cell_SpecificGroupOfRecipients_tblSpecificGroupOfRecipients_RowSeparator2_Cell1 Element
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparator2Cell1Element()
		{
			
			// This cell gets no child elements; it only gives the separator row one column.
			if (this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2TdCell1 == null)
			{
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRowSeparator2_tdCell1",
					ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2
				};
				
			} 
				
		}

		
		/// <summary>
		/// Initializes rowTblSpecificGroupOfRecipients_cell_SpecificGroupOfRecipients_tblSpecificGroupOfRecipients_SelectedRecipients_Row Element
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsSelectedRecipientsRowElement()
		{
			
			// This row holds a single cell that contains the selected-recipients fieldset.
			if (this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow == null)
			{
				// The row is assigned before its cell is initialized, so the cell's ParentElement
				// is not null.
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trSelectedRecipientsRow",
					ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients
				};
				
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow.Cells = new MVCViewTableCellCollection();
				//CALL INITIALIZE FOR THE Cell SpecificGroupOfRecipients_tblSpecificGroupOfRecipients_SelectedRecipients_Row_SelectedRecipients_SelectedCell CHILD ELEMENT
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsSelectedRecipientsRowSelectedRecipientsSelectedCellElement();
				// The cell is added to the row after its initializer has run, so the cell field is
				// set by then.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow.Cells.Add(this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell);
			} 
				
		}

		
		/// <summary>
		/// Initializes Cell_SpecificGroupOfRecipients_tblSpecificGroupOfRecipients_SelectedRecipients_Row_SelectedRecipients_SelectedCell Element
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsSelectedRecipientsRowSelectedRecipientsSelectedCellElement()
		{
			
			if (this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell == null)
			{
				// The cell spans three columns, set here and set again after its children are
				// added.
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell",
					ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow,
					ColumnSpan = new IntValueWrapper(3)
				};
				
				// Children are added in this order: the fieldset first, then the break line.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				 // CALL INITIALIZE FOR  THE FieldSet SelectedRecipients_fieldSet_P2_Gen CHILD ELEMENT
				InitializeSelectedRecipientsFieldSetP2GenElement();
				// The fieldset initializer reads this cell's field as the fieldset's parent, so
				// the cell must be assigned before it is called.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements.Add(this._fdsSelectedRecipientsFieldSetP2Gen);
				 // CALL INITIALIZE FOR  THE BreakLine SelectedRecipients_SelectedCell_brk_BreakLine CHILD ELEMENT
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsSelectedRecipientsRowSelectedRecipientsSelectedCellBreakLineElement();
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements.Add(this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine);
				// This assigns a new wrapper with the same value of 3, so the span is unchanged.
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ColumnSpan = new IntValueWrapper(3);;
			} 
				
		}

		
		/// <summary>
		/// Initializes SelectedRecipientsFieldSetP2Gen Element
		/// </summary>
		public virtual void InitializeSelectedRecipientsFieldSetP2GenElement()
		{
			// The fieldset is built once and holds the recipients table followed by the
			// none-selected span.
			if (this._fdsSelectedRecipientsFieldSetP2Gen == null)
			{
				// One wrapper serves as HelpText, Title and Legend, so all three show the same
				// text.
				var fdsSelectedRecipientsFieldSetP2GenLegend = new StringValueWrapper(
                    "Selected companies recipients:"
                    );
				
				// Its parent is the selected-recipients cell, which the calling cell initializer
				// has already stored.
				this._fdsSelectedRecipientsFieldSetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectMessageRecipients.fdsSelectedRecipientsFieldSetP2Gen")
				{
					Controller = this,
					Id = "fdsSelectedRecipientsFieldSetP2Gen",
					ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell,
					HelpText = fdsSelectedRecipientsFieldSetP2GenLegend,
					Title = fdsSelectedRecipientsFieldSetP2GenLegend,
					Legend = fdsSelectedRecipientsFieldSetP2GenLegend,
					SentenceCode = "BusinessLine.Tendering.SelectMessageRecipients.fdsSelectedRecipientsFieldSetP2Gen.ScreenElementHelpText"
				};
				
				
				// The table is added before the span, in the same order as the calls below.
				_fdsSelectedRecipientsFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//CALL INITIALIZE FOR THE SelectedRecipientsFieldSetP2Gen Child Element CompaniesMessageRecipientsTable
				this.InitializeCompaniesMessageRecipientsTableElement();
				this._fdsSelectedRecipientsFieldSetP2Gen.ChildElements.Add(this._tblCompaniesMessageRecipientsTable);
				

				//CALL INITIALIZE FOR THE SelectedRecipientsFieldSetP2Gen Child Element NoneSelectedGen
				this.InitializeNoneSelectedGenElement();
				this._fdsSelectedRecipientsFieldSetP2Gen.ChildElements.Add(this._spnNoneSelectedGen);
				
			}
		}



		/// <summary>
		/// Initializes CompaniesMessageRecipientsTable Element
		/// </summary>
		public virtual void InitializeCompaniesMessageRecipientsTableElement()
		{
			
			// The table is built once; its parent is the fieldset field, which the fieldset
			// initializer assigns before calling this method.
			if (this._tblCompaniesMessageRecipientsTable == null)
			{
				// The table is assigned before the repeater initializer runs, so the repeater can
				// read the table's field.
				this._tblCompaniesMessageRecipientsTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblCompaniesMessageRecipientsTable",
					ParentElement = this._fdsSelectedRecipientsFieldSetP2Gen
				};
				
				// The table's only child is the companies repeater, added after that repeater's
				// initializer has run.
				this._tblCompaniesMessageRecipientsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement();
				this._tblCompaniesMessageRecipientsTable.ChildElements.Add(this._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater);
			}
		}

	}//EOF BaseController

}//EOF Namespace
