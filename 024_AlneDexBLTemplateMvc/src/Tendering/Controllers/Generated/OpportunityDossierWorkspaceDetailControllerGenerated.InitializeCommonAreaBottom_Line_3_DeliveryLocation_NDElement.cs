using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.MasterPage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Workspaces;
using Newtonsoft.Json.Linq;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///  Base controller generated for WorkspaceForm OpportunityDossierWorkspaceDetail
	///  Initializes ViewElements and events for WorkspaceForm.\r\n
	/// <para>---------------------------------------------</para>
	/// <para>Business Line ID: BusinessLine</para>
	/// <para>Business Line Name: Tendering</para>
	/// <para>BusinessObject ID: OpportunityDossier</para>
	/// <para>BusinessObject Name: Opportunity Dossier</para>
	/// <para>WorkspaceForm ID: OpportunityDossierWorkspaceDetail</para>
	/// <para>WorkspaceForm Name: Opportunity Dossier details</para>
	/// <para>WorkspaceForm Type: WorkspaceForm</para>
	/// <para>---------------------------------------------</para>
	/// </summary>
	 
	public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
	{
		/// <summary>
		/// Adds the instance of _spnCommonAreaBottom_Line_3_DeliveryLocation_ND to ViewElements collection.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_3_DeliveryLocation_NDElement()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the span
			// nor registers it again.
			if (_spnCommonAreaBottom_Line_3_DeliveryLocation_ND == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// "NA" text.
				StringValueWrapper helpTitleAndLabelExpresion = new StringValueWrapper("NA");
				
				// The IsVisible delegate reads Model each time it is evaluated and yields true
				// only while the current screen is Display. The block after the construction runs
				// only when Text is a StringFormatValueWrapper.
				_spnCommonAreaBottom_Line_3_DeliveryLocation_ND = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCommonAreaBottom_Line_3_DeliveryLocation_ND") { Controller = this, Id = "spnCommonAreaBottom_Line_3_DeliveryLocation_ND", IsVisible = (new DelegateValueWrapper<Nullable<bool>>(()=> { return Model.GetCurrentScreen() == ScreenType.Display; } )) , ParentElement = _divCommonAreaBottom_Line_3_DeliveryLocation, HelpText = helpTitleAndLabelExpresion, Title = helpTitleAndLabelExpresion, Text = helpTitleAndLabelExpresion}; if (_spnCommonAreaBottom_Line_3_DeliveryLocation_ND.Text is StringFormatValueWrapper)
				{
					// Builds one anonymous entry per format value, to be serialized into the
					// span's data-sentencevalues attribute.
					var sentenceValues = new List<object>();
					var sentence = _spnCommonAreaBottom_Line_3_DeliveryLocation_ND.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						// A value without HasValue becomes an empty string, so values "A" and a
						// missing one give [{Condition:"", Value:"A"}, {Condition:"", Value:""}];
						// Condition is always empty here.
						sentenceValues.Add(new { Condition = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					} _spnCommonAreaBottom_Line_3_DeliveryLocation_ND.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// The style goes into AddAttributes, keyed by a wrapped "style" name, with the
				// value exactly as written.
				_spnCommonAreaBottom_Line_3_DeliveryLocation_ND.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("*float:left;");
				// The registration key is the element Id without its "spn" prefix; the other
				// initializers follow the same pattern.
				AddViewElementInstance("CommonAreaBottom_Line_3_DeliveryLocation_ND", _spnCommonAreaBottom_Line_3_DeliveryLocation_ND);
			}
		}
		
		/// <summary>
		/// Adds the instance of _divActions to ViewElements collection.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_3_DeliveryLocationActionsElement()
		{
			if (_divCommonAreaBottom_Line_3_DeliveryLocationDivActions == null)
			{
				// Uses the same Display-only visibility test as the delivery-location span. The
				// field is assigned before the context menu is built, so the menu can take it as
				// its parent.
				_divCommonAreaBottom_Line_3_DeliveryLocationDivActions = new MVCViewDiv() { Controller = this, Id = "divCommonAreaBottom_Line_3_DeliveryLocation_divActions", CssClass = "WorkspaceDetailActions", IsVisible = (new DelegateValueWrapper<Nullable<bool>>(()=> { return Model.GetCurrentScreen() == ScreenType.Display; } )) , ParentElement = _divCommonAreaBottom_Line_3_DeliveryLocation};
				_divCommonAreaBottom_Line_3_DeliveryLocationDivActions.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height:35px;display:inline;");
				// A new child collection is assigned each time the div is built, so children are
				// added to an empty list.
				_divCommonAreaBottom_Line_3_DeliveryLocationDivActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The context menu is built here, after the div field exists, so its ParentElement
				// is this div. If the menu was built earlier, its initializer does nothing and the
				// menu keeps the parent it was given then.
				InitializeActionsContextMenuElement();
				// Adds the menu field as the div's only child, whether it was just built or
				// already existed.
				_divCommonAreaBottom_Line_3_DeliveryLocationDivActions.ChildElements.Add(_cmActionsContextMenu);
				AddViewElementInstance("CommonAreaBottom_Line_3_DeliveryLocationActions", _divCommonAreaBottom_Line_3_DeliveryLocationDivActions);
			}
		}
		
		/// <summary>
		/// Adds the instance of _cmActionsContextMenu to ViewElements collection.
		/// </summary>
		public virtual void InitializeActionsContextMenuElement()
		{
			if (_cmActionsContextMenu == null)
			{
				// ParentElement is read from the actions div field at this moment; it is null if
				// this method runs before that div is built.
				_cmActionsContextMenu = new MVCViewContextMenu() { Controller = this, Id = "cmActionsContextMenu", ParentElement = _divCommonAreaBottom_Line_3_DeliveryLocationDivActions};
				// Sets a zero right margin on the context menu through the same AddAttributes
				// style key.
				_cmActionsContextMenu.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-right:0px;");
				AddViewElementInstance("ActionsContextMenu", _cmActionsContextMenu);
			}
		}
		
		/// <summary>
		/// Adds the instance of _divCommonAreaBottom_Line_3_BusinessOperation to ViewElements collection.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_3_BusinessOperationElement()
		{
			if (_divCommonAreaBottom_Line_3_BusinessOperation == null)
			{
				_divCommonAreaBottom_Line_3_BusinessOperation = new MVCViewDiv() { Controller = this, Id = "divCommonAreaBottom_Line_3_BusinessOperation", ParentElement = _divCommonAreaBottom_Line_3};
				// The order of the initialize-and-add pairs below fixes the child order: label,
				// spacer, value, then the last span.
				_divCommonAreaBottom_Line_3_BusinessOperation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommonAreaBottom_Line_3_BusinessOperation_LabelElement();
				_divCommonAreaBottom_Line_3_BusinessOperation.ChildElements.Add(_spnCommonAreaBottom_Line_3_BusinessOperation_Label);
				InitializeCommonAreaBottom_Line_3_BusinessOperation_SpaceElement();
				_divCommonAreaBottom_Line_3_BusinessOperation.ChildElements.Add(_spnCommonAreaBottom_Line_3_BusinessOperation_Space);
				InitializeCommonAreaBottom_Line_3_BusinessOperation_ValueElement();
				_divCommonAreaBottom_Line_3_BusinessOperation.ChildElements.Add(_spnCommonAreaBottom_Line_3_BusinessOperation_Value);
				// The last child comes from an initializer not defined here; like the others, its
				// field is added after that call.
				InitializeCommonAreaBottom_Line_3_BusinessOperation_NDElement();
				_divCommonAreaBottom_Line_3_BusinessOperation.ChildElements.Add(_spnCommonAreaBottom_Line_3_BusinessOperation_ND);
				AddViewElementInstance("CommonAreaBottom_Line_3_BusinessOperation", _divCommonAreaBottom_Line_3_BusinessOperation);
			}
		}
		
		/// <summary>
		/// Adds the instance of _spnCommonAreaBottom_Line_3_BusinessOperation_Label to ViewElements collection.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_3_BusinessOperation_LabelElement()
		{
			if (_spnCommonAreaBottom_Line_3_BusinessOperation_Label == null)
			{
				// The label's help text, title and text are all "Business Operation:".
				StringValueWrapper helpTitleAndLabelExpresion = new StringValueWrapper("Business Operation:");
				
				// Unlike the delivery-location span, this label has no visibility delegate, and
				// the "Bold" CSS class marks it apart from the value.
				_spnCommonAreaBottom_Line_3_BusinessOperation_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCommonAreaBottom_Line_3_BusinessOperation_Label") { Controller = this, Id = "spnCommonAreaBottom_Line_3_BusinessOperation_Label", CssClass = "Bold", ParentElement = _divCommonAreaBottom_Line_3_BusinessOperation, HelpText = helpTitleAndLabelExpresion, Title = helpTitleAndLabelExpresion, Text = helpTitleAndLabelExpresion}; if (_spnCommonAreaBottom_Line_3_BusinessOperation_Label.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _spnCommonAreaBottom_Line_3_BusinessOperation_Label.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						sentenceValues.Add(new { Condition = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					} _spnCommonAreaBottom_Line_3_BusinessOperation_Label.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// The style value is stored exactly as written.
				_spnCommonAreaBottom_Line_3_BusinessOperation_Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("*clear:left;");
				AddViewElementInstance("CommonAreaBottom_Line_3_BusinessOperation_Label", _spnCommonAreaBottom_Line_3_BusinessOperation_Label);
			}
		}
		
		/// <summary>
		/// Adds the instance of _spnCommonAreaBottom_Line_3_BusinessOperation_Space to ViewElements collection.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_3_BusinessOperation_SpaceElement()
		{
			if (_spnCommonAreaBottom_Line_3_BusinessOperation_Space == null)
			{
				// The &nbsp; text gives a visible gap between the bold label and the value.
				_spnCommonAreaBottom_Line_3_BusinessOperation_Space = new MVCViewSpan() { Controller = this, Id = "spnCommonAreaBottom_Line_3_BusinessOperation_Space", ParentElement = _divCommonAreaBottom_Line_3_BusinessOperation}; _spnCommonAreaBottom_Line_3_BusinessOperation_Space.Text = new StringValueWrapper("&nbsp;"); if (_spnCommonAreaBottom_Line_3_BusinessOperation_Space.Text is StringFormatValueWrapper)
				{
					// The same sentence-value block as in the other spans; here Text is a plain
					// "&nbsp;" wrapper with no help text or title.
					var sentenceValues = new List<object>();
					var sentence = _spnCommonAreaBottom_Line_3_BusinessOperation_Space.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						sentenceValues.Add(new { Condition = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					} _spnCommonAreaBottom_Line_3_BusinessOperation_Space.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// Registered under the Id without its "spn" prefix, like its sibling spans.
				AddViewElementInstance("CommonAreaBottom_Line_3_BusinessOperation_Space", _spnCommonAreaBottom_Line_3_BusinessOperation_Space);
			}
		}
		
		/// <summary>
		/// Adds the instance of _spnCommonAreaBottom_Line_3_BusinessOperation_Value to ViewElements collection.
		/// </summary>
		public virtual void InitializeCommonAreaBottom_Line_3_BusinessOperation_ValueElement()
		{
			if (_spnCommonAreaBottom_Line_3_BusinessOperation_Value == null)
			{
				// ValueNode binds the span to Model.BusinessOperationName. IsVisible is false only
				// when HasAccessToContractNotice is false, CanOnlyReadContractNotice is true and
				// CertificateRequired is false; every flag must have a value. For example, access
				// false, read-only true and certificate false gives !(false.Equals(false)), which
				// is false, so the span is hidden. Certificate true, or any missing flag, gives
				// true. Text is taken from the model when the span is built: the name when
				// HasValue is true, otherwise null.
				_spnCommonAreaBottom_Line_3_BusinessOperation_Value = new MVCViewSpan() { Controller = this, Id = "spnCommonAreaBottom_Line_3_BusinessOperation_Value", ValueNode = () => Model.BusinessOperationName, IsVisible = (new DelegateValueWrapper<Nullable<bool>>(()=> { if (Model.HasAccessToContractNotice.HasValue && !Model.HasAccessToContractNotice.Value.Value && Model.CanOnlyReadContractNotice.HasValue && Model.CanOnlyReadContractNotice.Value.Value && Model.CertificateRequired.HasValue) { return !Model.CertificateRequired.Value.Value.Equals(false); } return true; } )) , ParentElement = _divCommonAreaBottom_Line_3_BusinessOperation}; _spnCommonAreaBottom_Line_3_BusinessOperation_Value.Text = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName : null; if (_spnCommonAreaBottom_Line_3_BusinessOperation_Value.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _spnCommonAreaBottom_Line_3_BusinessOperation_Value.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						sentenceValues.Add(new { Condition = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					} _spnCommonAreaBottom_Line_3_BusinessOperation_Value.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				} if (Model.BusinessOperationName != null && Model.BusinessOperationName.IsEnabled)
				{
					// Only an enabled name node gets an identifier. It is built from the node and
					// named after this span's Id, which links the model node to this element.
					var nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationName);
					nodeId.Name = "spnCommonAreaBottom_Line_3_BusinessOperation_Value";
					Model.BusinessOperationName.NodeId = nodeId;
				}
				// The value span is registered last, after any node identifier has been set on the
				// model.
				AddViewElementInstance("CommonAreaBottom_Line_3_BusinessOperation_Value", _spnCommonAreaBottom_Line_3_BusinessOperation_Value);
			}
		}
		
	}
}
