/*
 * Builds the view elements for the compliance works value area of a contract detail view on first
 * use: a read-only money numeric box, a read-only text box that shows the sales contract currency
 * description, and the table cells and label for the warranty end date row. Each Initialize method
 * creates its element only while the backing field is still null, so later calls reuse the same
 * instance. Cell initializers first assign their own field, then call the child's initializer,
 * then put that child into a new ChildElements collection. A child takes its ParentElement from
 * the parent field at the moment it is built, so the parent has to be assigned first. Where the
 * matching model node is present and enabled, the node receives an MVCViewElementNodeIdentifier
 * named after the element, which links the model value back to its element.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;


using Fenlalio.ReferenceData.Mvc.Controller;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Generated;

using System.Security.Cryptography;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Logging;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.Services;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Helper;
using AlneDex.Mvc.Community.Helpers;
using IEnumerable=System.Collections.IEnumerable;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using System.ServiceModel.Activation;
using Fenlalio.CommonLibrary.Common.Enums;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		#region View Elements
		public virtual void InitializeComplianceWorksValueFieldElement()
		{
			// The null check lets this method be called any number of times while building the box
			// only once.
			if (_nbxComplianceWorksValueField == null)
			{
			    // A single empty wrapper instance is shared by HelpText and Title.
			    var empty = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the model path each time it is invoked. Value
				// is set separately below from a one-time read. ParentElement holds whatever the
				// cell field contains right now, and stays null if that cell has not been created
				// yet.
				_nbxComplianceWorksValueField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceWorksValueField") { Controller = this, Id = "nbxComplianceWorksValueField", Name = "nbxComplianceWorksValueField", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue, CssClass = "WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1, HelpText = empty, Title = empty };
												_nbxComplianceWorksValueField.MaskType = NumberDataMask.Money;
				_nbxComplianceWorksValueField.Value = (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue);
				// MinValue is copied only when the node exists and its MinValue is non-null and
				// has a value. Otherwise the box keeps its default minimum. The MaxValue check
				// below follows the same rule.
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue.HasValue)
				{
					_nbxComplianceWorksValueField.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue;				
				}
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue.HasValue)
				{
					_nbxComplianceWorksValueField.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue;				
				}
				// These three settings configure the money box for two decimal digits, fixed
				// decimal display and no negative values.
				_nbxComplianceWorksValueField.DecimalDigits = new ShortValueWrapper((short)2);
				_nbxComplianceWorksValueField.AllowNegativeValues = new BooleanValueWrapper((bool)false);
				_nbxComplianceWorksValueField.FixedDecimalDigits = new BooleanValueWrapper((bool)true);
								// The node identifier is attached only when ContractDetail and
								// FinancialSettings both have values and the ComplianceWorksValue
								// node exists and is enabled. A disabled node keeps whatever
								// NodeId it already had.
								if (this.Model.ContractDetail.HasValue)
				{
					if (this.Model.ContractDetail.Value.FinancialSettings.HasValue)
					{
						if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.IsEnabled)
						{
							var nodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue);
							// The identifier's Name matches the element's Name, which ties the
							// model node to this box.
							nodeId.Name = "nbxComplianceWorksValueField";
							this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksValue.NodeId = nodeId;
						}
					}

				}
                
							}			
		}
		public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element()
		{
			// The cell field is assigned before the child initializer runs, so the currency text
			// box gets this cell as its parent.
			if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 == null)
			{
				_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell2", ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 };
				InitializeComplianceWorksValueCurrencyP3GenElement();
				// Replacing ChildElements with a new collection leaves the currency text box as
				// the cell's only child.
				this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceWorksValueCurrencyP3Gen);
			}
		}
		public virtual void InitializeComplianceWorksValueCurrencyP3GenElement()
		{
			if (_txtComplianceWorksValueCurrencyP3Gen == null)
			{
			    var empty = new StringValueWrapper("");
				// ValueNode points at the raw currency code, while the displayed Value below is
				// the description looked up from that code.
				_txtComplianceWorksValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceWorksValueCurrencyP3Gen") { Controller = this, Id = "txtComplianceWorksValueCurrencyP3Gen", Name = "txtComplianceWorksValueCurrencyP3Gen", ValueNode = () => Model.ContractDetail.Value.SalesContractCurrencyCode, IsEnabled = false, ParentElement = this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2, HelpText = empty, Title = empty };
									// When the currency code has a value, it is looked up in
									// CurrencyRefDataCache and the Description of the cached model
									// is shown. With no code, the box shows an empty string.
									_txtComplianceWorksValueCurrencyP3Gen.Value = new StringValueWrapper(this.Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? ((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CurrencyRefDataModelGenerated) AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.ContractDetail.Value.SalesContractCurrencyCode.Value)).Description.Value : string.Empty);
				// Displayed text is capped at 100 characters.
				_txtComplianceWorksValueCurrencyP3Gen.MaxLength = (int?)100;
				
								if (this.Model.ContractDetail.HasValue)
				{
						// Only ContractDetail is checked here, because SalesContractCurrencyCode
						// sits directly on ContractDetail rather than under FinancialSettings.
						if (this.Model.ContractDetail.Value.SalesContractCurrencyCode != null && this.Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
						{
							var nodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.SalesContractCurrencyCode);
							nodeId.Name = "txtComplianceWorksValueCurrencyP3Gen";
							this.Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = nodeId;
						}
					
				}
                
							}			
		}
		public virtual void InitializeComplianceWorksEndDateLabelCellElement()
		{
			if (_tdComplianceWorksEndDateLabelCell == null)
			{
				// The label cell goes in the compliance works value row and uses NoWrapText, so
				// the label stays on a single line.
				_tdComplianceWorksEndDateLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceWorksEndDateLabelCell", CssClass = "NoWrapText", ParentElement = this._trComplianceWorksValueRow };
				// The label is created after the cell field is set, so its ParentElement points at
				// this cell.
				InitializeComplianceWorksEndDateLabelElement();
				this._tdComplianceWorksEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this._tdComplianceWorksEndDateLabelCell.ChildElements.Add(_lblComplianceWorksEndDateLabel);
			}
		}
		public virtual void InitializeComplianceWorksEndDateLabelElement()
		{
			if (_lblComplianceWorksEndDateLabel == null)
			{
				// Despite its name, this wrapper holds the label text "Warranty End Date". It is
				// used as the help text, the title and the visible text.
				var empty = new StringValueWrapper("Warranty End Date");
				// AssociatedElementId is the Id of the warranty end date box, which ties the label
				// to that input.
				_lblComplianceWorksEndDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceWorksEndDateLabel") { Controller = this, Id = "lblComplianceWorksEndDateLabel", ParentElement = this._tdComplianceWorksEndDateLabelCell, HelpText = empty, Title = empty, Text = empty, AssociatedElementId = "dtmbComplianceWorksEndDateBox"  };
				
				// This branch runs only when the label text is a StringFormatValueWrapper. Each
				// formatted value becomes an object with an empty literal and the value, or an
				// empty string when the value is missing. The resulting list is serialized into
				// the data-sentencevalues attribute.
				if (_lblComplianceWorksEndDateLabel.Text is StringFormatValueWrapper)
				{
				    var stringValues = new List<object>();
				    var formatted = _lblComplianceWorksEndDateLabel.Text as StringFormatValueWrapper;
				    foreach (var labelText in formatted.Values)
				    {
				        stringValues.Add(new { literal = string.Empty, value = (labelText.HasValue ? labelText.Value : string.Empty) });
                    }
					// Serializing for an HTML attribute lets the list be written directly into the
					// label's markup.
					_lblComplianceWorksEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
				}				
			}
		}
		public virtual void InitializeComplianceWorksEndDateFieldCellElement()
		{
			// The date field cell shares the compliance works value row with the label cell. Like
			// the other initializers, it is built only once.
			if (_tdComplianceWorksEndDateFieldCell == null)
			{
				_tdComplianceWorksEndDateFieldCell = new MVCViewTableCell(null) { Controller = this, Id = "tdComplianceWorksEndDateFieldCell", CssClass = "NoWrapText", ParentElement = this._trComplianceWorksValueRow };
				// The date box initializer runs after the cell is assigned, so the box can take
				// this cell as its parent, and the box is then added as the cell's single child.
				InitializeComplianceWorksEndDateBoxElement();
				this._tdComplianceWorksEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this._tdComplianceWorksEndDateFieldCell.ChildElements.Add(_dtmbComplianceWorksEndDateBox);
			}
		}
		#endregion


	}
}
