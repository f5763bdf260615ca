/*
 * Lazily builds part of the catalog details screen's element tree: the created-by span and
 * validation cell of summary row 7, the whole of row 8 (a label, a yes/no radio group and a
 * validation cell), and the contracting-authorities fieldset with its grid. Each initializer acts
 * only while its field is null, creating the element with this controller, a fixed Id and its
 * parent field. Parent initializers create their own element before calling child initializers and
 * adding the results, so each child's ParentElement is already set. Any display text that is a
 * StringFormatValueWrapper also gets its values serialized into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models.MasterPage;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Dto;
using AlneDex.BLTemplate.Services.Contracts.Enum;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{		
	public abstract partial class BuyerCatalogDetailsControllerGenerated :
		BusinessLineControllerBase<BuyerCatalogDetailsModel>
	{
	#region --- CatalogDetailsFieldset_tblCatalogSummary Children ---
		#endregion
		#region --- CatalogCntAuthsFieldset Children ---
		#endregion

	#region --- Element Initializers ---
	/// <summary>
	/// Fills the span with the catalog's create author. The content is read from the model only
	/// once, on the first call, because later calls find the field already set.
	/// </summary>
	public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell2CreatedBySpanElement()
		{
			// The null check makes repeat calls no-ops, so parents may call this freely without
			// creating duplicate elements.
			if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan == null)
			{
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow7_tdCell2_spnCreatedBySpan",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2,
				};
				// The HasValue checks short-circuit left to right, so any missing level yields
				// null text instead of an exception. For example, a present catalog whose
				// AuditFields has no value gives Text = null without touching CreateAuthor.
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan.Text = Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.AuditFields.HasValue && Model.CurrentCatalog.Value.AuditFields.Value.CreateAuthor.HasValue ? Model.CurrentCatalog.Value.AuditFields.Value.CreateAuthor : null;
				// A null Text fails the type test, so no attribute is written for a missing
				// author.
				if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan.Text is StringFormatValueWrapper)
				{
					// Builds one entry per format value, keeping the wrapper's order. Key is
					// always empty, and a value without HasValue becomes an empty string, so the
					// list length always equals the number of format values.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper cFormatValue = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> cValue in cFormatValue.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = cValue.HasValue ? cValue.Value : string.Empty });
					}
					// The list is stored as JSON in an HTML attribute so the rendered element
					// carries the substitution values alongside its text.
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	/// <summary>
	/// Validation cell for row 7. It is given no child collection here.
	/// </summary>
	public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow7Cell3Element()
		{
			if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell3 == null)
			{
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow7_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7,
				};
			}
		}
	/// <summary>
	/// Builds row 8 and its three cells. Each cell initializer runs before its Add call, so the
	/// field it assigns is non-null when added, and the Cells collection receives cell 1, cell 2
	/// and cell 3 in that order.
	/// </summary>
	public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow8Element()
		{
			if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8 == null)
			{
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow8",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummary,
				};
				// The collection must exist before the Add calls below.
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8.Cells = new MVCViewTableCellCollection();
				InitializeCatalogDetailsFieldsetCatalogSummaryRow8Cell1Element();
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1);
				InitializeCatalogDetailsFieldsetCatalogSummaryRow8Cell2Element();
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2);
				InitializeCatalogDetailsFieldsetCatalogSummaryRow8Cell3Element();
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell3);
			}
		}
	public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow8Cell1Element()
		{
			if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1 == null)
			{
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow8_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8,
				};
				// The child collection is created before the label is added. Otherwise the Add on
				// the next lines would have no collection to go into.
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLimitedQuantitiesGenElement();
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1.ChildElements.Add(_lblLimitedQuantitiesGen);
			}
		}
	/// <summary>
	/// One wrapper holding the "Limited Quantities" caption serves as the label's HelpText, Title
	/// and Text, so all three show the same string. The constructor argument is the label's
	/// sentence code.
	/// </summary>
	public virtual void InitializeLimitedQuantitiesGenElement()
		{
			if (_lblLimitedQuantitiesGen == null)
			{
				StringValueWrapper lblLimitedQuantitiesGenHelpStringValueWrapper = new StringValueWrapper("Limited Quantities");
				_lblLimitedQuantitiesGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblLimitedQuantitiesGen")
				{
					Controller = this,
					Id = "lblLimitedQuantitiesGen",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1,
					HelpText = lblLimitedQuantitiesGenHelpStringValueWrapper,
					Title = lblLimitedQuantitiesGenHelpStringValueWrapper,
					Text = lblLimitedQuantitiesGenHelpStringValueWrapper,
				};
				// Same sentence-values step as for the span, applied to the label's Text.
				if (_lblLimitedQuantitiesGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper cFormatValue = _lblLimitedQuantitiesGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> cValue in cFormatValue.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = cValue.HasValue ? cValue.Value : string.Empty });
					}
					_lblLimitedQuantitiesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow8Cell2Element()
		{
			if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2 == null)
			{
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow8_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8,
				};
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLimitedQuantitiesRadioButtonGrP2GenElement();
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2.ChildElements.Add(_rdbgLimitedQuantitiesRadioButtonGrP2Gen);
			}
		}
	/// <summary>
	/// Creates a radio group bound to the catalog's HasLimitedQuantities node. ValueNode is a
	/// lambda, so the node is looked up from Model each time it is invoked rather than fixed at
	/// creation.
	/// </summary>
	public virtual void InitializeLimitedQuantitiesRadioButtonGrP2GenElement()
		{
			if (_rdbgLimitedQuantitiesRadioButtonGrP2Gen == null)
			{
				StringValueWrapper limitedQuantitiesRadioButtonGrP2GenHelpStringValueWrapper = new StringValueWrapper("");
				_rdbgLimitedQuantitiesRadioButtonGrP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BuyerCatalogDetails.rdbgLimitedQuantitiesRadioButtonGrP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgLimitedQuantitiesRadioButtonGrP2Gen",
					Name = "rdbgLimitedQuantitiesRadioButtonGrP2Gen",
					ValueNode = () => Model.CurrentCatalog.Value.HasLimitedQuantities,
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2,
					HelpText = limitedQuantitiesRadioButtonGrP2GenHelpStringValueWrapper,
					Title = limitedQuantitiesRadioButtonGrP2GenHelpStringValueWrapper,
				};
				// The boolean item creator receives the group, the current node, "Yes" and "No"
				// captions, and separate sentence codes for the true and false items. This lets
				// the two buttons be localized independently.
				_rdbgLimitedQuantitiesRadioButtonGrP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLimitedQuantitiesRadioButtonGrP2Gen, Model.CurrentCatalog.Value.HasLimitedQuantities, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.BuyerCatalogDetails.rdbgLimitedQuantitiesRadioButtonGrP2GenTrueText", "BusinessLine.Tendering.BuyerCatalogDetails.rdbgLimitedQuantitiesRadioButtonGrP2GenFalseText");
				// A node identifier is attached only when the catalog exists, the node is non-null
				// and the node is enabled. A disabled or absent node is left without a NodeId.
				if (Model.CurrentCatalog.HasValue && !ReferenceEquals(Model.CurrentCatalog.Value.HasLimitedQuantities, null) && Model.CurrentCatalog.Value.HasLimitedQuantities.IsEnabled)
				{
					MVCViewElementNodeIdentifier valueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.HasLimitedQuantities);
					// The identifier's Name matches the group's Name set above, tying the model
					// node to the same form field name.
					valueNodeIdentifier.Name = "rdbgLimitedQuantitiesRadioButtonGrP2Gen";
					Model.CurrentCatalog.Value.HasLimitedQuantities.NodeId = valueNodeIdentifier;
				}
			}
		}
	/// <summary>
	/// Validation cell for row 8. Like row 7's, it has no children.
	/// </summary>
	public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow8Cell3Element()
		{
			if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell3 == null)
			{
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow8_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8,
				};
			}
		}
	/// <summary>
	/// The contracting-authorities fieldset sits under the inner content table's main cell. One
	/// wrapper supplies its HelpText, Title and Legend, and a separate SentenceCode names the
	/// screen help text.
	/// </summary>
	public virtual void InitializeCatalogCntAuthsFieldsetElement()
		{
			if (_fdsCatalogCntAuthsFieldset == null)
			{
				StringValueWrapper fdsCatalogCntAuthsFieldsetHelpStringValueWrapper = new StringValueWrapper("Contracting Authorities");
				_fdsCatalogCntAuthsFieldset = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogDetails.fdsCatalogCntAuthsFieldset")
				{
					Controller = this,
					Id = "fdsCatalogCntAuthsFieldset",
					ParentElement = _tblInnerContentTrMainTdCell1,
					HelpText = fdsCatalogCntAuthsFieldsetHelpStringValueWrapper,
					Title = fdsCatalogCntAuthsFieldsetHelpStringValueWrapper,
					Legend = fdsCatalogCntAuthsFieldsetHelpStringValueWrapper,
					SentenceCode = "BusinessLine.Tendering.BuyerCatalogDetails.fdsCatalogCntAuthsFieldset.ScreenElementHelpText",
				};
				_fdsCatalogCntAuthsFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid initializer runs before its field is added, following the same
				// create-then-add order as the table cells.
				InitializeCntAuthsGridElement();
				_fdsCatalogCntAuthsFieldset.ChildElements.Add(_grdCntAuthsGrid);
			}
		}
	#endregion
	}
}
