/*
 * Builds part of the view element tree for a budget information table on a supplier edit screen,
 * covering a currency box, its currency span, a third cell for row 1, and row 2 with its label and
 * field cells. Each initializer creates its element only while the backing field is still null, so
 * repeat calls keep the first instance. Elements bind to Model.CurrentAnnualPurchasingPlan.Value,
 * either as a value read now or through delegates read later. A row or cell stores itself in its
 * field before calling its child initializers, because each child reads that field as its
 * ParentElement when it is created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.MetaModels.Values;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.DataSheetManager.Entities;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Translations;
using System.Security.Cryptography;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.Mvc.Community.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Requests;
using Fenlalio.CommonLibrary.Net;
using AlneDex.Services.Marketplace.Contracts.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.Translator.Services.Contracts.Entities;
using AlneDex.Mvc.Community.App.Common;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BusinessItemLibrary.MVC.Models.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Shared;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
	{
		#region ViewElements

		/// <summary>
		/// Creates the read-only currency box in row 1, cell 2, and copies value limits, decimal
		/// settings and a node identifier from the plan's BudgetMenorQuantia node.
		/// </summary>
		public virtual void InitializeBudgetMenorQuantiaElement()
		{
			// The null guard makes later calls no-ops, so a box already built is not rebound to a
			// newer model.
			if (_cbxBudgetMenorQuantia == null)
			{
				// One empty wrapper serves as both help text and title.
				StringValueWrapper helpText = new StringValueWrapper(@"");
				const string name = @"BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxBudgetMenorQuantia";
				// ValueNode is a delegate that reads the node whenever it is invoked, while the
				// Value assignment below takes the node as it stands during initialization.
				MvcViewCurrencyBox cbxBudgetMenorQuantia = new MvcViewCurrencyBox(name)
				{
					Controller = this,
					Id = @"cbxBudgetMenorQuantia",
					Name = @"cbxBudgetMenorQuantia",
					ValueNode = () => Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia,
					CssClass = @"AlignRight Width190",
					IsEnabled = false,
					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2,
			
					HelpText = helpText,
					Title = helpText
				};

				_cbxBudgetMenorQuantia = cbxBudgetMenorQuantia;
				// This reads CurrentAnnualPurchasingPlan.Value before the HasValue check further
				// down.
				_cbxBudgetMenorQuantia.Value = Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia;
				// A minimum is copied only when the node exists and its MinValue has a value;
				// otherwise this code leaves MinValue on the box unset.
				if (
					Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia != null
					&& Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue != null
					&& Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue.HasValue
				)
				{
					_cbxBudgetMenorQuantia.MinValue = Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue;
				}
				// The maximum follows the same rule as the minimum, so a node with only a MinValue
				// gets a lower bound and no upper bound.
				if (
					Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia != null
					&& Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue != null
					&& Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue.HasValue
				)
				{
					_cbxBudgetMenorQuantia.MaxValue = Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue;
				}
				// The plan's DecimalPlaces sets the digit count, and FixedDecimalDigits true asks
				// for that count every time.
				_cbxBudgetMenorQuantia.DecimalDigits = Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
				_cbxBudgetMenorQuantia.FixedDecimalDigits = new BooleanValueWrapper(true);
				// The identifier is attached only when the plan has a value and the node is
				// enabled, so disabled nodes keep whatever NodeId they already had.
				if (Model.CurrentAnnualPurchasingPlan.HasValue)
				{
					if (Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled)
					{
						// The identifier wraps the model node and carries the element name, which
						// ties the node back to this box.
						var cbxBudgetMenorQuantiaNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia)
																{
																	Name = @"cbxBudgetMenorQuantia"
																};
						Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.NodeId = cbxBudgetMenorQuantiaNodeIdentifier;
					}
				}
			}
		}

		/// <summary>
		/// Creates the span that sits after the currency box in the same cell and shows the plan's
		/// currency code.
		/// </summary>
		public virtual void InitializeBudgetMenorQuantiaCurrencyElement()
		{
			if (_spnBudgetMenorQuantiaCurrency == null)
			{
				MVCViewSpan spnBudgetMenorQuantiaCurrency = new MVCViewSpan(null)
															{
																Controller = this,
																Id = @"spnBudgetMenorQuantiaCurrency",
																ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2
															};

				_spnBudgetMenorQuantiaCurrency = spnBudgetMenorQuantiaCurrency;
				// The text holds, in order, a wrapper containing a single space and the plan's
				// CurrencyCode wrapper.
				_spnBudgetMenorQuantiaCurrency.Text = new StringBuilderValueWrapper
													{
														Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
																	{
																			new StringValueWrapper(@" "),
																			Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode
																	})
													};
				// Only when the text is a format wrapper is each value written into a
				// data-sentencevalues attribute.
				if (_spnBudgetMenorQuantiaCurrency.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var texts = _spnBudgetMenorQuantiaCurrency.Text as StringFormatValueWrapper;
					foreach (var resourceElement in texts.Values)
					{
						// Every entry gets an empty key, and a value without content becomes an
						// empty string, so two values where the second is missing give
						// [{key:"",value:"x"},{key:"",value:""}].
						sentenceValues.Add(new {key = ""
										, value = resourceElement.HasValue ? resourceElement.Value : string.Empty});
					}
					_spnBudgetMenorQuantiaCurrency.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the third cell of row 1 with the Validation CSS class; no child elements are
		/// added to it here.
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell3Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 == null)
			{
				MVCViewTableCell fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = new MVCViewTableCell(null)
																				{
																					Controller = this,
																					Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell3",
																					CssClass = @"Validation",
																					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1
																				};

				_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3;
			}
		}

		/// <summary>
		/// Creates row 2 of the budget table and fills it with its three cells in order.
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow2 == null)
			{
				// IsVisible is a delegate, so the row shows or hides according to
				// BudgetMinimaQuantia.IsVisible at the moment visibility is read, not at creation.
				MVCViewTableRow fdsBudgetInfoTblBudgetInfoTableTrRow2 = new MVCViewTableRow(null)
																		{
																			Controller = this,
																			Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow2",
																			IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsVisible),
																			ParentElement = _fdsBudgetInfoTblBudgetInfoTable
				                                                       };

				// The row must be stored before the cell initializers run, since each cell reads
				// this field as its parent.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2 = fdsBudgetInfoTblBudgetInfoTableTrRow2;
				// A new collection is created on each first build, and the Add calls below fix the
				// cell order as 1, 2, 3.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
				// If a cell already existed, its initializer does nothing and the existing
				// instance is still added here.
				InitializeBudgetInfoBudgetInfoTableRow2Cell1Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1);
				InitializeBudgetInfoBudgetInfoTableRow2Cell2Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2);
				InitializeBudgetInfoBudgetInfoTableRow2Cell3Element();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Creates the Label-styled first cell of row 2 and puts the Mínima Cuantía label in it.
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell1Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 == null)
			{
				MVCViewTableCell fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = new MVCViewTableCell(null)
																				{
																					Controller = this,
																					Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell1",
																					CssClass = @"Label",
																					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2
				                                                               };

				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1;
				// The child collection is set before the label initializer so the label can be
				// added right after it is built.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetMinimaQuantiaLabelElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1.ChildElements.Add(_lblBudgetMinimaQuantiaLabel);
			}
		}

		/// <summary>
		/// Creates the label for the Mínima Cuantía contract limit, using one wrapper for its help
		/// text, title and text.
		/// </summary>
		public virtual void InitializeBudgetMinimaQuantiaLabelElement()
		{
			if (_lblBudgetMinimaQuantiaLabel == null)
			{
				StringValueWrapper helpTextAndTitleAndText = new StringValueWrapper(@"Mínima Cuantía contract limit: ");
				const string name = @"BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblBudgetMinimaQuantiaLabel";
				MVCViewLabel lblBudgetMinimaQuantiaLabel = new MVCViewLabel(name)
															{
																Controller = this,
																Id = @"lblBudgetMinimaQuantiaLabel",
																ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1,
			
																HelpText = helpTextAndTitleAndText,
																Title = helpTextAndTitleAndText,
																Text = helpTextAndTitleAndText
															};

				_lblBudgetMinimaQuantiaLabel = lblBudgetMinimaQuantiaLabel;
				// With a plain string wrapper as its text this branch is skipped; a format wrapper
				// would have its values serialized into data-sentencevalues as for the currency
				// span.
				if (_lblBudgetMinimaQuantiaLabel.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var texts = _lblBudgetMinimaQuantiaLabel.Text as StringFormatValueWrapper;
					foreach (var resourceElement in texts.Values)
					{
						// Missing values are written as empty strings and all keys are empty.
						sentenceValues.Add(new {key = ""
										, value = resourceElement.HasValue ? resourceElement.Value : string.Empty});
					}
					_lblBudgetMinimaQuantiaLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the Field-styled second cell of row 2, holding the Mínima Cuantía box followed
		/// by its currency span.
		/// </summary>
		public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2Element()
		{
			if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 == null)
			{
				MVCViewTableCell fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = new MVCViewTableCell(null)
																				{
																					Controller = this,
																					Id = @"fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2",
																					CssClass = @"Field",
																					ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2
				                                                               };

				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2;
				// The box is added before the span, which matches the amount-then-currency order
				// used in row 1.
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer reads this cell's field as its parent, so the field is
				// assigned first.
				InitializeBudgetMinimaQuantiaElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements.Add(_cbxBudgetMinimaQuantia);
				// The span is added even if its initializer found it already built, so the same
				// instance is added again.
				InitializeBudgetMinimaQuantiaCurrencyElement();
				_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2.ChildElements.Add(_spnBudgetMinimaQuantiaCurrency);
			}
		}

		#endregion ViewElements
	}
}
