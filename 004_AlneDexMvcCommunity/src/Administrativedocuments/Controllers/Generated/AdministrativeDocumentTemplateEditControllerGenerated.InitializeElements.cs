/*
 * Lazily builds the view elements for a "Remove Country" button and a multi-select country grid
 * placed in the third row of a table. Each initializer creates its element only while the backing
 * field is still null, sets its parent, then runs the initializer of its child and adds the
 * result, so the row, cell and grid are built top-down. Grid rows are produced per item of
 * Model.ForeignCountriesToDisplay, each with a selection checkbox, a hidden row id and a disabled
 * country text box. The button posts the grid's current selection to the RemoveCountries action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
			#region Initialize Elements

			public virtual void InitializeRemoveCountryElement()
			{
				// The null check keeps repeated calls from replacing the element, so the first
				// instance and its triggers are kept.
				if (_btnRemoveCountry == null)
				{
					var btnRemoveCountryText = new StringValueWrapper("Remove Country");
					// ParentElement takes whatever the cell field holds when this runs, so it is
					// null unless that cell was initialized first.
					_btnRemoveCountry = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnRemoveCountry")
					{
						Controller = this,
                        Id = "btnRemoveCountry",
						ParentElement = this._divFCD2TblFCT2TrFCT2R2TdFCT2C2,
						HelpText = btnRemoveCountryText,
						Title = btnRemoveCountryText,
						Text = btnRemoveCountryText,
					};
					
					// Only a format wrapper gets sentence values: each placeholder is serialized
					// in order, with a missing value written as an empty string, e.g. values "A"
					// and none give [{Value:"A"},{Value:""}].
					if (this._btnRemoveCountry.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper stringValue = this._btnRemoveCountry.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> v in stringValue.Values)
						{
							sentenceValues.Add(new { Value = v.HasValue ? v.Value : String.Empty });
						}
						
						this._btnRemoveCountry.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					// The click posts over Ajax and blocks the form meanwhile, sending every
					// selected row of the country grid as the single argument
					// grdCountryGridSelection; GetId resolves the grid's id as the controller
					// renders it.
					this._btnRemoveCountry.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "AdministrativeDocumentTemplateEdit",
						ActionName = "RemoveCountries",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument()
							{
								Name = "grdCountryGridSelection",
								Value = new MVCViewSelectionArgumentValue()
								{
									GridId = this.GetId("grdCountryGrid"),
									MultiSelection = true
								}
							})
					});
					
					// Links the button to the service action configuration of RemoveCountries.
					this.GetServiceActionConfiguration(new [] { "AdministrativeDocumentTemplateEdit.RemoveCountries" }, this._btnRemoveCountry);
				}
			}
			
			public virtual void InitializeFCD2FCT2FCT2R3Element()
			{
				if (_divFCD2TblFCT2TrFCT2R3 == null)
				{
					// The row is assigned to its field before the cell initializer runs, so the
					// cell's ParentElement points to this row rather than null.
					_divFCD2TblFCT2TrFCT2R3 = new MVCViewTableRow(null)
					{
						Controller = this,
                        Id = "divFCD2_tblFCT2_trFCT2R3",
						ParentElement = this._divFCD2TblFCT2,
					};
					this._divFCD2TblFCT2TrFCT2R3.Cells = new MVCViewTableCellCollection
					{
					};
					InitializeFCD2FCT2FCT2R3FCT2C3Element();
					this._divFCD2TblFCT2TrFCT2R3.Cells.Add(this._divFCD2TblFCT2TrFCT2R3TdFCT2C3);
				}
			}

			public virtual void InitializeFCD2FCT2FCT2R3FCT2C3Element()
			{
				if (_divFCD2TblFCT2TrFCT2R3TdFCT2C3 == null)
				{
					// Same order as the row: field first, so the grid created below gets this cell
					// as its parent.
					_divFCD2TblFCT2TrFCT2R3TdFCT2C3 = new MVCViewTableCell(null)
					{
						Controller = this,
                        Id = "divFCD2_tblFCT2_trFCT2R3_tdFCT2C3",
						ParentElement = this._divFCD2TblFCT2TrFCT2R3,
					};
					this._divFCD2TblFCT2TrFCT2R3TdFCT2C3.ChildElements = new MVCViewElementCollection<MVCViewElement>
					{
					};
					InitializeCountryGridElement();
					this._divFCD2TblFCT2TrFCT2R3TdFCT2C3.ChildElements.Add(this._grdCountryGrid);
				}
			}

			public virtual void InitializeCountryGridElement()
			{
				if (_grdCountryGrid == null)
				{
					var grdCountryGridSentence = new StringValueWrapper("");
					// ValueNode is a lambda, so the grid reads ForeignCountriesToDisplay from the
					// model at evaluation time, not at construction.
					this._grdCountryGrid = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.grdCountryGrid")
					{
						Controller = this,
                        Id = "grdCountryGrid",
						ValueNode = () => this.Model.ForeignCountriesToDisplay,
						ParentElement = this._divFCD2TblFCT2TrFCT2R3TdFCT2C3,
						HelpText = grdCountryGridSentence,
						Title = grdCountryGridSentence,
						TableCssClass = "FenlalioGrid",
						IsSelectable = true,
						IsMultiSelection = true,
					};
					// Header for the selection column: fixed 5% width and no ordering link.
					var grdCountryGrid_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
					{
                        Id = @"grdCountryGrid_thCheck",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit("5%")
					};
					this._grdCountryGrid.HeaderColumns.Add(grdCountryGrid_thCheck);
					
					var grdCountryGrid_thCountryCol = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdCountryColP2Gen@")
					{
                        Id = @"grdCountryGrid_thCountryCol",
						Text = new StringValueWrapper("Country"),
						DisplayOrderBy = false,
					};
					this._grdCountryGrid.HeaderColumns.Add(grdCountryGrid_thCountryCol);
					
					// The creator is called with a row index and an item for each element of the
					// collection, returning a fully built row.
					var grdCountryGridRowCreator = new MVCViewGridRowCreator<LocationRefDataModelValueNode>(
						(rowIdxCountryGrid, item) =>
						{
						var row = new MVCViewGridRow(this._grdCountryGrid, rowIdxCountryGrid)
					{
						Controller = this,
					};
					// Visibility is copied once when the row is built, so later changes to the
					// grid's visibility do not reach existing rows.
					row.IsVisible = this._grdCountryGrid.IsVisible;
					var td_thCheckRow = new MVCViewGridColumn(row)
					{
                        Id = @"grdCountryGrid_tdCheck",
						HeaderId = "grdCountryGrid_thCheck",
						CssClass = "GridSelectionCell"
					};
					row.Columns.Add(td_thCheckRow);
					
					// The id carries the row index to stay unique, while the shared Name groups
					// all checkboxes on post. It is checked when any selected entry equals this
					// item's Id, e.g. selected {7, 12} and Id 12 gives checked; no selection
					// leaves it unchecked.
					var grdCountryGridtd_thCheckChkCheck = new MVCViewCheckBox(null)
					{
                        Id = string.Format(@"grdCountryGrid_chkCheck_{0}", rowIdxCountryGrid),
                        IsVisible = BooleanValueWrapper.TRUE,
						Name = "grdCountryGrid_chkCheck",
						IsChecked = this.Model.CountriesSelected.HasValue && this.Model.CountriesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
					};
					grdCountryGridtd_thCheckChkCheck.Controller = this;
					td_thCheckRow.Elements.Add(grdCountryGridtd_thCheckChkCheck);
					
					// Carries the row's Id under a shared name so the posted values can be matched
					// to the checkboxes.
					var grdCountryGridtd_thCheckChkCheckHdfRowValue = new MVCViewHidden(null)
					{
                        Id = string.Format(@"grdCountryGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCountryGrid),
                        Name = "grdCountryGrid_hdfRowValue",
                        Value = item.Value.Id,
					};
					grdCountryGridtd_thCheckChkCheckHdfRowValue.Controller = this;
					td_thCheckRow.Elements.Add(grdCountryGridtd_thCheckChkCheckHdfRowValue);
					
					var td_tdCountryColRow = new MVCViewGridColumn(row)
					{
                        Id = @"grdCountryGridtd_thCountryCol",
						HeaderId = "grdCountryGrid_thCountryCol"
					};
					row.Columns.Add(td_tdCountryColRow);
					
					// The country cell's content comes from a separate overridable method,
					// receiving the column as parent plus the item and row index.
					var txtMatchingResultCountryNameP3Gen = InitializeMatchingResultCountryNameP3GenElement(td_tdCountryColRow, item, rowIdxCountryGrid);
					td_tdCountryColRow.Elements.Add(txtMatchingResultCountryNameP3Gen);
					
								return row;
							});
					
					// The row source is bound to the collection node as it is now, unlike
					// ValueNode above.
					_grdCountryGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LocationRefDataModelValueNode, LocationRefDataModel>(this.Model.ForeignCountriesToDisplay, grdCountryGridRowCreator);
					
					// The node gets an identifier named grdCountryGrid only when it exists and is
					// enabled, tying the model node to this grid.
					if (!ReferenceEquals(this.Model.ForeignCountriesToDisplay, null) && this.Model.ForeignCountriesToDisplay.IsEnabled)
					{
						var MVCViewelementIdentifier = new MVCViewElementNodeIdentifier(this.Model.ForeignCountriesToDisplay);
						MVCViewelementIdentifier.Name = "grdCountryGrid";
						this.Model.ForeignCountriesToDisplay.NodeId = MVCViewelementIdentifier;
					}
				}
			}

			/// <summary>
			/// Builds the disabled text box for one row. Its ValueNode is the item's Code, but the
			/// shown text is that code's description from LocationRefDataCache, or empty when the
			/// Code has no value.
			/// </summary>
			public virtual MVCViewTextBox InitializeMatchingResultCountryNameP3GenElement(MVCViewElement countryColColumn, LocationRefDataModelValueNode item, int rowIdxCountryGrid)
			{
				var txtMatchingResultCountryNameP3GenSentence = new StringValueWrapper("");
				var txtMatchingResultCountryNameP3Gen = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtMatchingResultCountryNameP3Gen@")
				{
					Controller = this,
					Id = String.Format(@"txtMatchingResultCountryNameP3Gen_{0}", rowIdxCountryGrid),
					Name = String.Format(@"txtMatchingResultCountryNameP3Gen_{0}", rowIdxCountryGrid),
					ValueNode = () => item.Value.Code,
					IsEnabled = false,
					ParentElement = countryColColumn,
					HelpText = txtMatchingResultCountryNameP3GenSentence,
					Title = txtMatchingResultCountryNameP3GenSentence,
					Value = new StringValueWrapper(
						item.Value.Code.HasValue
						? LocationRefDataCache.Instance.Get(item.Value.Code.Value).Description.Value
						: String.Empty),
					MaxLength = 100,
				};
				// The identifier name repeats the row-indexed id, so each row's Code node maps to
				// its own text box rather than to row 0.
				if (item.HasValue && !ReferenceEquals(item.Value.Code, null) && item.Value.Code.IsEnabled)
				{
					var MVCViewelementIdentifier = new MVCViewElementNodeIdentifier(item.Value.Code);
					MVCViewelementIdentifier.Name = String.Format(@"txtMatchingResultCountryNameP3Gen_{0}", rowIdxCountryGrid);
					item.Value.Code.NodeId = MVCViewelementIdentifier;
				}
				return txtMatchingResultCountryNameP3Gen;
			}

			#endregion
	}
}
