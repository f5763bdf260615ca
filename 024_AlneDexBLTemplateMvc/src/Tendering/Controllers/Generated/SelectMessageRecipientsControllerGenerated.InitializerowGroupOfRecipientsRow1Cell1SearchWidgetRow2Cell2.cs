//***************************************************************
//*   This is an automatically generated file, please don't
//*   change it's contents as it will be overwritten whenever
//*   you modify the specifications and regenerate the files.
//***************************************************************
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.MVC.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SerializationUtilities;
using Fenlalio.CommonLibrary.Common.SecurityMvc;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.DynamicPopulation;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MVC.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewLogic;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.ServicesCommon.Common;
using Fenlalio.CommonLibrary.ServicesCommon.ClientServices;
using Fenlalio.CommonLibrary.ServicesCommon.BasicCallbacks;
using Fenlalio.CommonLibrary.ServicesCommon.ServiceClientService.Services;

using System.ServiceModel;
using System.ServiceModel.Web;

using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Datatypes;
using AlneDex.BLTemplate.Services.Datatypes.Common;
using AlneDex.BLTemplate.Services.ServicesAcquiring;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#pragma warning disable 0108
	/// <summary>
	/// Automatically Generated class which is the base of SelectMessageRecipients_Parameters,
	/// please don't put logic in it.
	/// </summary>
	public abstract partial class  SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectMessageRecipientsModel>
	{
		#pragma warning restore 0108
		/// <summary>
		/// Initializes the <see cref="#_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2" />
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Cell2Element()
		{
			// Lazy-creation guard: the cell is built only on the first call, and later calls
			// return at once, so its child collection and text box are set up a single time. The
			// (object) casts make this a plain reference comparison that skips any == overload on
			// the element type.
			if ((object)_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 == (object)null)
			{
				// @this is only an alias for this, and the body below uses both forms for the same
				// controller instance.
				var @this = this;
				
				// Layout cells are created with a null constructor argument, unlike the text box
				// and span, which receive a dotted screen-and-control string.
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			
				// The controller link is set first, so the element has access to this controller
				// from the moment it exists.
				element.Controller = this;
				
				// The id spells out the nesting path from the group row, through the group cell
				// and table, row 1, cell 1 and the search widget table, down to row 2, cell 2.
				element.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2";
				
				//CssClass
				element.CssClass = "Field";
				
				// The parent is read from the row-2 field at this moment, so if row 2 has not been
				// created yet, the parent stays null permanently because the guard prevents
				// re-running.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2;
				
				// The field is stored before the children are built, because
				// InitializeCompanyName1GenElement reads this field for its own ParentElement and
				// would otherwise get null.
				@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = element;
				{
					// A fresh, empty child collection is assigned here, which is only harmless
					// because the guard keeps it from replacing children added on an earlier call.
					@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// This creates the company-name text box only if it does not exist yet, and an
					// existing text box keeps the parent it was given when it was first made.
					InitializeCompanyName1GenElement();
					// The field is read after the initializer has run, so the element added here
					// is the one that call ensured.
					this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements.Add(_txtCompanyName1Gen);
				}
			}
		}
		
		/// <summary>
		/// Initializes the element <see cref="#_txtCompanyName1Gen" />
		/// </summary>
		public virtual void InitializeCompanyName1GenElement()
		{
			// Same lazy guard: the text box, its bindings and its microdata are set up only once
			// per controller instance.
			if ((object)_txtCompanyName1Gen == (object)null)
			{
				
				// One empty wrapper instance is shared by HelpText and Title, so both refer to the
				// same object.
				var helpText = new StringValueWrapper("");
				
				var @this = this;
				
				// The constructor string joins the business line, screen and control name into one
				// dotted string.
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SelectMessageRecipients.txtCompanyName1Gen");
			
				element.Controller = this;
				
				// Id and Name are given the same value, so the control can be found by either one
				// under the same string.
				element.Id = "txtCompanyName1Gen";
				
				//Generated name
				element.Name = "txtCompanyName1Gen";
                
				//Initializing control data
				element.ValueNode = () => Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName;
				
				// This relies on the company-name cell field already being set, which holds when
				// the call comes from the row-2 cell-2 initializer after it has stored that field.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
				
				// HelpText and Title receive the same wrapper instance, so changing its content
				// would change both.
				element.HelpText = helpText;
				element.Title = helpText;
				// Value takes the CompanyName object once, at this moment, while ValueNode holds a
				// lambda that reads the model again each time it is invoked.
				element.Value = Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName;
				// The text box is stored only after all its properties are set, so the field never
				// holds a half-configured element.
				@this._txtCompanyName1Gen = element;
                
				#region Populate microdata
				// The node is tagged only when the search criteria exist, CompanyName is not null,
				// and that node is enabled; in any other case its NodeId is left unchanged.
				if(Model.CompaniesMessageRecipientsSearchCriteria.HasValue
				&& (Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName) != null
				&& (Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName).IsEnabled)
				{
					// CompanyName is cast to INode so it can be wrapped in a node identifier,
					// which then links the model node to this view control.
					var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)(Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName));
					// The identifier gets the same name as the text box Id and Name,
					// "txtCompanyName1Gen".
					nodeIdentifier.Name = "txtCompanyName1Gen";
					(Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName).NodeId = nodeIdentifier;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Initializes the <see cref="#_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell3" />
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow2Cell3Element()
		{
			// The row-2 cell-3 cell is built with a Validation class and gets no child elements,
			// so it is created as an empty cell.
			if ((object)_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 == (object)null)
			{
				var @this = this;
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			
				element.Controller = this;
				
				element.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3";
				
				//CssClass
				element.CssClass = "Validation";
				
				// Like cell 2, this cell takes the row-2 field as its parent, so it needs row 2 to
				// be built first.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2;
				
				@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = element;
			}
		}
		
		/// <summary>
		/// Initializes the <see cref="#_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3" />
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Element()
		{
			// The guard builds row 3 and its three cells once, and on later calls row 3 is left
			// untouched.
			if ((object)_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3 == (object)null)
			{
				var @this = this;
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			
				element.Controller = this;
				
				element.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow3";
				
				// Row 3 takes the search widget table as its parent, so that table has to exist
				// before this runs.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget;
				
				// Row 3 is stored before its cells are built, because each cell initializer below
				// reads this field as its ParentElement.
				@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3 = element;
				
				// A new empty cell collection is assigned, and the three Add calls after it fill
				// it in order.
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Each cell is first ensured by its initializer and then added, so the collection
				// order is cell 1 (label), cell 2 (field), then cell 3.
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell1Element();
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1);
				
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell2Element();
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2);
				
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell3Element();
				this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell3);
			}
		}
		
		/// <summary>
		/// Initializes the <see cref="#_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1" />
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell1Element()
		{
			// Same guard pattern for row 3, cell 1, which holds the VAT label span.
			if ((object)_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 == (object)null)
			{
				var @this = this;
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			
				element.Controller = this;
				
				element.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1";
				
				//CssClass
				element.CssClass = "Label";
				
				// The row-3 field is already set when this is called from the row-3 initializer,
				// so the parent is not null on that path.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3;
				
				@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = element;
				{
					// A fresh child collection is assigned, and the guard keeps it from being
					// replaced on later calls.
					@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// This creates the VAT span if it is missing, before it is added as this
					// cell's only child.
					InitializeVATGenElement();
					this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements.Add(_spnVATGen);
				}
			}
		}
		
		/// <summary>
		/// Initializes the element <see cref="#_spnVATGen" />
		/// </summary>
		public virtual void InitializeVATGenElement()
		{
			// Same guard: the span and its data-sentencevalues attribute are built only on the
			// first call.
			if ((object)_spnVATGen == (object)null)
			{
				
				// The literal "VAT" is wrapped once and used as HelpText, Title and display Text.
				var helpText = new StringValueWrapper(@"VAT");
				
				var @this = this;
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectMessageRecipients.spnVATGen");
			
				element.Controller = this;
				
				element.Id = "spnVATGen";
				
				// The parent is the row-3 cell-1 field, which the calling cell initializer stores
				// before it calls this method.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
				
				element.HelpText = helpText;
				element.Title = helpText;
				// Text shares the same wrapper as HelpText and Title, so all three show identical
				// content.
				element.Text = helpText;
				@this._spnVATGen = element;
				
				//Populate microdata
				if (_spnVATGen.Text is StringFormatValueWrapper)
				{
				  // The placeholder block runs only when Text is a StringFormatValueWrapper, and
				  // it builds one anonymous entry per format value.
				  var placeholders = new List<object>();
				  // The as-cast cannot give null here, because the is-check just above already
				  // passed.
				  var stringFormatValueWrapper = _spnVATGen.Text as StringFormatValueWrapper;
				
				  // Each entry gets an empty NodeID and either the value or an empty string; for
				  // example, values ("A", no value) produce
				  // [{NodeID:"",Value:"A"},{NodeID:"",Value:""}].
				  foreach (var value in stringFormatValueWrapper.Values)
				  {
				      placeholders.Add(new
				      {
				          NodeID = String.Empty,
				          Value = value.HasValue ? value.Value : String.Empty
				      });
				  }
				
				  // The placeholder list is serialized for use inside an HTML attribute and stored
				  // as data-sentencevalues on the span.
				  _spnVATGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholders);
				}
			}
		}
		
		/// <summary>
		/// Initializes the <see cref="#_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2" />
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell2Element()
		{
			// Same guard for row 3, cell 2, the Field cell that holds the VAT text box.
			if ((object)_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 == (object)null)
			{
				var @this = this;
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			
				element.Controller = this;
				
				element.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2";
				
				//CssClass
				element.CssClass = "Field";
				
				// This cell also takes the row-3 field as its parent, so row 3 must be stored
				// first, as the row-3 initializer does.
				element.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3;
				
				// The cell is stored before InitializeVAT1GenElement runs, so that initializer can
				// reach this cell through the field.
				@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = element;
				{
					// The child collection is created once, inside the guard, and then receives
					// only the VAT text box.
					@this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The VAT text box initializer is called first, so the field read on the next
					// line refers to the element it ensured.
					InitializeVAT1GenElement();
					this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements.Add(_txtVAT1Gen);
				}
			}
		}
	}
}
