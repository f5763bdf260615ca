/*
 * Lazily builds part of a controller's server-side view tree: the select button on the
 * replying-authority lookup, one span per autocomplete item of that lookup, and the
 * dossier-reference and dossier-title table rows with their label and text-box cells. Most
 * Initialize methods check their backing field, create the element once with Controller, Id and
 * ParentElement set, and for containers create the child collection, call the child's Initialize
 * method and then add the field it filled. A parent's field is assigned before its children are
 * built, because each child reads that field as its ParentElement. Model-bound elements register a
 * node identifier on the bound value when that value is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.References;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.Security;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Initializes btnReplyingAuthoritySelectButton element.
        /// </summary>
        public virtual void InitializeReplyingAuthoritySelectButtonElement()
        {
			// The null guard turns repeat calls into no-ops, so the OnClick trigger below is added
			// only once per button instance.
			if ((this._btnReplyingAuthoritySelectButton == null))
            {
                // ParentElement reads _lkpReplyingAuthoritySelect at this moment, so the lookup
                // has to be initialized first or the button keeps a null parent.
                this._btnReplyingAuthoritySelectButton = new MVCViewButton(null)
				{
					Controller = this, 
					Id = "btnReplyingAuthoritySelectButton", 
					ParentElement = this._lkpReplyingAuthoritySelect, 
				};
				// The initializer sets no Text, so whether this branch runs depends on what the
				// button element itself supplies.
				if (this._btnReplyingAuthoritySelectButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					StringFormatValueWrapper text_Wrapper_btnReplyingAuthoritySelectButton = this._btnReplyingAuthoritySelectButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in text_Wrapper_btnReplyingAuthoritySelectButton.Values)
					{
						// Each format value becomes an entry with an empty param1 and the value as
						// param2; for values "A" and an unset one, the list holds two entries
						// whose param2 are "A" and an empty string.
						sentenceValues.Add(new { param1 = string.Empty, param2 = value.HasValue ? value.Value : string.Empty});
					}
					this._btnReplyingAuthoritySelectButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#region OnClick Triggers
				// OnClick is the button's own trigger collection, so adding to this reference
				// changes the button directly.
				var OnClick_trigger = this._btnReplyingAuthoritySelectButton.OnClick;
		        {
                    // Opens the SelectCompanyForProcedureReply controller's Single action in the
                    // LkpReplyingAuthorityModal dialog, passing the model's originator company
                    // code and filterChildCompany "true". The dialog closes on the modal control
                    // but not on Escape. The callback URL is built from the current model key and
                    // points to OnReplyingAuthorityChanged on this controller.
                    var lkpTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
					{
						ModalDialogId= "LkpReplyingAuthorityModal", 
						ScrollBar=false, 
						EscClose=false, 
						ModalClose=true, 
						ShowTitle=true, 
						IframeScrollBar=true, 
						AreaName = AREA_NAME,
						ControllerName ="SelectCompanyForProcedureReply", 
						ActionName ="Single", 
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "companyCode", Value=((CompanyRefModel)this.Model.OriginatorCompany.Value).Code},new MVCViewArgument{Name = "filterChildCompany",Value=new StringValueWrapper("true")}), 
						CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value , AREA_NAME , CONTROLLER_NAME , "OnReplyingAuthorityChanged" , false), 
					};
					OnClick_trigger.Add(lkpTrigger);
					// The key uses the same Controller.Action pair as the trigger above and is
					// passed together with the button.
					this.GetServiceActionConfiguration(new List<string>() {"SelectCompanyForProcedureReply.Single"},  this._btnReplyingAuthoritySelectButton);
				}
				#endregion
			}
		}
		
		/// <summary>
        /// Initializes the spnitem element of an AutoCompleteReplyingAuthoritySelect item.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyingAuthoritySelectAutoCompleteReplyingAuthoritySelectitemElement(MVCViewElement parent, CompanyRefModelValueNode item, int rowIdxAutoCompleteReplyingAuthoritySelect)
        {
			// This method has no cache, so each call creates a new span. The Id ends with the row
			// index, so row 3 gets
			// "lkpReplyingAuthoritySelect_acplAutoCompleteReplyingAuthoritySelect_spnitem_3".
			// ValueNode is a lambda, so it reads the item's Name when it is evaluated, not when
			// the span is created.
			var element = new MVCViewSpan(null)
			{
				Controller = this, 
				Id = string.Format("lkpReplyingAuthoritySelect_acplAutoCompleteReplyingAuthoritySelect_spnitem_{0}", rowIdxAutoCompleteReplyingAuthoritySelect),
				ValueNode = ()=> {return ((CompanyRefModelGenerated)item.Value).Name;},
				ParentElement = parent, 
			};
			// The Name wrapper becomes the text only when the item has a value and its Name has a
			// value. Otherwise the text is null.
			element.Text = item.HasValue && ((CompanyRefModelGenerated)item.Value).Name.HasValue ? ((CompanyRefModelGenerated)item.Value).Name : null;

			// Same sentence-value serialization as for the button, applied to the item's text.
			if (element.Text is StringFormatValueWrapper) {
				var sentenceValues = new List<object>();
				StringFormatValueWrapper text_Wrapper_element = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in text_Wrapper_element.Values)
				{
					sentenceValues.Add(new { param1 = string.Empty, param2 = value.HasValue ? value.Value : string.Empty});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			#region Node identification
			// The identifier is attached to the Name wrapper itself and carries the span's Id,
			// which ties the model value back to this row's element. Disabled or missing names get
			// no identifier.
			if (item.HasValue && ((CompanyRefModelGenerated)item.Value).Name != null && ((CompanyRefModelGenerated)item.Value).Name.IsEnabled)
			{
				var nodeID_ = new MVCViewElementNodeIdentifier(((CompanyRefModelGenerated)item.Value).Name);
				nodeID_.Name = string.Format("lkpReplyingAuthoritySelect_acplAutoCompleteReplyingAuthoritySelect_spnitem_{0}", rowIdxAutoCompleteReplyingAuthoritySelect);
				((CompanyRefModelGenerated)item.Value).Name.NodeId = nodeID_;
			}
			#endregion

			return element;
		}
		
		/// <summary>
        /// Initializes _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference element.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierReferenceElement()
        {
			// The row is built only once. Cell1 is initialized and added before Cell2, and that
			// order sets the column order of the row.
			if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference == null))
            {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierReference", 
					ParentElement = this._fdsMainInfoP2GenTblChangeMainInfo, 
				};
				// The collection has to exist before the cells are added. Each cell's field is
				// added only after its Initialize call has assigned it.
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference.Cells = new MVCViewTableCellCollection();
				this.InitializeMainInfoP2GenChangeMainInfoRowDossierReferenceCell1Element();
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference.Cells.Add(this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1);
				this.InitializeMainInfoP2GenChangeMainInfoRowDossierReferenceCell2Element();
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference.Cells.Add(this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2);
			}
		}
		
		/// <summary>
		/// Initializes cell 1 element fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference.
		/// </summary>
		public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierReferenceCell1Element()
		{
			if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1 == null))
            {
                // The first cell carries the "Label" class and holds the caption, while the second
                // cell uses "Field".
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierReference_tdCell1", 
					CssClass = "Label",
					ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference, 
				};
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDossierReference1GenElement();
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1.ChildElements.Add(this._lblDossierReference1Gen);
			}
		}
		
		/// <summary>
		/// Initializes lblDossierReference1Gen element
		/// </summary>
		public virtual void InitializeDossierReference1GenElement()
		{
			if ((this._lblDossierReference1Gen == null))
            {
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same caption object. The constructor argument is the label's resource key.
				StringValueWrapper HelpText_lblDossierReference1Gen = new StringValueWrapper("Dossier Reference");
                this._lblDossierReference1Gen = new MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo_Deprecated.lblDossierReference1Gen")
				{
					Controller = this, 
					Id = "lblDossierReference1Gen", 
					ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1, 
					HelpText = HelpText_lblDossierReference1Gen,
					Title = HelpText_lblDossierReference1Gen,
					Text = HelpText_lblDossierReference1Gen,
				};
				// Text was set above to a StringValueWrapper, so this branch runs only if that
				// object is also a StringFormatValueWrapper.
				if (this._lblDossierReference1Gen.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					StringFormatValueWrapper text_Wrapper_lblDossierReference1Gen = this._lblDossierReference1Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in text_Wrapper_lblDossierReference1Gen.Values)
					{
						sentenceValues.Add(new { param1 = string.Empty, param2 = value.HasValue ? value.Value : string.Empty});
					}
					this._lblDossierReference1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes cell 2 element fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference.
		/// </summary>
		public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierReferenceCell2Element()
		{
			if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2 == null))
            {
                // The second cell holds the editable text box and uses the "Field" class.
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierReference_tdCell2", 
					CssClass = "Field",
					ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference, 
				};
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeReferenceGenElement();
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2.ChildElements.Add(this._txtReferenceGen);
			}
		}
		
		/// <summary>
		/// Initializes txtReferenceGen element
		/// </summary>
		public virtual void InitializeReferenceGenElement()
		{
			// This empty wrapper is created on every call, even when the text box already exists,
			// and serves as both HelpText and Title.
			StringValueWrapper helpText_Or_ToolTip_txtReferenceGen = new StringValueWrapper("");
			if ((this._txtReferenceGen == null))
            {
                // ValueNode re-reads CurrentDossier each time it is evaluated. The Value
                // assignment below instead stores the Reference wrapper that exists at
                // initialization.
                this._txtReferenceGen = new MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo_Deprecated.txtReferenceGen")
				{
					Controller = this, 
					Id = "txtReferenceGen", 
					Name = "txtReferenceGen", 
					ValueNode = ()=> {return ((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).Reference;},
					ParentElement = this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2, 
					HelpText = helpText_Or_ToolTip_txtReferenceGen,
					Title = helpText_Or_ToolTip_txtReferenceGen,
				};
				// This cast runs before the HasValue check below, so CurrentDossier.Value must
				// already be an OpportunityDossierModelGenerated here.
				this._txtReferenceGen.Value = ((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).Reference;
				// Caps the rendered box at 200 characters.
				this._txtReferenceGen.MaxLength = 200 ;
				#region Node identification
				// The identifier is named after the text box's Id and is set only when the dossier
				// exists and its Reference is present and enabled.
				if (base.Model.CurrentDossier.HasValue && ((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).Reference != null && ((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).Reference.IsEnabled)
				{
					var nodeID_ = new MVCViewElementNodeIdentifier(((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).Reference);
					nodeID_.Name = "txtReferenceGen";
					((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).Reference.NodeId = nodeID_;
				}
				#endregion
			}
		}
		
		/// <summary>
        /// Initializes _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle element.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowDossierTitleElement()
        {
			// Built with the same pattern as the dossier-reference row: a Cells collection, then
			// Cell1 and Cell2 initialized and added in that order.
			if ((this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle == null))
            {
                this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowDossierTitle", 
					ParentElement = this._fdsMainInfoP2GenTblChangeMainInfo, 
				};
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle.Cells = new MVCViewTableCellCollection();
				this.InitializeMainInfoP2GenChangeMainInfoRowDossierTitleCell1Element();
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle.Cells.Add(this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1);
				this.InitializeMainInfoP2GenChangeMainInfoRowDossierTitleCell2Element();
				this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle.Cells.Add(this._fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2);
			}
		}
	}
}
