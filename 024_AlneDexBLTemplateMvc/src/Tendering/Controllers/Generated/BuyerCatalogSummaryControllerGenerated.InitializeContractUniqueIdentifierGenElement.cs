/*
 * Lazily builds part of a catalog summary view as a tree of rows, cells, labels and text boxes,
 * each kept in a backing field of this partial controller class. Every initializer returns at once
 * if its field is already set; otherwise it creates the element, calls its children's initializers
 * and adds their fields to its cell or row collection, so one row call builds that row's whole
 * subtree. Each parent is stored in its field before its children are created, because a child
 * copies that field into ParentElement when it is built. Labels carry fixed text. Text boxes read
 * their values from Model.CurrentCatalog and, when the matching model node is enabled, stamp it
 * with a node identifier carrying the text box name.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel>
    {
        
		/// Virtual method for Element Initialization 'lblContractUniqueIdentifierGen'
		public virtual void InitializeContractUniqueIdentifierGenElement()
		{
			// The null check makes repeated calls no-ops, so the label is created once per
			// controller instance and later callers get the same object.
			if (_lblContractUniqueIdentifierGen == null)
			{
				// One wrapper instance is shared by help text, title and visible text, so all
				// three always show the same string.
				var labelText = new StringValueWrapper("Contract Unique Identifier");
			
				// ParentElement takes the row 1 label cell field as it is at this moment, so this
				// call gives a correct parent only after that cell has been assigned.
				_lblContractUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogSummary.lblContractUniqueIdentifierGen")
				{
					Controller = this,
					Id = "lblContractUniqueIdentifierGen",
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow1TdCell1,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
				};
			
				// This branch runs only when Text holds a StringFormatValueWrapper; it exposes
				// that wrapper's format values to the page as a data attribute.
				if (_lblContractUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{

					List<object> sentenceValues = new List<object>();

					StringFormatValueWrapper formatWrapper = _lblContractUniqueIdentifierGen.Text as StringFormatValueWrapper;

					foreach (var value in formatWrapper.Values)
					{
						// Each value gets an empty key, and a value without content becomes an
						// empty string, so values ("A", none) give [{"", "A"}, {"", ""}].
						sentenceValues.Add(new { ExpressionKey = string.Empty, ExpressionValue = value.HasValue ? value.Value : string.Empty });
					}

					// Serializing for an HTML attribute lets the list sit inside the element's
					// markup.
					_lblContractUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

        
		/// Virtual method for Element Initialization 'sumSummaryInfo_tblCatalogSummary_trRow1_tdCell2'
		public virtual void InitializeSummaryInfoCatalogSummaryRow1Cell2Element()
		{
			if (_sumSummaryInfoTblCatalogSummaryTrRow1TdCell2 == null)
			{
				// The cell is stored before its child is built, so the text box below picks up
				// this cell as its ParentElement rather than null.
				_sumSummaryInfoTblCatalogSummaryTrRow1TdCell2 = new MVCViewTableCell (null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				
				// If the text box already exists, the call does nothing and the existing instance
				// is added to this cell.
				InitializeUniqueIdentifierTextBoxGenElement();
				_sumSummaryInfoTblCatalogSummaryTrRow1TdCell2.ChildElements.Add(_txtUniqueIdentifierTextBoxGen);

			}
		}

		
		/// Virtual method for Element Initialization 'txtUniqueIdentifierTextBoxGen'
		public virtual void InitializeUniqueIdentifierTextBoxGenElement()
		{
			if (_txtUniqueIdentifierTextBoxGen == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
			
				// The text box is disabled and limited to 50 characters, so the identifier is
				// shown to the user but cannot be edited here.
				_txtUniqueIdentifierTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogSummary.txtUniqueIdentifierTextBoxGen")
				{
					Controller = this,
					Id = "txtUniqueIdentifierTextBoxGen",
					Name = "txtUniqueIdentifierTextBoxGen",
					ValueNode = () =>
					{
						// ValueNode is a delegate evaluated on each use, so it follows later model
						// changes, while Value is read once at construction.
						return Model.CurrentCatalog.Value.UniqueIdentifier;
					},
					IsEnabled = false,
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow1TdCell2,
					HelpText = helpText,
					Title = helpText,
					Value = Model.CurrentCatalog.Value.UniqueIdentifier,
					MaxLength = 50,
				};
			
				// The node identifier is attached only when a catalog is present and its
				// UniqueIdentifier node exists, which avoids dereferencing a missing node.
				if (Model.CurrentCatalog.HasValue
					&& object.ReferenceEquals(Model.CurrentCatalog.Value.UniqueIdentifier, null) == false)
				{
					// This checks the model node's own IsEnabled flag, which is independent of the
					// text box's IsEnabled set to false above.
					if (Model.CurrentCatalog.Value.UniqueIdentifier.IsEnabled == true)
					{
						// The identifier wraps the model node and is named after the text box,
						// linking that model value to the text box's Name.
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.UniqueIdentifier);
						nodeIdentifier.Name = "txtUniqueIdentifierTextBoxGen";
						Model.CurrentCatalog.Value.UniqueIdentifier.NodeId = nodeIdentifier;
					}
				}

			}
		}

        
		/// Virtual method for Element Initialization 'sumSummaryInfo_tblCatalogSummary_trRow2'
		public virtual void InitializeSummaryInfoCatalogSummaryRow2Element()
		{
			if (_sumSummaryInfoTblCatalogSummaryTrRow2 == null)
			{
				// The row is stored first so that both cells built below can reference it as their
				// parent.
				_sumSummaryInfoTblCatalogSummaryTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow2",
					ParentElement = _sumSummaryInfoTblCatalogSummary,
					Cells = new MVCViewTableCellCollection ()
				};
				
				
				// Cells are added in call order, label cell then field cell, which sets their
				// left-to-right order in the row.
				InitializeSummaryInfoCatalogSummaryRow2Cell1Element();
				_sumSummaryInfoTblCatalogSummaryTrRow2.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow2TdCell1);
				
				
				InitializeSummaryInfoCatalogSummaryRow2Cell2Element();
				_sumSummaryInfoTblCatalogSummaryTrRow2.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow2TdCell2);

			}
		}

        
		/// Virtual method for Element Initialization 'sumSummaryInfo_tblCatalogSummary_trRow2_tdCell1'
		public virtual void InitializeSummaryInfoCatalogSummaryRow2Cell1Element()
		{
			if (_sumSummaryInfoTblCatalogSummaryTrRow2TdCell1 == null)
			{
				// The "Label" CSS class marks the caption cell, matching the "Field" class used
				// for the value cell next to it.
				_sumSummaryInfoTblCatalogSummaryTrRow2TdCell1 = new MVCViewTableCell (null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				
				InitializeContractTitleGenElement();
				_sumSummaryInfoTblCatalogSummaryTrRow2TdCell1.ChildElements.Add(_lblContractTitleGen);

			}
		}

        
		/// Virtual method for Element Initialization 'lblContractTitleGen'
		public virtual void InitializeContractTitleGenElement()
		{
			// Same pattern as the contract identifier label, with its parent set to the row 2
			// label cell.
			if (_lblContractTitleGen == null)
			{
				var labelText = new StringValueWrapper("Contract Title");
			
				_lblContractTitleGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogSummary.lblContractTitleGen")
				{
					Controller = this,
					Id = "lblContractTitleGen",
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow2TdCell1,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
				};
			
				if (_lblContractTitleGen.Text is StringFormatValueWrapper)
				{

					List<object> sentenceValues = new List<object>();

					StringFormatValueWrapper formatWrapper = _lblContractTitleGen.Text as StringFormatValueWrapper;

					foreach (var value in formatWrapper.Values)
					{
						sentenceValues.Add(new { ExpressionKey = string.Empty, ExpressionValue = value.HasValue ? value.Value : string.Empty });
					}

					_lblContractTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

        
		/// Virtual method for Element Initialization 'sumSummaryInfo_tblCatalogSummary_trRow2_tdCell2'
		public virtual void InitializeSummaryInfoCatalogSummaryRow2Cell2Element()
		{
			if (_sumSummaryInfoTblCatalogSummaryTrRow2TdCell2 == null)
			{
				_sumSummaryInfoTblCatalogSummaryTrRow2TdCell2 = new MVCViewTableCell (null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				
				// Builds the catalog title text box and places it as the only child of this field
				// cell.
				InitializeCatalogTitleTextBoxGenElement();
				_sumSummaryInfoTblCatalogSummaryTrRow2TdCell2.ChildElements.Add(_txtCatalogTitleTextBoxGen);

			}
		}

		
		/// Virtual method for Element Initialization 'txtCatalogTitleTextBoxGen'
		public virtual void InitializeCatalogTitleTextBoxGenElement()
		{
			if (_txtCatalogTitleTextBoxGen == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
			
				// Unlike the identifier box, IsEnabled is not set here and MaxLength is 400, so
				// the title box keeps the control's default enabled state and accepts longer text.
				_txtCatalogTitleTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogSummary.txtCatalogTitleTextBoxGen")
				{
					Controller = this,
					Id = "txtCatalogTitleTextBoxGen",
					Name = "txtCatalogTitleTextBoxGen",
					ValueNode = () =>
					{
						return Model.CurrentCatalog.Value.CatalogTitle;
					},
					ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow2TdCell2,
					HelpText = helpText,
					Title = helpText,
					Value = Model.CurrentCatalog.Value.CatalogTitle,
					MaxLength = 400,
				};
			
				// The node identifier is attached only when a catalog exists and its CatalogTitle
				// node is non-null.
				if (Model.CurrentCatalog.HasValue
					&& object.ReferenceEquals(Model.CurrentCatalog.Value.CatalogTitle, null) == false)
				{
					if (Model.CurrentCatalog.Value.CatalogTitle.IsEnabled == true)
					{
						// Naming the identifier after the text box ties the CatalogTitle model
						// node to the "txtCatalogTitleTextBoxGen" field name.
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.CatalogTitle);
						nodeIdentifier.Name = "txtCatalogTitleTextBoxGen";
						Model.CurrentCatalog.Value.CatalogTitle.NodeId = nodeIdentifier;
					}
				}

			}
		}

        
		/// Virtual method for Element Initialization 'sumSummaryInfo_tblCatalogSummary_trRow3'
		public virtual void InitializeSummaryInfoCatalogSummaryRow3Element()
		{
			// Row 3 follows the row 2 pattern: store the row, then build each cell and append it
			// in label-then-field order.
			if (_sumSummaryInfoTblCatalogSummaryTrRow3 == null)
			{
				_sumSummaryInfoTblCatalogSummaryTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "sumSummaryInfo_tblCatalogSummary_trRow3",
					ParentElement = _sumSummaryInfoTblCatalogSummary,
					Cells = new MVCViewTableCellCollection ()
				};
				
				
				InitializeSummaryInfoCatalogSummaryRow3Cell1Element();
				_sumSummaryInfoTblCatalogSummaryTrRow3.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow3TdCell1);
				
				
				InitializeSummaryInfoCatalogSummaryRow3Cell2Element();
				_sumSummaryInfoTblCatalogSummaryTrRow3.Cells.Add(_sumSummaryInfoTblCatalogSummaryTrRow3TdCell2);

			}
		}

        
    }
}
