/*
 * Lazily builds two rows of a view-element table that shows certificate details: one row pairs a
 * bold "Issued to:" label with a value span bound to the model's CertificateInformationIssuedTo
 * node, and the other starts with a bold "Issuer:" label cell. Each Initialize method creates its
 * element only while its backing field is null, sets Controller, Id and ParentElement, then runs
 * the initializer of each child and adds the child field to its own collection. A parent's field
 * is always assigned before its children are built, because each child reads that field as its
 * ParentElement. The rows take their parent from the table field as it stands at call time.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using AlneDex.BLTemplate.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel>
	{
		/// <summary>
		/// Builds the second row once: the row first, then its Cells collection, then the label
		/// cell and the value cell, in that order.
		/// </summary>
		public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Element()
		{
			if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2 == null)
			{
				// The row must be stored in its field before the cell initializers run, since each
				// cell copies this field into its ParentElement.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable                    
				};
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Cells = new MVCViewTableCellCollection();
				// The initializer only fills the cell field; the Add below reads that field. If
				// the cell already existed, the initializer does nothing and that existing cell is
				// the one added.
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell1Element();
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Cells.Add(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1);
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2Element();
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2.Cells.Add(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2);
			}
		}
		public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell1Element()
		{
			if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1 == null)
			{
				// Label cell for the row, styled "InfoLabel Bold". Its only child is the "Issued
				// to:" span.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell1",
					CssClass = @"InfoLabel Bold", 
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2                    
				};
				// The collection must exist before the Add below; the span initializer in between
				// sets the span's parent to this cell, which is already stored.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeIssuedToGenElement();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1.ChildElements.Add(this._spnIssuedToGen);
			}
		}
		/// <summary>
		/// Creates the static "Issued to:" label span, keyed by the string passed to the
		/// MVCViewSpan constructor, with the same text used for help text, title and visible text.
		/// </summary>
		public virtual void InitializeIssuedToGenElement()
		{
			if (_spnIssuedToGen == null)
			{
				var helpTextValue = new StringValueWrapper(@"Issued to:"); 
				// titleValue refers to the same wrapper object as helpTextValue, so HelpText,
				// Title and Text all share one instance.
				var titleValue = helpTextValue;
				this._spnIssuedToGen = new MVCViewSpan(@"BusinessLine.Tendering.DigitalSignature.spnIssuedToGen")
				{
					Controller = this,
					Id = @"spnIssuedToGen",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1, 
					HelpText = helpTextValue,
					Title = titleValue,
					Text = titleValue
				};
				// This branch runs only when Text is a StringFormatValueWrapper. It then exposes
				// the format's values to the page as a JSON attribute.
				if (_spnIssuedToGen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapper = _spnIssuedToGen.Text as StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						// Each value becomes an entry with an empty operation. An unset value is
						// written as an empty string, so values "A" and unset give
						// [{operation:"",value:"A"},{operation:"",value:""}].
						values.Add(new { operation = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					// SerializeToHtmlAttribute produces the string stored in the element's
					// data-sentencevalues attribute.
					_spnIssuedToGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		/// <summary>
		/// Builds the value cell for the "Issued to" row. Its one child is the span bound to the
		/// model.
		/// </summary>
		public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2Element()
		{
			if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2 == null)
			{
				// Styled "InfoField" and spanning two columns, so the label cell and this cell
				// together cover three columns.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell2",
					CssClass = @"InfoField", 
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2, 					
					ColumnSpan = new IntValueWrapper(2), 					
				};
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2CertificateInformationIssuedToValueElement();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ChildElements.Add(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue);
				// ColumnSpan is given a new IntValueWrapper(2) after the child is added, so the
				// cell ends with a span of 2 either way.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Creates the span that shows the model's CertificateInformationIssuedTo node. It also
		/// links that node back to the span's id.
		/// </summary>
		public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Row4Cell1FieldSetTableRow2Cell2CertificateInformationIssuedToValueElement()
		{
			if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue == null)
			{
				// The delegate reads base.Model each time it is called, so ValueNode yields
				// whatever node the model holds then, not a copy taken here.
				Func<INode> valueNodeFunction1 = delegate()
				{
					return base.Model.CertificateInformationIssuedTo;
				};
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue = new MVCViewSpan(null)
				{
					Controller = this,
					Id = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell2_spnCertificateInformationIssuedToValue",
					ValueNode = valueNodeFunction1, 
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2                    
				};
				// Text is set once at build time: the node itself when it HasValue, otherwise
				// null, so an empty node leaves the span without text.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Text = base.Model.CertificateInformationIssuedTo.HasValue? base.Model.CertificateInformationIssuedTo : null;
				// Same data-sentencevalues handling as for the label spans. It applies only if the
				// node assigned to Text is a StringFormatValueWrapper.
				if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapper = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Text as StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						values.Add(new { operation = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Only a present, enabled node gets a NodeId. A disabled or missing node keeps
				// whatever NodeId it had.
				if(base.Model.CertificateInformationIssuedTo != null && base.Model.CertificateInformationIssuedTo.IsEnabled)
				{
					// The identifier wraps the model node, and its Name is set to the same string
					// as the span's Id. This ties the node to the rendered element.
					var functionalId = new MVCViewElementNodeIdentifier(base.Model.CertificateInformationIssuedTo);
					functionalId.Name = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow2_tdRow4Cell1FieldSetTableRow2Cell2_spnCertificateInformationIssuedToValue";
					base.Model.CertificateInformationIssuedTo.NodeId = functionalId;
				}
			}
		}
		/// <summary>
		/// Builds the third row once, following the same pattern as the second: the row is stored
		/// first, then each cell initializer runs before its field is added to Cells.
		/// </summary>
		public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Element()
		{
			if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3 == null)
			{
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable                    
				};
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell1Element();
				// The Add reads the field the initializer just set.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3.Cells.Add(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1); 
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2Element();
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3.Cells.Add(this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2); 
			}
		}
		/// <summary>
		/// Label cell for the third row, styled "InfoLabel Bold", holding the "Issuer:" span.
		/// </summary>
		public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell1Element()
		{
			if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1 == null)
			{
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRow4Cell1FieldSetTableRow3Cell1",
					CssClass = @"InfoLabel Bold", 
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3                    
				};
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, because the span takes this cell as its
				// ParentElement.
				InitializeIssuer2GenElement();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1.ChildElements.Add(this._spnIssuer2Gen);
			}
		}
		/// <summary>
		/// Creates the static "Issuer:" label span. It works like the "Issued to:" span, with its
		/// own key and Id.
		/// </summary>
		public virtual void InitializeIssuer2GenElement()
		{
			if (_spnIssuer2Gen == null)
			{
				// One wrapper instance again serves as help text, title and visible text.
				var helpTextValue = new StringValueWrapper(@"Issuer:"); 
				var titleValue = helpTextValue;
				this._spnIssuer2Gen = new MVCViewSpan(@"BusinessLine.Tendering.DigitalSignature.spnIssuer2Gen")
				{
					Controller = this,
					Id = @"spnIssuer2Gen",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1, 
					HelpText = helpTextValue,
					Title = titleValue,
					Text = titleValue
				};
				// Adds data-sentencevalues only when Text is a StringFormatValueWrapper. Unset
				// values are serialized as empty strings.
				if (_spnIssuer2Gen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapper = _spnIssuer2Gen.Text as StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						values.Add(new { operation = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_spnIssuer2Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
	}
}
