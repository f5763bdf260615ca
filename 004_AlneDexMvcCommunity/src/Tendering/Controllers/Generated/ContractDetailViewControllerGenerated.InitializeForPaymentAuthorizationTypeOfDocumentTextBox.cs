/*
 * Builds part of the contract detail view's element tree: the read-only label and text box cells
 * of each row in the responsible-for-payment-authorization repeater, and the assignation history
 * field set. Each cell method creates a table cell whose id carries the repeater row index, then
 * calls the matching child initializer with the new cell as parent. The text box methods bind to a
 * property of item.Value and, when that model node is enabled, stamp it with a node identifier
 * named like the box. The field set is created once, kept in a field, and receives the grid built
 * by its own initializer.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using COMMON = Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Contracts.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Workflows;
	using AlneDex.Services.Community.Contracts.Community;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.Mvc.Controls;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Hosting;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Mvc.Client;
	using Fenlalio.CommonLibrary.Services.Implementation;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Generated;
	using STORAGE = Fenlalio.CommonLibrary.MetaModels.Generated;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using AlneDex.Mvc.Community.Tendering.Helpers;
	using AlneDex.Mvc.Community.Tendering.Validators;

	/// <summary>
	/// ContractDetailViewControllerGenerated Class.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeResponsibleForPaymentAuthorizationTypeOfDocumentTextBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
		{
			// One empty-text wrapper is shared by HelpText and Title, so both render the same
			// value.
			var valueWrapper53 = new StringValueWrapper(@"");
			var _result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Tendering.ContractDetailView.txtResponsibleForPaymentAuthorizationTypeOfDocumentTextBox@");
			_result.Controller = this;
			// Id and Name are both the prefix plus the row index, so row 2 gives
			// "txtResponsibleForPaymentAuthorizationTypeOfDocumentTextBox_2". This keeps boxes
			// distinct across rows, and the name matches the node identifier set below.
			_result.Id = string.Format(@"txtResponsibleForPaymentAuthorizationTypeOfDocumentTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
			_result.Name = string.Format(@"txtResponsibleForPaymentAuthorizationTypeOfDocumentTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
			// The delegate reads item.Value.TypeOfDocument each time it is invoked. Value on the
			// line further down is assigned from the node once, during initialization.
			_result.ValueNode = () =>
			{
				return item.Value.TypeOfDocument;
			};
			// The box is always created disabled. The model node's own IsEnabled flag only decides
			// whether the node identifier below is attached.
			_result.IsEnabled = false;
			_result.ParentElement = parent;
			_result.HelpText = valueWrapper53;
			_result.Title = valueWrapper53;
			_result.Value = item.Value.TypeOfDocument;
			// At most 100 characters.
			_result.MaxLength = 100;
			// The conditions short-circuit in order, so a missing item value or a null node skips
			// the block instead of throwing. Only enabled nodes get an identifier whose Name
			// equals the box Name, which ties the model node back to this row's box.
			if (item.HasValue && item.Value.TypeOfDocument != null && item.Value.TypeOfDocument.IsEnabled)
			{
				var nodeId54 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TypeOfDocument);
				nodeId54.Name = string.Format(@"txtResponsibleForPaymentAuthorizationTypeOfDocumentTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
				item.Value.TypeOfDocument.NodeId = nodeId54;
			}
			return _result;
		}
		
		/// <summary>
		/// Label cell at position 5 of a row, with CSS class "Label" and 14% width; for row 0 its
		/// id is "trResponsibleForPaymentAuthorizationRow_0_tdCell5". It holds the document number
		/// label.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell5Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
		{
			var _result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format(@"trResponsibleForPaymentAuthorizationRow_{0}_tdCell5", rowIdxResponsiblesForPaymentAuthorizationRepeater),
				CssClass = @"Label",
				Width = new System.Web.UI.WebControls.Unit(@"14%"),
				ParentElement = parent,
			};
			// The collection is created here before Add is called on it; the object initializer
			// above does not set it.
			_result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The cell is passed as parent so the label's ParentElement points back to it.
			var viewElement55 = this.InitializeResponsibleForPaymentAuthorizationDocumentNumberLabelElement(_result, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
			_result.ChildElements.Add(viewElement55);
			return _result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeResponsibleForPaymentAuthorizationDocumentNumberLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
		{
			// The fixed text "Document Number" is shared by the label's help text, title and text.
			var valueWrapper56 = new StringValueWrapper(@"Document Number");
			var _result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Tendering.ContractDetailView.lblResponsibleForPaymentAuthorizationDocumentNumberLabel@")
			{
				Controller = this,
				Id = string.Format(@"lblResponsibleForPaymentAuthorizationDocumentNumberLabel_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater),
				ParentElement = parent,
				HelpText = valueWrapper56,
				Title = valueWrapper56,
				Text = valueWrapper56,
			};
			// This step runs only when Text holds a StringFormatValueWrapper. Each format value
			// becomes an object with an empty itemName and the value as itemValue, or an empty
			// string when the value is unset. For example, values "A" and unset serialize to
			// [{itemName:"",itemValue:"A"},{itemName:"",itemValue:""}] in the data-sentencevalues
			// attribute.
			if (_result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new System.Collections.Generic.List<System.Object>();
				var strFormat = _result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in strFormat.Values)
				{
					values.Add(new {itemName = string.Empty, itemValue =  value.HasValue ? value.Value : string.Empty });
				}
				_result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return _result;
		}
		
		/// <summary>
		/// Field cell at position 6, with CSS class "Field" and 14% width, holding the document
		/// number text box for the same row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell6Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
		{
			var _result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format(@"trResponsibleForPaymentAuthorizationRow_{0}_tdCell6", rowIdxResponsiblesForPaymentAuthorizationRepeater),
				CssClass = @"Field",
				Width = new System.Web.UI.WebControls.Unit(@"14%"),
				ParentElement = parent,
			};
			_result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Child ids use the same row index as the cell, so a row's cell and box stay paired.
			var viewElement92 = this.InitializeResponsibleForPaymentAuthorizationDocumentNumberTextBoxElement(_result, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
			_result.ChildElements.Add(viewElement92);
			return _result;
		}
		
		/// <summary>
		/// Same pattern as the type-of-document box, bound to item.Value.DocumentNumber with the
		/// same 100-character limit and a disabled state.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeResponsibleForPaymentAuthorizationDocumentNumberTextBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
		{
			var valueWrapper93 = new StringValueWrapper(@"");
			var _result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Tendering.ContractDetailView.txtResponsibleForPaymentAuthorizationDocumentNumberTextBox@");
			_result.Controller = this;
			_result.Id = string.Format(@"txtResponsibleForPaymentAuthorizationDocumentNumberTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
			_result.Name = string.Format(@"txtResponsibleForPaymentAuthorizationDocumentNumberTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
			// The delegate is evaluated on each call. Value on the later line is assigned from the
			// node once, during initialization.
			_result.ValueNode = () =>
			{
				return item.Value.DocumentNumber;
			};
			_result.IsEnabled = false;
			_result.ParentElement = parent;
			_result.HelpText = valueWrapper93;
			_result.Title = valueWrapper93;
			_result.Value = item.Value.DocumentNumber;
			_result.MaxLength = 100;
			// The identifier is attached only for a present, non-null, enabled DocumentNumber
			// node, and it is named exactly like the box.
			if (item.HasValue && item.Value.DocumentNumber != null && item.Value.DocumentNumber.IsEnabled)
			{
				var nodeId94 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentNumber);
				nodeId94.Name = string.Format(@"txtResponsibleForPaymentAuthorizationDocumentNumberTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
				item.Value.DocumentNumber.NodeId = nodeId94;
			}
			return _result;
		}
		
		/// <summary>
		/// Validation cell at position 7, with CSS class "Validation" and 14% width. It gets no
		/// child elements, and ChildElements is not assigned here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell7Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
		{
			var _result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format(@"trResponsibleForPaymentAuthorizationRow_{0}_tdCell7", rowIdxResponsiblesForPaymentAuthorizationRepeater),
				CssClass = @"Validation",
				Width = new System.Web.UI.WebControls.Unit(@"14%"),
				ParentElement = parent,
			};
			return _result;
		}
		
		/// <summary>
		/// Lazy, one-time construction: the null check means later calls keep the existing field
		/// set and do not add the grid again.
		/// </summary>
		public virtual void InitializeAssignationHistoryElement()
		{
			if (_fdsAssignationHistory == null)
			{
				var valueWrapper132 = new StringValueWrapper(@"Assignation History");
				// The sentence code matches the constructor argument, so the legend can be
				// resolved by the same key.
				_fdsAssignationHistory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(@"Community.Tendering.ContractDetailView.fdsAssignationHistory")
				{
					Controller = this,
					Id = @"fdsAssignationHistory",
					ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1,
					SentenceCode= @"Community.Tendering.ContractDetailView.fdsAssignationHistory",
				};
				// The legend text is "Assignation History".
				_fdsAssignationHistory.Legend = valueWrapper132;
				_fdsAssignationHistory.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The grid initializer is called before _grdAssignationHistoryGrid is read on the
				// next line, so the grid added is the one it leaves in that field.
				InitializeAssignationHistoryGridElement();
				this._fdsAssignationHistory.ChildElements.Add(this._grdAssignationHistoryGrid);
			}
		}
	}
}
