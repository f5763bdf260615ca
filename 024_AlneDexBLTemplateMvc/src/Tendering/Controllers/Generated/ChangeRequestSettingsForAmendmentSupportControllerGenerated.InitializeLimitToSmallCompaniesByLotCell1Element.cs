/*
 * Lazily builds part of the view-element tree for the amendment change-request form: three cells
 * of the LimitToSmallCompaniesByLot row, and the PriceBoundariesPerLot row with its first cell.
 * Each initializer checks its backing field for null and creates the element with Controller and
 * ParentElement set. It then runs its children's initializers, adds their fields to its own
 * collection and registers itself through AddViewElementInstance under a fixed key. A second call
 * finds the field set and does nothing. Parent fields such as _trLimitToSmallCompaniesByLot are
 * only read here, so they must already be set or the new cells get a null ParentElement.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Xml;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentManager;
using Fenlalio.CommonLibrary.MvcLib.ExportImport;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
////////////////////////////////////////////////
// Controller for ChangeRequestSettingsForAmendmentSupport
////////////////////////////////////////////////
abstract public partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
{
	
	/////
	// Element initializer for LimitToSmallCompaniesByLotCell1
	/////
	virtual public void InitializeLimitToSmallCompaniesByLotCell1Element()
	{
		// Because of this guard, the cell and its label are created and registered only once while
		// the field stays set.
		if (_trLimitToSmallCompaniesByLotTdCell1 == null)
		{
			// The CssClass values mark the columns: "Label" here, "Field" for cell 2 and
			// "Validation" for cell 3.
			_trLimitToSmallCompaniesByLotTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trLimitToSmallCompaniesByLot_tdCell1",
				CssClass = "Label",
				ParentElement = _trLimitToSmallCompaniesByLot
			};

			// Setting up child items collection
			_trLimitToSmallCompaniesByLotTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initializing managed subsiding elements
			InitializeLimitToSmallCompaniesByLotGenElement();

			// Reads the field set by the initializer just called; if that label was built earlier,
			// the existing instance is added rather than a new one.
			_trLimitToSmallCompaniesByLotTdCell1.ChildElements.Add(_lblLimitToSmallCompaniesByLotGen);

			// The registration key differs from the element Id, so lookups by key must use
			// "LimitToSmallCompaniesByLotCell1", not the HTML id.
			AddViewElementInstance("LimitToSmallCompaniesByLotCell1", _trLimitToSmallCompaniesByLotTdCell1);
		}
	}
	
	/////
	// Element initializer for LimitToSmallCompaniesByLotGen
	/////
	virtual public void InitializeLimitToSmallCompaniesByLotGenElement()
	{
		if (_lblLimitToSmallCompaniesByLotGen == null)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same fixed English sentence.
			var helpTextAndTooltipValueWrapper = new StringValueWrapper("Are the lots associated to mipymes?");

			// The constructor receives a resource key, while the display strings come from the
			// wrapper assigned below.
			_lblLimitToSmallCompaniesByLotGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblLimitToSmallCompaniesByLotGen")
			{
				Controller = this,
				Id = "lblLimitToSmallCompaniesByLotGen",
				ParentElement = _trLimitToSmallCompaniesByLotTdCell1,
				HelpText = helpTextAndTooltipValueWrapper,
				Title = helpTextAndTooltipValueWrapper,
				Text = helpTextAndTooltipValueWrapper
			};



			// When the text is a format wrapper, its format values are exposed to the client in
			// the data-sentencevalues attribute.
			if (_lblLimitToSmallCompaniesByLotGen.Text is StringFormatValueWrapper)
			{
				// Each entry pairs an empty Key with a value; for example, values "3" and an unset
				// one give [{Key:"",Value:"3"},{Key:"",Value:""}].
				var textsForLocalization = new List<object>();
				var stringFormatWrapper = _lblLimitToSmallCompaniesByLotGen.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in stringFormatWrapper.Values)
				{
					// An unset value becomes an empty string; a set value is cast to string, so it
					// must hold a string.
					textsForLocalization.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? (string)valueWrapper.Value : string.Empty });
				}

				_lblLimitToSmallCompaniesByLotGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textsForLocalization);
			}

			AddViewElementInstance("LimitToSmallCompaniesByLotGen", _lblLimitToSmallCompaniesByLotGen);
		}
	}
	
	/////
	// Element initializer for LimitToSmallCompaniesByLotCell2
	/////
	virtual public void InitializeLimitToSmallCompaniesByLotCell2Element()
	{
		if (_trLimitToSmallCompaniesByLotTdCell2 == null)
		{
			_trLimitToSmallCompaniesByLotTdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trLimitToSmallCompaniesByLot_tdCell2",
				CssClass = "Field",
				ParentElement = _trLimitToSmallCompaniesByLot
			};

			// Setting up child items collection
			_trLimitToSmallCompaniesByLotTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initializing managed subsiding elements
			InitializeLimitToSmallCompaniesByLotP2GenElement();

			_trLimitToSmallCompaniesByLotTdCell2.ChildElements.Add(_rdbgLimitToSmallCompaniesByLotP2Gen);

			AddViewElementInstance("LimitToSmallCompaniesByLotCell2", _trLimitToSmallCompaniesByLotTdCell2);
		}
	}
	
	/////
	// Element initializer for LimitToSmallCompaniesByLotP2Gen
	/////
	virtual public void InitializeLimitToSmallCompaniesByLotP2GenElement()
	{
		if (_rdbgLimitToSmallCompaniesByLotP2Gen == null)
		{
			// The group gets an empty help text and title.
			var helpTextAndTooltipValueWrapper = new StringValueWrapper("");

			// Id and Name are the same, and the trigger argument and NodeId below use this name as
			// well. ValueNode is a lambda, so the model node is read whenever the group asks for
			// it, not here.
			_rdbgLimitToSmallCompaniesByLotP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgLimitToSmallCompaniesByLotFalseText")
			{
				Controller = this,
				Id = "rdbgLimitToSmallCompaniesByLot",
				Name = "rdbgLimitToSmallCompaniesByLot",
				ValueNode = () => Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot,
				HelpText = helpTextAndTooltipValueWrapper,
				Title = helpTextAndTooltipValueWrapper
			};

			// A click sends the group's current value, URI-encoded, as limitToSmallCompaniesByLot
			// to OnLimitToSmallCompaniesByLotChanged by an Ajax GET. The form is blocked during
			// the call, and the element is passed as a lambda so it is resolved when the trigger
			// runs.
			_rdbgLimitToSmallCompaniesByLotP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "OnLimitToSmallCompaniesByLotChanged", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection{ new MVCViewArgument { Name = "limitToSmallCompaniesByLot", Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgLimitToSmallCompaniesByLotP2Gen, AddEncodeUri = true } } } } );

			// Builds the Yes/No items with their true/false resource keys; unlike ValueNode, the
			// model node is read immediately here.
			_rdbgLimitToSmallCompaniesByLotP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator( _rdbgLimitToSmallCompaniesByLotP2Gen, Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgLimitToSmallCompaniesByLotTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgLimitToSmallCompaniesByLotFalseText");
			// A NodeId is attached only when an amendment exists, the node is non-null and the
			// node is enabled; a disabled node keeps whatever NodeId it had.
			if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot != null && Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled)
			{
				// Links the model node to the element name "rdbgLimitToSmallCompaniesByLot" so the
				// node can be matched to this group.
				var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot);
				nodeId.Name = "rdbgLimitToSmallCompaniesByLot";
				Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.NodeId = nodeId;
			}

			// Saving the view element in the view data collection
			ViewData["rdbgLimitToSmallCompaniesByLot"] = _rdbgLimitToSmallCompaniesByLotP2Gen;

			// The qualified action name matches the ActionName of the click trigger above.
			GetServiceActionConfiguration(new[]{"ChangeRequestSettingsForAmendmentSupport.OnLimitToSmallCompaniesByLotChanged"}, _rdbgLimitToSmallCompaniesByLotP2Gen);

			AddViewElementInstance("LimitToSmallCompaniesByLotP2Gen", _rdbgLimitToSmallCompaniesByLotP2Gen);
		}
	}
	
	/////
	// Element initializer for LimitToSmallCompaniesByLotCell3
	/////
	virtual public void InitializeLimitToSmallCompaniesByLotCell3Element()
	{
		// The validation cell gets no ChildElements collection and no children, unlike cells 1 and
		// 2.
		if (_trLimitToSmallCompaniesByLotTdCell3 == null)
		{
			_trLimitToSmallCompaniesByLotTdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trLimitToSmallCompaniesByLot_tdCell3",
				CssClass = "Validation",
				ParentElement = _trLimitToSmallCompaniesByLot
			};

			AddViewElementInstance("LimitToSmallCompaniesByLotCell3", _trLimitToSmallCompaniesByLotTdCell3);
		}
	}
	
	/////
	// Element initializer for PriceBoundariesPerLot
	/////
	virtual public void InitializePriceBoundariesPerLotElement()
	{
		if (_trPriceBoundariesPerLot == null)
		{
			// The row is visible only when DefineLots has the value true and HasEAuctions is
			// false. For example, DefineLots=true with no e-auctions shows it, and DefineLots
			// unset hides it. Because && short-circuits, HasEAuctions.Value.Value is read only
			// when DefineLots is true.
			_trPriceBoundariesPerLot = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trPriceBoundariesPerLot",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.DefineLots.HasValue ? ((Model.CurrentAmendment.Value.DefineLots.Value.Equals(true) && !Model.HasEAuctions.Value.Value)) : false),
				ParentElement = _fdsLotsListTblTableDefineLots
			};
			// Setting up cells collection
			_trPriceBoundariesPerLot.Cells = new MVCViewTableCellCollection();
			// Initializing managed cell elements
			InitializePriceBoundariesPerLotCell1Element();

			// The order of the Add calls sets the column order: label cell, field cell, validation
			// cell.
			_trPriceBoundariesPerLot.Cells.Add(_trPriceBoundariesPerLotTdCell1);
			// Initializing managed cell elements
			InitializePriceBoundariesPerLotCell2Element();

			_trPriceBoundariesPerLot.Cells.Add(_trPriceBoundariesPerLotTdCell2);
			// Initializing managed cell elements
			InitializePriceBoundariesPerLotCell3Element();

			// Each Add reads the field that the initializer just before it has set.
			_trPriceBoundariesPerLot.Cells.Add(_trPriceBoundariesPerLotTdCell3);

			AddViewElementInstance("PriceBoundariesPerLot", _trPriceBoundariesPerLot);
		}
	}
	
	/////
	// Element initializer for PriceBoundariesPerLotCell1
	/////
	virtual public void InitializePriceBoundariesPerLotCell1Element()
	{
		// Same lazy pattern as the other cells: the cell is built once, holds one label child and
		// is registered under its key.
		if (_trPriceBoundariesPerLotTdCell1 == null)
		{
			_trPriceBoundariesPerLotTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trPriceBoundariesPerLot_tdCell1",
				CssClass = "Label",
				ParentElement = _trPriceBoundariesPerLot
			};

			// Setting up child items collection
			_trPriceBoundariesPerLotTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initializing managed subsiding elements
			InitializeDefinePriceBoundariesPerLotGenElement();

			// Adds the label built by InitializeDefinePriceBoundariesPerLotGenElement just above.
			_trPriceBoundariesPerLotTdCell1.ChildElements.Add(_lblDefinePriceBoundariesPerLotGen);

			AddViewElementInstance("PriceBoundariesPerLotCell1", _trPriceBoundariesPerLotTdCell1);
		}
	}
}
}
