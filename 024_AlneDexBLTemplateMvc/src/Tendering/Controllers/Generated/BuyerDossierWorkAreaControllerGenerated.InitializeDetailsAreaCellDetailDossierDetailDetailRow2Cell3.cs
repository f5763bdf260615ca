/*
 * Builds part of a controller's view-element tree for a details table, on demand: rows 3 and 4
 * with their cells, plus the third cell of row 2. Each Initialize method creates its element only
 * while its backing field is null. It sets Controller, Id and ParentElement, runs the initializers
 * of its children and adds them to its Cells or ChildElements, then registers the element by name
 * through AddViewElementInstance. ParentElement is read from the parent's field when the child is
 * constructed, so a child built before its parent gets a null parent. Row 3 holds a label and a
 * span bound to the current dossier's name.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		
		
		/// <summary>
		/// Creates the validation-styled third cell of row 2, which has no children; the null check
		/// means repeated calls neither build a second instance nor register it twice.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell3Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell3 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2,
				};
				
				// The registration name is a shortened form of the HTML Id, so lookups by name and
				// by Id use different strings.
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow2Cell3", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell3);
			}
		}
		
		/// <summary>
		/// Builds row 3 and its three cells in order 1, 2, 3, which is the order they appear in
		/// Cells; the row field is assigned before any cell initializer runs, so each cell picks up
		/// this row as its ParentElement.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow3Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow3",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetail,
				};
				
				// The collection must exist before the Add calls below, and it is created only on
				// the first build, never on later calls.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Each initializer sets its field before the following Add reads it; if the cell
				// was already built by an earlier call, the initializer does nothing and the
				// existing instance is added.
				InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell1Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1);
				InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell2Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2);
				InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell3Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell3);
				
				// The row is registered after its cells, so the cells' names are registered before
				// the row's.
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow3", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3);
			}
		}
		/// <summary>
		/// Builds the label-styled first cell of row 3, whose only child is the dossier title
		/// label.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell1Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3,
				};
				
				// The child collection is created before the label is initialized and added, so
				// the Add below always has a target.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The label reads this cell's field as its parent, which is already set at this
				// point.
				InitializeDossierTitleGenElement();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1.ChildElements.Add(_lblDossierTitleGen);
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow3Cell1", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1);
			}
		}
		/// <summary>
		/// Builds the static "Dossier Title" label inside row 3, cell 1.
		/// </summary>
		public virtual void InitializeDossierTitleGenElement()
		{
			if (_lblDossierTitleGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var text = new StringValueWrapper("Dossier Title");
				
				_lblDossierTitleGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblDossierTitleGen")
				{
					Controller = this,
					Id = "lblDossierTitleGen",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1,
					HelpText = text,
					Title = text,
					Text = text,
				};
				
				// This branch runs only when Text is a StringFormatValueWrapper; it then turns
				// each format value into an entry with an empty id and the value, or an empty
				// string when the value is missing. For example, values "A" and one with no value
				// give two entries, the second with an empty value. The list is serialized into
				// the data-sentencevalues attribute.
				if (_lblDossierTitleGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var strFormat = _lblDossierTitleGen.Text as StringFormatValueWrapper;
					
					foreach (var item in strFormat.Values)
					{
						sentenceValues.Add(new { id = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
					}
		
					_lblDossierTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				
				AddViewElementInstance("DossierTitleGen", _lblDossierTitleGen);
			}
		}
		
		/// <summary>
		/// Builds the field-styled second cell of row 3, whose only child is the span that shows
		/// the dossier name.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell2Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3,
				};
				
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell2TitleElement();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle);
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow3Cell2", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2);
			}
		}
		
		
		/// <summary>
		/// Builds the span that shows the current dossier's name.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell2TitleElement()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle == null)
			{
				// ValueNode is a deferred lambda that reads Model each time it is invoked, while
				// Text below is captured once, when the span is first built.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow3_tdCell2_spnTitle",
					ValueNode = () => Model.CurrentDossier.Value.Name,
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2,
				};
	
				
				// Text receives the Name object only when both CurrentDossier and its Name have
				// values; in every other case it is null.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle.Text = (Model.CurrentDossier.HasValue ? (Model.CurrentDossier.Value.Name.HasValue ? Model.CurrentDossier.Value.Name : null) : null);
				
				// A null Text fails the type test, so the attribute is set only when a present
				// Name is a StringFormatValueWrapper; the entries follow the same empty-id pattern
				// as the title label.
				if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var strFormat = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle.Text as StringFormatValueWrapper;
					
					foreach (var item in strFormat.Values)
					{
						sentenceValues.Add(new { id = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
					}
		
					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				
				// The node identifier is attached only when a dossier is present and its Name is
				// non-null and enabled; naming it with the span's Id links the model's Name to
				// this span.
				if (Model.CurrentDossier.HasValue && ((Model.CurrentDossier.Value.Name != null) && Model.CurrentDossier.Value.Name.IsEnabled))
				{
					var nodeIdName = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Name);
					nodeIdName.Name = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow3_tdCell2_spnTitle";
					Model.CurrentDossier.Value.Name.NodeId = nodeIdName;
				}
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow3Cell2Title", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle);
			}
		}
		
		/// <summary>
		/// Creates the validation-styled third cell of row 3, which has no children.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow3Cell3Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell3 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow3_tdCell3",
					CssClass = "Validation",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3,
				};
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow3Cell3", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell3);
			}
		}
		/// <summary>
		/// Builds row 4 the same way as row 3: the row field is assigned first so its cells get it
		/// as parent, then cells 1 to 3 are built and added in order.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow4Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow4",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetail,
				};
				
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell1Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1);
				InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell2Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2);
				InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell3Element();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell3);
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow4", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4);
			}
		}
		/// <summary>
		/// Builds the label-styled first cell of row 4, whose only child is the description label.
		/// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell1Element()
		{
			if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1 == null)
			{
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4,
				};
				
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The label is initialized before it is added, so the Add never receives an unset
				// field unless that initializer leaves it null.
				InitializeDescriptionGenElement();
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1.ChildElements.Add(_lblDescriptionGen);
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow4Cell1", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1);
			}
		}
	}
}
