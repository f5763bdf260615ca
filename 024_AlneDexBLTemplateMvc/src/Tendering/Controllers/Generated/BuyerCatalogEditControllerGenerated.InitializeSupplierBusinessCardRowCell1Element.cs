using System;
using System.Collections.Generic;
using AlneDex.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// This controller generated class serves as a basis for the BuyerCatalogEditController class.	/// Each ....Generated partial class is just a part of the corresponding controller.
	/// No methods or data should be added to this class, as they would be lost during the next T4 actions regeneration.
	/// Please drag your own methods and data into BuyerCatalogEditController class.
	/// </summary>
	public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel> {
		
		/// <summary>
		/// This method creates controller visible element trSupplierBusinessCardRowTdCell1 in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeSupplierBusinessCardRowCell1Element()  {
			// Each initializer creates its element once and then keeps it; calling it again does
			// nothing. The child is created and attached before this method returns, so a caller
			// can rely on the whole subtree existing.
			if (_trSupplierBusinessCardRowTdCell1 == null) {
			_trSupplierBusinessCardRowTdCell1 = new MVCViewTableCell(null) {Controller = this,Id = "trSupplierBusinessCardRow_tdCell1",ParentElement = _trSupplierBusinessCardRow	};
				_trSupplierBusinessCardRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSupplierBusinessCardRowCell1SupplierBusinessCardElement();
				// The child initializer must run before Add, or a null field would be added to the
				// collection.
				_trSupplierBusinessCardRowTdCell1.ChildElements.Add(_trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeSupplierBusinessCardRowCell1SupplierBusinessCardElement()  {
			if (_trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard == null) {
			// The card is rendered as a remote layout from the company business card instance; the
			// company code comes from the model, and the user's language and culture are read
			// once, when the zone is first created, not on each render.
			_trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard = new MVCViewContentZone(null) {Controller = this,Id = "trSupplierBusinessCardRow_tdCell1_ctzSupplierBusinessCard",ParentElement = _trSupplierBusinessCardRowTdCell1	,Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.RemoteLayout ,MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard" ,ActionName = "BusinessCard" , Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "code", Value = Model.CompanyCode}, new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}})	};
				// The configuration key names the BusinessCard action on CompanyBusinessCard,
				// matching the ActionName and instance set on the zone.
				GetServiceActionConfiguration(new string[] {@"CompanyBusinessCard.BusinessCard"}, _trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element trPriceListQuotationButtonRow in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializePriceListQuotationButtonRowElement()  {
			if (_trPriceListQuotationButtonRow == null) {
			// The row is shown only while a price list supplier is selected; because the condition
			// is a delegate, it is rechecked against the current model each time visibility is
			// asked for, not fixed at construction.
			_trPriceListQuotationButtonRow = new MVCViewTableRow(null) {Controller = this,Id = "trPriceListQuotationButtonRow",IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedPriceListSupplierId.HasValue),ParentElement = _tblPriceListContainerTable	};
				_trPriceListQuotationButtonRow.Cells = new MVCViewTableCellCollection();
				InitializePriceListQuotationButtonRowCell1Element();
				_trPriceListQuotationButtonRow.Cells.Add(_trPriceListQuotationButtonRowTdCell1);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element trPriceListQuotationButtonRowTdCell1 in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializePriceListQuotationButtonRowCell1Element()  {
			if (_trPriceListQuotationButtonRowTdCell1 == null) {
			_trPriceListQuotationButtonRowTdCell1 = new MVCViewTableCell(null) {Controller = this,Id = "trPriceListQuotationButtonRow_tdCell1",ParentElement = _trPriceListQuotationButtonRow	};
				_trPriceListQuotationButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePriceListQuotationButtonRowCell1PriceListQuotationButtonLineElement();
				_trPriceListQuotationButtonRowTdCell1.ChildElements.Add(_trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializePriceListQuotationButtonRowCell1PriceListQuotationButtonLineElement()  {
			if (_trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine == null) {
			_trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine = new MVCViewDiv(null) {Controller = this,Id = "trPriceListQuotationButtonRow_tdCell1_divPriceListQuotationButtonLine",CssClass = "FenlalioButtonLine",ParentElement = _trPriceListQuotationButtonRowTdCell1	};
				_trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The button is created before it is added to the line so that the collection
				// never holds a null entry.
				InitializeQuotationGenElement();
				_trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine.ChildElements.Add(_btnQuotationGen);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element btnQuotationGen in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeQuotationGenElement()  {
			if (_btnQuotationGen == null) {
				// Wrappers
				var quotationWrapper = new StringValueWrapper("Quotation");
			// One wrapper instance is shared by help text, title and text, so all three always
			// show the same value.
			_btnQuotationGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnQuotationGen") {Controller = this,Id = "btnQuotationGen",ParentElement = _trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine	,HelpText = quotationWrapper ,Title = quotationWrapper ,Text = quotationWrapper}
			;

				//Is StringFormatValueWrapper
				if(_btnQuotationGen.Text is StringFormatValueWrapper)
				{
					// Get the sentence dynamic fragments
					List<object> dynamicFragments = new List<object>();
					StringFormatValueWrapper sentence = _btnQuotationGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						// Every fragment gets an empty expression id, and a wrapper without a
						// value contributes an empty string rather than null, so the serialized
						// list always has one entry per format value.
						dynamicFragments.Add(new {DynamicExpressionId = string.Empty,DynamicValue = value.HasValue ? value.Value : string.Empty});
					}

					// The fragments are serialized into an HTML attribute so the client can see
					// the dynamic parts of the sentence; the attribute is written only in the
					// StringFormatValueWrapper case.
					_btnQuotationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynamicFragments);
				}

						// The click calls ShowSupplierQuotations with a GET over Ajax and blocks
						// the form while the request is pending, so the form cannot be submitted
						// again until the response arrives.
						_btnQuotationGen.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME,ControllerName = "BuyerCatalogEdit",ActionName = "ShowSupplierQuotations",UseAjax = true,BlockForm = true,Method = System.Web.Mvc.HttpVerbs.Get});
				// The service action name given here must match the action the trigger calls, so
				// its configuration is attached to this button.
				GetServiceActionConfiguration(new string[] {@"BuyerCatalogEdit.ShowSupplierQuotations"}, _btnQuotationGen);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element fdsLotQuotationFieldset in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeLotQuotationFieldsetElement()  {
			if (_fdsLotQuotationFieldset == null) {
			// Visibility is evaluated when the delegate runs, not when the fieldset is built, so
			// later changes to LotsQuotationVisible still take effect. It reads
			// LotsQuotationVisible.Value.Value, so both levels must be set before rendering;
			// object.Equals against true treats any non-true result as hidden.
			_fdsLotQuotationFieldset = new MVCViewFieldSet(null) {Controller = this,Id = "fdsLotQuotationFieldset",Width = new System.Web.UI.WebControls.Unit("100%") ,IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.LotsQuotationVisible.Value.Value, true)),ParentElement = _stpItemsQuotations	};
				_fdsLotQuotationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table's constructor reads _fdsLotQuotationFieldset as its parent, which is
				// already assigned at this point, so the table links back to this fieldset.
				InitializeLotsQuotationTableElement();
				_fdsLotQuotationFieldset.ChildElements.Add(_tblLotsQuotationTable);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element tblLotsQuotationTable in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeLotsQuotationTableElement()  {
			if (_tblLotsQuotationTable == null) {
			// Rows are added in the order below, and that order is the display order: the
			// questionnaire row, a separator, then row 3.
			_tblLotsQuotationTable = new MVCViewTable(null) {Controller = this,Id = "tblLotsQuotationTable",CssClass = "Form",Width = new System.Web.UI.WebControls.Unit("100%"),ParentElement = _fdsLotQuotationFieldset	};
				_tblLotsQuotationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLotsQuotationTableRow2Element();
				_tblLotsQuotationTable.ChildElements.Add(_tblLotsQuotationTableTrRow2);
				InitializeLotsQuotationTableRowSeparator2Element();
				_tblLotsQuotationTable.ChildElements.Add(_tblLotsQuotationTableTrRowSeparator2);
				InitializeLotsQuotationTableRow3Element();
				_tblLotsQuotationTable.ChildElements.Add(_tblLotsQuotationTableTrRow3);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element tblLotsQuotationTableTrRow2 in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeLotsQuotationTableRow2Element()  {
			if (_tblLotsQuotationTableTrRow2 == null) {
			_tblLotsQuotationTableTrRow2 = new MVCViewTableRow(null) {Controller = this,Id = "tblLotsQuotationTable_trRow2",ParentElement = _tblLotsQuotationTable	};
				_tblLotsQuotationTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeLotsQuotationTableRow2Cell1Element();
				_tblLotsQuotationTableTrRow2.Cells.Add(_tblLotsQuotationTableTrRow2TdCell1);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element tblLotsQuotationTableTrRow2TdCell1 in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeLotsQuotationTableRow2Cell1Element()  {
			if (_tblLotsQuotationTableTrRow2TdCell1 == null) {
			_tblLotsQuotationTableTrRow2TdCell1 = new MVCViewTableCell(null) {Controller = this,Id = "tblLotsQuotationTable_trRow2_tdCell1",CssClass = "Grid",ParentElement = _tblLotsQuotationTableTrRow2	};
				_tblLotsQuotationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeQuotationQuestionnaireElement();
				_tblLotsQuotationTableTrRow2TdCell1.ChildElements.Add(_incQuotationQuestionnaire);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element incQuotationQuestionnaire in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeQuotationQuestionnaireElement()  {
			if (_incQuotationQuestionnaire == null) {
			// RenderElementId gives the included data sheet a fixed element id, so only one such
			// include should render on the page.
			_incQuotationQuestionnaire = new MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController,AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel,BuyerCatalogEditModel>("") {Controller = this,Id = "incQuotationQuestionnaire",Name = @"incQuotationQuestionnaire",ParentElement = _tblLotsQuotationTableTrRow2TdCell1	,RenderElementId = "MainFormDataSheet"};
				// The model creator keeps the Model reference held by the controller when the
				// include is first created; the included data sheet controller gets its own model
				// from it instead of using BuyerCatalogEditModel directly.
				_incQuotationQuestionnaire.ModelCreator = new BuyerCatalogEditQuotationQuestionnaireModelCreator(Model);
			}
		}

		
		/// <summary>
		/// This method creates controller visible element tblLotsQuotationTableTrRowSeparator2 in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeLotsQuotationTableRowSeparator2Element()  {
			if (_tblLotsQuotationTableTrRowSeparator2 == null) {
			// The separator row gets no cells; it only sits between the two content rows.
			_tblLotsQuotationTableTrRowSeparator2 = new MVCViewTableRow(null) {Controller = this,Id = "tblLotsQuotationTable_trRowSeparator2",ParentElement = _tblLotsQuotationTable	};
			}
		}

		
		/// <summary>
		/// This method creates controller visible element tblLotsQuotationTableTrRow3 in a lazy loading manner.
		/// Call this method directly to instantiate the element yourself, otherwise it will be lazy loaded when the code needs this control.
		/// </summary>
		public virtual void InitializeLotsQuotationTableRow3Element()  {
			if (_tblLotsQuotationTableTrRow3 == null) {
			_tblLotsQuotationTableTrRow3 = new MVCViewTableRow(null) {Controller = this,Id = "tblLotsQuotationTable_trRow3",ParentElement = _tblLotsQuotationTable	};
				_tblLotsQuotationTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeLotsQuotationTableRow3Cell1Element();
				_tblLotsQuotationTableTrRow3.Cells.Add(_tblLotsQuotationTableTrRow3TdCell1);
			}
		}
	}
}
