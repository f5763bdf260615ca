/*
 * Lazily builds part of a read-only view tree for a planned acquisition: the second cell of row 7
 * (a currency box with the expected total value, a dash span and a currency span), the third cell
 * of row 7, and row 8 with its three cells. Each Initialize method checks its backing field for
 * null, so repeat calls reuse the element already built. Each element copies its container's field
 * into ParentElement when it is created, so containers are assigned before their children are
 * initialized. Visibility is given as lambdas over Model, which the element evaluates rather than
 * fixing a value here.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Services.Marketplace.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Descriptors;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.DataSheetManager.Entities;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using Newtonsoft.Json;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Абстрактен базов клас за контролера част генерирана от платформата
    /// </summary>
	public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
	{
		
		
		/// <summary>
		/// Creates the "Field" cell and adds its three children in order: currency box, dash span,
		/// currency span. Each child is initialized and then added, because the Initialize call is
		/// what fills the field being added.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell2Element()
		{
			
			// If the cell already exists, the child initializers are not run again, so a second
			// call adds no duplicate children.
			if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 == null)
			{
				// ParentElement takes the row 7 field as it is now, so that row must be assigned
				// before this runs or the cell gets a null parent.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7_tdCell2", CssClass = @"Field", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 };
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is set, so the child's ParentElement points at this
				// cell.
				InitializeExpectedTotalValueElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements.Add(_cbxExpectedTotalValue);
				InitializeExpectedTotalValueNullElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements.Add(_spnExpectedTotalValueNull);
				InitializeExpectedTotalValueCurrencyElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2.ChildElements.Add(_spnExpectedTotalValueCurrency);
			}
		}
		
		/// <summary>
		/// Binds a disabled currency box to the plan's ExpectedTotalValue node, copying its bounds,
		/// the decimal digits and, for enabled nodes, a node identifier.
		/// </summary>
		public virtual void InitializeExpectedTotalValueElement()
		{
			StringValueWrapper vHelpText;
			StringValueWrapper vTitle;
			MVCViewElementNodeIdentifier vIdentifier;
			
			// The null check makes this idempotent, so the bounds and node id below are applied
			// only on first creation.
			if(_cbxExpectedTotalValue == null)
			{
				vHelpText = new StringValueWrapper(@"");
				vTitle = new StringValueWrapper(@"");
				// ValueNode and IsVisible are delegates, so they read Model when evaluated; the
				// box shows only while ExpectedTotalValue.HasValue is true.
				_cbxExpectedTotalValue = new MvcViewCurrencyBox(@"BusinessLine.App.ViewPlannedAcquisition.cbxExpectedTotalValue") { Controller = this, Id = "cbxExpectedTotalValue", Name = "cbxExpectedTotalValue", ValueNode = () => Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue, CssClass = "AlignRight Width190", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.HasValue), IsEnabled = false, ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2, HelpText = vHelpText, Title = vTitle };
				// Value is also set directly from the same node when the box is created.
				_cbxExpectedTotalValue.Value = Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue;
				
				// A bound is copied only if the node, its MinValue wrapper and that wrapper's
				// value all exist; otherwise the box keeps its own default minimum.
				if(Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue != null && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.MinValue != null && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.MinValue.HasValue)
				{
					_cbxExpectedTotalValue.MinValue = Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.MinValue;
				}
				
				if(Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue != null && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.MaxValue != null && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.MaxValue.HasValue)
				{
					_cbxExpectedTotalValue.MaxValue = Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.MaxValue;
				}
				
				// Decimal digits come from CurrentAnnualPurchasingPlan rather than the NA wrapper
				// used above; for example, DecimalPlaces of 2 gives the box 2 digits.
				_cbxExpectedTotalValue.DecimalDigits = Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
				_cbxExpectedTotalValue.FixedDecimalDigits = new BooleanValueWrapper(true);
				
				// Only an enabled node gets a NodeIdentifier named "cbxExpectedTotalValue", which
				// links the model node to this control's name.
				if(Model.CurrentAnnualPurchasingPlanNA.HasValue && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue != null && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.IsEnabled)
				{
					vIdentifier = new MVCViewElementNodeIdentifier (Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue);
					vIdentifier.Name = @"cbxExpectedTotalValue";
					Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.NodeId = vIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Creates a span whose text, title and help text are all "-", standing in for the value.
		/// </summary>
		public virtual void InitializeExpectedTotalValueNullElement()
		{
			StringValueWrapper vHelpText;
			StringValueWrapper vTitle;
			StringValueWrapper vText;
			List<Object> vSentencesObjects;
			StringFormatValueWrapper vSentence;
			
			if(_spnExpectedTotalValueNull == null)
			{
				vHelpText = new StringValueWrapper(@"-");
				vTitle = new StringValueWrapper(@"-");
				vText = new StringValueWrapper(@"-");
				// Visible when the expected value is missing or the plan has no currency code, as
				// re-evaluated from Model each time IsVisible is read.
				_spnExpectedTotalValueNull = new MVCViewSpan(@"BusinessLine.App.ViewPlannedAcquisition.spnExpectedTotalValueNull") { Controller = this, Id = "spnExpectedTotalValueNull", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedTotalValue.HasValue || Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode.Value == null), ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2, HelpText = vHelpText, Title = vTitle, Text = vText };
				
				// Only a StringFormatValueWrapper text has sentence parts to export; any other
				// text adds no data-sentencevalues attribute.
				if(_spnExpectedTotalValueNull.Text is StringFormatValueWrapper)
				{
					vSentencesObjects = new List<Object>();
					vSentence = _spnExpectedTotalValueNull.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> vSentenceValue in vSentence.Values)
					{
						// An unset part becomes an empty string; for example, parts "a" and an
						// unset one yield [{Key:"",Value:"a"},{Key:"",Value:""}].
						vSentencesObjects.Add(new { Key = String.Empty, Value = vSentenceValue.HasValue ? vSentenceValue.Value : String.Empty });
					}
					
					_spnExpectedTotalValueNull.Attributes["data-sentencevalues"] = vSentencesObjects.SerializeToHtmlAttribute<List<Object>>();
				}
			}
		}
		
		/// <summary>
		/// Creates an unnamed span whose text is built from a single space followed by the plan's
		/// CurrencyCode wrapper.
		/// </summary>
		public virtual void InitializeExpectedTotalValueCurrencyElement()
		{
			StringValueWrapper LocalExpectedTotalValueCurrency_text574c1d9b2adf70e7d87d224e65c5b7d4;
			List<Object> LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentencesObjects;
			StringFormatValueWrapper LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentence;
			
			if(_spnExpectedTotalValueCurrency == null)
			{
				// Visibility depends only on whether CurrencyCode.Value is null, checked through
				// the delegate each time it is read.
				_spnExpectedTotalValueCurrency = new MVCViewSpan(null) { Controller = this, Id = "spnExpectedTotalValueCurrency", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode.Value == null), ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 };
				
				LocalExpectedTotalValueCurrency_text574c1d9b2adf70e7d87d224e65c5b7d4 = new StringValueWrapper(@" ");
				
				// The CurrencyCode wrapper itself is placed in the list, not its current string,
				// so the text follows that wrapper's value.
				_spnExpectedTotalValueCurrency.Text = new StringBuilderValueWrapper()
				{
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
					{
						LocalExpectedTotalValueCurrency_text574c1d9b2adf70e7d87d224e65c5b7d4,
						Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode
					})
				};
				
				// The same sentence-value export as for the dash span, applied only if Text is a
				// StringFormatValueWrapper.
				if(_spnExpectedTotalValueCurrency.Text is StringFormatValueWrapper)
				{
					LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentencesObjects = new List<Object>();
					LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentence = _spnExpectedTotalValueCurrency.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> vSentenceValue in LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentence.Values)
					{
						LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentencesObjects.Add(new { Key = String.Empty, Value = vSentenceValue.HasValue ? vSentenceValue.Value : String.Empty });
					}
					
					_spnExpectedTotalValueCurrency.Attributes["data-sentencevalues"] = LocalExpectedTotalValueCurrency__text574c1d9b2adf70e7d87d224e65c5b7d4__sentencesObjects.SerializeToHtmlAttribute<List<Object>>();
				}
			}
		}
		
		/// <summary>
		/// Creates the empty "Validation" cell of row 7, parented to the row 7 field.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Cell3Element()
		{
			
			if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow7_tdCell3", CssClass = @"Validation", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 };
			}
		}
		
		/// <summary>
		/// Creates row 8 under the general table field and fills its cell collection.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Element()
		{
			
			if(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8 = new MVCViewTableRow(null) { Controller = this, Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow8", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable };
				// The cell collection must exist before any Add below.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells = new MVCViewTableCellCollection();
				// Cells are added in call order 1, 2, 3; if a cell field was already set, its
				// initializer skips creation and the existing cell is added.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3);
			}
		}
	}
}
