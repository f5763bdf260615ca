/*
 * Builds the view elements of a rule display page: three per-row labels for a rule parameter grid,
 * and a button line that holds a toolbar with back, edit and close-popup entries. Each per-row
 * label method creates a new label on every call and binds it to one field of the row item. When
 * that field's node is enabled, the method tags the node with the label's row-specific name. The
 * button-line methods fill shared controller fields from the top down, and a null check on each
 * makes a second call do nothing. Each parent is stored in its field before its child initializer
 * runs, because the child reads that field as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Services.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constraints;
using Fenlalio.CommonLibrary.MvcLib.ConstraintElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Linq;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ModelStates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons.Catalog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Catalog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Tsaproxy.Models;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    /// <summary>
    /// Controller Class TSARuleDisplayControllerGenerated.
    /// </summary>
    public abstract partial class TSARuleDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleDisplayModel> {

		#region Element Initializers

		/// <summary>
		/// Initializes tdUniqueIdP2Gen_lblUniqueIdLabel ViewElement.
		/// </summary>
		public virtual MVCViewLabel InitializeUniqueIdP2GenUniqueIdLabelElement( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdColumn, TSARuleParameterModelValueNode item, int rowIdxRuleParameters ) {
			// Expression detection for Text
			MVCViewLabel element = new MVCViewLabel(null) {
				Controller = this,
				Id = $"tdUniqueIdP2Gen_lblUniqueIdLabel_{rowIdxRuleParameters}",
				ValueNode = () => item.Value.EventUniqueId,
				ParentElement = uniqueIdColumn
			};
			// The text is null when the row item has no value or its event id field has no value;
			// the && short-circuits, so the field is read only when item.HasValue is true.
			element.Text = item.HasValue && item.Value.EventUniqueId.HasValue ? item.Value.EventUniqueId : null;
			// Check if the application is in debug mode and uses multilingual data.
			if (element.Text is StringFormatValueWrapper) {
				// Collects one pair per format value, to be handed to the client as an attribute.
				var list = new List<object>();
				var formatValues = element.Text  as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in formatValues.Values) {
					// Each pair has an empty first string and the value's text, or an empty string
					// when the value is unset; format values "A" and an unset one yield ("", "A")
					// and ("", "").
					var tuple = new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty);
					list.Add(tuple);
				}
				// The pairs are serialized as JSON fit for an HTML attribute and stored under
				// data-sentencevalues on this label only.
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			// Unlike the text assignment above, this checks the node for null before reading
			// IsEnabled; a missing or disabled node keeps whatever NodeId it already had.
			if (item.HasValue && item.Value.EventUniqueId!=null && item.Value.EventUniqueId.IsEnabled) {
				// The identifier wraps the field node and takes the same name as the label's Id,
				// so for row 3 the node is named tdUniqueIdP2Gen_lblUniqueIdLabel_3 and is tied to
				// that row's label.
				var identifier = new MVCViewElementNodeIdentifier(item.Value.EventUniqueId);
				identifier.Name = $"tdUniqueIdP2Gen_lblUniqueIdLabel_{rowIdxRuleParameters}";
				((NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.EventUniqueId).NodeId = identifier;
			};
			// The label is not kept in a field; the caller gets a new instance per row and must
			// place it in the column.
			return element;
		}
		/// <summary>
		/// Initializes tdEventsP2Gen_lblEventsLabel ViewElement.
		/// </summary>
		public virtual MVCViewLabel InitializeEventsP2GenEventsLabelElement( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eventsColumn, TSARuleParameterModelValueNode item, int rowIdxRuleParameters ) {
			// Expression detection for Text
			MVCViewLabel element = new MVCViewLabel(null) {
				Controller = this,
				Id = $"tdEventsP2Gen_lblEventsLabel_{rowIdxRuleParameters}",
				ValueNode = () => item.Value.EventDescription,
				ParentElement = eventsColumn
			};
			// Same pattern as the unique id label, bound to the event description field; the text
			// is null when the item or that field has no value.
			element.Text = item.HasValue && item.Value.EventDescription.HasValue ? item.Value.EventDescription : null;
			// Check if the application is in debug mode and uses multilingual data.
			if (element.Text is StringFormatValueWrapper) {
				// Only reached when the text is a format wrapper; plain text leaves the label
				// without a data-sentencevalues attribute.
				var list = new List<object>();
				var formatValues = element.Text  as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in formatValues.Values) {
					var tuple = new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty);
					list.Add(tuple);
				}
				// Attribute value built from the description's format values, one pair each.
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			// Names the description node after this row's label only when the node exists and is
			// enabled.
			if (item.HasValue && item.Value.EventDescription!=null && item.Value.EventDescription.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.EventDescription);
				identifier.Name = $"tdEventsP2Gen_lblEventsLabel_{rowIdxRuleParameters}";
				((NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.EventDescription).NodeId = identifier;
			};
			// Returned unattached, like the other per-row labels.
			return element;
		}
		/// <summary>
		/// Initializes tdProviderP2Gen_lblProviderLabel ViewElement.
		/// </summary>
		public virtual MVCViewLabel InitializeProviderP2GenProviderLabelElement( Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement providerColumn, TSARuleParameterModelValueNode item, int rowIdxRuleParameters ) {
			// Expression detection for Text
			MVCViewLabel element = new MVCViewLabel(null) {
				Controller = this,
				Id = $"tdProviderP2Gen_lblProviderLabel_{rowIdxRuleParameters}",
				ValueNode = () => item.Value.TSAProviderName,
				ParentElement = providerColumn
			};
			// Bound to the provider name field; null text when the row item or that field has no
			// value.
			element.Text = item.HasValue && item.Value.TSAProviderName.HasValue ? item.Value.TSAProviderName : null;
			// Check if the application is in debug mode and uses multilingual data.
			if (element.Text is StringFormatValueWrapper) {
				var list = new List<object>();
				var formatValues = element.Text  as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in formatValues.Values) {
					var tuple = new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty);
					list.Add(tuple);
				}
				// The provider label gets its own data-sentencevalues attribute from its format
				// values.
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			// A missing or disabled provider name node is left untagged.
			if (item.HasValue && item.Value.TSAProviderName!=null && item.Value.TSAProviderName.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.TSAProviderName);
				// The row index suffix keeps node names distinct across rows, matching the label
				// Id built above.
				identifier.Name = $"tdProviderP2Gen_lblProviderLabel_{rowIdxRuleParameters}";
				((NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item.Value.TSAProviderName).NodeId = identifier;
			};
			// A new label per call, so calling twice for one row gives two labels with the same
			// Id.
			return element;
		}
		/// <summary>
		/// Initializes frmMainForm_tblMainTable_trPTButtonLine ViewElement.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLineElement( ) {
			// The null guard makes the button row a one-time build per controller instance; later
			// calls leave the row and its cells as they are.
			if ( _frmMainFormTblMainTableTrPTButtonLine==null ) {
				_frmMainFormTblMainTableTrPTButtonLine = new MVCViewTableRow(null);
				_frmMainFormTblMainTableTrPTButtonLine.Controller = this;
				_frmMainFormTblMainTableTrPTButtonLine.Id = "frmMainForm_tblMainTable_trPTButtonLine";
				// The main table field is read as it stands; if it is still unset, the row's
				// parent is null.
				_frmMainFormTblMainTableTrPTButtonLine.ParentElement = _frmMainFormTblMainTable as MVCViewElement;
				// The cells collection must exist before the cell is added right after its
				// initializer.
				_frmMainFormTblMainTableTrPTButtonLine.Cells = new MVCViewTableCellCollection();
				// The row is already in its field here, which the cell initializer reads as its
				// parent.
				InitializeMainFormMainTablePTButtonLinePTBLElement();
				// Adds the field the cell initializer just filled, since that initializer returns
				// nothing.
				_frmMainFormTblMainTableTrPTButtonLine.Cells.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBL);
			}
		}

		/// <summary>
		/// Initializes frmMainForm_tblMainTable_trPTButtonLine_tdPTBL ViewElement.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement( ) {
			// Guarded like the row, so the cell and its toolbar are built only once.
			if ( _frmMainFormTblMainTableTrPTButtonLineTdPTBL==null ) {
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL = new MVCViewTableCell(null);
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.Controller = this;
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL";
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.CssClass = "FenlalioButtonLine";
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ParentElement = _frmMainFormTblMainTableTrPTButtonLine as MVCViewElement;
				// The cell spans three columns; the same span is set again after the toolbar is
				// added, so the final value is still 3.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The toolbar initializer reads this cell's field as its parent, so the cell is
				// stored before the call.
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
				_frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initializes frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder ViewElement.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement( ) {
			if ( _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder==null ) {
				// The widget gets an empty string as its constructor argument, whereas the edit
				// button receives a dotted key.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>("");
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.Controller = this;
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder";
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBL as MVCViewElement;
				// Copies the default and current selection from the top button line's toolbar,
				// whose properties are read directly, so that field must be initialized before
				// this method runs.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.DefaultSelected  = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected ;
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.Selected = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected;
				// Marks the toolbar with the release name "Community".
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.ReleaseName = "Community";
				/*Custom sequence for TranslatedText*/
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.TranslatedTextFunction = (string folderName, string folderLabel) => {
					
						// The folder name is ignored and the given label is wrapped unchanged, so
						// a folder labelled "Rules" shows "Rules".
						return new StringValueWrapper(folderLabel);
					};
				// The left side holds only the back link.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				// The right side gets the edit button and then the close-popup button, and is
				// shown in the order they are added.
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
				InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs only after both sides are filled, so an override sees the complete
				// toolbar.
				OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Initializes frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnEdit ViewElement.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement( ) {
			// A null guard, so the button and its click trigger are added once; repeated calls add
			// no second redirect.
			if ( _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit==null ) {
				// btnEdit Creating new MVCViewButton element.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Tsaproxy.TSARuleDisplay.btnEdit") {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnEdit",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder as MVCViewElement,
				};
				/*Custom sequence for HelpText*/
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.HelpText = new StringValueWrapper("Edit");
				// btnEdit Expression detection for Text
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text = new StringValueWrapper("Edit");
				// Check if the application is in debug mode and uses multilingual data.
				if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper) {
					// The text here is a plain string wrapper, so this branch is entered only if
					// that wrapper is a format wrapper.
					var list = new List<object>();
					var formatValues = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text  as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatValues.Values) {
						// Same pairing as in the labels: an empty first string and the value or an
						// empty string.
						var tuple = new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty);
						list.Add(tuple);
					}
					// The attribute is set on the button's own attribute collection.
					_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// A click redirects to the Update action of the TSARuleEdit controller in the
				// TSAProxy area.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
					Controller = this,
					AreaName = "TSAProxy",
					ControllerName = "TSARuleEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection (new MVCViewArgument[] { 
						new MVCViewArgument() {
								// The only argument is id, and it is read from the model's current
								// rule while the button is built, so that rule must be loaded
								// before this initializer runs.
								Name = "id",
								Value = base.Model.CurrentTSARule.Value.Id
						}}),
				});
				// Passes the key "TSARuleEdit.Update", which names the same controller and action
				// as the redirect, together with the button it applies to.
				GetServiceActionConfiguration(new string[]{"TSARuleEdit.Update"}, _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
			}
		}

		#endregion Element Initializers
    }
}
