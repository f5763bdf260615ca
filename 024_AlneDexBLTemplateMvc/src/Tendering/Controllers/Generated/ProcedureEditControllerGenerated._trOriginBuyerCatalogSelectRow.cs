/*
 * Builds, once per controller instance, the view elements for the buyer-catalog lookup and the
 * national announcement block of the procedure edit page. Each Initialize method checks its field
 * for null, creates the element, wires its parent from another field and registers it under a key
 * through AddViewElementInstance. ParentElement takes the parent field's value at construction
 * time, so a parent must be created before its children. The announcement fieldset creates its
 * table, and the table creates and appends its five rows in a fixed sequence.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Catalog.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc.Components;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> 
	{
		/// <summary>
		/// Row and cell fields are kept on the controller so that parents and children created by
		/// separate initializers can refer to each other.
		/// </summary>
		protected MVCViewTableRow _trOriginBuyerCatalogSelectRow;
		protected MVCViewTableCell _trOriginBuyerCatalogSelectRowTdCell3;
		protected MVCViewTableRow _trNationalOfficialPlatformOriginatedRow;
		protected MVCViewTableRow _trAnnouncementRow;
		protected MVCViewTableRow _trNationalOfficialPublishingDateRow;
    
		
		#region **** OriginBuyerCatalogSelectText ****

		public virtual void InitializeOriginBuyerCatalogSelectTextElement()
		{
			// The null guard makes repeated calls do nothing, so the text box is built and
			// registered at most once.
			if(_txtOriginBuyerCatalogSelectText == null)
			{
				// The same empty wrapper instance serves as both HelpText and Title.
				var helpText = new StringValueWrapper("");
				// ValueNode is a lambda that reads the model again each time it is evaluated,
				// while Value stores the node that is current at this moment.
				_txtOriginBuyerCatalogSelectText = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtOriginBuyerCatalogSelectText") { Controller = this, Id = "txtOriginBuyerCatalogSelectText", 
					Name = "txtOriginBuyerCatalogSelectText",  
					ValueNode = () => Model.CurrentRequest.Value.OriginBuyerCatalogName, 
					ParentElement =  _lkpOriginBuyerCatalogSelect,  HelpText = helpText, Title = helpText, Value = Model.CurrentRequest.Value.OriginBuyerCatalogName, MaxLength = 200 };
			
				#region suppress_editing_of_read_only_OriginBuyerCatalogSelectText 
				// Only an existing, enabled catalog-name node gets a NodeId, which links it to the
				// element name "txtOriginBuyerCatalogSelectText"; a null or disabled node is left
				// without one.
				if( Model.CurrentRequest.HasValue &&
					Model.CurrentRequest.Value.OriginBuyerCatalogName != null && 
					Model.CurrentRequest.Value.OriginBuyerCatalogName.IsEnabled)
				{
					Model.CurrentRequest.Value.OriginBuyerCatalogName.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.OriginBuyerCatalogName) { Name = "txtOriginBuyerCatalogSelectText" };
					
				}
				#endregion suppress_editing_of_read_only_OriginBuyerCatalogSelectText
				AddViewElementInstance("OriginBuyerCatalogSelectText", _txtOriginBuyerCatalogSelectText);
			}
		}
		
		
		#endregion
		
		#region **** OriginBuyerCatalogSelectButton ****

		public virtual void InitializeOriginBuyerCatalogSelectButtonElement()
		{
			if(_btnOriginBuyerCatalogSelectButton == null) 
			{
				_btnOriginBuyerCatalogSelectButton = new MVCViewButton() {Controller = this, Id = "btnOriginBuyerCatalogSelectButton",	ParentElement =  _lkpOriginBuyerCatalogSelect };

				// A format-string caption has each placeholder turned into a {dataType, value}
				// object, with missing values written as empty strings. For example, values "A"
				// and an empty slot become
				// [{"dataType":"","value":"A"},{"dataType":"","value":""}], stored in
				// data-sentencevalues.
				if(_btnOriginBuyerCatalogSelectButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceText = _btnOriginBuyerCatalogSelectButton.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceText.Values)
					{
						sentenceValues.Add(new 
						{
							dataType = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnOriginBuyerCatalogSelectButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// A click opens Tendering/SelectBuyerCatalogLots/Select in a 600 by 600 modal and
				// passes the model's category meta-model name as categorySystemCode. The callback
				// URL targets OnBuyerCatalogSelected on ProcedureEdit with the model key, the Esc
				// key does not close the dialog, and ModalClose is enabled.
				_btnOriginBuyerCatalogSelectButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
				{
				ModalDialogId = "OriginBuyerCatalogSelectModal",
				DialogHeight = 600,
				DialogWidth = 600,
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = "Tendering", ControllerName = "SelectBuyerCatalogLots",	ActionName = "Select",
				Arguments = new MVCViewArgumentCollection (new MVCViewArgument[] 
					{ 
						new MVCViewArgument {Name = "categorySystemCode", Value = Model.CategoryMetaModelUniqueName }
					}),
					CallBackUrl = MVCHelper.CreateUrl<string>(Model.ModelKey.Value, "Tendering", "ProcedureEdit", "OnBuyerCatalogSelected", false)
				});
				// Hands the button, together with the one action its trigger targets, to the
				// service action configuration.
				GetServiceActionConfiguration(new string[] 
					{ 
						"SelectBuyerCatalogLots.Select"
					}, _btnOriginBuyerCatalogSelectButton);





				AddViewElementInstance("OriginBuyerCatalogSelectButton", _btnOriginBuyerCatalogSelectButton);
			}
		}		

        /// <summary>
        /// Unlike the other initializers, this one has no null guard and no registration: it
        /// returns a new span on every call, one per autocomplete result row. The row index gives a
        /// unique id, so row 3 becomes
        /// "lkpOriginBuyerCatalogSelect_acplAutocompleteOriginBuyerCatalogSelect_spnitem_3".
        /// </summary>
        public virtual MVCViewSpan InitializeOriginBuyerCatalogSelectAutocompleteOriginBuyerCatalogSelectitemElement(MVCViewElement parent, BuyerCatalogSimpleSearchQueryResultSetModelValueNode item, int rowIdxAutocompleteOriginBuyerCatalogSelect)
        {
                var itemSpan  =  new MVCViewSpan(){Controller = this, Id = "lkpOriginBuyerCatalogSelect_acplAutocompleteOriginBuyerCatalogSelect_spnitem_" + rowIdxAutocompleteOriginBuyerCatalogSelect,
                    ValueNode = () => item.Value.CatalogTitle, ParentElement = parent};
			
				// Text stays null when either the row or its catalog title has no value.
				itemSpan.Text = item.HasValue && item.Value.CatalogTitle.HasValue ? item.Value.CatalogTitle : null;

				// This uses the same data-sentencevalues encoding as the select button.
				if(itemSpan.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceText = itemSpan.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceText.Values)
					{
						sentenceValues.Add(new 
						{
							dataType = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					itemSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			

			{
				#region suppress_editing_of_read_only_OriginBuyerCatalogSelect 

					// The NodeId name is built with the same prefix and index as the span id,
					// which ties an enabled title node to this exact span.
					if(item.HasValue && item.Value.CatalogTitle != null && item.Value.CatalogTitle.IsEnabled)
					{
						item.Value.CatalogTitle.NodeId = new MVCViewElementNodeIdentifier(item.Value.CatalogTitle) { Name = string.Format("lkpOriginBuyerCatalogSelect_acplAutocompleteOriginBuyerCatalogSelect_spnitem_{0}", rowIdxAutocompleteOriginBuyerCatalogSelect)};
					
					}
				#endregion suppress_editing_of_read_only_OriginBuyerCatalogSelectAutocompleteitemSpan
				return itemSpan;
			}
		}
		#endregion


		
		#region **** OriginBuyerCatalogSelectRow ****
		
		public virtual void InitializeOriginBuyerCatalogSelectRowCell3Element()
		{
			if(_trOriginBuyerCatalogSelectRowTdCell3 == null)
			{
				// This cell carries the "Validation" CSS class and is parented to the select row
				// field as that field stands at this moment.
				_trOriginBuyerCatalogSelectRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "trOriginBuyerCatalogSelectRow_tdCell3", CssClass = "Validation",	ParentElement =  _trOriginBuyerCatalogSelectRow };
				
				AddViewElementInstance("OriginBuyerCatalogSelectRowCell3", _trOriginBuyerCatalogSelectRowTdCell3);
					
			}
		}
		#endregion	



		
		#region **** AnnouncementFieldSet ****
		
		public virtual void InitializeAnnouncementElement()
		{
			if(_fdsAnnouncement == null)
			{
				var legend = new StringValueWrapper("National Announcement");
				// IsVisible is a delegate that is evaluated whenever it is needed. The fieldset
				// shows if either the platform-originated node or the notice-platform node is
				// visible, and hides only when both are hidden.
				_fdsAnnouncement = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsAnnouncement") {Controller = this, Id = "fdsAnnouncement", 
						IsVisible = new DelegateValueWrapper<bool?>( () => Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.IsVisible || Model.CurrentRequest.Value.NationalOfficialNoticePlatform.IsVisible ), 
						ParentElement = _divRequestSettingsWrapper	};
				// The sentence code repeats the key passed to the constructor.
				_fdsAnnouncement.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsAnnouncement";
				_fdsAnnouncement.Legend = new StringValueWrapper("National Announcement");
				_fdsAnnouncement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								
				

				
				// The table is created only after _fdsAnnouncement has been assigned, so the
				// table's ParentElement picks up the fieldset rather than null.
				InitializeAnnouncementAnnouncementTableElement();
				_fdsAnnouncement.ChildElements.Add(_fdsAnnouncementTblAnnouncementTable);

				
				AddViewElementInstance("Announcement", _fdsAnnouncement);
			}
		}
		#endregion	

		#region **** AnnouncementAnnouncementTableTable ****
			
		public virtual void InitializeAnnouncementAnnouncementTableElement()
		{	
			if(_fdsAnnouncementTblAnnouncementTable == null) 
			{
				// The table's parent is read from _fdsAnnouncement here, which is why the fieldset
				// initializer must assign that field before it calls this method.
				_fdsAnnouncementTblAnnouncementTable = new MVCViewTable() {Controller = this, Id = "fdsAnnouncement_tblAnnouncementTable", CssClass = "Form",	ParentElement =  _fdsAnnouncement };
				_fdsAnnouncementTblAnnouncementTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// Each row initializer runs just before its row is appended, so the row fields are
				// filled when they are added. The rows are added in sequence: platform-originated,
				// announcement, publishing date, notice number, notice platform.
				InitializeNationalOfficialPlatformOriginatedRowElement();
				_fdsAnnouncementTblAnnouncementTable.ChildElements.Add(_trNationalOfficialPlatformOriginatedRow);
				InitializeAnnouncementRowElement();
				_fdsAnnouncementTblAnnouncementTable.ChildElements.Add(_trAnnouncementRow);
				InitializeNationalOfficialPublishingDateRowElement();
				_fdsAnnouncementTblAnnouncementTable.ChildElements.Add(_trNationalOfficialPublishingDateRow);
				InitializeNationalOfficialNoticeNumberRowElement();
				_fdsAnnouncementTblAnnouncementTable.ChildElements.Add(_trNationalOfficialNoticeNumberRow);
				InitializeNationalOfficialNoticePlatformRowElement();
				_fdsAnnouncementTblAnnouncementTable.ChildElements.Add(_trNationalOfficialNoticePlatformRow);

				// The table is registered only after all five rows have been appended.
				AddViewElementInstance("AnnouncementAnnouncementTable", _fdsAnnouncementTblAnnouncementTable);
			}
		}
		#endregion	
 	}
}
