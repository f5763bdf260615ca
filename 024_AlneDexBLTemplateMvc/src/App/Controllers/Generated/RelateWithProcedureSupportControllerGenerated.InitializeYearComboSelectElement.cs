/*
 * Lazily builds part of a view element tree for a related-procedure search form. The form has a
 * year select, table rows and cells, a search label, and a div holding a search text box and
 * button. Each Initialize method returns early once its backing field is set. Otherwise it creates
 * the element, sets ParentElement from the parent's field, initializes and adds its children, and
 * registers the element through AddViewElementInstance. A parent must be created before its
 * children, because a child copies the parent field's current value. Changing the year and
 * clicking the button both post back by Ajax to the SearchRelatedProcedures action.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // member hides inherited member; missing new keyword
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.Engine;
using Fenlalio.CommonLibrary.MvcLib.Metadata.FieldAttributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SelectFields;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Sorting;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Extensions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class RelateWithProcedureSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		public virtual void InitializeYearComboSelectElement()
		{
			// The null check makes repeat calls do nothing, so the select is built and registered
			// under its key only once per controller instance.
			if (_selYearComboSelect == null)
			{
				// A single wrapper instance is shared by HelpText and Title, so both show the same
				// text.
				var _yearcomboselect_titleHelpValue = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.SelectYear is read each time it is invoked.
				// Model.YearsList is read once, here. The item lambda marks an option Selected
				// only when SelectYear has a value equal to that item's value. For example, with
				// SelectYear at 5 and items 4, 5 and 6, only the option for 5 is selected.
				// ParentElement takes whatever _trRelateWithProcedureRow0TdCell2Year holds at this
				// moment.
				_selYearComboSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.App.RelateWithProcedure.selYearComboSelect")
				{
					Controller = this,
					Id = "selYearComboSelect",
					Name = "selYearComboSelect",
					ValueNode = ()=>{ return Model.SelectYear; },
					Width = new System.Web.UI.WebControls.Unit("40%"),
					ParentElement = _trRelateWithProcedureRow0TdCell2Year,
					HelpText = _yearcomboselect_titleHelpValue,
					Title = _yearcomboselect_titleHelpValue,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode, int?>(Model.YearsList, (itemYearComboSelect)=>{ return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null){Text=itemYearComboSelect, Value=itemYearComboSelect, Selected=Model.SelectYear.HasValue && Model.SelectYear.Value.Equals(itemYearComboSelect.Value)};} ),
				};
				// A change of selection triggers an Ajax postback to SearchRelatedProcedures on
				// this controller's area and controller, with BlockForm set while the request
				// runs.
				_selYearComboSelect.OnChange.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SearchRelatedProcedures",
					UseAjax = true,
					BlockForm = true,
				});
				// The identifier is attached only when the model node exists and is enabled. It
				// carries the same name as the select's Name, tying the model node to this
				// element.
				if (Model.SelectYear != null && Model.SelectYear.IsEnabled)
				{
					var _yearcomboselect_nodeid = new MVCViewElementNodeIdentifier(Model.SelectYear);
					_yearcomboselect_nodeid.Name = "selYearComboSelect";
					Model.SelectYear.NodeId = _yearcomboselect_nodeid;
				}
				// Passes the service action key of the triggered action, together with the
				// element, to the base configuration call.
				GetServiceActionConfiguration(new [] {"RelateWithProcedureSupport.SearchRelatedProcedures"}, _selYearComboSelect);
				AddViewElementInstance("YearComboSelect", _selYearComboSelect);
			}
		}
		/// <summary>
		/// Builds an empty third cell for row 0 with no child elements. _trRelateWithProcedureRow0
		/// must already be set, or ParentElement stays null.
		/// </summary>
		public virtual void InitializeRelateWithProcedureRow0Cell3Element()
		{
			if (_trRelateWithProcedureRow0TdCell3 == null)
			{
				_trRelateWithProcedureRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trRelateWithProcedureRow0_tdCell3",
					ParentElement = _trRelateWithProcedureRow0,
				};
				AddViewElementInstance("RelateWithProcedureRow0Cell3", _trRelateWithProcedureRow0TdCell3);
			}
		}

		/// <summary>
		/// The row field is assigned before its cell initializers run, so each cell's ParentElement
		/// resolves to this row rather than null.
		/// </summary>
		public virtual void InitializeRelateWithProcedureRow1Element()
		{
			if (_trRelateWithProcedureRow1 == null)
			{
				_trRelateWithProcedureRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trRelateWithProcedureRow1",
					ParentElement = _tblRelateWithProcedureTable,
				};
			// A fresh cell collection is created inside the guard, so cells are added only once.
			// They are added in the order label cell, field cell, empty third cell.
			_trRelateWithProcedureRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Although named Row0, this cell and the next are created with
				// _trRelateWithProcedureRow1 as their parent and are placed in row 1.
				InitializeRelateWithProcedureRow0Cell1Element();
				_trRelateWithProcedureRow1.Cells.Add(_tdRelateWithProcedureRow0Cell1);
				InitializeRelateWithProcedureRow0Cell2Element();
				_trRelateWithProcedureRow1.Cells.Add(_tdRelateWithProcedureRow0Cell2);
				InitializeRelateWithProcedureRow1Cell3Element();
				_trRelateWithProcedureRow1.Cells.Add(_trRelateWithProcedureRow1TdCell3);
				AddViewElementInstance("RelateWithProcedureRow1", _trRelateWithProcedureRow1);
			}
		}
		/// <summary>
		/// Builds the label column cell, styled with CssClass Label, holding the search label.
		/// </summary>
		public virtual void InitializeRelateWithProcedureRow0Cell1Element()
		{
			if (_tdRelateWithProcedureRow0Cell1 == null)
			{
				_tdRelateWithProcedureRow0Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRelateWithProcedureRow0Cell1",
					CssClass = "Label",
					ParentElement = _trRelateWithProcedureRow1,
				};
			// The child collection is created before the label initializer runs, and the label
			// reads this cell's field as its parent.
			_tdRelateWithProcedureRow0Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRelateWithProcedureSearchLabelElement();
				_tdRelateWithProcedureRow0Cell1.ChildElements.Add(_lblRelateWithProcedureSearchLabel);
				AddViewElementInstance("RelateWithProcedureRow0Cell1", _tdRelateWithProcedureRow0Cell1);
			}
		}
		public virtual void InitializeRelateWithProcedureSearchLabelElement()
		{
			if (_lblRelateWithProcedureSearchLabel == null)
			{
				// One wrapper supplies the label's HelpText, Title and visible Text.
				var _relatewithproceduresearchlabel_titleHelpValue = new StringValueWrapper("Search for ");
				_lblRelateWithProcedureSearchLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.RelateWithProcedure.lblRelateWithProcedureSearchLabel")
				{
					Controller = this,
					Id = "lblRelateWithProcedureSearchLabel",
					ParentElement = _tdRelateWithProcedureRow0Cell1,
					HelpText = _relatewithproceduresearchlabel_titleHelpValue,
					Title = _relatewithproceduresearchlabel_titleHelpValue,
					Text = _relatewithproceduresearchlabel_titleHelpValue,
				};
				// This branch runs only when Text is a StringFormatValueWrapper. For each of its
				// Values it builds an object with an empty alt and a val, using string.Empty where
				// the value has none. For example, values "a" and an empty slot give two objects
				// with val "a" and val string.Empty. The list is then serialized into the
				// data-sentencevalues attribute.
				if (_lblRelateWithProcedureSearchLabel.Text is StringFormatValueWrapper)
				{
					var _aquiinitializationlist_containerlabel_sentencevalues = new List<object>();
					var _aquiinitializationlist_containerlabel_sentencevaluesWrapper = _lblRelateWithProcedureSearchLabel.Text as StringFormatValueWrapper;
					foreach (var _aquiinitializationlist_containerlabel_sentencevalues_value in _aquiinitializationlist_containerlabel_sentencevaluesWrapper.Values)
					{
						_aquiinitializationlist_containerlabel_sentencevalues.Add(new { alt = string.Empty , val = _aquiinitializationlist_containerlabel_sentencevalues_value.HasValue ? _aquiinitializationlist_containerlabel_sentencevalues_value.Value : string.Empty});
					}
					_lblRelateWithProcedureSearchLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_aquiinitializationlist_containerlabel_sentencevalues);
				}
				AddViewElementInstance("RelateWithProcedureSearchLabel", _lblRelateWithProcedureSearchLabel);
			}
		}
		/// <summary>
		/// Builds the field column cell, styled with CssClass Field, that hosts the search div.
		/// </summary>
		public virtual void InitializeRelateWithProcedureRow0Cell2Element()
		{
			if (_tdRelateWithProcedureRow0Cell2 == null)
			{
				_tdRelateWithProcedureRow0Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRelateWithProcedureRow0Cell2",
					CssClass = "Field",
					ParentElement = _trRelateWithProcedureRow1,
				};
			_tdRelateWithProcedureRow0Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRelateWithProcedureSearchDivElement();
				_tdRelateWithProcedureRow0Cell2.ChildElements.Add(_divRelateWithProcedureSearchDiv);
				AddViewElementInstance("RelateWithProcedureRow0Cell2", _tdRelateWithProcedureRow0Cell2);
			}
		}
		/// <summary>
		/// The div groups the search text box and the search button, added in that order, so the
		/// box comes before the button among the div's children.
		/// </summary>
		public virtual void InitializeRelateWithProcedureSearchDivElement()
		{
			if (_divRelateWithProcedureSearchDiv == null)
			{
				_divRelateWithProcedureSearchDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this,
					Id = "divRelateWithProcedureSearchDiv",
					CssClass = "TextAlignLeft TopDiv",
					ParentElement = _tdRelateWithProcedureRow0Cell2,
				};
			_divRelateWithProcedureSearchDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeRelateWithProcedureSearchTextBoxElement();
				_divRelateWithProcedureSearchDiv.ChildElements.Add(_txtRelateWithProcedureSearchTextBox);
				InitializeRelateWithProcedureSearchButtonElement();
				_divRelateWithProcedureSearchDiv.ChildElements.Add(_btnRelateWithProcedureSearchButton);
				AddViewElementInstance("RelateWithProcedureSearchDiv", _divRelateWithProcedureSearchDiv);
			}
		}
		/// <summary>
		/// Builds the quick-search text box bound to Model.RelateWithProcedureQuickSearchText.
		/// </summary>
		public virtual void InitializeRelateWithProcedureSearchTextBoxElement()
		{
			if (_txtRelateWithProcedureSearchTextBox == null)
			{
				// ValueNode defers reading the model node until it is invoked, while Value
				// captures the node present at creation.
				_txtRelateWithProcedureSearchTextBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox()
				{
					Controller = this,
					Id = "txtRelateWithProcedureSearchTextBox",
					Name = "txtRelateWithProcedureSearchTextBox",
					ValueNode = ()=>{ return Model.RelateWithProcedureQuickSearchText; },
					CssClass = "SearchBox",
					ParentElement = _divRelateWithProcedureSearchDiv,
				Value = Model.RelateWithProcedureQuickSearchText,
				};
				// As with the year select, the node identifier is set only for an existing,
				// enabled node, and uses the text box's Name.
				if (Model.RelateWithProcedureQuickSearchText != null && Model.RelateWithProcedureQuickSearchText.IsEnabled)
				{
					var _relatewithproceduresearchtextbox_nodeid = new MVCViewElementNodeIdentifier(Model.RelateWithProcedureQuickSearchText);
					_relatewithproceduresearchtextbox_nodeid.Name = "txtRelateWithProcedureSearchTextBox";
					Model.RelateWithProcedureQuickSearchText.NodeId = _relatewithproceduresearchtextbox_nodeid;
				}
				AddViewElementInstance("RelateWithProcedureSearchTextBox", _txtRelateWithProcedureSearchTextBox);
			}
		}
		public virtual void InitializeRelateWithProcedureSearchButtonElement()
		{
			if (_btnRelateWithProcedureSearchButton == null)
			{
				_btnRelateWithProcedureSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
				{
					Controller = this,
					Id = "btnRelateWithProcedureSearchButton",
					CssClass = "FenlalioSearchInsideButton",
					ParentElement = _divRelateWithProcedureSearchDiv,
				};
			// Text is assigned after the initializer, and the format-wrapper check below inspects
			// this new value.
			_btnRelateWithProcedureSearchButton.Text = new StringValueWrapper("");
				// This follows the same sentence-values path as the label: each value, or
				// string.Empty where it has none, becomes a val entry serialized into
				// data-sentencevalues.
				if (_btnRelateWithProcedureSearchButton.Text is StringFormatValueWrapper)
				{
					var _aquiinitializationlist_containerbutton_sentencevalues = new List<object>();
					var _aquiinitializationlist_containerbutton_sentencevaluesWrapper = _btnRelateWithProcedureSearchButton.Text as StringFormatValueWrapper;
					foreach (var _aquiinitializationlist_containerbutton_sentencevalues_value in _aquiinitializationlist_containerbutton_sentencevaluesWrapper.Values)
					{
						_aquiinitializationlist_containerbutton_sentencevalues.Add(new { alt = string.Empty , val = _aquiinitializationlist_containerbutton_sentencevalues_value.HasValue ? _aquiinitializationlist_containerbutton_sentencevalues_value.Value : string.Empty});
					}
					_btnRelateWithProcedureSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_aquiinitializationlist_containerbutton_sentencevalues);
				}
				// Clicking posts by Ajax to the same SearchRelatedProcedures action as the year
				// select's change trigger, so both controls run one search action.
				_btnRelateWithProcedureSearchButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SearchRelatedProcedures",
					UseAjax = true,
					BlockForm = true,
				});
				// Configures the button with the same service action key as the year select.
				GetServiceActionConfiguration(new [] {"RelateWithProcedureSupport.SearchRelatedProcedures"}, _btnRelateWithProcedureSearchButton);
				AddViewElementInstance("RelateWithProcedureSearchButton", _btnRelateWithProcedureSearchButton);
			}
		}
		/// <summary>
		/// Builds the empty third cell of row 1. It relies on _trRelateWithProcedureRow1 being
		/// assigned first, as InitializeRelateWithProcedureRow1Element does.
		/// </summary>
		public virtual void InitializeRelateWithProcedureRow1Cell3Element()
		{
			if (_trRelateWithProcedureRow1TdCell3 == null)
			{
				_trRelateWithProcedureRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trRelateWithProcedureRow1_tdCell3",
					ParentElement = _trRelateWithProcedureRow1,
				};
				AddViewElementInstance("RelateWithProcedureRow1Cell3", _trRelateWithProcedureRow1TdCell3);
			}
		}
	}
}
