/*
 * Builds part of a catalog summary table as a tree of view elements, creating each piece only on
 * first call. Each row method creates a table row with an empty cell collection. It then calls one
 * method per cell and adds that cell to the row in call order. Each cell method does the same for
 * its single child: a label or a text box. Every method checks its own field for null, so repeated
 * calls reuse what already exists. Each element's field is assigned before its children are built,
 * so each child picks up its parent through ParentElement; the table field
 * _fdsCatalogSummaryTblCatalogSummary is read as it stands when a row is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
		/// <summary>
		/// Row 2 holds a label cell and then a field cell; once the row field is set, later calls
		/// leave the row and its cells untouched.
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow2Element()
		{
			if(_fdsCatalogSummaryTblCatalogSummaryTrRow2 == null)
			{
			// The row is stored before the cell methods run so that each cell's ParentElement
			// reads this row rather than null.
			_fdsCatalogSummaryTblCatalogSummaryTrRow2 = new MVCViewTableRow(null)
				{
					Controller	= this,
					Id = "fdsCatalogSummary_tblCatalogSummary_trRow2",
					ParentElement = _fdsCatalogSummaryTblCatalogSummary
				};
			_fdsCatalogSummaryTblCatalogSummaryTrRow2.Cells = new MVCViewTableCellCollection();
			InitializeCatalogSummaryCatalogSummaryRow2Cell1Element();
			_fdsCatalogSummaryTblCatalogSummaryTrRow2.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1);
			InitializeCatalogSummaryCatalogSummaryRow2Cell2Element();
			_fdsCatalogSummaryTblCatalogSummaryTrRow2.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2);
				
			}
		}
		/// <summary>
		/// Label cell for row 2; on first build it gets a fresh child collection holding only the
		/// contract reference label.
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow2Cell1Element()
		{
			if(_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1 == null)
			{
			_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller	= this,
					Id = "fdsCatalogSummary_tblCatalogSummary_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow2
				};
			_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeContractReferenceGenElement();
			_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1.ChildElements.Add(_lblContractReferenceGen);
				
			}
		}
		/// <summary>
		/// The label's text comes from a literal, and one StringValueWrapper instance is assigned
		/// to help text, title and text alike.
		/// </summary>
		public virtual void InitializeContractReferenceGenElement()
		{
			if(_lblContractReferenceGen == null)
				{
					var stringWrapper = new StringValueWrapper(@"Contract Reference");
					
					_lblContractReferenceGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblContractReferenceGen")
					{
						Controller	= this,
						Id = "lblContractReferenceGen",
						ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1
					, HelpText = stringWrapper
					, Title = stringWrapper
					, Text = stringWrapper
					};
					 // This branch runs only if the label's Text property returns a
					 // StringFormatValueWrapper. In that case each wrapped value becomes an entry
					 // with an empty BindingName and that value, or an empty string if it has
					 // none. For example, values "A" and one without a value give
					 // [{"",A},{"",""}], which is stored in the data-sentencevalues attribute.
					 if(_lblContractReferenceGen.Text is StringFormatValueWrapper)
					 {
						var textValues = new List<object>();
						var stringFormatWrapper = _lblContractReferenceGen.Text as StringFormatValueWrapper;

						foreach (var valueWrapper in stringFormatWrapper.Values)
						{
							textValues.Add(new {
								BindingName = string.Empty,
								BindingValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
						}

						_lblContractReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
					 }
				}
		}
		/// <summary>
		/// Field cell for row 2; it holds only the catalog reference text box.
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow2Cell2Element()
		{
			if(_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2 == null)
			{
			_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller	= this,
					Id = "fdsCatalogSummary_tblCatalogSummary_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow2
				};
			_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeCatalogReferenceTextBoxGenElement();
			_fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2.ChildElements.Add(_txtCatalogReferenceTextBoxGen);
				
			}
		}
		/// <summary>
		/// The text box ties two reads to Model.CurrentCatalog.Value.Reference. ValueNode is a
		/// delegate that reads the model again each time it is invoked. Value is read once, here at
		/// construction.
		/// </summary>
		public virtual void InitializeCatalogReferenceTextBoxGenElement()
		{
			if(_txtCatalogReferenceTextBoxGen == null)
				{
					// Help text and title share one wrapper built from an empty literal.
					var stringWrapper = new StringValueWrapper(@"");
					
					_txtCatalogReferenceTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogEdit.txtCatalogReferenceTextBoxGen")
					{
						Controller	= this,
						Id = "txtCatalogReferenceTextBoxGen",
						Name = "txtCatalogReferenceTextBoxGen",
						ValueNode = () => { return Model.CurrentCatalog.Value.Reference; },
						ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2
					, HelpText = stringWrapper
					, Title = stringWrapper
					, Value = Model.CurrentCatalog.Value.Reference
					,MaxLength = 200
					};
					
					// NodeId is set only when a current catalog exists, its Reference is non-null
					// and that Reference is enabled. The identifier's Name matches the text box's
					// Id and Name, "txtCatalogReferenceTextBoxGen", which ties the model node back
					// to this control.
					if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.Reference != null && Model.CurrentCatalog.Value.Reference.IsEnabled)
					{
						var nodeIdentifier3 = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.Reference);
						nodeIdentifier3.Name = "txtCatalogReferenceTextBoxGen";
						Model.CurrentCatalog.Value.Reference.NodeId = nodeIdentifier3;
					}
				}
		}
		/// <summary>
		/// Row 3 has three cells, added in order: the label cell, the field cell and the third
		/// cell.
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow3Element()
		{
			if(_fdsCatalogSummaryTblCatalogSummaryTrRow3 == null)
			{
			_fdsCatalogSummaryTblCatalogSummaryTrRow3 = new MVCViewTableRow(null)
				{
					Controller	= this,
					Id = "fdsCatalogSummary_tblCatalogSummary_trRow3",
					ParentElement = _fdsCatalogSummaryTblCatalogSummary
				};
			_fdsCatalogSummaryTblCatalogSummaryTrRow3.Cells = new MVCViewTableCellCollection();
			InitializeCatalogSummaryCatalogSummaryRow3Cell1Element();
			_fdsCatalogSummaryTblCatalogSummaryTrRow3.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1);
			InitializeCatalogSummaryCatalogSummaryRow3Cell2Element();
			_fdsCatalogSummaryTblCatalogSummaryTrRow3.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2);
			InitializeCatalogSummaryCatalogSummaryRow3Cell3Element();
			_fdsCatalogSummaryTblCatalogSummaryTrRow3.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell3);
				
			}
		}
		/// <summary>
		/// Label cell for row 3; it holds only the contract title label.
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow3Cell1Element()
		{
			if(_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1 == null)
			{
			_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller	= this,
					Id = "fdsCatalogSummary_tblCatalogSummary_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow3
				};
			_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeContractTitleGenElement();
			_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1.ChildElements.Add(_lblContractTitleGen);
				
			}
		}
		/// <summary>
		/// Follows the same pattern as the contract reference label: one literal wrapper serves as
		/// help text, title and text.
		/// </summary>
		public virtual void InitializeContractTitleGenElement()
		{
			if(_lblContractTitleGen == null)
				{
					var stringWrapper = new StringValueWrapper(@"Contract Title");
					
					_lblContractTitleGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblContractTitleGen")
					{
						Controller	= this,
						Id = "lblContractTitleGen",
						ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1
					, HelpText = stringWrapper
					, Title = stringWrapper
					, Text = stringWrapper
					};
					 // The same format-wrapper branch as in row 2: it writes data-sentencevalues
					 // only when Text returns a StringFormatValueWrapper.
					 if(_lblContractTitleGen.Text is StringFormatValueWrapper)
					 {
						var textValues = new List<object>();
						var stringFormatWrapper = _lblContractTitleGen.Text as StringFormatValueWrapper;

						foreach (var valueWrapper in stringFormatWrapper.Values)
						{
							textValues.Add(new {
								BindingName = string.Empty,
								BindingValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
						}

						_lblContractTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
					 }
				}
		}
		/// <summary>
		/// Field cell for row 3; its child comes from InitializeCatalogTitleTextBoxGenElement and
		/// is added once that method has set _txtCatalogTitleTextBoxGen.
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow3Cell2Element()
		{
			if(_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2 == null)
			{
			_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2 = new MVCViewTableCell(null)
				{
					Controller	= this,
					Id = "fdsCatalogSummary_tblCatalogSummary_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow3
				};
			_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeCatalogTitleTextBoxGenElement();
			_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2.ChildElements.Add(_txtCatalogTitleTextBoxGen);
				
			}
		}
	}
}
