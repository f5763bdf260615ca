using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Resources;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.RequestProcessing;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Views;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		//_trComplianceGoodsValueRow



		/// <inheritdoc />
		public virtual void InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement() // tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB
		{
			if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB == null)
			{
				IValueWrapper<string> helpText = new StringValueWrapper("Value of the warranty");
				OpportunityDetailControllerGenerated controllerReference = this;
				_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB")
				{
					Controller = this,
					Id = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB",
					Name = "ComplianceGoodsValueRB",
					ValueNode= () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck,
					IsEnabled = false,
					ParentElement = _tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv,
					HelpText = helpText, 
					Title = helpText,  
					Text = helpText, 
					Value = new StringValueWrapper(@"true"),
				};
				if (_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Text is StringFormatValueWrapper stringFormatValueWrapperForJsonSubstitution)
				{
					List<dynamic> jsonSubstitutionStringsForHTMLAttribute = new List<dynamic>();
					foreach (IValueWrapper<string> substitution in stringFormatValueWrapperForJsonSubstitution.Values)
					{
						jsonSubstitutionStringsForHTMLAttribute.Add(new
						{
							name = string.Empty,
							Selector = substitution.HasValue ? substitution.Value : string.Empty,
						});
					}
					_tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDivRdbComplianceGoodsValueRB.Attributes["data-sentencevalues"] = jsonSubstitutionStringsForHTMLAttribute.SerializeToHtmlAttribute();
				}
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck != null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck);
					nodeIdentifier.Name = "tdComplianceGoodsValueRBCell_divComplianceGoodsValueRBDiv_rdbComplianceGoodsValueRB";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.NodeId = nodeIdentifier; 
				}
			}
		} // End of "InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivComplianceGoodsValueRBElement()"		//_tdComplianceGoodsValueFieldCell







		/// <inheritdoc />
		public virtual void InitializeComplianceGoodsValueFieldCellElement() // tdComplianceGoodsValueFieldCell
		{
			if (_tdComplianceGoodsValueFieldCell == null)
			{
				_tdComplianceGoodsValueFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceGoodsValueFieldCell",
					ParentElement = _trComplianceGoodsValueRow,
				};
				_tdComplianceGoodsValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
				InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement();
				_tdComplianceGoodsValueFieldCell.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable);
			}
		} // End of "InitializeComplianceGoodsValueFieldCellElement()"

		/// <inheritdoc />
		public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement() // tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable
		{
			if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable == null)
			{
				OpportunityDetailControllerGenerated controllerReference = this;
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.HasValue? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value.Value:false),
					ParentElement = _tdComplianceGoodsValueFieldCell,
				};
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
				InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element();
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable.ChildElements.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1);
			}
		} // End of "InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableElement()"

		/// <inheritdoc />
		public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element() // tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1
		{
			if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 == null)
			{
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1",
					ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTable,
				};
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells = new MVCViewTableCellCollection();  
				InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element();
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1);
				InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element();
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1.Cells.Add(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2);
			}
		} // End of "InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Element()"

		/// <inheritdoc />
		public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element() // tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell1
		{
			if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 == null)
			{
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell1",
					ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1,
				};
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
				InitializeComplianceGoodsValueFieldElement();
				_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceGoodsValueField);
			}
		} // End of "InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell1Element()"
	} // End of "OpportunityDetailControllerGenerated" class
} // End of namespace
