/*
 * Builds the view elements for one row of the supplier warranties list on the contract detail
 * view: two spans, two labels, a read-only date box and a detail link that opens a modal dialog,
 * plus a shared break element. Each row method takes the parent element, the row's value node and
 * the row index, and appends the index to element ids so the elements of different rows stay
 * distinct. Visibility is stored as delegates that read the row node when they are evaluated, not
 * when the element is built. Five of the row methods end with the same step: when Text is a
 * StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute. The
 * last method creates the break element into a field, once.
 */
#pragma warning disable 1591
#pragma warning restore 1591

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.CommonBusiness;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Extensions;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator.Localization;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for controller ContractDetailViewController that extends MVCControllerBase
	/// You should inherit your controller from class ContractDetailViewControllerGenerated
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{

		
		/// <summary>
		/// Builds a span that is shown only when the row's warranty type equals the
		/// WarrantyTypeDataContract value cast from 1.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIssuerIndependetFundSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
		{
			// The IsVisible delegate captures item and reads item.Value.WarrantyType.Value only
			// when it is evaluated, so the row node must still hold a value at that time.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
				Controller = this,
				Id = string.Format("spnIssuerIndependetFundSpan_{0}", rowIdxSupplierWarrantiesList),
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapperUtils.Equals(item.Value.WarrantyType.Value, (AlneDex.Services.Community.Contracts.Tendering.WarrantyTypeDataContract)1)),
				ParentElement = parent
				
			};
			List<object> jsonObjects;
			
			// Only a templated text gets the attribute. Each template value becomes an object with
			// a Value property, and a value whose HasValue is false becomes an empty string, so
			// the JSON array keeps one entry per value in the original order. For example, values
			// "a" and an empty wrapper give [{Value:"a"},{Value:""}].
			if (result.Text is StringFormatValueWrapper)
			{
				jsonObjects = new List<object>();
				var templateData  = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in templateData.Values)
				{
	
					jsonObjects.Add(new
					{
						Value = val.HasValue ? val.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the bank label, which is shown only when the row's warranty type equals the
		/// WarrantyTypeDataContract value cast from 2.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeIssuerBankLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel() {
				Controller = this,
				Id = string.Format("lblIssuerBankLabel_{0}", rowIdxSupplierWarrantiesList),
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapperUtils.Equals(item.Value.WarrantyType.Value, (AlneDex.Services.Community.Contracts.Tendering.WarrantyTypeDataContract)2)),
				ParentElement = parent
				
			};
			// The Bank wrapper is used only when both the row and its bank have values. Otherwise
			// Text is null, the "is" test below is false for null, and no attribute is added.
			result.Text = item.HasValue && item.Value.Bank.HasValue ? item.Value.Bank : null;
			List<object> jsonObjects;
			
			if (result.Text is StringFormatValueWrapper)
			{
				jsonObjects = new List<object>();
				var templateData  = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in templateData.Values)
				{
	
					jsonObjects.Add(new
					{
						Value = val.HasValue ? val.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
			}
			return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeIssuerSeriousnessOfTheOfferLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement issuerColColumn, AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
		{
			// A single "-" wrapper instance is shared by HelpText, Title and Text, so these three
			// properties start with the same text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblIssuerSeriousnessOfTheOfferLabel@") {
				Controller = this,
				Id = string.Format("lblIssuerSeriousnessOfTheOfferLabel_{0}", rowIdxSupplierWarrantiesList),
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.IsSeriousnessOfTheOffer.Value),
				ParentElement = issuerColColumn,
				HelpText = stringValueWrapper1,
				Title = stringValueWrapper1,
				Text = stringValueWrapper1
				
			};
			List<object> jsonObjects;
			
			if (result.Text is StringFormatValueWrapper)
			{
				jsonObjects = new List<object>();
				var templateData  = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in templateData.Values)
				{
	
					jsonObjects.Add(new
					{
						Value = val.HasValue ? val.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
			}
			return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox InitializeEndDateDBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement endDateColColumn, AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
		{
			// A single empty-string wrapper is shared by HelpText and Title.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox("Community.Tendering.ContractDetailView.dtbEndDateDBox@") {
				Controller = this,
				Id = string.Format("dtbEndDateDBox_{0}", rowIdxSupplierWarrantiesList),
				Name = string.Format("dtbEndDateDBox_{0}", rowIdxSupplierWarrantiesList),
				ValueNode = () => item.Value.FurtherEndDate,
				IsEnabled = false,
				ParentElement = endDateColColumn,
				HelpText = stringValueWrapper1,
				Title = stringValueWrapper1,
				Value = item.Value.FurtherEndDate,
				Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
			};
			
			// The null check must come before the IsEnabled read so that a missing node does not
			// throw. When the node exists and is enabled, the model node itself is given an
			// identifier named after the row. For example, row 0 gets "dtbEndDateDBox_txt_0". The
			// date box object is not changed by this step.
			if (item.HasValue && !ReferenceEquals(item.Value.FurtherEndDate, null) && item.Value.FurtherEndDate.IsEnabled)
			{
				var txtNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FurtherEndDate);
				txtNodeIdentifier.Name = string.Format("dtbEndDateDBox_txt_{0}", rowIdxSupplierWarrantiesList);
				item.Value.FurtherEndDate.NodeId = txtNodeIdentifier;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the state span with only an id and a parent. No visibility condition and no text
		/// are set here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeStateSpnElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
				Controller = this,
				Id = string.Format("spnStateSpn_{0}", rowIdxSupplierWarrantiesList),
				ParentElement = stateColColumn
				
			};
			List<object> jsonObjects;
			
			if (result.Text is StringFormatValueWrapper)
			{
				jsonObjects = new List<object>();
				var templateData  = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in templateData.Values)
				{
	
					jsonObjects.Add(new
					{
						Value = val.HasValue ? val.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
			}
			return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeWarrantyDetailLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
		{
			// A single "Detail" wrapper is shared by the link's help text, title and visible text.
			// OpenInNewWindow is a delegate that returns false.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.ContractDetailView.lnkWarrantyDetailLink@") {
				Controller = this,
				Id = string.Format("lnkWarrantyDetailLink_{0}", rowIdxSupplierWarrantiesList),
				ParentElement = detailColColumn,
				HelpText = stringValueWrapper1,
				Title = stringValueWrapper1,
				Text = stringValueWrapper1,
				OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
			};
			List<object> jsonObjects;
			
			if (result.Text is StringFormatValueWrapper)
			{
				jsonObjects = new List<object>();
				var templateData  = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in templateData.Values)
				{
	
					jsonObjects.Add(new
					{
						Value = val.HasValue ? val.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjects);
			}
			// Clicking the link opens the View action of the SupplierWarrantyView controller in
			// the Tendering area as a modal dialog. The dialog title is taken from
			// Model.WarrantyDetailTitle.Value when the link is built, not when it is clicked. The
			// arguments pass the row's own and contract identifiers, a fixed false for
			// isBuyerSide, the page model's marketplace and contract-notice flags, the row's
			// seriousness flag, and the contract's currency code and decimal places.
			result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() {
				ModalDialogId = @"SupplierWarrantyView",
				Title = Model.WarrantyDetailTitle.Value,
				ScrollBar = false,
				EscClose = false,
				ModalClose = false,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = @"Tendering",
				ControllerName = @"SupplierWarrantyView",
				ActionName = @"View",
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() {
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						// The arguments read item.Value and Model.ContractDetail.Value right away,
						// so both must hold values before this method is called.
						Name = "docUniqueIdentifier", 
						Value = item.Value.UniqueIdentifier
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "contractUniqueIdentifier", 
						Value = item.Value.ContractUniqueIdentifier
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "isBuyerSide", 
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false)
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "isFromMarketplace", 
						Value = ((IValueWrapper)Model.IsFromMarketplace)
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "isSeriousnessOfTheOffer", 
						Value = item.Value.IsSeriousnessOfTheOffer
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "currencyCode", 
						Value = Model.ContractDetail.Value.SalesContractCurrencyCode
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "totalDecimalPlaces", 
						Value = Model.ContractDetail.Value.TotalDecimalPlaces
					}
					, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "isFromContractNotice", 
						Value = ((IValueWrapper)Model.IsFromContractNotice)
					}
				}, 
				
			});
			
			// Called after the trigger is attached, with the "SupplierWarrantyView.View" key that
			// matches the trigger's controller and action, and with the link passed in.
			GetServiceActionConfiguration(new [] { @"SupplierWarrantyView.View" }, result);
			return result;
		}
		
		/// <summary>
		/// Creates the break element below the supplier warranties list and stores it in its field.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1SupplierWarrantiesListBreakElement()
		{
			// The null check makes repeated calls keep the existing break instead of replacing it.
			if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkSupplierWarrantiesListBreak == null)
			{
				// ParentElement takes whatever the cell field holds at this moment, so the cell
				// should be set up before this method runs.
				_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkSupplierWarrantiesListBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline() {
					Controller = this,
					Id = @"tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkSupplierWarrantiesListBreak",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1
				};
			}
		}
	}
}
