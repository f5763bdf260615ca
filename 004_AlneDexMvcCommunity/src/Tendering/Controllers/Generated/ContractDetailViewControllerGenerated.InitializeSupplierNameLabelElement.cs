/*
 * Builds the view elements for part of a contract detail page: four per-row label factories for an
 * awarded supplier bank information grid, a line break, and a fieldset for approval intervenients.
 * Each label factory binds a new MVCViewLabel to one field of the row item, gives it an id ending
 * in the row index, and shows the field's value as its text. When that text is a
 * StringFormatValueWrapper, it serializes the sentence parameters into a data attribute. An
 * enabled field also gets a node identifier named like the label. The break and fieldset
 * initializers build their element only while its cached field is null, so repeated calls reuse
 * the first instance.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Mvc.Translator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Enumerations;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{

		/// <summary>
		/// Builds the supplier name label for one grid row, parented to that row's column element;
		/// row index 2 yields the id "lblSupplierNameLabel_2", so ids stay unique per row.
		/// </summary>
		public virtual MVCViewLabel InitializeSupplierNameLabelElement(MVCViewElement supplierNameColColumn, ContractSupplierBankInformationModelValueNode item, int rowIdxAwardedSupplierBankInformationGrid)
		{
			// ValueNode is a lambda, so item.Value.CompanyName is read each time the label asks
			// for its bound node, not captured now.
			MVCViewLabel rval = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("lblSupplierNameLabel_{0}", rowIdxAwardedSupplierBankInformationGrid),
				ValueNode = () => item.Value.CompanyName,
				ParentElement = supplierNameColColumn
			};

			// Text stays null when the row item has no value or its CompanyName wrapper has no
			// value, so an empty row renders a blank label.
			rval.Text = (item.HasValue && item.Value.CompanyName.HasValue) ? item.Value.CompanyName : null;
			// Only format-style text carries sentence parameters; plain text skips the attribute
			// entirely.
			if (rval.Text is StringFormatValueWrapper)
			  {
				List<object> cValues = new List<object>();
				StringFormatValueWrapper sentenceValuesVal = rval.Text as StringFormatValueWrapper;
  
				// Each parameter becomes an object with an empty Code and its value, and a
				// parameter wrapper without a value contributes string.Empty, so the list keeps
				// one entry per parameter in order.
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> p in sentenceValuesVal.Values)
					cValues.Add(new { Code = string.Empty, Parameter = (p.HasValue) ? p.Value : string.Empty });

				// The parameter list is written as an HTML-safe JSON attribute, replacing any
				// earlier data-sentencevalues on this label.
				rval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<dynamic>>(cValues);
			} if (item.HasValue && item.Value.CompanyName != null && item.Value.CompanyName.IsEnabled)
			{
				// Only an enabled CompanyName gets a node identifier; its name repeats the label
				// id, which links the model field to this row's label.
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
				nodeId.Name = string.Format("lblSupplierNameLabel_{0}", rowIdxAwardedSupplierBankInformationGrid);
				item.Value.CompanyName.NodeId = nodeId;
			}

			return rval;
		}

		/// <summary>
		/// Same steps as the supplier name label, bound to BankName; row 0 yields the id
		/// "lblSupplierBankNameLabel_0".
		/// </summary>
		public virtual MVCViewLabel InitializeSupplierBankNameLabelElement(MVCViewElement supplierBankNameColColumn, ContractSupplierBankInformationModelValueNode item, int rowIdxAwardedSupplierBankInformationGrid)
		{
			MVCViewLabel rval = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("lblSupplierBankNameLabel_{0}", rowIdxAwardedSupplierBankInformationGrid),
				ValueNode = () => item.Value.BankName,
				ParentElement = supplierBankNameColColumn
			};

			// Null text when the row or its BankName has no value.
			rval.Text = (item.HasValue && item.Value.BankName.HasValue) ? item.Value.BankName : null;
			if (rval.Text is StringFormatValueWrapper)
			  {
				List<object> cValues = new List<object>();
				StringFormatValueWrapper sentenceValuesVal = rval.Text as StringFormatValueWrapper;
  
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> p in sentenceValuesVal.Values)
					cValues.Add(new { Code = string.Empty, Parameter = (p.HasValue) ? p.Value : string.Empty });

				rval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<dynamic>>(cValues);
			} if (item.HasValue && item.Value.BankName != null && item.Value.BankName.IsEnabled)
			{
				// Tags an enabled BankName with an identifier whose name equals the label id.
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.BankName);
				nodeId.Name = string.Format("lblSupplierBankNameLabel_{0}", rowIdxAwardedSupplierBankInformationGrid);
				item.Value.BankName.NodeId = nodeId;
			}

			return rval;
		}

		/// <summary>
		/// Same steps as the other row labels, bound to AccountType, with ids of the form
		/// "lblSupplierAccountTypeLabel_{row}".
		/// </summary>
		public virtual MVCViewLabel InitializeSupplierAccountTypeLabelElement(MVCViewElement supplierAccountTypeColColumn, ContractSupplierBankInformationModelValueNode item, int rowIdxAwardedSupplierBankInformationGrid)
		{
			MVCViewLabel rval = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("lblSupplierAccountTypeLabel_{0}", rowIdxAwardedSupplierBankInformationGrid),
				ValueNode = () => item.Value.AccountType,
				ParentElement = supplierAccountTypeColColumn
			};

			// Null text when the row or its AccountType has no value.
			rval.Text = (item.HasValue && item.Value.AccountType.HasValue) ? item.Value.AccountType : null;
			if (rval.Text is StringFormatValueWrapper)
			  {
				List<object> cValues = new List<object>();
				StringFormatValueWrapper sentenceValuesVal = rval.Text as StringFormatValueWrapper;
  
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> p in sentenceValuesVal.Values)
					cValues.Add(new { Code = string.Empty, Parameter = (p.HasValue) ? p.Value : string.Empty });

				rval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<dynamic>>(cValues);
			} if (item.HasValue && item.Value.AccountType != null && item.Value.AccountType.IsEnabled)
			{
				// Tags an enabled AccountType with an identifier whose name equals the label id.
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.AccountType);
				nodeId.Name = string.Format("lblSupplierAccountTypeLabel_{0}", rowIdxAwardedSupplierBankInformationGrid);
				item.Value.AccountType.NodeId = nodeId;
			}

			return rval;
		}

		/// <summary>
		/// Same steps as the other row labels, bound to AccountNumber, with ids of the form
		/// "lblSupplierAccountNumberLabel_{row}".
		/// </summary>
		public virtual MVCViewLabel InitializeSupplierAccountNumberLabelElement(MVCViewElement supplierAccountNumberColColumn, ContractSupplierBankInformationModelValueNode item, int rowIdxAwardedSupplierBankInformationGrid)
		{
			MVCViewLabel rval = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("lblSupplierAccountNumberLabel_{0}", rowIdxAwardedSupplierBankInformationGrid),
				ValueNode = () => item.Value.AccountNumber,
				ParentElement = supplierAccountNumberColColumn
			};

			// Null text when the row or its AccountNumber has no value.
			rval.Text = (item.HasValue && item.Value.AccountNumber.HasValue) ? item.Value.AccountNumber : null;
			if (rval.Text is StringFormatValueWrapper)
			  {
				List<object> cValues = new List<object>();
				StringFormatValueWrapper sentenceValuesVal = rval.Text as StringFormatValueWrapper;
  
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> p in sentenceValuesVal.Values)
					cValues.Add(new { Code = string.Empty, Parameter = (p.HasValue) ? p.Value : string.Empty });

				rval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<dynamic>>(cValues);
			} if (item.HasValue && item.Value.AccountNumber != null && item.Value.AccountNumber.IsEnabled)
			{
				// Tags an enabled AccountNumber with an identifier whose name equals the label id.
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.AccountNumber);
				nodeId.Name = string.Format("lblSupplierAccountNumberLabel_{0}", rowIdxAwardedSupplierBankInformationGrid);
				item.Value.AccountNumber.NodeId = nodeId;
			}

			return rval;
		}

		/// <summary>
		/// Creates the line break above the bank information area once; later calls leave the
		/// cached element as it is.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1AwardedSupplierBankInformationBreakElement()
		{
			// The null check makes this idempotent, so callers may invoke it on every build
			// without duplicating the element.
			if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBankInformationBreak == null)
			{
				_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBankInformationBreak = new MVCViewBreakline
				{
					Controller = this,
					Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1_brkAwardedSupplierBankInformationBreak",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1
				};

			} 			
		}

		/// <summary>
		/// Builds the approval intervenients fieldset once, along with its two child tables, and
		/// caches it in a field.
		/// </summary>
		public virtual void InitializeApprovalIntervenientsSectionElement()
		{
			if (_fdsApprovalIntervenientsSection == null)
			{
				 // The legend holds this fixed English text, while the sentence code set below
				 // identifies the fieldset by the same key used in its constructor.
				 StringValueWrapper legendValue = new StringValueWrapper("Contract Approval Intervenients");

				// IsVisible is a delegate evaluated on demand; it is true only when
				// CurrentContractUserApproval exists and holds a value whose IsFieldsetVisible
				// wrapper holds true, and any null or missing step gives false.
				_fdsApprovalIntervenientsSection = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsApprovalIntervenientsSection")
				{
					Controller = this,
					Id = "fdsApprovalIntervenientsSection",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentContractUserApproval != null && Model.CurrentContractUserApproval.HasValue) && Model.CurrentContractUserApproval.Value.IsFieldsetVisible != null && Model.CurrentContractUserApproval.Value.IsFieldsetVisible.HasValue && Model.CurrentContractUserApproval.Value.IsFieldsetVisible.Value.Value == true),
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1
				};
				_fdsApprovalIntervenientsSection.SentenceCode = "Community.Tendering.ContractDetailView.fdsApprovalIntervenientsSection";

				_fdsApprovalIntervenientsSection.Legend = legendValue;

				// A fresh child collection is assigned before the tables are added, so the
				// fieldset holds exactly the two tables added below.
				_fdsApprovalIntervenientsSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each child initializer must run before its Add, because Add reads the cached
				// table field that the initializer fills; reversing them would add whatever the
				// field held before.
				InitializeApprovalIntervenientsSectionApprovalIntervenientsTableElement();
				_fdsApprovalIntervenientsSection.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable);
				// The print contracts table is added second, so it follows the intervenients table
				// in the fieldset's child order.
				InitializeApprovalIntervenientsSectionPrintContractsTableElement();
				_fdsApprovalIntervenientsSection.ChildElements.Add(_fdsApprovalIntervenientsSectionTblPrintContractsTable);

			}
		}
	}
}
