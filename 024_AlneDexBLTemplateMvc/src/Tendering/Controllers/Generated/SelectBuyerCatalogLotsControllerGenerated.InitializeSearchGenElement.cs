/*
 * Builds, on demand, part of the SelectBuyerCatalogLots view element tree: the Search button, and
 * the search-results table that holds a "Results" caption row and a row for the found buyer
 * catalogs grid. Each method creates its element only while its field is still null, then sets
 * this controller, a fixed Id and the parent element read from the parent's field. Container
 * methods then create an empty child collection, call the child's initializer and add the child
 * field, so fields are filled top-down and each parent exists before its child reads it. The
 * button also gets an Ajax click trigger that sends the input text to the Search action.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;

using Fenlalio.BI.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common.ObjectModel;

using Fenlalio.CommonLibrary.Common.Exceptions;

using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.AssetUsages;
using Fenlalio.CommonLibrary.MvcLib.ControlActions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentLinks;
using Fenlalio.CommonLibrary.MvcLib.ExternalCulturizedJSApps;
using Fenlalio.CommonLibrary.MvcLib.ExternalCulturizedJSON;
using Fenlalio.CommonLibrary.MvcLib.ExternalCultureRecources;
using Fenlalio.CommonLibrary.MvcLib.ExternalJSApps;
using Fenlalio.CommonLibrary.MvcLib.ExternalJSON;
using Fenlalio.CommonLibrary.MvcLib.ExternalLibraries;
using Fenlalio.CommonLibrary.MvcLib.ExternalWebServices;
using Fenlalio.CommonLibrary.MvcLib.Flags;
using Fenlalio.CommonLibrary.MvcLib.HtmlComposition;
using Fenlalio.CommonLibrary.MvcLib.HtmlComposition.HtmlElements;
using Fenlalio.CommonLibrary.MvcLib.ResourceUsages;
using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.Styles;
using Fenlalio.CommonLibrary.MvcLib.TooltipComposition;
using Fenlalio.CommonLibrary.MvcLib.Toggles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ArgumentNameConverters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AryaJSInteractions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CultureStateSwitches;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CultureTriggerStateSwitches;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources.DataSourceSettings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DocumentLinkClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Headers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ObjectInterfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PropertyInterfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.RichEditorModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.ValueValidations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.ValueValidations.ValueValidationClasses;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewUtilities;
using Fenlalio.CommonLibrary.MvcLib.X509Hashes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.ObjectModel;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.BusinessItemLibrary.MVC.Compositors;
using AlneDex.CommonBusiness.Mvc.Compositors;
using AlneDex.Mvc.Marketplace.ViewEngines;
using Fenlalio.BI.Integration.MVCImplementation.ViewEngines;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region SelectBuyerCatalogLotsControllerGenerated

    /// <summary>
    /// SelectBuyerCatalogLotsControllerGenerated class
    /// </summary>
	public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBuyerCatalogLotsModel>
	{
		/// <summary>
		/// Lazily creates the Search button, so a second call changes nothing. The fieldset cell
		/// used as ParentElement is read from its field at this moment, so that field must already
		/// be initialized, or the button keeps a null parent.
		/// </summary>
		public virtual void InitializeSearchGenElement()
		{
			if (_btnSearchGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper hintString = (new StringValueWrapper("Search"));
				this._btnSearchGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalogLots.btnSearchGen")
				{
					Controller = this,
					Id = "btnSearchGen",
					ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = hintString,
					Title = hintString,
					Text = hintString
				};
				// This branch runs only when Text holds a StringFormatValueWrapper; otherwise no
				// data-sentencevalues attribute is written for the button.
				if (_btnSearchGen.Text is StringFormatValueWrapper)
				{
					var sentenceElementsValues = new List<object>();
					StringFormatValueWrapper stringFormat = _btnSearchGen.Text as StringFormatValueWrapper;
					// Each format value becomes an anonymous object with an empty Hint and its
					// text, or an empty string when HasValue is false. For example, the values "A"
					// and an empty wrapper give [{Hint:"",Text:"A"},{Hint:"",Text:""}].
					foreach (IValueWrapper<string> stringElement in stringFormat.Values)
						sentenceElementsValues.Add(new
						{
							Hint = "",
							Text = stringElement.HasValue ? stringElement.Value : string.Empty
						});
					// The list is serialized with the HTML-attribute helper so the JSON can be
					// placed in an element attribute.
					_btnSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementsValues);
				}
				
				// A click issues an Ajax GET to the Search action of the SelectBuyerCatalogLots
				// controller in this area, with BlockForm set. The inputText value is supplied
				// through a lambda, so _txtInputText is read when the argument is evaluated rather
				// than now, and that text box may be initialized after this button. AddEncodeUri
				// is set on the value.
				this._btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectBuyerCatalogLots",
					ActionName = "Search",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtInputText,
								AddEncodeUri = true
							}
						}
					),
				});

				// Runs after the click trigger is attached and passes the single
				// "SelectBuyerCatalogLots.Search" key together with the button.
				GetServiceActionConfiguration(new[]{ "SelectBuyerCatalogLots.Search"}, this._btnSearchGen);
			}
		}

		/// <summary>
		/// Creates the search-results row under the main lots table. Its parent is taken from that
		/// table's field when the row is built, so the table must be created first for the link to
		/// be set.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowElement()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTable
				};

				// The cell collection has to exist before Add is called. The cell's initializer
				// runs before Add so the field added is not null. If the cell field was already
				// set, its initializer skips and the existing cell is added unchanged, keeping
				// whatever ParentElement it had.
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of the results row. The row field is already assigned when its
		/// initializer calls this method, so ParentElement points to that row.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow_tdCell1",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRow
				};

				// The child collection is created before the results table is initialized and
				// added, because Add needs it.
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsElement();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults);
			}
		}

		/// <summary>
		/// Creates the results table with the FullWidth CSS class inside the results cell.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsElement()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults = new MVCViewTable()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow_tdCell1_tblTableResults",
					CssClass = "FullWidth",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1
				};

				// The title row is added before the grid row, so the caption comes first in the
				// child collection. Each row's initializer runs just before its Add, so neither
				// Add receives a null field on a first call.
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridTitleRowElement();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow);
				InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridRowElement();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow);
			}
		}

		/// <summary>
		/// Creates the title row of the results table. It is parented to the table field, which its
		/// caller assigns before calling.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridTitleRowElement()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow_tdCell1_tblTableResults_trGridTitleRow",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults
				};

				// Same order as the other containers: collection, then child initializer, then Add
				// of the child field.
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridTitleRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the one cell of the title row, which holds only the "Results" span.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridTitleRowCell1Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRow
				};

				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span's initializer reads this cell's field as its parent. That field is
				// already assigned here, so the link is set.
				InitializeResultsGenElement();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);
			}
		}

		/// <summary>
		/// Lazily creates the "Results" caption span. It uses the same shared-wrapper and
		/// sentence-values steps as the Search button, but it has no click trigger and no service
		/// action configuration.
		/// </summary>
		public virtual void InitializeResultsGenElement()
		{
			if (_spnResultsGen == null)
			{
				// Help text, title and text share this single wrapper.
				StringValueWrapper hintString = (new StringValueWrapper("Results"));

				this._spnResultsGen = new MVCViewSpan("BusinessLine.Tendering.SelectBuyerCatalogLots.spnResultsGen")
				{
					Controller = this,
					Id = "spnResultsGen",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
					HelpText = hintString,
					Title = hintString,
					Text = hintString
				};
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper.
				if (_spnResultsGen.Text is StringFormatValueWrapper)
				{
					var sentenceElementsValues = new List<object>();
					StringFormatValueWrapper stringFormat = _spnResultsGen.Text as StringFormatValueWrapper;
					// A value without HasValue is written as an empty string, so the list keeps
					// one entry per format value, in order.
					foreach (IValueWrapper<string> stringElement in stringFormat.Values)
						sentenceElementsValues.Add(new
						{
							Hint = "",
							Text = stringElement.HasValue ? stringElement.Value : string.Empty
						});
					_spnResultsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementsValues);
				}
			}
		}

		/// <summary>
		/// Creates the second row of the results table, the one that holds the catalogs grid. It is
		/// parented to the same table as the title row.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridRowElement()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow_tdCell1_tblTableResults_trGridRow",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResults
				};

				// The cell collection is created first, the cell is built, and then the cell is
				// added.
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the cell that holds the found buyer catalogs grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableSearchResultsRowCell1TableResultsGridRowCell1Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trSearchResultsRow_tdCell1_tblTableResults_trGridRow_tdCell1",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRow
				};

				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This cell's field is assigned before InitializeFoundBuyerCatalogsElement runs,
				// so that initializer can read it. If _grdFoundBuyerCatalogs is still null after
				// the call, a null entry is added to ChildElements.
				InitializeFoundBuyerCatalogsElement();
				_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrSearchResultsRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundBuyerCatalogs);
			}
		}
	}
	#endregion
}
