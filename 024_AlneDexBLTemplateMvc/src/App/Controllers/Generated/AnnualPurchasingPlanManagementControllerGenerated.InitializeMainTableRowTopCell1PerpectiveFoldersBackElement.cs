/*
 * Builds part of the view element tree for the annual purchasing plan management page on demand: a
 * back link in the top row, and the middle row down through the form table to its page title and
 * the row between the title and the search widget. Each initializer builds its element only while
 * its backing field is null, stores it in that field, then calls its child initializers and
 * appends each child to its Cells or ChildElements collection. A child takes its ParentElement
 * from the parent's field, so the parent must be stored before any child initializer runs. A
 * second call to any initializer returns without changing the tree. All methods are virtual, so a
 * derived controller can replace any single node.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Formatting = System.Xml.Formatting;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Errors;
using Fenlalio.CommonLibrary.Services.Security.Contracts;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Web;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Security;
using System.Web.WebPages;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts;
using UM = AlneDex.ReferenceData.Mvc.Client.Models;
using System.Xml.Linq;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Newtonsoft.Json.Linq;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
		/// <summary>
		/// Descriptor partial class.
		/// </summary>
		public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : 
			BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		///  TbPerpectiveFoldersLnkBack Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// The null check reads the field, not the local of the same name declared inside the
			// block, so the link is built only once per controller instance.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both show the same
				// text.
				var _str = new StringValueWrapper("Back");
				// The string passed to the constructor is separate from the Id. The Id follows the
				// table, row, cell and toolbar path, and the ParentElement toolbar field must
				// already be set by its own initializer.
				var _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.nullBrowser")
				{
 					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = _str,
					Title = _str,
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<string>>(
						new StringValueWrapper("Back"))
					}, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
					{ return false; }),

					};
					// The link is stored in the field before the click trigger is added below, so
					// the field already holds the link when the method returns.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
				// This handles Text only when it is a StringFormatValueWrapper. In that case each
				// format value is written into a data attribute so the client side can read the
				// parts of the sentence.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					// Each entry is an anonymous object with an empty UID and the value's text. A
					// value with no content becomes an empty string rather than null.
					var _sentenceValues = new List<object>();
					var _stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormat.Values)
					{
						// For example, values "Back" and one without a value give two entries: UID
						// "" with Value "Back", then UID "" with Value "".
						_sentenceValues.Add(new
						{
							UID = string.Empty, 
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					// The list is serialized to a string for an HTML attribute and stored under
					// the data-sentencevalues key. The same key would overwrite an earlier value.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				// The choice of click behaviour is made once, when the link is built. A
				// PreviousContextUrl that is set later does not switch the link to the referer
				// trigger.
				if(Model.PreviousContextUrl != null)
				{
					// The Referer lambda reads Model.PreviousContextUrl each time the trigger
					// evaluates it, not when the link is built, so it follows later changes to
					// that property.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
	 				{
	 					Controller = this,
						Referer = () => { return Model.PreviousContextUrl; },
					});
				}
				else
					{
				// With no previous context URL, clicking Back uses the all-options redirect
				// trigger, which needs no controller or URL.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddle Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// This guard makes the method idempotent. A second call keeps the existing row and
			// does not add its cell again.
			if (_tblMainTableTrRowMiddle == null)
			{
				var _tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};
				// The row must be stored before InitializeMainTableRowMiddleCell1Element runs,
				// because that cell sets ParentElement from this field.
				this._tblMainTableTrRowMiddle = _tblMainTableTrRowMiddle;
				// Rows hold their children in a Cells collection, while cells and tables use
				// ChildElements. The collection is created before any cell is added to it.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				// The child initializer only fills the field, so its result is added here. If the
				// cell field was already set, the existing cell is added.
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);

			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1 Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			// The cell is created only if no earlier call has built it.
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				var _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle
				};
				// The cell is stored before the form table initializer runs, because the table's
				// ParentElement comes from this field.
				this._tblMainTableTrRowMiddleTdCell1 = _tblMainTableTrRowMiddleTdCell1;
				(_tblMainTableTrRowMiddleTdCell1 as  MVCViewCompositeElement<MVCViewElement>).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The ChildElements collection is created through the composite base type first,
				// so the Add after this call has a collection to add to.
				InitializeMainTableRowMiddleCell1FormElement();
				(_tblMainTableTrRowMiddleTdCell1 as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);

			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1TblForm Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The form table is built only once, and its whole subtree is built in the same call.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				var _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				};
				// The table is stored first because each of the eight row initializers below sets
				// its ParentElement from this field.
				this._tblMainTableTrRowMiddleTdCell1TblForm = _tblMainTableTrRowMiddleTdCell1TblForm;
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are appended in the order of these calls: page title, between title and
				// search widget, widget, separator 1, title, search friendly text, grid, separator
				// 2. Moving a pair of lines changes the row order in ChildElements.
				InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow);
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				// The two separator rows come from distinct initializers and fields, so each one
				// is a separate element instance.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				(_tblMainTableTrRowMiddleTdCell1TblForm as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);

			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			// The page title row is built only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
			{
				var _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
				// The row gets its own cell collection before its single cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);

			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			// The title cell is built only while its field is null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
			{
				var _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
				(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 as  MVCViewCompositeElement<MVCViewElement>).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The page title span is built here and then added as the only child of this cell.
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);

			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			// The title element is built only once, so the attribute work below runs at most once
			// per instance.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
			{
				// A single wrapper is used as Text, Title and HelpText, so all three show the same
				// caption.
				var _str2 = new StringValueWrapper("Annual Purchasing Plan");
				// The constructor receives a dotted string separate from the Id. The Id follows
				// the nesting path used by the other elements.
				var _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewPageTitle("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle")
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
					HelpText = _str2,
					Title = _str2,
					Text = _str2};
					// The title is stored before its Text is inspected, so the field is set even
					// when Text is not a format wrapper.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
				// Text here is the plain _str2 wrapper, so the block runs only when Text is a
				// StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text is StringFormatValueWrapper)
				{
					var _sentenceValues2 = new List<object>();
					var _stringFormat2 = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text as StringFormatValueWrapper;
					foreach (var item in _stringFormat2.Values)
					{
						_sentenceValues2.Add(new
						{
							UID = string.Empty, 
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					// Each format value becomes one entry with an empty UID, with an empty string
					// for a missing value, serialized into data-sentencevalues.
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues2);
				}
			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowElement()
		{
			// The row between the title and the search widget is created only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow == null)
			{
				var _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = new MVCViewTableRow()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells = new MVCViewTableCellCollection();
				// This cell initializer reads the row field for its ParentElement, so the row must
				// already be stored above.
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell);

			}
		}
		/// <summary>
		///  TblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell Inialize Method
		/// </summary>	
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellElement()
		{
			// The cell is built only once, together with its admin-mode div child.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell == null)
			{
				var _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = new MVCViewTableCell()
				{
 					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenTitleAndSearchWidgetRow_tdBetweenTitleAndSearchWidgetCell",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell;
				(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell as  MVCViewCompositeElement<MVCViewElement>).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The admin-mode div initializer fills its own field, and the following line
				// appends that field to this cell's ChildElements.
				InitializeMainTableRowMiddleCell1FormBetweenTitleAndSearchWidgetRowBetweenTitleAndSearchWidgetCellAdminModeDivElement();
				(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell as  MVCViewCompositeElement<MVCViewElement>).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv);

			}
		}
	}
}
