/*
 * Builds part of a recipient search form's view-element tree, one element at a time and only on
 * demand: a VAT text box, a validation cell, and a fifth table row whose cells hold a "Country"
 * label and a country field. Each initializer checks its backing field for null, so the first call
 * creates the element and later calls do nothing. These fields are the shared state that child
 * elements read to find their parents. Row initializers assign themselves first, then call each
 * cell initializer and add the resulting cell, and a cell initializer does the same for its
 * content element.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Models.Reporting.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceDataDO;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Models.ApprovableModels.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Models.Reporting;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.BI.MvcLib.Models.Reporting.Models;
using Fenlalio.BI.MvcLib.Statistics;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
	{
		#region method 'InitializeVAT1GenElement'
		/// <summary>
		/// Creates the VAT search text box once and links it to the VAT criterion in the model, so
		/// view and model node can find each other.
		/// </summary>
		public virtual void InitializeVAT1GenElement()
		{
			// Lazy guard: once the field is set, the whole body is skipped, including the NodeId
			// assignment below.
			if(_txtVAT1Gen == null)
			{
				// One empty wrapper object is given to both HelpText and Title, so the two share
				// the same instance.
				StringValueWrapper	vatHelpText = new StringValueWrapper("");
				{
					// ValueNode is a lambda that reads the model's VAT each time it is invoked,
					// while Value holds the VAT object read once at creation. The parent is the
					// search widget's row-3 cell-2 field, taken as it stands at this moment.
					var elem= _txtVAT1Gen = new MVCViewTextBox("BusinessLine.Tendering.SelectMessageRecipients.txtVAT1Gen") { Controller = this, Id = "txtVAT1Gen", Name = "txtVAT1Gen", ValueNode = () => Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT, ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2, HelpText = vatHelpText, Title = vatHelpText, Value = Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT };
					// The checks short-circuit in order: HasValue is tested before Value is read,
					// and null before IsEnabled. A criterion that is missing, has no VAT, or has a
					// disabled VAT leaves NodeId unchanged.
					if(Model.CompaniesMessageRecipientsSearchCriteria.HasValue && Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT != null && Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.IsEnabled)
					{
						// The identifier wraps the model's VAT node, and naming it "txtVAT1Gen"
						// ties it to this text box's Name and Id.
						var elementNodeId = new MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT);
						elementNodeId.Name = "txtVAT1Gen";
						Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.NodeId = elementNodeId;
					}
				}
			}
		}
		#endregion //method 'InitializeVAT1GenElement'

		#region method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell3Element'
		/// <summary>
		/// Creates the third cell of search row 3 once, with the "Validation" CSS class and no
		/// child elements.
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell3Element()
		{
			// The parent row field is read only at creation. If this runs before the row exists,
			// ParentElement stays null, and the lazy guard stops it from ever being set here
			// later.
			if(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 == null)
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3", CssClass = "Validation", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3};
		}
		#endregion //method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow3Cell3Element'

		#region method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Element'
		/// <summary>
		/// Builds search row 5 and fills it with its three cells in column order.
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Element()
		{
			if(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5 == null)
			{
				// The row field is assigned before any cell initializer runs, because each cell
				// reads this field as its ParentElement.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5 = new MVCViewTableRow(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow5", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget};
				// The collection must exist before the Add calls below, otherwise they would hit a
				// null collection.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5.Cells = new MVCViewTableCellCollection();
				// Each initializer leaves its cell field set even when it returns early, so the
				// following Add always adds that cell. The call order fixes the column order:
				// label, field, then cell 3.
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell1Element();
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1);
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell2Element();
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2);
				InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell3Element();
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell3);
			}
		}
		#endregion //method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Element'

		#region method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell1Element'
		/// <summary>
		/// Creates the label cell of row 5 once, then creates the "Country" span inside it and adds
		/// the span as its only child.
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell1Element()
		{
			if(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 == null)
			{
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1", CssClass = "Label", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5};
				// The child collection is created before the span, so the Add below has a
				// collection to add to.
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCountryGenElement();
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements.Add(_spnCountryGen);
			}
		}
		#endregion //method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell1Element'

		#region method 'InitializeCountryGenElement'
		/// <summary>
		/// Creates the "Country" label span once, parented to row 5's first cell.
		/// </summary>
		public virtual void InitializeCountryGenElement()
		{
			if(_spnCountryGen == null)
			{
				// The literal "Country" wrapper serves as help text, title and visible text
				// together.
				StringValueWrapper	labelHelpText = new StringValueWrapper("Country");
				{
					var elem= _spnCountryGen = new MVCViewSpan("BusinessLine.Tendering.SelectMessageRecipients.spnCountryGen") { Controller = this, Id = "spnCountryGen", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1, HelpText = labelHelpText, Title = labelHelpText, Text = labelHelpText};
					// The sentence-values attribute is written only when the span's text is a
					// format wrapper; a plain text wrapper skips this block.
					if(_spnCountryGen.Text is StringFormatValueWrapper)
					{
						var textSentenceValues = new List<object>();
						var stringFormatText = _spnCountryGen.Text as StringFormatValueWrapper;
						// Each format argument becomes an entry with an empty Name. For example,
						// arguments "A" and one with no value give
						// [{Name:"",Value:"A"},{Name:"",Value:""}].
						foreach(IValueWrapper<string> value in stringFormatText.Values)
						{
							// The cast to the non-generic IValueWrapper is used for HasValue. A
							// value that is not set is written as an empty string rather than
							// null.
							textSentenceValues.Add(new { Name="",Value= ((IValueWrapper)value).HasValue?value.Value:String.Empty});
						}
						// The list is serialized with the helper meant for HTML attributes and
						// stored in "data-sentencevalues", replacing any earlier value under that
						// key.
						_spnCountryGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
					}
				}
			}
		}
		#endregion //method 'InitializeCountryGenElement'

		#region method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell2Element'
		/// <summary>
		/// Creates row 5's second cell once, with the "Field" class, and places the country field
		/// element inside it.
		/// </summary>
		public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell2Element()
		{
			if(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 == null)
			{
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell2", CssClass = "Field", ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5};
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeCountryFIdElement sets _selCountryFId, and the next line then adds
				// that element as the cell's child.
				InitializeCountryFIdElement();
				_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements.Add(_selCountryFId);
			}
		}
		#endregion //method 'InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell2Element'
	}
}
