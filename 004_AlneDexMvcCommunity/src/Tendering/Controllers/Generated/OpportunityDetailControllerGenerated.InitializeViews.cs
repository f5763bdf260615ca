/*
 * Builds the table row for the civil-liability minimum-wages setting and its cells, each created
 * on first call only and kept in a controller field. The row initializer creates the row with a
 * visibility delegate over the model, then runs each cell initializer and adds the cell that
 * initializer stored. Each cell names the row as its parent. The radio button binds to the
 * CivilLiabilityMinWagesCheck node and, when that node is enabled, stamps it with a node
 * identifier carrying the button's id.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		#region Initialize views
		public virtual void InitializeCivilLiabilityMinWagesRowElement()
		{
			// The null check makes repeated calls keep the existing row and its cells instead of
			// building a second set.
			if (_trCivilLiabilityMinWagesRow == null)
			{
				_trCivilLiabilityMinWagesRow = new MVCViewTableRow()
					{
						Controller = this,
						Id = "trCivilLiabilityMinWagesRow",
						IsVisible = new DelegateValueWrapper<bool?>(delegate ()
						{
							// The delegate reads the model each time it is invoked, not when the
							// row is built. The row is visible only when Warranties,
							// CivilLiability and CivilLiabilityMinWagesCheck all have values and
							// all are true. For example, Warranties true and CivilLiability false
							// falls through to the final return false.
							if (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null)
							{
								bool? warranties = Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value;
								if (warranties.Value && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability != null)
								{
									bool? civilLiability = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value;
									if (civilLiability.Value)
									{
										if (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck != null)
										{
											return Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value.Value;
										}
										// CivilLiability is true but the min-wages check has no
										// value, so the row stays hidden.
										return false;
									}
								}
							}
							return false;
						}),
						ParentElement = _tblFinancialSettingsTable
					};
				// Cells go in as empty label cell, radio cell, field cell, then Cell3. Each
				// Initialize call must come before its Add, because the Add reads the field the
				// initializer fills.
				_trCivilLiabilityMinWagesRow.Cells = new MVCViewTableCellCollection();
				InitializeCivilLiabilityMinWagesRowEmptyCell1Element();
				_trCivilLiabilityMinWagesRow.Cells.Add(_trCivilLiabilityMinWagesRowTdEmptyCell1);
				InitializeCivilLiabilityMinWagesRBCellElement();
				_trCivilLiabilityMinWagesRow.Cells.Add(_tdCivilLiabilityMinWagesRBCell);
				InitializeCivilLiabilityMinWagesFieldCellElement();
				_trCivilLiabilityMinWagesRow.Cells.Add(_tdCivilLiabilityMinWagesFieldCell);
				InitializeCivilLiabilityMinWagesRowCell3Element();
				_trCivilLiabilityMinWagesRow.Cells.Add(_trCivilLiabilityMinWagesRowTdCell3);
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesRowEmptyCell1Element()
		{
			if (_trCivilLiabilityMinWagesRowTdEmptyCell1 == null)
			{
				_trCivilLiabilityMinWagesRowTdEmptyCell1 = new MVCViewTableCell()
					{
						Controller = this,
						Id = "trCivilLiabilityMinWagesRow_tdEmptyCell1",
						CssClass = "Label",
						ParentElement = _trCivilLiabilityMinWagesRow
					};
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesRBCellElement()
		{
			if (_tdCivilLiabilityMinWagesRBCell == null)
			{
				_tdCivilLiabilityMinWagesRBCell = new MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCivilLiabilityMinWagesRBCell",
						ParentElement = _trCivilLiabilityMinWagesRow
					};
				_tdCivilLiabilityMinWagesRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRBElement();
				_tdCivilLiabilityMinWagesRBCell.ChildElements.Add(_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB);
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesRBCellCivilLiabilityMinWagesRBElement()
		{
			if (_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// string.
				IValueWrapper<string> _rdbCivilLiabilityMinWagesRBHelpTextAndTitleText = new StringValueWrapper("Number of minimum wages");
				_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB")
					{
						Controller = this,
						Id = "tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB",
						Name = "CivilLiabilityMinWagesRB",
						ValueNode = delegate () {
							// The node is looked up each time the delegate runs, so the button
							// follows whatever notice the model currently holds.
							return Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck;
						},
						IsEnabled = false,
						ParentElement = _tdCivilLiabilityMinWagesRBCell,
						HelpText = _rdbCivilLiabilityMinWagesRBHelpTextAndTitleText,
						Title = _rdbCivilLiabilityMinWagesRBHelpTextAndTitleText,
						Text = _rdbCivilLiabilityMinWagesRBHelpTextAndTitleText,
						Value = new StringValueWrapper("true")
					};
				// This runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty Name, and a value without content becomes an
				// empty string. For example, values "3" and a missing one become
				// [{Name:"",Value:"3"},{Name:"",Value:""}], serialized into the
				// data-sentencevalues attribute.
				if (_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text is StringFormatValueWrapper)
				{
					List<object> _valuesArray = new List<object>();
					var _stringFormat = _tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Text as StringFormatValueWrapper;
					foreach (var _item in _stringFormat.Values)
					{
						_valuesArray.Add(new
						{
							Name = string.Empty,
							Value = _item.HasValue ? _item.Value : string.Empty
						});
					}
					_tdCivilLiabilityMinWagesRBCellRdbCivilLiabilityMinWagesRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_valuesArray);
				}
				// Every level from CurrentNotice down is checked before use. A disabled node
				// receives no NodeId.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.IsEnabled)
				{
					var currentNode = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck);
					// The identifier name matches the radio button's Id, linking the model node to
					// this element.
					currentNode.Name = "tdCivilLiabilityMinWagesRBCell_rdbCivilLiabilityMinWagesRB";
					Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.NodeId = currentNode;
				}
			}
		}
		public virtual void InitializeCivilLiabilityMinWagesFieldCellElement()
		{
			if (_tdCivilLiabilityMinWagesFieldCell == null)
			{
				// The field cell spans three columns.
				_tdCivilLiabilityMinWagesFieldCell = new MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCivilLiabilityMinWagesFieldCell",
						ParentElement = _trCivilLiabilityMinWagesRow,
						ColumnSpan = new IntValueWrapper(3)
					};
				_tdCivilLiabilityMinWagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call fills _nbxCivilLiabilityMinWagesField, which must be set before the
				// next line adds it as the cell's only child.
				InitializeCivilLiabilityMinWagesFieldElement();
				_tdCivilLiabilityMinWagesFieldCell.ChildElements.Add(_nbxCivilLiabilityMinWagesField);
				_tdCivilLiabilityMinWagesFieldCell.ColumnSpan = new IntValueWrapper(3);
			}
		}
		#endregion

	}
}
