/*
 * Builds the view elements for part of a localization options table on demand: a currency label, a
 * cell holding a currency dropdown, the dropdown itself, a validation cell, and a row whose three
 * cells are filled in order. Each Initialize method creates its element only while its backing
 * field is null, links it to this controller and a parent element, and registers it with
 * AddViewElementInstance under a fixed key. Container initializers call each child's initializer
 * before adding that child field to their collection, so a child is created before it is attached.
 * ParentElement takes whatever the parent field holds when the child is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using System.Dynamic;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MetaModels.Forms;
using Fenlalio.CommonLibrary.MetaModels.Search;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MetaModels.Common;


using AlneDex.CommonBusiness.MetaModels;




using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.BusinessItemLibrary;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Backing fields stay null until their Initialize method runs, and that null is what tells
		/// the method to build the element.
		/// </summary>
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1;
		protected MVCViewLabel _lblLanguagesInWichProjectsOrRequeGen;
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2;
		protected MVCViewTableCell _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3;
				//Instance Creators:
		public virtual void InitializeCurrencyInWichProjectsOrRequesGenElement()
		{
			// The null check makes repeated calls do nothing, so the first instance and its single
			// registration are kept.
			if (_lblCurrencyInWichProjectsOrRequesGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal text.
				StringValueWrapper __lblCurrencyInWichProjectsOrRequesGenTextValueWrapper = new StringValueWrapper("Currency in wich projects or Requests to participate may be drawn to");
				this._lblCurrencyInWichProjectsOrRequesGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCurrencyInWichProjectsOrRequesGen") { 
					 Controller = this, 
					Id = "lblCurrencyInWichProjectsOrRequesGen",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1,
					HelpText = __lblCurrencyInWichProjectsOrRequesGenTextValueWrapper,
					Title = __lblCurrencyInWichProjectsOrRequesGenTextValueWrapper,
					Text = __lblCurrencyInWichProjectsOrRequesGenTextValueWrapper,
				};
				// This branch runs only when Text yields a StringFormatValueWrapper.
				if(_lblCurrencyInWichProjectsOrRequesGen.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an object with an empty Type and its text. A value
					// without HasValue gives an empty string. For example, values "A" and unset
					// produce [{Type:"",Text:"A"},{Type:"",Text:""}].
					var sentenceParts = new List<object>();
					var formatValueWrapper = _lblCurrencyInWichProjectsOrRequesGen.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in formatValueWrapper.Values)
					{
						sentenceParts.Add(new {Type="", Text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lblCurrencyInWichProjectsOrRequesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParts);
				}
				// The registration key drops the "lbl" prefix that the Id carries, so lookups by
				// key and by Id use different strings.
				AddViewElementInstance("CurrencyInWichProjectsOrRequesGen", _lblCurrencyInWichProjectsOrRequesGen);
			}
		}
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell2Element()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2 == null)
			{
				// This cell is parented to the Row5 field and, unlike the other cells here, sets
				// no CssClass.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2 = new MVCViewTableCell() { 
					 Controller = this, 
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5_tdCell2",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5,
				};
				// The child collection must exist before Add is called on it below.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Guarantees _selLocalizationCurrency is non-null before it is added. If it was
				// already built, that existing instance is the one added.
				InitializeLocalizationCurrencyElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2.ChildElements.Add(_selLocalizationCurrency);
				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow5Cell2", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2);
			}
		}
		public virtual void InitializeLocalizationCurrencyElement()
		{
			if (_selLocalizationCurrency == null)
			{
				StringValueWrapper __selLocalizationCurrencyTextValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda and reads the dossier's currency node each time it is
				// invoked. IsEnabled is computed once here: it is false in the ViewProcedure
				// perspective or when the currency node is not enabled.
				this._selLocalizationCurrency = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selLocalizationCurrency") { 
					 Controller = this, 
					Id = "selLocalizationCurrency",
					 Name = "selLocalizationCurrency",
					ValueNode = () => Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode,
					IsEnabled = !Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure) && Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.IsEnabled,
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2,
					HelpText = __selLocalizationCurrencyTextValueWrapper,
					Title = __selLocalizationCurrencyTextValueWrapper,
				LoadMSDropdownScript = false,
				DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
				};
				// Options come from Model.GetCurrenciesRefDataList(). Each option shows the item's
				// Description, uses its Code as value, and is selected only when the dossier
				// currency has a value equal to that code. For example, dossier "EUR" marks only
				// the "EUR" item selected. The OnChange trigger that follows posts the select's
				// value as localizationCurrency to LocalizationCurrencyChanged by Ajax while
				// blocking the form.
				_selLocalizationCurrency.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(Model.GetCurrenciesRefDataList(), 
				new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(item => new MVCViewOption{Text=new StringValueWrapper(item.Value.Description.Value),Value = item.Value.Code,Selected = Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue && Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value.Equals(item.Value.Code.Value)}));
				//Properties of _selLocalizationCurrency
				_selLocalizationCurrency.OnChange.Add(new MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "LocalizationCurrencyChanged",
					UseAjax = true,
					BlockForm=true,
					Method=HttpVerbs.Post,Arguments= new MVCViewArgumentCollection(new[] {new MVCViewArgument() {Name="localizationCurrency",Value=new MVCViewFormElementArgumentValue{Element = ()=> _selLocalizationCurrency}}})
				});				//End OnChange events of _selLocalizationCurrency
				//End properties of _selLocalizationCurrency
				//Set the source ValueNode for the element
				if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode != null && Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.IsEnabled)
				{
					// Only when a dossier exists and its currency node is non-null and enabled,
					// the node is tagged with an identifier named after the select, linking the
					// data node to this element's name.
					var identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode);
					identifier.Name = "selLocalizationCurrency";
					Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.NodeId = identifier;
				}
				//END Set the source ValueNode for the element
				GetServiceActionConfiguration(new string[]{"ProcedureEdit.LocalizationCurrencyChanged"},  _selLocalizationCurrency);
				AddViewElementInstance("LocalizationCurrency", _selLocalizationCurrency);
			}
		}
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5cell3Element()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3 == null)
			{
				// This cell carries the "Validation" CSS class and gets no child elements here.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3 = new MVCViewTableCell() { 
					 Controller = this, 
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5_tdcell3",
					CssClass = "Validation",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5,
				};
				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow5cell3", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3);
			}
		}
		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageElement()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage == null)
			{
				// IsVisible wraps a delegate, so the selected language's Code.IsVisible is read
				// when visibility is queried rather than fixed at construction.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage = new MVCViewTableRow() { 
					 Controller = this, 
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SelectedLanguageRefData.Value.Code.IsVisible),
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable,
				};
				// Cells are added in the order Cell1, Cell2, Cell3. Each initializer runs right
				// before its Add, so the field is set when it is appended.
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells = new MVCViewTableCellCollection();
				InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1);
				InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell2Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell2);
				InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell3Element();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell3);
				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguage", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage);
			}
		}

		public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1Element()
		{
			if (_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1 == null)
			{
				// When called from the row initializer, the row field was assigned before this
				// call, so ParentElement is the row. If called first on its own, it takes whatever
				// the row field holds at that moment.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1 = new MVCViewTableCell() { 
					 Controller = this, 
					Id = "fdsLocalizationOptions_tblLocalizationOptionsTable_trRowAddLanguage_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage,
				};
				// The collection is created before the label is added, matching the pattern of the
				// other cells.
				this._fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer is relied on to set _lblLanguagesInWichProjectsOrRequeGen,
				// and whatever that field holds afterwards is added as the cell's only child.
				InitializeLanguagesInWichProjectsOrRequeGenElement();
				_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1.ChildElements.Add(_lblLanguagesInWichProjectsOrRequeGen);
				// Registering under the cell's key makes the cell available by name, as with every
				// other element here.
				AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRowAddLanguageCell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguageTdCell1);
			}
		}
	}
}
