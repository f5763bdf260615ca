/*
 * Lazily builds part of a search form's element tree: the "begin date to" and "global value from"
 * rows, each holding a label cell, a field cell and a validation cell, plus the validation cell of
 * the "begin date from" row. Each Initialize method does its work only while its backing field is
 * null, so repeated calls keep the first instances. A row builds its cells, and a cell its
 * control, by calling the child initializer and then adding the field that call filled. A child
 * reads its parent field when it is created, so ParentElement is null if a child initializer runs
 * before its parent's. Row visibility depends on Model.SelectedSearchFor: the begin-date row is
 * visible only for annual purchasing plan searches and the global-value row only for supplier
 * searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Transparency;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

using AlneDex.BLTemplate.Mvc.App.Actions;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.Client.Actions;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		#region Method InitializeRowBeginDateFromCell3Element
		/// <summary>
		/// Creates the empty validation cell of the begin-date-from row; it takes
		/// _trRowBeginDateFrom as its parent at creation, so that row must already be built for the
		/// link to be set.
		/// </summary>
		public virtual void InitializeRowBeginDateFromCell3Element()
		{
			if (_tdRowBeginDateFromCell3 == null)
			{
				_tdRowBeginDateFromCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRowBeginDateFromCell3",
					CssClass = "Validation",
					ParentElement = _trRowBeginDateFrom,
				};
			}
		}
		#endregion InitializeRowBeginDateFromCell3Element

		#region Method InitializeRowBeginDateToElement
		public virtual void InitializeRowBeginDateToElement()
		{
			if (_trRowBeginDateTo == null)
			{
				// IsVisible holds a lambda over Model.SelectedSearchFor rather than a value
				// computed here, so visibility follows the model's value at the time the wrapper
				// is read.
				_trRowBeginDateTo = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowBeginDateTo",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.AnnualPurchasingPlan)),
					ParentElement = _tblSearchFieldsTable,
				};
				// The collection must exist before the cell initializers run because each Add
				// targets it; each initializer runs before its Add since Add uses the field it
				// fills, and the call order fixes the column order Label, Field, Validation.
				_trRowBeginDateTo.Cells = new MVCViewTableCellCollection();
				InitializeRowBeginDateToCell1Element();
				_trRowBeginDateTo.Cells.Add(_tdRowBeginDateToCell1);
				InitializeRowBeginDateToCell2Element();
				_trRowBeginDateTo.Cells.Add(_tdRowBeginDateToCell2);
				InitializeRowBeginDateToCell3Element();
				_trRowBeginDateTo.Cells.Add(_tdRowBeginDateToCell3);
			}
		}
		#endregion InitializeRowBeginDateToElement

		#region Method InitializeRowBeginDateToCell1Element
		public virtual void InitializeRowBeginDateToCell1Element()
		{
			if (_tdRowBeginDateToCell1 == null)
			{
				_tdRowBeginDateToCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRowBeginDateToCell1",
					CssClass = "Label",
					ParentElement = _trRowBeginDateTo,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The label is built after the cell is assigned to its field, which is what lets
				// the label pick up this cell as its ParentElement.
				InitializeBeginDateToLabelElement();
				_tdRowBeginDateToCell1.ChildElements.Add(_lblBeginDateToLabel);
			}
		}
		#endregion InitializeRowBeginDateToCell1Element

		#region Method InitializeBeginDateToLabelElement
		public virtual void InitializeBeginDateToLabelElement()
		{
			if (_lblBeginDateToLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same sentence.
				var _lblBeginDateToLabelSentenceText = new StringValueWrapper("Estimated begin date to");
				_lblBeginDateToLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblBeginDateToLabel")
				{
					Controller = this,
					Id = "lblBeginDateToLabel",
					ParentElement = _tdRowBeginDateToCell1,
					HelpText = _lblBeginDateToLabelSentenceText,
					Title = _lblBeginDateToLabelSentenceText,
					Text = _lblBeginDateToLabelSentenceText,
				};
				// This branch runs only when Text is a format wrapper; it then serializes the
				// format values into the data-sentencevalues HTML attribute.
				if (_lblBeginDateToLabel.Text is StringFormatValueWrapper)
				{
					var _lblBeginDateToLabelSentenceValues = new List<Object>();
					var _lblBeginDateToLabelFormatText = _lblBeginDateToLabel.Text as StringFormatValueWrapper;
					foreach (var _lblBeginDateToLabelSentenceValue in _lblBeginDateToLabelFormatText.Values)
					{
						// Each value becomes a pair with an empty Key; a value without HasValue
						// becomes an empty string, so values 5 and none give the pairs ("", 5) and
						// ("", "").
						_lblBeginDateToLabelSentenceValues.Add(new { Key = String.Empty, Value = _lblBeginDateToLabelSentenceValue.HasValue ? _lblBeginDateToLabelSentenceValue.Value : String.Empty });
					}
					_lblBeginDateToLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblBeginDateToLabelSentenceValues);
				}
			}
		}
		#endregion InitializeBeginDateToLabelElement

		#region Method InitializeRowBeginDateToCell2Element
		public virtual void InitializeRowBeginDateToCell2Element()
		{
			if (_tdRowBeginDateToCell2 == null)
			{
				_tdRowBeginDateToCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRowBeginDateToCell2",
					CssClass = "Field",
					ParentElement = _trRowBeginDateTo,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				InitializeBeginDateToSelectElement();
				_tdRowBeginDateToCell2.ChildElements.Add(_selBeginDateToSelect);
			}
		}
		#endregion InitializeRowBeginDateToCell2Element

		#region Method InitializeBeginDateToSelectElement
		public virtual void InitializeBeginDateToSelectElement()
		{
			if (_selBeginDateToSelect == null)
			{
				// The empty sentence text leaves the select's help text and title blank.
				var _selBeginDateToSelectSentenceText = new StringValueWrapper("");
				// The select reads and writes Model.SelectedBeginDateTo through ValueNode and
				// builds one option per entry of Model.MonthsList.
				_selBeginDateToSelect = new MVCViewSelect("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selBeginDateToSelect")
				{
					Controller = this,
					Id = "selBeginDateToSelect",
					Name = "selBeginDateToSelect",
					ValueNode = () => Model.SelectedBeginDateTo,
					ParentElement = _tdRowBeginDateToCell2,
					HelpText = _selBeginDateToSelectSentenceText,
					Title = _selBeginDateToSelectSentenceText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.BottomleftRighttop,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<MonthLOVValueNode, MonthLOVDataContract?>
					(
						Model.MonthsList, 
						(itemBeginDateToSelect) => 
						{
							// The option's resource key appends the month's enum name; it shows
							// that name but posts the underlying integer, so a month whose integer
							// is 3 posts "3". Each list entry must hold a value, because the int
							// cast reads Value.Value, which throws InvalidOperationException on an
							// empty nullable.
							return new MVCViewOption("CommonLibrary.Common.MonthLOV." + itemBeginDateToSelect.Value.ToString())
							{
								Text = new StringValueWrapper(itemBeginDateToSelect.Value.ToString()),
								Value = new StringValueWrapper(((int)itemBeginDateToSelect.Value.Value).ToString()),
								Selected = Model.SelectedBeginDateTo.HasValue && Model.SelectedBeginDateTo.Value.Equals(itemBeginDateToSelect.Value)
							};
						}
					),
				};
				// Registers the month list's screen code for this screen, adding it only if it is
				// not already present, so several month selects share one entry.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
				// Only an existing, enabled node gets an identifier; it carries the select's name,
				// which ties the model node to this element.
				if (!ReferenceEquals(Model.SelectedBeginDateTo, null) && Model.SelectedBeginDateTo.IsEnabled)
				{
					var _selBeginDateToSelectSentenceIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBeginDateTo);
					_selBeginDateToSelectSentenceIdentifier.Name = "selBeginDateToSelect";
					Model.SelectedBeginDateTo.NodeId = _selBeginDateToSelectSentenceIdentifier;
				}
			}
		}
		#endregion InitializeBeginDateToSelectElement

		#region Method InitializeRowBeginDateToCell3Element
		/// <summary>
		/// The validation cell gets no children here, unlike the label and field cells.
		/// </summary>
		public virtual void InitializeRowBeginDateToCell3Element()
		{
			if (_tdRowBeginDateToCell3 == null)
			{
				_tdRowBeginDateToCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRowBeginDateToCell3",
					CssClass = "Validation",
					ParentElement = _trRowBeginDateTo,
				};
			}
		}
		#endregion InitializeRowBeginDateToCell3Element

		#region Method InitializeRowGlobalValueFromElement
		/// <summary>
		/// Builds the global-value-from row in the same order as the begin-date-to row: cells
		/// collection first, then each cell initializer followed by its Add.
		/// </summary>
		public virtual void InitializeRowGlobalValueFromElement()
		{
			if (_trRowGlobalValueFrom == null)
			{
				// The row is visible only while the search target is Supplier, so it never shows
				// together with the begin-date-to row, which requires AnnualPurchasingPlan.
				_trRowGlobalValueFrom = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowGlobalValueFrom",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Supplier)),
					ParentElement = _tblSearchFieldsTable,
				};
				_trRowGlobalValueFrom.Cells = new MVCViewTableCellCollection();
				InitializeRowGlobalValueFromCell1Element();
				_trRowGlobalValueFrom.Cells.Add(_tdRowGlobalValueFromCell1);
				InitializeRowGlobalValueFromCell2Element();
				_trRowGlobalValueFrom.Cells.Add(_tdRowGlobalValueFromCell2);
				InitializeRowGlobalValueFromCell3Element();
				_trRowGlobalValueFrom.Cells.Add(_tdRowGlobalValueFromCell3);
			}
		}
		#endregion InitializeRowGlobalValueFromElement

		#region Method InitializeRowGlobalValueFromCell1Element
		public virtual void InitializeRowGlobalValueFromCell1Element()
		{
			if (_tdRowGlobalValueFromCell1 == null)
			{
				_tdRowGlobalValueFromCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRowGlobalValueFromCell1",
					CssClass = "Label",
					ParentElement = _trRowGlobalValueFrom,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// As in the other label cells, the label is created after the cell field is set so
				// that it links to this cell.
				InitializeGlobalValueFromLabelElement();
				_tdRowGlobalValueFromCell1.ChildElements.Add(_lblGlobalValueFromLabel);
			}
		}
		#endregion InitializeRowGlobalValueFromCell1Element

		#region Method InitializeGlobalValueFromLabelElement
		public virtual void InitializeGlobalValueFromLabelElement()
		{
			if (_lblGlobalValueFromLabel == null)
			{
				// As with the begin-date label, one text wrapper feeds help text, title and
				// visible text.
				var _lblGlobalValueFromLabelSentenceText = new StringValueWrapper("Global value from");
				_lblGlobalValueFromLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblGlobalValueFromLabel")
				{
					Controller = this,
					Id = "lblGlobalValueFromLabel",
					ParentElement = _tdRowGlobalValueFromCell1,
					HelpText = _lblGlobalValueFromLabelSentenceText,
					Title = _lblGlobalValueFromLabelSentenceText,
					Text = _lblGlobalValueFromLabelSentenceText,
				};
				// Matters only for a format wrapper: its values become key/value pairs stored as
				// JSON in data-sentencevalues, with missing values sent as empty strings.
				if (_lblGlobalValueFromLabel.Text is StringFormatValueWrapper)
				{
					var _lblGlobalValueFromLabelSentenceValues = new List<Object>();
					var _lblGlobalValueFromLabelFormatText = _lblGlobalValueFromLabel.Text as StringFormatValueWrapper;
					foreach (var _lblGlobalValueFromLabelSentenceValue in _lblGlobalValueFromLabelFormatText.Values)
					{
						_lblGlobalValueFromLabelSentenceValues.Add(new { Key = String.Empty, Value = _lblGlobalValueFromLabelSentenceValue.HasValue ? _lblGlobalValueFromLabelSentenceValue.Value : String.Empty });
					}
					_lblGlobalValueFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblGlobalValueFromLabelSentenceValues);
				}
			}
		}
		#endregion InitializeGlobalValueFromLabelElement

		#region Method InitializeRowGlobalValueFromCell2Element
		/// <summary>
		/// Field cell of the global-value row; unlike the month select, it holds a number box.
		/// </summary>
		public virtual void InitializeRowGlobalValueFromCell2Element()
		{
			if (_tdRowGlobalValueFromCell2 == null)
			{
				_tdRowGlobalValueFromCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdRowGlobalValueFromCell2",
					CssClass = "Field",
					ParentElement = _trRowGlobalValueFrom,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The number box is built by its own initializer, which must fill
				// _cbxGlobalValueFromNumBox before the Add on the next line reads it.
				InitializeGlobalValueFromNumBoxElement();
				_tdRowGlobalValueFromCell2.ChildElements.Add(_cbxGlobalValueFromNumBox);
			}
		}
		#endregion InitializeRowGlobalValueFromCell2Element
	}
}
