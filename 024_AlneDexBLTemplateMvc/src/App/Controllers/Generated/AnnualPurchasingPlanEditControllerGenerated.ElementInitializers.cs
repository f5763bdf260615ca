/*
 * Builds, on first demand, the controller's tree of view elements for the acquisition search
 * table: two rows of cells holding a search text box, a search button, a category-code label and a
 * nested filter table. Each initializer creates its element only while its backing field is still
 * null, stores it in that field, then calls the initializers of its children and adds them in
 * display order. Children take the parent's field as their ParentElement, so a parent must be
 * stored before its children are built. Every finished element is handed to AddViewElementInstance
 * under a short key.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;





using Fenlalio.CommonLibrary.MvcLib.Results;

using Fenlalio.CommonLibrary.MvcBase.Attributes;





using Fenlalio.CommonLibrary.Extensibility;
















using AlneDex.ProcurementProcedureProfile.Engine.Mvc;




using Fenlalio.CommonLibrary.Collections;




using Fenlalio.CommonLibrary.Providers;


using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Security;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.DataSheetManager.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts.Entities;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.ProcurementProcedureDocuments.MetaModel;


using System.Linq.Dynamic;
using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Common;


using Fenlalio.ReferenceData.Services.Contracts.Entities;

#endregion


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region Element Initializers

		/// <summary>
		/// Builds the third cell of row 0, the field cell that holds the search div. Its
		/// ParentElement reads the row-0 field as it stands now, so that row must be created before
		/// this runs or the cell keeps a null parent.
		/// </summary>
		public virtual void InitializeSearchAcquisitionTableRow0Cell2Element()
		{
			// Only initialize once
			if (_tblSearchAcquisitionTableTrRow0TdCell2 == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableCell
#line hidden
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _tblSearchAcquisitionTableTrRow0
				};

				// Save reference to newly created Generated Controller sub element.
				_tblSearchAcquisitionTableTrRow0TdCell2 = element;

				// The div is built here, after the cell was stored in its field, so the div's
				// ParentElement picks up this cell and not null.
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchAcquisitionDivElement();
				element.ChildElements.Add(_divSearchAcquisitionDiv);

				// The key passed here drops the "tbl…tr…td" prefixes of the HTML id, so keys and
				// ids differ.
				AddViewElementInstance("SearchAcquisitionTableRow0Cell2", element);
			}
		}

		/// <summary>
		/// If this is called on its own before the cell initializer, the div keeps a null
		/// ParentElement, because the null check stops it from ever being rebuilt with the right
		/// parent.
		/// </summary>
		public virtual void InitializeSearchAcquisitionDivElement()
		{
			// Only initialize once
			if (_divSearchAcquisitionDiv == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewDiv
#line hidden
				{
					Controller = this,
					Id = "divSearchAcquisitionDiv",
					CssClass = "TextAlignLeft TopDiv",
					ParentElement = _tblSearchAcquisitionTableTrRow0TdCell2
				};

				// Save reference to newly created Generated Controller sub element.
				_divSearchAcquisitionDiv = element;

				// The text box is added before the button, so the search box comes first in the
				// div's child list.
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchAcquisitionElement();
				element.ChildElements.Add(_txtSearchAcquisition);
				InitializeSearchAcquisitionsButtonElement();
				element.ChildElements.Add(_btnSearchAcquisitionsButton);

				AddViewElementInstance("SearchAcquisitionDiv", element);
			}
		}

		/// <summary>
		/// Builds the quick-search text box bound to the model's AcquisitionsQuickSearchText.
		/// </summary>
		public virtual void InitializeSearchAcquisitionElement()
		{
			// Only initialize once
			if (_txtSearchAcquisition == null)
			{

				// Only assigned inside the enabled branch below and used nowhere else.
				MVCViewElementNodeIdentifier identifier;

				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTextBox
#line hidden
				{
					Controller = this,
					Id = "txtSearchAcquisition",
					Name = "txtSearchAcquisition",
					ValueNode = () => Model.AcquisitionsQuickSearchText,
					CssClass = "SearchBox",
					ParentElement = _divSearchAcquisitionDiv
				};

				// Value takes the model object as it is at this moment, while ValueNode is a
				// lambda that reads the property again each time it is invoked, so the two can
				// drift apart if the model property is replaced later.
				element.Value = Model.AcquisitionsQuickSearchText;

				// Save reference to newly created Generated Controller sub element.
				_txtSearchAcquisition = element;


				// A node identifier is attached only when the model value exists and is enabled. A
				// null or disabled value leaves its NodeId untouched, while the text box is still
				// created and registered.
				if (Model.AcquisitionsQuickSearchText != null && Model.AcquisitionsQuickSearchText.IsEnabled)
				{
					// The identifier's name matches the text box's Id and Name, so the model node
					// points back to this input.
					identifier = new MVCViewElementNodeIdentifier(Model.AcquisitionsQuickSearchText);
					identifier.Name = "txtSearchAcquisition";

					Model.AcquisitionsQuickSearchText.NodeId = identifier;
				}

				AddViewElementInstance("SearchAcquisition", element);
			}
		}

		/// <summary>
		/// Builds the search button that posts back to the SearchAcquisitions action.
		/// </summary>
		public virtual void InitializeSearchAcquisitionsButtonElement()
		{		
			// Only initialize once
			if (_btnSearchAcquisitionsButton == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewButton
#line hidden
				{
					Controller = this,
					Id = "btnSearchAcquisitionsButton",
					CssClass = "FenlalioSearchInsideButton",
					ParentElement = _divSearchAcquisitionDiv
				};

				// Save reference to newly created Generated Controller sub element.
				_btnSearchAcquisitionsButton = element;

				// The caption is an empty string, so the button shows no text and relies on its
				// CSS class for its look.
				element.Text = (IValueWrapper<string>)new StringValueWrapper("");


				// Only a format wrapper carries Values. Each one becomes an entry with an empty
				// Text. A value that has none becomes string.Empty, so a wrapper with values ("A",
				// missing) yields two entries whose Value fields are "A" and "".
				if (element.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var elmValue = element.Text as StringFormatValueWrapper;

					foreach (var elem in elmValue.Values)
					{
						values.Add(new { Text = "", Value = elem.HasValue ? elem.Value : string.Empty });
					}

					// The list is serialized into the data-sentencevalues HTML attribute for use
					// on the client side.
					element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);

				}

				// The click posts to SearchAcquisitions in this controller's own area and
				// controller. It goes over AJAX, keeps the form submit (BypassFormSubmit is false)
				// and blocks the form while the request runs.
				element.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SearchAcquisitions",
					UseAjax = true,
					BlockForm = true
				});

				// The button is passed along with the service action key
				// "AnnualPurchasingPlanEdit.SearchAcquisitions", after its trigger was already
				// added.
				GetServiceActionConfiguration(new List<string>() { "AnnualPurchasingPlanEdit.SearchAcquisitions" }, element);

				AddViewElementInstance("SearchAcquisitionsButton", element);
			}
		}

		/// <summary>
		/// The last cell of row 0 has no CSS class and no children.
		/// </summary>
		public virtual void InitializeSearchAcquisitionTableRow0Cell3Element()
		{
			// Only initialize once
			if (_tblSearchAcquisitionTableTrRow0TdCell3 == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableCell
#line hidden
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow0_tdCell3",
					ParentElement = _tblSearchAcquisitionTableTrRow0
				};

				// Save reference to newly created Generated Controller sub element.
				_tblSearchAcquisitionTableTrRow0TdCell3 = element;

				AddViewElementInstance("SearchAcquisitionTableRow0Cell3", element);
			}
		}

		/// <summary>
		/// Builds row 1, whose three cells are created and added in column order. Each cell takes
		/// this row's field as its parent, so the row is stored before any cell is built.
		/// </summary>
		public virtual void InitializeSearchAcquisitionTableRow1Element()
		{
			// Only initialize once
			if (_tblSearchAcquisitionTableTrRow1 == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableRow
#line hidden
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow1",
					ParentElement = _tblSearchAcquisitionTable
				};

				// Save reference to newly created Generated Controller sub element.
				_tblSearchAcquisitionTableTrRow1 = element;

				// A row holds its cells in Cells, not ChildElements as cells and divs do.
				element.Cells = new MVCViewTableCellCollection();
				InitializeSearchAcquisitionTableRow1Cell1Element();
				element.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell1);
				InitializeSearchAcquisitionTableRow1Cell2Element();
				element.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell2);
				InitializeSearchAcquisitionTableRow1Cell3Element();
				element.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell3);

				AddViewElementInstance("SearchAcquisitionTableRow1", element);
			}
		}

		/// <summary>
		/// The label cell of row 1, holding the category-code caption.
		/// </summary>
		public virtual void InitializeSearchAcquisitionTableRow1Cell1Element()
		{
			// Only initialize once
			if (_tblSearchAcquisitionTableTrRow1TdCell1 == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableCell
#line hidden
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _tblSearchAcquisitionTableTrRow1
				};

				// Save reference to newly created Generated Controller sub element.
				_tblSearchAcquisitionTableTrRow1TdCell1 = element;

				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryCodesAcquisitionLabelElement();
				element.ChildElements.Add(_lblCategoryCodesAcquisitionLabel);

				AddViewElementInstance("SearchAcquisitionTableRow1Cell1", element);
			}
		}

		/// <summary>
		/// Builds the caption label for the category-code filter.
		/// </summary>
		public virtual void InitializeCategoryCodesAcquisitionLabelElement()
		{
			// Only initialize once
			if (_lblCategoryCodesAcquisitionLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal caption.
				var labelText = new StringValueWrapper("UNSPSC Code: ");
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblCategoryCodesAcquisitionLabel")
				{
					Controller = this,
					Id = "lblCategoryCodesAcquisitionLabel",
					ParentElement = _tblSearchAcquisitionTableTrRow1TdCell1,
					HelpText = labelText,
					Title = labelText,
					Text = labelText
				};

				// Save reference to newly created Generated Controller sub element.
				_lblCategoryCodesAcquisitionLabel = element;


				// The same format-value serialization as the button. It runs only if the label's
				// text wrapper is a format wrapper.
				if (element.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var elmValue = element.Text as StringFormatValueWrapper;

					foreach (var elem in elmValue.Values)
					{
						values.Add(new { Text = "", Value = elem.HasValue ? elem.Value : string.Empty });
					}

					element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);

				}

				AddViewElementInstance("CategoryCodesAcquisitionLabel", element);
			}
		}

		/// <summary>
		/// The field cell of row 1, holding a nested filter table instead of a plain input.
		/// </summary>
		public virtual void InitializeSearchAcquisitionTableRow1Cell2Element()
		{
			// Only initialize once
			if (_tblSearchAcquisitionTableTrRow1TdCell2 == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableCell
#line hidden
				{
					Controller = this,
					Id = "tblSearchAcquisitionTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _tblSearchAcquisitionTableTrRow1
				};

				// Save reference to newly created Generated Controller sub element.
				_tblSearchAcquisitionTableTrRow1TdCell2 = element;

				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTblCategoryAcqFilterTagElement();
				element.ChildElements.Add(_tblTblCategoryAcqFilterTag);
				// Unlike the other initializers, the cell is registered straight after its child
				// is added.
				AddViewElementInstance("SearchAcquisitionTableRow1Cell2", element);
			}
		}

		/// <summary>
		/// A nested table whose two rows are kept in ChildElements: the tag row first, then the add
		/// row. Both take this table's field as their parent.
		/// </summary>
		public virtual void InitializeTblCategoryAcqFilterTagElement()
		{
			// Only initialize once
			if (_tblTblCategoryAcqFilterTag == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTable
#line hidden
				{
					Controller = this,
					Id = "tblTblCategoryAcqFilterTag",
					CssClass = "Form",
					ParentElement = _tblSearchAcquisitionTableTrRow1TdCell2
				};

				// Save reference to newly created Generated Controller sub element.
				_tblTblCategoryAcqFilterTag = element;

				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetrCategoryAcqFilterTagElement();
				element.ChildElements.Add(_trtrCategoryAcqFilterTag);
				InitializetrCategoryAcqFilterAddElement();
				element.ChildElements.Add(_trtrCategoryAcqFilterAdd);

				AddViewElementInstance("TblCategoryAcqFilterTag", element);
			}
		}

		/// <summary>
		/// The first row of the nested filter table, with a single cell for the tag element.
		/// </summary>
		public virtual void InitializetrCategoryAcqFilterTagElement()
		{
			// Only initialize once
			if (_trtrCategoryAcqFilterTag == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableRow
#line hidden
				{
					Controller = this,
					Id = "trtrCategoryAcqFilterTag",
					ParentElement = _tblTblCategoryAcqFilterTag
				};

				// Save reference to newly created Generated Controller sub element.
				_trtrCategoryAcqFilterTag = element;

				// The single cell is built after this row was stored, so its ParentElement is this
				// row.
				element.Cells = new MVCViewTableCellCollection();
				InitializetdCategoryAcqFilterTagElement();
				element.Cells.Add(_tdtdCategoryAcqFilterTag);

				AddViewElementInstance("trCategoryAcqFilterTag", element);
			}
		}

		/// <summary>
		/// Wraps the category filter tag element. The tag is built through its own initializer
		/// after this cell is stored in its field.
		/// </summary>
		public virtual void InitializetdCategoryAcqFilterTagElement()
		{
			// Only initialize once
			if (_tdtdCategoryAcqFilterTag == null)
			{
				// ReSharper disable once UseObjectOrCollectionInitializer
				var element = new MVCViewTableCell
#line hidden
				{
					Controller = this,
					Id = "tdtdCategoryAcqFilterTag",
					ParentElement = _trtrCategoryAcqFilterTag
				};

				// Save reference to newly created Generated Controller sub element.
				_tdtdCategoryAcqFilterTag = element;

				// The tag element is created here and added as the cell's only child.
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCategoryAcqFilterTagElement();
				element.ChildElements.Add(_tagCategoryAcqFilterTag);

				AddViewElementInstance("tdCategoryAcqFilterTag", element);
			}
		}

		#endregion
	}
}
