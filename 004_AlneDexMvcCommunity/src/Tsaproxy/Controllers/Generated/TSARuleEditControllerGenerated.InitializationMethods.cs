/*
 * Builds, on first use, the view elements of the TSA rule edit page and wires them into a tree by
 * setting each element's ParentElement and adding it to its parent's Cells or ChildElements. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * keep the first instance. A parent is assigned to its field before its child initializers run,
 * because those initializers read that field as the child's ParentElement. Text-bearing elements
 * whose Text is a StringFormatValueWrapper also get a data-sentencevalues attribute, and
 * model-bound elements tag their enabled model node with an identifier named after the element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewSnippets;
using Fenlalio.CommonLibrary.MvcLib.ViewSnippets.Base;
using Fenlalio.CommonLibrary.Services.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Controller for TSARuleEdit
	/// </summary>
	public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModel>
	{
		#region Initialization Methods

		/// <summary>
		/// Creates the market text box under whatever _lkpMarket holds at this moment, so the
		/// lookup should be initialized first or the box gets a null parent.
		/// </summary>
		public virtual void InitializeMarketTextElement() {
			// One wrapper instance is shared by HelpText and Title.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper resource =
				new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			if (_txtMarketText==null) {
				_txtMarketText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(
					"Community.Tsaproxy.TSARuleEdit.txtMarketText")
				{
					Controller = this,
					Id = "txtMarketText",
					Name = "txtMarketText",
					ValueNode = () => { return Model.CurrentMarket.Value.Name; },
					ParentElement = _lkpMarket,
					HelpText = resource,
					Title = resource,
					Value = Model.CurrentMarket.Value.Name,
					MaxLength = 100};
				#region MODDED
				
				// Only a present, non-null and enabled Name node gets an identifier, and its Name
				// equals the text box Id so the node and the element can be matched.
				if(Model.CurrentMarket.HasValue && Model.CurrentMarket.Value.Name != null && Model.CurrentMarket.Value.Name.IsEnabled) {
					MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentMarket.Value.Name);
					id.Name = "txtMarketText";
					Model.CurrentMarket.Value.Name.NodeId = id;
				}
				#endregion MODDED
			}
		}

		/// <summary>
		/// The button is parented to _lkpMarket as read at creation time, just like the text box.
		/// </summary>
		public virtual void InitializeMarketButtonElement() {
			if (_btnMarketButton==null) {
				_btnMarketButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
					{Controller = this, Id = "btnMarketButton", ParentElement = _lkpMarket};
				// Each value of a format wrapper becomes an object with an empty SupportView, and
				// a missing value becomes an empty string; for values "A" and none this serializes
				// [{SupportView:"",Value:"A"},{SupportView:"",Value:""}].
				if (_btnMarketButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var vals = new List<object>();
					var v = _btnMarketButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var x in v.Values) {
						vals.Add(new {SupportView=string.Empty,Value=x.HasValue ? x.Value : string.Empty});
					}
					_btnMarketButton.Attributes["data-sentencevalues"]=
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
				}
				// A click opens the Market action of SelectTSARuleLookupsSupport in the AREA_NAME
				// area inside the MarketModal dialog, with EscClose off and the title shown.
				_btnMarketButton.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
					{
						ModalDialogId = "MarketModal", 
						ScrollBar = false,
						EscClose = false, 
						ModalClose = true, 
						ShowTitle = true,
						IframeScrollBar = true,
						AreaName = AREA_NAME,
						ControllerName = "SelectTSARuleLookupsSupport",
						ActionName = "Market"});
			}
		}

		/// <summary>
		/// Unlike the other initializers this is not cached: every call returns a new span for one
		/// autocomplete row, and the caller owns adding it to parent.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
			InitializeMarketAutoComplete2ItemMarketNameElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryResultSetModelValueNode item,
			int rowIdxAutoComplete2) {
			// The Id embeds the row index, so row 3 gives
			// lkpMarket_acplAutoComplete2_spnItemMarketName_3 and spans stay unique per row.
			var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("lkpMarket_acplAutoComplete2_spnItemMarketName_{0}",rowIdxAutoComplete2),
				ValueNode = () => {
					// The lambda captures item and reads Name each time it is evaluated, not once
					// at creation.
					return item.Value.Name;
				},
				ParentElement = parent,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null};
			// Text is null when the item or its Name has no value, so the format-wrapper branch is
			// skipped for such rows.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				var vals = new List<object>();
				var v = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var x in v.Values) {
					vals.Add(new {SupportView=string.Empty,Value=x.HasValue ? x.Value : string.Empty});
				}
				result.Attributes["data-sentencevalues"]=
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
			}
			#region MODDED
			
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Name);
				// Same format string as the Id above, so the node identifier matches the span's
				// Id for each row.
				id.Name = string.Format("lkpMarket_acplAutoComplete2_spnItemMarketName_{0}",rowIdxAutoComplete2);
				item.Value.Name.NodeId = id;
			}
			#endregion MODDED
			return result;
		}

		/// <summary>
		/// Validation cell of row RTR3; it is created empty and gets no children here.
		/// </summary>
		public virtual void InitializeRTFSP2GenRTTRTR3RTC9Element() {
			if (_fdsRTFSP2GenTblRTTTrRTR3TdRTC9==null) {
				_fdsRTFSP2GenTblRTTTrRTR3TdRTC9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC9", CssClass = "Validation", ParentElement = _fdsRTFSP2GenTblRTTTrRTR3};
			}
		}

		/// <summary>
		/// Builds row RTR31 with its three cells in the order RTC37, RTC38, RTC39, which is the
		/// order they are added to Cells.
		/// </summary>
		public virtual void InitializeRTFSP2GenRTTRTR31Element() {
			if (_fdsRTFSP2GenTblRTTTrRTR31==null) {
				_fdsRTFSP2GenTblRTTTrRTR31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
					{Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31", ParentElement = _fdsRTFSP2GenTblRTT};
				// A fresh collection is set only when the row itself is new, so a second call
				// never adds the cells twice.
				_fdsRTFSP2GenTblRTTTrRTR31.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its field is added, because Add takes the
				// field's value at that moment.
				InitializeRTFSP2GenRTTRTR31RTC37Element();
				_fdsRTFSP2GenTblRTTTrRTR31.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC37);
				InitializeRTFSP2GenRTTRTR31RTC38Element();
				_fdsRTFSP2GenTblRTTTrRTR31.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC38);
				InitializeRTFSP2GenRTTRTR31RTC39Element();
				_fdsRTFSP2GenTblRTTTrRTR31.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR31TdRTC39);
			}
		}

		public virtual void InitializeRTFSP2GenRTTRTR31RTC37Element() {
			if (_fdsRTFSP2GenTblRTTTrRTR31TdRTC37==null) {
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC37 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC37", CssClass = "Label", ParentElement = _fdsRTFSP2GenTblRTTTrRTR31};
				// The cell is already stored in its field here, which
				// InitializePPCatalogGenElement needs because it reads that field as the label's
				// parent.
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC37.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializePPCatalogGenElement();
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC37.ChildElements.Add(_lblPPCatalogGen);
			}
		}

		/// <summary>
		/// The label's Text, HelpText and Title all come from one "Catalog Name:" wrapper, and
		/// AssociatedElementId ties it to the txtPPCatalogText element.
		/// </summary>
		public virtual void InitializePPCatalogGenElement() {
			if (_lblPPCatalogGen==null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper resource =
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Catalog Name:");
				_lblPPCatalogGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(
					"Community.Tsaproxy.TSARuleEdit.lblPPCatalogGen")
					{Controller = this, Id = "lblPPCatalogGen", ParentElement = _fdsRTFSP2GenTblRTTTrRTR31TdRTC37, HelpText = resource, Title = resource, Text = resource, AssociatedElementId = "txtPPCatalogText"};
				// Same sentence-values step as for the market button, applied to the label's Text.
				if (_lblPPCatalogGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var vals = new List<object>();
					var v = _lblPPCatalogGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var x in v.Values) {
						vals.Add(new {SupportView=string.Empty,Value=x.HasValue ? x.Value : string.Empty});
					}
					_lblPPCatalogGen.Attributes["data-sentencevalues"]=
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
				}
			}
		}

		/// <summary>
		/// Field cell of row RTR31 that holds the catalog lookup.
		/// </summary>
		public virtual void InitializeRTFSP2GenRTTRTR31RTC38Element() {
			if (_fdsRTFSP2GenTblRTTTrRTR31TdRTC38==null) {
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC38 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{Controller = this, Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC38", CssClass = "Field", ParentElement = _fdsRTFSP2GenTblRTTTrRTR31};
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC38.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializePPCatalogElement();
				// Adds whatever _lkpPPCatalog holds after InitializePPCatalogElement returns.
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC38.ChildElements.Add(_lkpPPCatalog);
			}
		}

		#endregion // Initialization Methods
		
	}
}
