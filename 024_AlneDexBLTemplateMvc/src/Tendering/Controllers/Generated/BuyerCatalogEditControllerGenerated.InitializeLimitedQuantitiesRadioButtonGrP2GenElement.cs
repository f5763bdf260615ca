/*
 * Builds part of the buyer catalog edit summary view tree: the limited-quantities yes/no radio
 * group, the validation cell of row 7, and row 9 with its currency label and default-currency
 * select. Each Initialize method runs only while its backing field is null. It configures a
 * temporary element, wires Controller, Id and ParentElement, then stores it in the field.
 * Container methods store themselves first and then call their child initializers, so each child
 * reads a non-null parent. Row 9 builds the label cell before the field cell, so the select can
 * link to the already created currency label.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
		
		/// <summary>
		/// Methods that handles the initialization logic of _rdbgLimitedQuantitiesRadioButtonGrP2Gen
		/// </summary>
		public virtual void InitializeLimitedQuantitiesRadioButtonGrP2GenElement()
		{
			// The null check makes repeat calls do nothing, so the element and its model bindings
			// are created only once per controller instance.
			if (_rdbgLimitedQuantitiesRadioButtonGrP2Gen == null)
			{
				MVCViewRadioButtonGroup _rdbgLimitedQuantitiesRadioButtonGrP2GenTmp = new MVCViewRadioButtonGroup("BusinessLine.Tendering.BuyerCatalogEdit.rdbgLimitedQuantitiesRadioButtonGrP2GenFalseText");
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.Controller = this;
				
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.Id = @"rdbgLimitedQuantitiesRadioButtonGrP2Gen";
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.Name = @"rdbgLimitedQuantitiesRadioButtonGrP2Gen";
				// ValueNode is a lambda, so the model node is looked up each time it is invoked
				// rather than captured now.
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.ValueNode = () => { return Model.CurrentCatalog.Value.HasLimitedQuantities; };
				// The parent field is read at this moment. If row 7's cell 2 has not been
				// initialized yet, the group keeps a null parent even if the cell is created
				// later.
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2;
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.HelpText = new StringValueWrapper("");				
				_rdbgLimitedQuantitiesRadioButtonGrP2GenTmp.Title = new StringValueWrapper("");				
				_rdbgLimitedQuantitiesRadioButtonGrP2Gen = _rdbgLimitedQuantitiesRadioButtonGrP2GenTmp;
				// Unlike ValueNode, the creator receives the node value read now. It also gets the
				// "Yes"/"No" texts and the true/false sentence codes, which it uses to build the
				// two boolean radio items.
				_rdbgLimitedQuantitiesRadioButtonGrP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLimitedQuantitiesRadioButtonGrP2Gen, Model.CurrentCatalog.Value.HasLimitedQuantities, new StringValueWrapper("Yes"),new StringValueWrapper("No"),"BusinessLine.Tendering.BuyerCatalogEdit.rdbgLimitedQuantitiesRadioButtonGrP2GenTrueText","BusinessLine.Tendering.BuyerCatalogEdit.rdbgLimitedQuantitiesRadioButtonGrP2GenFalseText");

				// The short-circuit order checks the catalog, then the node, then IsEnabled, so no
				// null node is dereferenced here. Disabled nodes get no identifier.
				if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.HasLimitedQuantities != null && Model.CurrentCatalog.Value.HasLimitedQuantities.IsEnabled)
				{
					MVCViewElementNodeIdentifier _rdbgLimitedQuantitiesRadioButtonGrP2GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.HasLimitedQuantities);
					
						_rdbgLimitedQuantitiesRadioButtonGrP2GenNodeIdentifier.Name = "rdbgLimitedQuantitiesRadioButtonGrP2Gen";
						
					// Attaching the identifier to the model node ties that node back to the
					// element name "rdbgLimitedQuantitiesRadioButtonGrP2Gen".
					Model.CurrentCatalog.Value.HasLimitedQuantities.NodeId = _rdbgLimitedQuantitiesRadioButtonGrP2GenNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Methods that handles the initialization logic of _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow7Cell3Element()
		{
			if (_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3 == null)
			{
				// This cell gets the "Validation" CSS class and no child elements, so it renders
				// empty unless something else fills it.
				MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3Tmp = new MVCViewTableCell(null);
				_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3Tmp.Controller = this;
				
				_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3Tmp.Id = @"fdsCatalogSummary_tblCatalogSummary_trRow7_tdCell3";
				_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3Tmp.CssClass = @"Validation";

				_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3Tmp.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow7;
				_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3 = _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3Tmp;

			}
		}
		
		/// <summary>
		/// Methods that handles the initialization logic of _fdsCatalogSummaryTblCatalogSummaryTrRow9
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow9Element()
		{
			if (_fdsCatalogSummaryTblCatalogSummaryTrRow9 == null)
			{
				MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow9Tmp = new MVCViewTableRow(null);
				_fdsCatalogSummaryTblCatalogSummaryTrRow9Tmp.Controller = this;
				
				_fdsCatalogSummaryTblCatalogSummaryTrRow9Tmp.Id = @"fdsCatalogSummary_tblCatalogSummary_trRow9";

				_fdsCatalogSummaryTblCatalogSummaryTrRow9Tmp.ParentElement = _fdsCatalogSummaryTblCatalogSummary;
				_fdsCatalogSummaryTblCatalogSummaryTrRow9 = _fdsCatalogSummaryTblCatalogSummaryTrRow9Tmp;
				// Cells must exist before the Add calls. The add order gives the column order:
				// label cell, field cell, then the cell 3 element.
				_fdsCatalogSummaryTblCatalogSummaryTrRow9.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs after the row field was assigned at the line above
				// the collection, so the cells read this row as their parent.
				InitializeCatalogSummaryCatalogSummaryRow9Cell1Element();
				_fdsCatalogSummaryTblCatalogSummaryTrRow9.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1);
				InitializeCatalogSummaryCatalogSummaryRow9Cell2Element();
				_fdsCatalogSummaryTblCatalogSummaryTrRow9.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2);
				InitializeCatalogSummaryCatalogSummaryRow9Cell3Element();
				_fdsCatalogSummaryTblCatalogSummaryTrRow9.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell3);
			}
		}
		
		/// <summary>
		/// Methods that handles the initialization logic of _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow9Cell1Element()
		{
			if (_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1 == null)
			{
				MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1Tmp = new MVCViewTableCell(null);
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1Tmp.Controller = this;
				
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1Tmp.Id = @"fdsCatalogSummary_tblCatalogSummary_trRow9_tdCell1";
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1Tmp.CssClass = @"Label";

				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1Tmp.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow9;
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1 = _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1Tmp;
				// The child collection is created before the label is initialized and added. Cell
				// 1 is stored just before, so the label picks it up as its parent.
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCurrencyGenElement();
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1.ChildElements.Add(_lblCurrencyGen);
			}
		}
		
		/// <summary>
		/// Methods that handles the initialization logic of _lblCurrencyGen
		/// </summary>
		public virtual void InitializeCurrencyGenElement()
		{
			if (_lblCurrencyGen == null)
			{
				MVCViewLabel _lblCurrencyGenTmp = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblCurrencyGen");
				_lblCurrencyGenTmp.Controller = this;
				
				_lblCurrencyGenTmp.Id = @"lblCurrencyGen";

				_lblCurrencyGenTmp.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1;
				_lblCurrencyGenTmp.HelpText = new StringValueWrapper("Currency");				
				_lblCurrencyGenTmp.Title = new StringValueWrapper("Currency");				
				_lblCurrencyGenTmp.Text = new StringValueWrapper("Currency");				
				// This is a plain id string that must match the select's Id "selDefaultCurrency".
				// Renaming one without the other breaks the link.
				_lblCurrencyGenTmp.AssociatedElementId = "selDefaultCurrency";				
				_lblCurrencyGen = _lblCurrencyGenTmp;
				// This branch runs only when Text is a StringFormatValueWrapper. Each value
				// becomes an object with an empty Quote and its Value, or an empty string when it
				// has none. For example, values "EUR" and a missing one become two entries, with
				// Value "EUR" and Value "". The list is serialized into the data-sentencevalues
				// attribute.
				if (_lblCurrencyGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesList = new List<object>();
					StringFormatValueWrapper sentenceValues = _lblCurrencyGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentencevalue in sentenceValues.Values)
					{
						sentenceValuesList.Add(new { Quote = string.Empty, Value = (sentencevalue.HasValue ? sentencevalue.Value : string.Empty) });
					}
					_lblCurrencyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
			}
		}
		
		/// <summary>
		/// Methods that handles the initialization logic of _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2
		/// </summary>
		public virtual void InitializeCatalogSummaryCatalogSummaryRow9Cell2Element()
		{
			if (_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2 == null)
			{
				MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2Tmp = new MVCViewTableCell(null);
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2Tmp.Controller = this;
				
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2Tmp.Id = @"fdsCatalogSummary_tblCatalogSummary_trRow9_tdCell2";
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2Tmp.CssClass = @"Field";

				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2Tmp.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow9;
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2 = _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2Tmp;
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Cell 1, and with it _lblCurrencyGen, is built before this cell in row 9. That
				// order lets AssociatedLabel below receive a non-null label.
				InitializeDefaultCurrencyElement();
				_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2.ChildElements.Add(_selDefaultCurrency);
			}
		}	
		
		/// <summary>
		/// Methods that handles the initialization logic of _selDefaultCurrency
		/// </summary>
		public virtual void InitializeDefaultCurrencyElement()
		{
			if (_selDefaultCurrency == null)
			{
				MVCViewSelect _selDefaultCurrencyTmp = new MVCViewSelect("BusinessLine.Tendering.BuyerCatalogEdit.selDefaultCurrency");
				_selDefaultCurrencyTmp.Controller = this;
				
				_selDefaultCurrencyTmp.Id = @"selDefaultCurrency";
				_selDefaultCurrencyTmp.Name = @"selDefaultCurrency";
				_selDefaultCurrencyTmp.ValueNode = () => { return Model.CurrentCatalog.Value.DefaultCurrencyCode; };
				// The select is editable only in the CreateBuyerCatalog perspective and is
				// read-only in every other perspective.
				if (Model.CurrentPerspective.Equals(BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog))
				{
					_selDefaultCurrencyTmp.IsEnabled = true;
				}
				else
				{
					_selDefaultCurrencyTmp.IsEnabled = false;
				}

				_selDefaultCurrencyTmp.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2;
				_selDefaultCurrencyTmp.HelpText = new StringValueWrapper("");				
				_selDefaultCurrencyTmp.Title = new StringValueWrapper("");				
				_selDefaultCurrencyTmp.LoadMSDropdownScript = false;
				_selDefaultCurrencyTmp.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
				// Options come from Model.GetCurrenciesRefDataList(). Each item becomes an option
				// whose text is the description and whose value is the code. An option is selected
				// only when the catalog's DefaultCurrencyCode has a value equal to that code. For
				// example, with default "USD" and items EUR and USD, only the USD option is
				// selected.
				_selDefaultCurrencyTmp.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode , CurrencyRefDataModel>((CurrencyRefDataModelValueNode item) => 
				{ 
					return new MVCViewOption(null)
					{
						Text = new StringValueWrapper(item.Value.Description.Value),
						Value = item.Value.Code,
						Selected = (Model.CurrentCatalog.Value.DefaultCurrencyCode.HasValue && Model.CurrentCatalog.Value.DefaultCurrencyCode.Value.Equals(item.Value.Code.Value))
					};
				}));

				_selDefaultCurrency = _selDefaultCurrencyTmp;
				// This is the reverse of the label's AssociatedElementId, linking the select back
				// to the currency label object.
				_selDefaultCurrency.AssociatedLabel = _lblCurrencyGen;
				// On change, the form is submitted (BypassFormSubmit is false) through an Ajax
				// postback to the DefaultCurrencyChanged action of this controller's area and
				// controller. The form stays blocked while the request runs.
				_selDefaultCurrency.OnChange.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "DefaultCurrencyChanged",
					UseAjax = true,
					BlockForm = true
				}
				);
				// This uses the same guard as the radio group. This identifier additionally
				// carries the "Currency" label and the label's sentence code, so the model node
				// can be described by the label text.
				if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.DefaultCurrencyCode != null && Model.CurrentCatalog.Value.DefaultCurrencyCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier _selDefaultCurrencyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.DefaultCurrencyCode);
					
						_selDefaultCurrencyNodeIdentifier.Name = "selDefaultCurrency";
						
                        _selDefaultCurrencyNodeIdentifier.Label = new StringValueWrapper("Currency");
						
						_selDefaultCurrencyNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerCatalogEdit.lblCurrencyGen");
					
					Model.CurrentCatalog.Value.DefaultCurrencyCode.NodeId = _selDefaultCurrencyNodeIdentifier;
				}
				
                // The key "BuyerCatalogEdit.DefaultCurrencyChanged" pairs with the OnChange action
                // name above. The select is passed along so that configuration applies to this
                // element.
                GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.DefaultCurrencyChanged" }, _selDefaultCurrency);
			}
		}
    }
}
