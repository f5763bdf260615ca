/*
 * Builds the view elements for a skin's portal field and its list of linked portals: each method
 * creates an element, sets its controller, id and parent, and binds it to a node of the model. The
 * text box and lookup button both hang under _lkpSkinPortal_Field, and the button opens a modal
 * dialog on PortalLookup/Single that is given a SkinEdition/SelectPortal callback URL. The
 * repeater under _divSkinPortal_Container builds a row for each entry of Model.SkinPortals through
 * a delegate. That delegate calls the row div and conditional-row builders, which add the
 * portal-name span and the delete image. Methods that store into a field build once and do nothing
 * while the field is set; the per-row builders return a new element on every call, with the row
 * index in its id.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated { 
    using AlneDex.Mvc.Community.Administration.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	
	
	/// <summary>
	/// Class that derives the SkinEdition generated for the SkinEdition controller.
	/// </summary>
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{
		/// <summary>
		/// Initializes the SkinPortal_FieldText element.
		/// </summary>
		public virtual void InitializeSkinPortal_FieldTextElement()
		{
			// Local alias for the new text box; the field and this local receive the same instance
			// in one assignment below.
			MVCViewTextBox elem;
			// Lazy guard: once the field holds a text box, later calls leave it alone, so model
			// changes after the first call do not reach Value or the node identifier set here.
			if ((this._txtSkinPortal_FieldText == null))
			{
				// One empty wrapper is shared by HelpText and Title, so both refer to the same
				// instance.
				StringValueWrapper helpText = new StringValueWrapper("");
				this._txtSkinPortal_FieldText = elem = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinPortal_FieldText");
				elem.Controller = this;
				elem.Id = "txtSkinPortal_FieldText";
				elem.Name = "txtSkinPortal_FieldText";
				// ValueNode is a lambda, so the Portal's Name is read each time it is invoked
				// rather than now, unlike Value below.
				elem.ValueNode = () => {return base.Model.Portal.Value.Name;};
				// Takes the reference _lkpSkinPortal_Field holds at this moment; an element
				// assigned to that field later does not become this box's parent.
				elem.ParentElement = this._lkpSkinPortal_Field;
				elem.HelpText = helpText;
				elem.Title = helpText;
				// Value is read here only when Portal.HasValue, as is the node identifier below.
				elem.Value = base.Model.Portal.HasValue ? base.Model.Portal.Value.Name : null;
				elem.MaxLength = 100;
				// The identifier is attached only when Portal has a value and its Name node is
				// non-null and enabled; otherwise Name keeps whatever NodeId it already had.
				if (((base.Model.Portal.HasValue 
							&& (!object.ReferenceEquals(base.Model.Portal.Value.Name, null) 
							&& base.Model.Portal.Value.Name.IsEnabled))))
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.Portal.Value.Name);
					// The node is named with the same string used for the box's Id and Name.
					nodeId.Name = "txtSkinPortal_FieldText";
					base.Model.Portal.Value.Name.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes the SkinPortal_FieldButton element.
		/// </summary>
		public virtual void InitializeSkinPortal_FieldButtonElement()
		{
			// Same lazy guard as the text box: the button, its click trigger and its service
			// configuration are set up once.
			if ((this._btnSkinPortal_FieldButton == null))
			{
				this._btnSkinPortal_FieldButton = new MVCViewButton(null);
				this._btnSkinPortal_FieldButton.Controller = this;
				this._btnSkinPortal_FieldButton.Id = "btnSkinPortal_FieldButton";
				this._btnSkinPortal_FieldButton.ParentElement = this._lkpSkinPortal_Field;
				// Only a Text that is a StringFormatValueWrapper gets sentence values; a null Text
				// fails the is test and the block is skipped.
				if ((this._btnSkinPortal_FieldButton.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentence = (this._btnSkinPortal_FieldButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						// Each format value becomes an object with an empty Name and its value, or
						// an empty string when it has none; values "Main" and an unset one give
						// {Name "", Value "Main"} and {Name "", Value ""}.
						sentenceValues.Add(new {Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
					}
					this._btnSkinPortal_FieldButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click trigger loads the Single action of PortalLookup in this area inside an
				// 800 wide by 600 high dialog with id PortalsLookUp.
				var openModalDialogBox = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				openModalDialogBox.ModalDialogId = "PortalsLookUp";
				openModalDialogBox.DialogHeight = 600;
				openModalDialogBox.DialogWidth = 800;
				openModalDialogBox.ScrollBar = false;
				openModalDialogBox.EscClose = false;
				openModalDialogBox.ModalClose = false;
				openModalDialogBox.ShowTitle = true;
				openModalDialogBox.IframeScrollBar = true;
				openModalDialogBox.AreaName = AREA_NAME;
				openModalDialogBox.ControllerName = "PortalLookup";
				openModalDialogBox.ActionName = "Single";
				// The lookup receives this model's key as parentModelKey, and the callback URL
				// targets SelectPortal on SkinEdition built from ModelKey.Value, so both ends name
				// the same model.
				openModalDialogBox.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name = "parentModelKey", Value = base.Model.ModelKey}});
				openModalDialogBox.CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "SkinEdition", "SelectPortal", false);
				this._btnSkinPortal_FieldButton.OnClick.Add(openModalDialogBox);
				// Called with the same PortalLookup.Single pair the dialog opens, together with
				// the button it applies to.
				base.GetServiceActionConfiguration(new string[] {"PortalLookup.Single"}, this._btnSkinPortal_FieldButton);
			}
		}
		
		/// <summary>
		/// Initializes the PortalName element.
		/// </summary>
		public virtual MVCViewSpan InitializePortalNameElement(MVCViewElement parent, PortalModelValueNode item, int rowIdxPortalLookupId)
		{
			// No caching here: every call returns a fresh span for the given row.
			MVCViewSpan spnPortalName = new MVCViewSpan(null);
			spnPortalName.Controller = this;
			// The row index keeps ids distinct per row, so row 2 yields "spnPortalName_2".
			spnPortalName.Id = string.Format("spnPortalName_{0}",rowIdxPortalLookupId);
			spnPortalName.ParentElement = parent;
			// Text is the item's Name wrapper only when both the item and Name have values;
			// otherwise it is null and the sentence block below is skipped.
			spnPortalName.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			
			if ((spnPortalName.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sentence = (spnPortalName.Text as StringFormatValueWrapper);
				
				foreach (IValueWrapper<string> value in sentence.Values)
				{
					sentenceValues.Add(new {Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
				}
				spnPortalName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return spnPortalName;
		}
		
		/// <summary>
		/// Initializes the SkinPortalsRepeater element.
		/// </summary>
		public virtual void InitializeSkinPortalsRepeaterElement()
		{
			// Lazy guard: the repeater and its row creator are built on the first call only.
			if ((this._rptSkinPortalsRepeater == null))
			{
				this._rptSkinPortalsRepeater = new MVCViewRepeater(null);
				this._rptSkinPortalsRepeater.Controller = this;
				this._rptSkinPortalsRepeater.Id = "rptSkinPortalsRepeater";
				// The lambda re-reads SkinPortals whenever it is invoked, whereas the element
				// creator below is handed the node as it is now.
				this._rptSkinPortalsRepeater.ValueNode = () => {return base.Model.SkinPortals;};
				this._rptSkinPortalsRepeater.ParentElement = this._divSkinPortal_Container;
				// Invoked with a row index and item for each row; it wraps one item in the
				// repeater element and adds the row div first, then the conditional row.
				var repeaterElementCreator = new MVCViewRepeaterElementCreator<KeyValuePairModelValueNode>(delegate(int rowIdxSkinPortalsRepeater, KeyValuePairModelValueNode item)
					{
					MVCViewRepeaterElement repeaterElem = new MVCViewRepeaterElement(this._rptSkinPortalsRepeater, rowIdxSkinPortalsRepeater, null);
					repeaterElem.Controller = this;
					MVCViewRepeaterElementItem repeaterElemItem = new MVCViewRepeaterElementItem(repeaterElem, null);
					repeaterElemItem.ParentElement = repeaterElem;
					repeaterElem.Items.Add(repeaterElemItem);
					MVCViewDiv divSkinPortalsRepeater_Div = this.InitializeSkinPortalsRepeater_DivElement(repeaterElemItem, item, rowIdxSkinPortalsRepeater);
					repeaterElemItem.Elements.Add(divSkinPortalsRepeater_Div);
					MVCViewDiv divSkinPortalsRepeaterConditionalElementsRow = this.InitializeSkinPortalsRepeaterConditionalElementsRowElement(repeaterElemItem, item, rowIdxSkinPortalsRepeater);
					repeaterElemItem.Elements.Add(divSkinPortalsRepeaterConditionalElementsRow);
					return repeaterElem;
				});
				// Captures the current SkinPortals node and pairs it with the per-row delegate
				// above.
				this._rptSkinPortalsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(base.Model.SkinPortals, repeaterElementCreator);
				// Tags the collection node only when it exists and is enabled, naming it after the
				// repeater's Id.
				if ((!object.ReferenceEquals(base.Model.SkinPortals, null) 
							&& base.Model.SkinPortals.IsEnabled))
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.SkinPortals);
					nodeId.Name = "rptSkinPortalsRepeater";
					base.Model.SkinPortals.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes the SkinPortalsRepeater_Div element.
		/// </summary>
		public virtual MVCViewDiv InitializeSkinPortalsRepeater_DivElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSkinPortalsRepeater)
		{
			MVCViewDiv divSkinPortalsRepeater_Div = new MVCViewDiv(null);
			divSkinPortalsRepeater_Div.Controller = this;
			// Suffixing the row index gives each row's div its own id, e.g.
			// "divSkinPortalsRepeater_Div_0" for the first row.
			divSkinPortalsRepeater_Div.Id = string.Format("divSkinPortalsRepeater_Div_{0}",rowIdxSkinPortalsRepeater);
			divSkinPortalsRepeater_Div.CssClass = "Bold Label Width30 AlignRight MarginLeft5 FloatLeft";
			divSkinPortalsRepeater_Div.ParentElement = parent;
			return divSkinPortalsRepeater_Div;
		}
		
		/// <summary>
		/// Initializes the SkinPortalsRepeaterConditionalElementsRow element.
		/// </summary>
		public virtual MVCViewDiv InitializeSkinPortalsRepeaterConditionalElementsRowElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSkinPortalsRepeater)
		{
			MVCViewDiv divSkinPortalsRepeaterConditionalElementsRow = new MVCViewDiv(null);
			divSkinPortalsRepeaterConditionalElementsRow.Controller = this;
			divSkinPortalsRepeaterConditionalElementsRow.Id = string.Format("divSkinPortalsRepeaterConditionalElementsRow_{0}",rowIdxSkinPortalsRepeater);
			divSkinPortalsRepeaterConditionalElementsRow.ParentElement = parent;
			// A fresh collection is assigned before adding children, so the span always precedes
			// the delete image.
			divSkinPortalsRepeaterConditionalElementsRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan spnSkinPortalsRepeaterConditionalElementsPortalName = this.InitializeSkinPortalsRepeaterConditionalElementsPortalNameElement(divSkinPortalsRepeaterConditionalElementsRow, item, rowIdxSkinPortalsRepeater);
			divSkinPortalsRepeaterConditionalElementsRow.ChildElements.Add(spnSkinPortalsRepeaterConditionalElementsPortalName);
			MVCViewImage imgSkinPortalsRepeaterConditionalElementsPortalNameDelete = this.InitializeSkinPortalsRepeaterConditionalElementsPortalNameDeleteElement(divSkinPortalsRepeaterConditionalElementsRow, item, rowIdxSkinPortalsRepeater);
			divSkinPortalsRepeaterConditionalElementsRow.ChildElements.Add(imgSkinPortalsRepeaterConditionalElementsPortalNameDelete);
			return divSkinPortalsRepeaterConditionalElementsRow;
		}
		
		/// <summary>
		/// Initializes the SkinPortalsRepeaterConditionalElementsPortalName element.
		/// </summary>
		public virtual MVCViewSpan InitializeSkinPortalsRepeaterConditionalElementsPortalNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSkinPortalsRepeater)
		{
			MVCViewSpan spnSkinPortalsRepeaterConditionalElementsPortalName = new MVCViewSpan(null);
			spnSkinPortalsRepeaterConditionalElementsPortalName.Controller = this;
			spnSkinPortalsRepeaterConditionalElementsPortalName.Id = string.Format("spnSkinPortalsRepeaterConditionalElementsPortalName_{0}",rowIdxSkinPortalsRepeater);
			// The lambda captures this row's item and reads item.Value.Value on each invocation.
			spnSkinPortalsRepeaterConditionalElementsPortalName.ValueNode = () => {return item.Value.Value;};
			spnSkinPortalsRepeaterConditionalElementsPortalName.ParentElement = parent;
			// Same rule as the portal name span: Text is set only when the item and its Value node
			// both have values, else null.
			spnSkinPortalsRepeaterConditionalElementsPortalName.Text = (item.HasValue && item.Value.Value.HasValue) ? item.Value.Value : null;
			
			if ((spnSkinPortalsRepeaterConditionalElementsPortalName.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper sentence = (spnSkinPortalsRepeaterConditionalElementsPortalName.Text as StringFormatValueWrapper);
				
				foreach (IValueWrapper<string> value in sentence.Values)
				{
					sentenceValues.Add(new {Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
				}
				spnSkinPortalsRepeaterConditionalElementsPortalName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The node identifier is attached only for a present item whose Value node is non-null
			// and enabled.
			if ((item.HasValue 
						&& (!object.ReferenceEquals(item.Value.Value, null) 
						&& item.Value.Value.IsEnabled)))
			{
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Value);
				// Unlike the text box's fixed node name, this name carries the row index, so each
				// row's node gets a distinct name such as
				// "spnSkinPortalsRepeaterConditionalElementsPortalName_1".
				nodeId.Name = string.Format("spnSkinPortalsRepeaterConditionalElementsPortalName_{0}",rowIdxSkinPortalsRepeater);
				item.Value.Value.NodeId = nodeId;
			}
			return spnSkinPortalsRepeaterConditionalElementsPortalName;
		}
	}
}
