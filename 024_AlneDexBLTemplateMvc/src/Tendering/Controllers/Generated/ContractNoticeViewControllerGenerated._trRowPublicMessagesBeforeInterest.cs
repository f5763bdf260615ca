/*
 * Builds the view elements for a table row that lists a contract notice's public messages, along
 * with the subject, date, detail and amendment elements drawn for each message in the grid.
 * InitializeRowPublicMessagesBeforeInterestElement creates the row once and calls the cell
 * initializer. That in turn creates the cell once and calls the grid initializer, then attaches
 * the grid it stored in a shared field. The per-message methods take one grid item and its row
 * index, and they append the index to element ids so that every rendered row gets distinct ids.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.BLTemplate.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.ReferenceData.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the generated base class for MVC controller of type ContractNoticeViewControllerGenerated
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Holds the row. It stays null until InitializeRowPublicMessagesBeforeInterestElement
		/// builds it, and that null is what lets the initializer run its body only once.
		/// </summary>
		protected MVCViewTableRow _trRowPublicMessagesBeforeInterest;
		
		/// <summary><![CDATA[
		/// Initializes the following UI element in the view:
		/// -Row ProcurementPlanList -> Cell grdProcedurePublicMessagesGen  -> Column SubjectCol -> Element P2Gen: lblSubject
		/// ]]></summary>
		public virtual MVCViewLabel InitializeSubjectColP2GenSubjectElement(MVCViewElement subjectColColumn, GetContractNoticeMessagesQueryResultSetModelValueNode item, int rowIdxPublicMessagesGrid)
		{
			// The row index makes the id unique per grid row; for example, row 3 yields
			// "tdSubjectColP2Gen_lblSubject_3".
			var element = new MVCViewLabel(null) 
			{
				Controller = this,
				Id = String.Format("tdSubjectColP2Gen_lblSubject_{0}", rowIdxPublicMessagesGrid),
				ParentElement = subjectColColumn
			};
			// Text is left null when the item node or its Subject holds no value, so an empty node
			// never reaches the label.
			element.Text = item.HasValue && item.Value.Subject.HasValue ? item.Value.Subject : null;
			// Format arguments are exported to the page only when the text is a
			// StringFormatValueWrapper; any other wrapper skips the attribute entirely.
			var additionalAttributesValue = element.Text as StringFormatValueWrapper;
			if (additionalAttributesValue!=null)
			{
				var additionalAttributes = new List<dynamic>();
				foreach (var attributeValue in additionalAttributesValue.Values)
				{
				    // Each format value becomes one entry with an empty AdditionalAttribute, and a
				    // value without content becomes an empty string, so entry count and order
				    // match the wrapper's values.
				    additionalAttributes.Add(new{AdditionalAttribute = string.Empty, Value = attributeValue.HasValue ? attributeValue.Value : string.Empty });
				}
				// The entry list is serialized into the data-sentencevalues HTML attribute.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(additionalAttributes);
			}
			return element;
		}

		/// <summary><![CDATA[
		/// Initializes the following UI element in the view:
		/// -Row ProcurementPlanList -> Cell grdProcedurePublicMessagesGen  -> Column MessageDateCol -> Element P3Gen: dtmbMessageDateGen
		/// ]]></summary>
		public virtual MVCViewDateTimeBox InitializeMessageDateGenElement(MVCViewElement messageDateColColumn, GetContractNoticeMessagesQueryResultSetModelValueNode item, int rowIdxPublicMessagesGrid)
		{
			// One empty help text wrapper serves as both help text and tooltip title.
			var helpText = new StringValueWrapper("");
			var element = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbMessageDateGen@")
			{
				Controller = this,
				Id = String.Format("dtmbMessageDateGen_{0}", rowIdxPublicMessagesGrid),
				Name = String.Format("dtmbMessageDateGen_{0}", rowIdxPublicMessagesGrid),
				ValueNode = () => item.Value.MessageDate,
				IsEnabled = false,
				ParentElement = messageDateColColumn,
				HelpText = helpText,
				Title = helpText,
				Value = item.Value.MessageDate,
				TimeZoneCode = Model.TimeZone,
			};
			// The working-hours check runs once, here at initialization, and its result is frozen
			// in a BooleanValueWrapper.
			element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_MessageDate"));
			// A node id is attached only when the date node exists and is enabled. Its name
			// "dtmbMessageDateGen_txt_{index}" ties the model node to this row's text input.
			if (item.HasValue && item.Value.MessageDate != null && item.Value.MessageDate.IsEnabled)
			{
				var NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MessageDate);
				NodeIdentifier.Name = string.Format("dtmbMessageDateGen_txt_{0}", rowIdxPublicMessagesGrid);
				item.Value.MessageDate.NodeId = NodeIdentifier;
			}
			return element;
		}
		
		/// <summary><![CDATA[
		/// Initializes the following UI element in the view:
		/// -Row ProcurementPlanList -> Cell grdProcedurePublicMessagesGen  -> Column DetailCol -> Element P3Gen: lnkDetailLink1P3Gen
		/// ]]></summary>
		public virtual MVCViewLink InitializeDetailLink1P3GenElement(MVCViewElement detailColColumn, GetContractNoticeMessagesQueryResultSetModelValueNode item, int rowIdxPublicMessagesGrid)
		{
			// "Detail" serves as help text, title and visible link text.
			var helpText = new StringValueWrapper("Detail");
			var element = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDetailLink1P3Gen@")
			{
				Controller = this,
				Id = String.Format("lnkDetailLink1P3Gen_{0}", rowIdxPublicMessagesGrid),
				CssClass = "FenlalioBlueButton",
				ParentElement = detailColColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};
			// This uses the same format-value export as the subject label and applies only when
			// Text is a StringFormatValueWrapper.
			var additionalAttributesValue = element.Text as StringFormatValueWrapper;
			if (additionalAttributesValue!=null)
			{
				var additionalAttributes = new List<dynamic>();
				foreach (var attributeValue in additionalAttributesValue.Values)
				{
				    additionalAttributes.Add(new{AdditionalAttribute = string.Empty, Value = attributeValue.HasValue ? attributeValue.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(additionalAttributes);
			}
			// Clicking redirects within the same area to ProcedurePublicMessageDisplay/Index. It
			// passes the message id and the notice's unique identifier, plus the current URL and
			// page name as the previous context.
			element.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				
				AreaName = AREA_NAME,
				
				
				ControllerName = "ProcedurePublicMessageDisplay",
				ActionName = "Index",
				
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){
						Name = "id", Value = item.Value.MessageId
						
					}, new MVCViewArgument(){
						Name = "contractNoticeUniqueIdentifier", Value = Model.CurrentNotice.Value.UniqueIdentifier
						
					}, new MVCViewArgument(){
						Name = "prevCtxUrl", Value = Model.CurrentUrl
						
					}, new MVCViewArgument(){
						Name = "prevCtxLbl", Value = Model.CurrentPageName
						
					})
				
			});
			// Applies to this link the service action configuration of the action it redirects to.
			GetServiceActionConfiguration(new[]{"ProcedurePublicMessageDisplay.Index"}, element);
			return element;
		}

		/// <summary><![CDATA[
		/// Initializes the following UI element in the view:
		/// -Row ProcurementPlanList -> Cell grdProcedurePublicMessagesGen  -> Column AmendmentCol -> Element P3Gen: lnkAmendmentDetailLink
		/// ]]></summary>
		public virtual MVCViewLink InitializeAmendmentDetailLinkElement(MVCViewElement amendmentColColumn, GetContractNoticeMessagesQueryResultSetModelValueNode item, int rowIdxPublicMessagesGrid)
		{
			// "Amendment Details" serves as help text, title and link text.
			var helpText = new StringValueWrapper("Amendment Details");
			var element = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkAmendmentDetailLink@")
			{
				Controller = this,
				Id = String.Format("lnkAmendmentDetailLink_{0}", rowIdxPublicMessagesGrid),
				CssClass = "FenlalioBlueButton",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.AmendmentUniqueIdentifier != null && item.Value.AmendmentUniqueIdentifier.HasValue),
				ParentElement = amendmentColColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => true),
			};
			// This uses the same format-value export as the other elements in this file.
			var additionalAttributesValue = element.Text as StringFormatValueWrapper;
			if (additionalAttributesValue!=null)
			{
				var additionalAttributes = new List<dynamic>();
				foreach (var attributeValue in additionalAttributesValue.Values)
				{
				    additionalAttributes.Add(new{AdditionalAttribute = string.Empty, Value = attributeValue.HasValue ? attributeValue.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(additionalAttributes);
			}
			// Clicking opens RequestAmendmentView/CommunityView in a resizable popup with scroll
			// bars. It passes the amendment identifier and a communityFetch flag set to true.
			element.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
			{
				
				AreaName = AREA_NAME,
				
				
				ControllerName = "RequestAmendmentView",
				ActionName = "CommunityView",
				ShowScrollBars = true,
				PopupResizable = true,
				
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){
						Name = "docUniqueIdentifier", Value = item.Value.AmendmentUniqueIdentifier
						
					}, new MVCViewArgument(){
						Name = "communityFetch", Value = new BooleanValueWrapper(true)
						
					})
				
			});
			// Applies to this link the service action configuration of the popup's target action.
			GetServiceActionConfiguration(new[]{"RequestAmendmentView.CommunityView"}, element);
			return element;
		}


		/// <summary><![CDATA[
		/// Initializes the following UI element in the view:
		/// -Row trRowPublicMessagesBeforeInterest
		/// ]]></summary>
		public virtual void InitializeRowPublicMessagesBeforeInterestElement()
		{
			// The guard makes repeat calls no-ops, so the row is never rebuilt and its cell is
			// never added twice.
			if (_trRowPublicMessagesBeforeInterest == null)
			{
				_trRowPublicMessagesBeforeInterest = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trRowPublicMessagesBeforeInterest",
						IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(RelatedPPIStateDataContract.Interested, Model.OpportunityDossierInterestState.Value)),
						ParentElement = _tblContainerTrRow2TdCell1TblForm,
					};
				// The Cells collection must exist before the cell is added. The row field must
				// also be assigned before the cell initializer runs, because the cell uses it as
				// its ParentElement.
				_trRowPublicMessagesBeforeInterest.Cells = new MVCViewTableCellCollection();
				InitializeRowPublicMessagesBeforeInterestCell1Element();
				// This adds the cell that the preceding call stored in the shared field.
				_trRowPublicMessagesBeforeInterest.Cells.Add(_trRowPublicMessagesBeforeInterestTdCell1);
			}
		}
		
		/// <summary><![CDATA[
		/// Initializes the following UI element in the view:
		/// -Row trRowPublicMessagesBeforeInterest -> Cell trRowPublicMessagesBeforeInterest_tdCell1
		/// ]]></summary>
		public virtual void InitializeRowPublicMessagesBeforeInterestCell1Element()
		{
			// The guard builds the cell only once, which also keeps the grid from being added to
			// it twice.
			if (_trRowPublicMessagesBeforeInterestTdCell1 == null)
			{
				_trRowPublicMessagesBeforeInterestTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trRowPublicMessagesBeforeInterest_tdCell1",
						ParentElement = _trRowPublicMessagesBeforeInterest,
					};
				// ChildElements must be created before the grid is added. The grid initializer
				// must run first so that _grdPublicMessagesGridBeforeInterest is set when the Add
				// call reads it.
				_trRowPublicMessagesBeforeInterestTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePublicMessagesGridBeforeInterestElement();
				_trRowPublicMessagesBeforeInterestTdCell1.ChildElements.Add(_grdPublicMessagesGridBeforeInterest);
			}
		}
	}
}
