/*
 * Builds, on first call only, the view elements for the auction publishing date row, the request
 * settings wrapper div and the identification fieldset of the amendment settings form, as members
 * of a partial controller class. Each Initialize method creates its element only while the backing
 * field is null, links it to its parent field, first initializes and then appends its children,
 * and registers the element under a string key through AddViewElementInstance. Parent fields are
 * read when a child is constructed, so a parent should be initialized before its children for
 * ParentElement to be set. Values come from Model.CurrentAmendment.
 */
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Tendering;
using AlneDex.Services.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Tendering.Contracts;
using AlneDex.Services.Common.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Configuration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	#region Class Definition
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
	#endregion
	
	#region "ViewElements"
			
		#region AuctionPublishingDateRowCell1
		/// <summary>
		/// Builds the label cell of the publishing date row. The null check makes repeated calls
		/// no-ops, so a child's Initialize method can be called by several parents while the child
		/// is created and registered only once.
		/// </summary>
		public virtual void InitializeAuctionPublishingDateRowCell1Element()
		{
			if(_trAuctionPublishingDateRowTdCell1 == null){
			_trAuctionPublishingDateRowTdCell1 = new MVCViewTableCell(null) {
				Controller=this,
				Id="trAuctionPublishingDateRow_tdCell1"
				
				,CssClass="Label"
				,ParentElement=_trAuctionPublishingDateRow
			};
			
			_trAuctionPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label must be initialized before the Add below. Otherwise the collection would
			// receive a null field.
			InitializeAuctionPublishingDateLabelElement();
			_trAuctionPublishingDateRowTdCell1.ChildElements.Add(_lblAuctionPublishingDateLabel);
				// Registration happens only inside the null guard, so each key is registered at
				// most once per controller instance.
				AddViewElementInstance("AuctionPublishingDateRowCell1", _trAuctionPublishingDateRowTdCell1);
			}
		}
		#endregion AuctionPublishingDateRowCell1
		#region AuctionPublishingDateLabel
		public virtual void InitializeAuctionPublishingDateLabelElement()
		{
			if(_lblAuctionPublishingDateLabel == null){
			// A single wrapper instance is shared by HelpText, Title and Text, so all three show
			// the same caption.
			var auctionPublishingDateLabelLabelCaptionWrapper__ = new StringValueWrapper(@"Auction Publishing Date");
			// The string passed to the constructor follows the same pattern as the other elements'
			// sentence codes.
			_lblAuctionPublishingDateLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAuctionPublishingDateLabel") {
				Controller=this,
				Id="lblAuctionPublishingDateLabel"
				
				,ParentElement=_trAuctionPublishingDateRowTdCell1,
				HelpText=auctionPublishingDateLabelLabelCaptionWrapper__,
				Title=auctionPublishingDateLabelLabelCaptionWrapper__
				,Text=auctionPublishingDateLabelLabelCaptionWrapper__};
			// Only when the text is a format wrapper are its format values copied into a
			// data-sentencevalues HTML attribute.
			if(_lblAuctionPublishingDateLabel.Text is StringFormatValueWrapper)
			{
				List<object> parameters;
				parameters = new List<object>();
				StringFormatValueWrapper strFormatRes;
				strFormatRes = _lblAuctionPublishingDateLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> parameter in strFormatRes.Values) {
					// Each value becomes a pair with an empty Key. A value that has none is
					// written as an empty string. For example, values "A" and one without a value
					// give [{Key:"",Value:"A"},{Key:"",Value:""}].
					parameters.Add(new { Key = "", Value = (parameter.HasValue ? parameter.Value : string.Empty) });
				}
				_lblAuctionPublishingDateLabel.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(parameters);
			}
				AddViewElementInstance("AuctionPublishingDateLabel", _lblAuctionPublishingDateLabel);
			}
		}
		#endregion AuctionPublishingDateLabel
		#region AuctionPublishingDateRowCell2
		/// <summary>
		/// Builds the field cell of the row, which holds the date-time box.
		/// </summary>
		public virtual void InitializeAuctionPublishingDateRowCell2Element()
		{
			if(_trAuctionPublishingDateRowTdCell2 == null){
			_trAuctionPublishingDateRowTdCell2 = new MVCViewTableCell(null) {
				Controller=this,
				Id="trAuctionPublishingDateRow_tdCell2"
				
				,CssClass="Field"
				,ParentElement=_trAuctionPublishingDateRow
			};
			
			_trAuctionPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAuctionPublishingDateValueElement();
			_trAuctionPublishingDateRowTdCell2.ChildElements.Add(_dtmbAuctionPublishingDateValue);
				AddViewElementInstance("AuctionPublishingDateRowCell2", _trAuctionPublishingDateRowTdCell2);
			}
		}
		#endregion AuctionPublishingDateRowCell2
		#region AuctionPublishingDateValue
		/// <summary>
		/// Builds the date-time box bound to the amendment's AuctionPublishingDate. ValueNode is a
		/// lambda, so it reads the model each time it is evaluated. Value and TimeZoneCode are read
		/// once, when the box is constructed.
		/// </summary>
		public virtual void InitializeAuctionPublishingDateValueElement()
		{
			if(_dtmbAuctionPublishingDateValue == null){
			// The empty caption is shared by HelpText and Title.
			var auctionPublishingDateValueDateTimeBoxCaptionWrapper__ = new StringValueWrapper(@"");
			_dtmbAuctionPublishingDateValue = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbAuctionPublishingDateValue") {
				Controller=this,
				Id="dtmbAuctionPublishingDateValue",
				Name="dtmbAuctionPublishingDateValue"
				
				,ValueNode=() => Model.CurrentAmendment.Value.AuctionPublishingDate
				,ParentElement=_trAuctionPublishingDateRowTdCell2,
				HelpText=auctionPublishingDateValueDateTimeBoxCaptionWrapper__,
				Title=auctionPublishingDateValueDateTimeBoxCaptionWrapper__
				,Value=Model.CurrentAmendment.Value.AuctionPublishingDate,TimeZoneCode=Model.CurrentAmendment.Value.TimeZoneCode
			};
			// The working-hours flag is computed once, here, from the box and the key string, and
			// then wrapped as a fixed value.
			_dtmbAuctionPublishingDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbAuctionPublishingDateValue,"Model_CurrentAmendment_AuctionPublishingDate"));
			// The node id is attached only when an amendment is present, its date node is not null
			// and the node is enabled. In every other case the model node keeps whatever NodeId it
			// already had.
			if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AuctionPublishingDate != null && Model.CurrentAmendment.Value.AuctionPublishingDate.IsEnabled){
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AuctionPublishingDate);
				// The "_txt" suffix is added to the box's Name, so the id names the box's text
				// input rather than the box itself.
				nodeId.Name = "dtmbAuctionPublishingDateValue_txt";
				Model.CurrentAmendment.Value.AuctionPublishingDate.NodeId = nodeId;
			}
				AddViewElementInstance("AuctionPublishingDateValue", _dtmbAuctionPublishingDateValue);
			}
		}
		#endregion AuctionPublishingDateValue
		#region AuctionPublishingDateRowCell3
		/// <summary>
		/// Builds the validation cell. It gets no child collection here, unlike the other two cells
		/// of the row.
		/// </summary>
		public virtual void InitializeAuctionPublishingDateRowCell3Element()
		{
			if(_trAuctionPublishingDateRowTdCell3 == null){
			_trAuctionPublishingDateRowTdCell3 = new MVCViewTableCell(null) {
				Controller=this,
				Id="trAuctionPublishingDateRow_tdCell3"
				
				,CssClass="Validation"
				,ParentElement=_trAuctionPublishingDateRow
			};
			
				AddViewElementInstance("AuctionPublishingDateRowCell3", _trAuctionPublishingDateRowTdCell3);
			}
		}
		#endregion AuctionPublishingDateRowCell3
		#region RequestSettingsWrapper
		/// <summary>
		/// Builds the div that groups the settings fieldsets inside the form. Each fieldset is
		/// initialized just before it is appended, so the order of these pairs is the order of the
		/// children.
		/// </summary>
		public virtual void InitializeRequestSettingsWrapperElement()
		{
			if(_divRequestSettingsWrapper == null){
			_divRequestSettingsWrapper = new MVCViewDiv(null) {
				Controller=this,
				Id="divRequestSettingsWrapper"
				
				,ParentElement=_frmChangeRequestSettings};
			
			_divRequestSettingsWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Each child's ParentElement is read from _divRequestSettingsWrapper. That field is
			// already assigned at this point, so every fieldset gets this div as its parent.
			InitializeIdentificationElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsIdentification);
			InitializeDocumentsTypeClassElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsDocumentsTypeClass);
			InitializePublicityFieldAElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsPublicityFieldA);
			InitializeDecree248Element();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsDecree248);
			InitializeSentenceT302Element();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsSentenceT302);
			InitializeVisitsElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsVisits);
			InitializeLotsListElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsLotsList);
			InitializePriceBoundariesElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsPriceBoundaries);
			InitializeFinancialSettingsAmendmentElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsFinancialSettingsAmendment);
			InitializeBudgetSettingsAmendmentElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsBudgetSettingsAmendment);
			InitializeAdvancedSettingsElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsAdvancedSettings);
			InitializeRequestConfigurationsElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsRequestConfigurations);
			InitializeBiddingRulesElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsBiddingRules);
			InitializeCommunicationSettingsElement();
			_divRequestSettingsWrapper.ChildElements.Add(_fdsCommunicationSettings);
				AddViewElementInstance("RequestSettingsWrapper", _divRequestSettingsWrapper);
			}
		}
		#endregion RequestSettingsWrapper
		#region Identification
		/// <summary>
		/// Builds the identification fieldset, which holds the IsPublic table.
		/// </summary>
		public virtual void InitializeIdentificationElement()
		{
			if(_fdsIdentification == null){
			var identificationFieldsetCaptionWrapper__ = new StringValueWrapper(@"Identification");
			_fdsIdentification = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsIdentification") {
				Controller=this,
				Id="fdsIdentification"
				
				,IsVisible=new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.IsPublic.IsVisible)
				,ParentElement=_divRequestSettingsWrapper
			};
			// SentenceCode repeats the constructor's code string.
			_fdsIdentification.SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsIdentification";
			// The Legend is set to the same text as the caption wrapper above, as a separate
			// wrapper instance.
			_fdsIdentification.Legend=new StringValueWrapper(@"Identification");
			_fdsIdentification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The table is initialized before it is added, which keeps a null out of the
			// collection.
			InitializeIdentificationIsPublicTableElement();
			_fdsIdentification.ChildElements.Add(_fdsIdentificationTblIsPublicTable);
				AddViewElementInstance("Identification", _fdsIdentification);
			}
		}
		#endregion Identification
	#endregion
	}
}
