/*
 * Lazily builds one branch of a view element tree for a dossier details table: the fourth row's
 * description label, its field and validation cells, and the fifth row with its state label and
 * field cells. Each Initialize method creates its element only while the backing field is null, so
 * later calls reuse the first instance. A container sets up its child or cell collection, runs
 * each child's initializer, then adds the child field. Every element is registered by name through
 * AddViewElementInstance. Children copy the parent's field into ParentElement when they are
 * created, so a child initialized before its parent keeps a null parent link, because the null
 * guard stops it from being rebuilt.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Html;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewResult;
using Fenlalio.CommonLibrary.MvcBase.ActionResult;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{

/// <summary>
/// Builds the "Description" caption label that sits in row 4's first cell, whose field must already
/// exist for ParentElement to be set.
/// </summary>
public virtual void InitializeDescriptionGenElement()
{
	if (_lblDescriptionGen == null)
	{
		// One wrapper instance serves as help text, title and visible text, so all three show the
		// same caption.
		var labelText294 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
		_lblDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblDescriptionGen")
		{
				Controller = this,
				Id = "lblDescriptionGen",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1,
				HelpText = labelText294,
				Title = labelText294,
				Text = labelText294
		};
		// This block runs only when the label text is a StringFormatValueWrapper, and then exposes
		// its values to the page as an HTML attribute.
		if (_lblDescriptionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var values = new List<object>();
			foreach (var stringValue in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(object)_lblDescriptionGen.Text).Values)
			{
				// Each value becomes an entry with an empty Key, and a value without HasValue
				// becomes an empty string, so three values where the middle one is unset give
				// three entries with that middle Value empty.
				values.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
			}
			_lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
		}
		AddViewElementInstance("DescriptionGen", _lblDescriptionGen);
	}
}

/// <summary>
/// The row 4 field cell, styled "Field", whose single child is the span that shows the dossier
/// description.
/// </summary>
public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell2Element()
{
	if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2 == null)
	{
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		{
				Controller = this,
				Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow4_tdCell2",
				CssClass = "Field",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4
		};
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		// The span must be created before the Add on the next line, otherwise the null field would
		// be added to ChildElements.
		InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell2DescriptionElement();
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription);
		AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow4Cell2", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2);
	}
}

/// <summary>
/// Builds the span bound to the current dossier's Description node, so Model and
/// Model.CurrentDossier must be usable when this runs.
/// </summary>
public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell2DescriptionElement()
{
	if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription == null)
	{
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
		{
				Controller = this,
				Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow4_tdCell2_spnDescription",
					     ValueNode = () => Model.CurrentDossier.Value.Description,
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2
		};
		// Text is the Description node itself when the dossier is present and the description has
		// a value, and null otherwise, for example when no dossier is loaded.
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description.HasValue ? Model.CurrentDossier.Value.Description : null;
		// The check runs against the runtime type of the Description node assigned above, and a
		// null Text skips it.
		if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var values = new List<object>();
			foreach (var stringValue in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(object)_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription.Text).Values)
			{
				values.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
			}
			_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
		}
		// The model node is tagged with an identifier only when the dossier is present and
		// Description is non-null and enabled, so a disabled description keeps its existing
		// NodeId.
		if (Model.CurrentDossier.HasValue && (Model.CurrentDossier.Value.Description != null && Model.CurrentDossier.Value.Description.IsEnabled))
		{
			// The identifier's Name matches the span's Id, which ties the model node to this
			// element.
			var nodeIdentifier295 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Description)
			{
				Name = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow4_tdCell2_spnDescription"
			};
			Model.CurrentDossier.Value.Description.NodeId = nodeIdentifier295;
		}
		AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow4Cell2Description", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription);
	}
}

/// <summary>
/// The row 4 validation cell, styled "Validation". It is created with no child collection, unlike
/// the label and field cells.
/// </summary>
public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow4Cell3Element()
{
	if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell3 == null)
	{
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		{
				Controller = this,
				Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow4_tdCell3",
				CssClass = "Validation",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4
		};
		AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow4Cell3", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell3);
	}
}

/// <summary>
/// Builds row 5 under the detail table. The cells are added in the order label, field, validation,
/// and Cells keeps that order.
/// </summary>
public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow5Element()
{
	if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5 == null)
	{
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
		{
				Controller = this,
				Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow5",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetail
		};
		// The collection must exist before the cell initializers run, because each result is added
		// to it right after.
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell1Element();
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1);
		InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell2Element();
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2);
		InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell3Element();
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell3);
		AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow5", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5);
	}
}

/// <summary>
/// The row 5 label cell, styled "Label", holding the "State" caption label.
/// </summary>
public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell1Element()
{
	if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1 == null)
	{
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		{
				Controller = this,
				Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow5_tdCell1",
				CssClass = "Label",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5
		};
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		// The cell field is already assigned, so the state label receives this cell as its
		// ParentElement.
		InitializeStateGenElement();
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1.ChildElements.Add(_lblStateGen);
		AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow5Cell1", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1);
	}
}

/// <summary>
/// Same pattern as the description label: a fixed "State" caption shared by help text, title and
/// text, registered as "StateGen".
/// </summary>
public virtual void InitializeStateGenElement()
{
	if (_lblStateGen == null)
	{
		var labelText296 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
		_lblStateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblStateGen")
		{
				Controller = this,
				Id = "lblStateGen",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1,
				HelpText = labelText296,
				Title = labelText296,
				Text = labelText296
		};
		// This block runs only when the caption text is a StringFormatValueWrapper, and writes its
		// values into the data-sentencevalues attribute.
		if (_lblStateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var values = new List<object>();
			foreach (var stringValue in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(object)_lblStateGen.Text).Values)
			{
				// Unset values are written as empty strings next to an empty Key, which keeps one
				// entry per wrapper value.
				values.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
			}
			_lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
		}
		AddViewElementInstance("StateGen", _lblStateGen);
	}
}

/// <summary>
/// The row 5 field cell, styled "Field". It wraps the state span in the same way that row 4's field
/// cell wraps the description span.
/// </summary>
public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell2Element()
{
	if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2 == null)
	{
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		{
				Controller = this,
				Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow5_tdCell2",
				CssClass = "Field",
				ParentElement =					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5
		};
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		// Creates the state span before it is added, because adding first would put a null child
		// into the collection.
		InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell2StateElement();
		_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState);
		AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow5Cell2", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2);
	}
}
	}
}
