/*
 * Builds the catalog lookup control for the rule edit view: a composite lookup made of a hidden
 * field bound to the current catalog's Id, a text box bound to its Name, and a button that opens a
 * modal selection view, plus autocomplete rows built from the model's catalog list.
 * InitializePPCatalogElement creates the lookup and then calls the three child initializers. Each
 * child takes the already assigned lookup field as its ParentElement. Every initializer creates
 * its element only while the backing field is still null.
 */
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Newtonsoft.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Settings;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
	/// <summary>
    /// Partial generated code behind the controller
    /// Contains code to generate interface elements
	/// </summary>
	public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel> {

		// methods that may be overriden in derived class
		#region Generated Methods

				

		public virtual void InitializePPCatalogElement() {
			// Because of this null check, repeated calls do nothing once the lookup exists, so the
			// lookup and its children are built at most once per controller instance.
			if (_lkpPPCatalog == null) {
				
				// Value and HiddenValue read Model.CurrentPPCatalog.Value right away. ValueNode is
				// a lambda that reads the Name node only when it is invoked.
				_lkpPPCatalog = new MVCViewLookup(null) {Controller = this,
					Id = "lkpPPCatalog",
					ValueNode = () => Model.CurrentPPCatalog.Value.Name,
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR31TdRTC38,
					Value = Model.CurrentPPCatalog.Value.Name,
					HiddenValue = Model.CurrentPPCatalog.Value.Id,
					RemoveInputText = true,
					
				};
				// The child initializers must run after _lkpPPCatalog is assigned above, because
				// each one uses it as its ParentElement.
				InitializePPCatalogHiddenElement();
				_lkpPPCatalog.HiddenField = _hdnPPCatalogHidden; 
				_lkpPPCatalog.HiddenField.Controller = this;
				InitializePPCatalogTextElement();
				_lkpPPCatalog.TextField = _txtPPCatalogText; 
				_lkpPPCatalog.TextField.Controller = this;
				InitializePPCatalogButtonElement();
				_lkpPPCatalog.OpenViewButton = _btnPPCatalogButton; 
				_lkpPPCatalog.OpenViewButton.Controller = this;
				// The autocomplete object belongs to the lookup itself, so only its controller is
				// set here.
				_lkpPPCatalog.AutoComplete.Controller = this;
				// Posts the text box contents, URI-encoded, as the "inputText" argument to
				// LookupPPCatalog over ajax, and blocks the form while the request runs.
				_lkpPPCatalog.BindTrigger = new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME, 
					ControllerName = "TSARuleEdit", 
					ActionName = "LookupPPCatalog",
					UseAjax = true, 
					BlockForm = true, 
					Method = HttpVerbs.Post, 
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument {Name = "inputText",  
						Value = new MVCViewFormElementArgumentValue {Element = () =>  _txtPPCatalogText, AddEncodeUri = true} })
				};
				_lkpPPCatalog.DisplayButton = true;
				// Each result item gives one row with a single column. Its HiddenValue and
				// TextValue data keys carry the item's Id and Name, and its visible content comes
				// from the catalog name element initializer for that row index.
				var rowCreatorPPCatalog = new MVCViewAutoCompleteRowCreator<PPCatalogSearchQueryResultSetModelValueNode>((rowIdxAutoComplete31, item) => {
					var autoCompleteRow = new MVCViewAutoCompleteRow(_lkpPPCatalog.AutoComplete, rowIdxAutoComplete31, null);
					var autoCompleteColumn = new MVCViewAutoCompleteColumn(autoCompleteRow, null);
					autoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Id);
					autoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Name);
					autoCompleteRow.Columns.Add(autoCompleteColumn);
					var catalogNameElement = InitializePPCatalogAutoComplete31ItemCatalogNameElement(autoCompleteRow, item, rowIdxAutoComplete31);
					autoCompleteColumn.Elements.Add(catalogNameElement);
					return autoCompleteRow;
				});
				// Wraps the per-item creator so it runs over every node in Model.PPCatalogs.
				_lkpPPCatalog.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<PPCatalogSearchQueryResultSetModelValueNode, PPCatalogSearchQueryResultSetModel>(Model.PPCatalogs, rowCreatorPPCatalog);
				// Attaches the node identifier only when a current catalog exists and its Name
				// node is non-null and enabled. In any other case the node keeps its existing
				// NodeId.
				if(Model.CurrentPPCatalog.HasValue && Model.CurrentPPCatalog.Value.Name != null && Model.CurrentPPCatalog.Value.Name.IsEnabled) {
					var nodeIdentifierPPCatalog = new MVCViewElementNodeIdentifier(Model.CurrentPPCatalog.Value.Name);
					nodeIdentifierPPCatalog.Name = "txtPPCatalogText";
					nodeIdentifierPPCatalog.Label = new StringValueWrapper("Catalog Name:");
					nodeIdentifierPPCatalog.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSARuleEdit.lblPPCatalogGen");
					Model.CurrentPPCatalog.Value.Name.NodeId = nodeIdentifierPPCatalog;
				}

			}
		}

		/// <summary>
		/// Same pattern as the text box, but bound to the catalog's Id node.
		/// </summary>
		public virtual void InitializePPCatalogHiddenElement() {
			if (_hdnPPCatalogHidden == null) {
				_hdnPPCatalogHidden = new MVCViewHidden(null) {Controller = this,
					Id = "hdnPPCatalogHidden",
					Name = "hdnPPCatalogHidden",
					ValueNode = () => Model.CurrentPPCatalog.Value.Id,
					ParentElement = _lkpPPCatalog,
					Value = Model.CurrentPPCatalog.Value.Id,
					
				};
				if(Model.CurrentPPCatalog.HasValue && Model.CurrentPPCatalog.Value.Id != null && Model.CurrentPPCatalog.Value.Id.IsEnabled) {
					var nodeIdentifierPPCatalog = new MVCViewElementNodeIdentifier(Model.CurrentPPCatalog.Value.Id);
					// The Id node is also named "txtPPCatalogText", so it maps to the visible text
					// box's name rather than to "hdnPPCatalogHidden".
					nodeIdentifierPPCatalog.Name = "txtPPCatalogText";
					Model.CurrentPPCatalog.Value.Id.NodeId = nodeIdentifierPPCatalog;
				}
			}
		}

		public virtual void InitializePPCatalogTextElement() {
			if (_txtPPCatalogText == null) {
				// One empty wrapper instance is used for both HelpText and Title.
				var stringValue20 = new StringValueWrapper("");
				
				_txtPPCatalogText = new MVCViewTextBox("Community.Tsaproxy.TSARuleEdit.txtPPCatalogText") {Controller = this,
					Id = "txtPPCatalogText",
					Name = "txtPPCatalogText",
					ValueNode = () => Model.CurrentPPCatalog.Value.Name,
					
					ParentElement = _lkpPPCatalog,
					HelpText = stringValue20,
					Title = stringValue20,
					Value = Model.CurrentPPCatalog.Value.Name,
					MaxLength = 200,
				};
				if(Model.CurrentPPCatalog.HasValue && Model.CurrentPPCatalog.Value.Name != null && Model.CurrentPPCatalog.Value.Name.IsEnabled) {
					var nodeIdentifierPPCatalog = new MVCViewElementNodeIdentifier(Model.CurrentPPCatalog.Value.Name);
					nodeIdentifierPPCatalog.Name = "txtPPCatalogText";
					Model.CurrentPPCatalog.Value.Name.NodeId = nodeIdentifierPPCatalog;
				}

			}
		}

		public virtual void InitializePPCatalogButtonElement() {
			if (_btnPPCatalogButton == null) {
				_btnPPCatalogButton = new MVCViewButton(null) {Controller = this,
					Id = "btnPPCatalogButton",
					
					ParentElement = _lkpPPCatalog,
					
				};
				
				// Runs only when the button's Text is a format wrapper. Each format value becomes
				// an entry with an empty Key, and a missing value becomes an empty string. For
				// example, values "A" and a missing value serialize to two entries with Value "A"
				// and "" in data-sentencevalues.
				if(_btnPPCatalogButton.Text is StringFormatValueWrapper) {
					var stringFormatValues = new List<object>();
					var stringFormattedValue = _btnPPCatalogButton.Text as StringFormatValueWrapper;
					foreach(var item in stringFormattedValue.Values) {
						stringFormatValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_btnPPCatalogButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}
				// Clicking opens the "PPCatalogModal" dialog, which hosts the PPCatalog action of
				// SelectTSARuleLookupsSupport. The Esc key does not close it, but modal close is
				// enabled.
				_btnPPCatalogButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {
						ModalDialogId = "PPCatalogModal",
						ScrollBar = false,
						EscClose = false,
						ModalClose = true,
						ShowTitle = true,
						IframeScrollBar = true,
						AreaName = AREA_NAME,
						ControllerName = "SelectTSARuleLookupsSupport", 
						ActionName = "PPCatalog"
					}
					);					
			}
		}

		#endregion
	}
}
