/*
 * Builds the view elements for the company part of the skin edition page: a text box that shows
 * the chosen company's name, a button that opens a company lookup in a modal dialog, and a
 * repeater that lists the SkinCompanies entries. The single-instance initializers check their
 * backing field first, so later calls return without building a second element. The per-row
 * builders take a parent, an item and a row index, and return a new element on every call. The
 * text box and the button take _lkpSkinCompany_Field as their parent, and the repeater takes
 * _divSkinCompany_Container. Those fields must be set before these methods run, or a null parent
 * is stored. Where a bound model node exists and is enabled, it gets an
 * MVCViewElementNodeIdentifier named after the element, which ties the model node to the element.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
		/// <summary>
		/// Creates the company name text box on the first call and stores it in
		/// _txtSkinCompany_FieldText, so each later call does nothing.
		/// </summary>
		public virtual void InitializeSkinCompany_FieldTextElement()
		{
			if ((this._txtSkinCompany_FieldText == null))
			{
				// One wrapper holding an empty string serves as both HelpText and Title, so the
				// box has no tooltip text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// @this is the same instance as this. It is used only for the final field
				// assignment.
				AlneDex.Mvc.Community.Administration.Controllers.Generated.SkinEditionControllerGenerated @this = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtSkinCompany_FieldText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Administration.SkinEdition.txtSkinCompany_FieldText");
				txtSkinCompany_FieldText.Controller = this;
				txtSkinCompany_FieldText.Id = "txtSkinCompany_FieldText";
				txtSkinCompany_FieldText.Name = "txtSkinCompany_FieldText";
				// ValueNode is a lambda, so the name node is read again each time the element asks
				// for it. Value below takes the node once, at initialization.
				txtSkinCompany_FieldText.ValueNode = () => 
					{
						return (base.Model.Company.Value.Name);
					} ;
				// The lookup field is the parent of both this text box and the button. If it has
				// not been initialized yet, null is stored here.
				txtSkinCompany_FieldText.ParentElement = this._lkpSkinCompany_Field;
				txtSkinCompany_FieldText.HelpText = tooltip;
				txtSkinCompany_FieldText.Title = tooltip;
				txtSkinCompany_FieldText.Value = base.Model.Company.Value.Name;
				// Limits the text box to 150 characters.
				txtSkinCompany_FieldText.MaxLength = 150;
				// The field is set before the node id step, so the element is already cached even
				// if the block below is skipped.
				@this._txtSkinCompany_FieldText = txtSkinCompany_FieldText;
				// The node id is attached only when a company is present, its Name node is
				// non-null and that node is enabled. The id uses the same string as the element's
				// Id and Name.
				if ((base.Model.Company.HasValue && (!object.ReferenceEquals(base.Model.Company.Value.Name, null) && base.Model.Company.Value.Name.IsEnabled)))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Company.Value.Name);
					nodeId.Name = "txtSkinCompany_FieldText";
					base.Model.Company.Value.Name.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Creates the lookup button once. Its click trigger depends on the controller's current
		/// ButtonTriggeredAction.
		/// </summary>
		public virtual void InitializeSkinCompany_FieldButtonElement()
		{
			if ((this._btnSkinCompany_FieldButton == null))
			{
				this._btnSkinCompany_FieldButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				this._btnSkinCompany_FieldButton.Controller = this;
				this._btnSkinCompany_FieldButton.Id = "btnSkinCompany_FieldButton";
				this._btnSkinCompany_FieldButton.ParentElement = this._lkpSkinCompany_Field;
				// When the button text is a format wrapper, each format value becomes an entry
				// with an empty Key. Its Value is the wrapped string, or an empty string if the
				// wrapper has no value. The list is serialized into the data-sentencevalues
				// attribute. For example, values "Acme" and an unset wrapper give two entries,
				// Value "Acme" and Value "".
				if (((this._btnSkinCompany_FieldButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)))
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = (this._btnSkinCompany_FieldButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(formatValue)).HasValue ? formatValue.Value : string.Empty });
					}
					this._btnSkinCompany_FieldButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger collection is the button's OnClick list itself. Anything added to it
				// runs when the button is clicked.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _triggers = this._btnSkinCompany_FieldButton.OnClick;
				// The modal trigger is attached only when the triggered action is GoTo_Select. For
				// any other action, this method gives the button no click trigger.
				if (Fenlalio.CommonLibrary.Helpers.EnumHelper.Equal(((System.Enum)((object)AlneDex.Mvc.Community.Administration.Controllers.SkinEditionController.ButtonsTriggeredAction.GoTo_Select)), ((System.Enum)((object)base.ButtonTriggeredAction))))
				{
					#region GoTo_Select
					// Opens the Single action of CompanySearchView in the Companies area inside
					// the "CompaniesLookUp" dialog. The dialog is 800 wide and 600 high and shows
					// its title. The outer scroll bar is off and the iframe scroll bar is on.
					// EscClose and ModalClose are both false.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger selectCompanyTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxBaseTrigger)(selectCompanyTrigger)).ModalDialogId = "CompaniesLookUp";
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).DialogHeight = 600;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).DialogWidth = 800;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).ScrollBar = false;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).EscClose = false;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).ModalClose = false;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).ShowTitle = true;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).IframeScrollBar = true;
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)(selectCompanyTrigger)).AreaName = "Companies";
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)(selectCompanyTrigger)).ControllerName = "CompanySearchView";
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)(selectCompanyTrigger)).ActionName = "Single";
					((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)(selectCompanyTrigger)).CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AlneDex.Mvc.Community.Administration.Controllers.Generated.SkinEditionControllerGenerated.AREA_NAME, "SkinEdition", "SelectCompany", false);
					// The trigger is added only after all of its properties are set, including the
					// callback URL. That URL is built from the model key and points to the
					// SelectCompany action of SkinEdition in this controller's area.
					_triggers.Add(selectCompanyTrigger);
					// Passes the "CompanySearchView.Single" action name to the base configuration
					// lookup, together with the button that triggers it.
					base.GetServiceActionConfiguration(new string[] {
							"CompanySearchView.Single"}, this._btnSkinCompany_FieldButton);
					#endregion GoTo_Select
				}
			}
		}
		
		/// <summary>
		/// Builds a name span for one company lookup row. A new span is made on each call, and the
		/// row index keeps ids unique: row 3 gives "spnCompanyName_3".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanyLookupId)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCompanyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			spnCompanyName.Controller = this;
			spnCompanyName.Id = string.Format("spnCompanyName_{0}", rowIdxCompanyLookupId);
			spnCompanyName.ParentElement = parent;
			// Text is the row's Name node only when both the item and its Name have values.
			// Otherwise Text is null, the format-wrapper branch is skipped and the span stays
			// empty.
			spnCompanyName.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
			// Same sentence-value serialization as for the button, here applied to the company
			// name text.
			if ((spnCompanyName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = (spnCompanyName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(formatValue)).HasValue ? formatValue.Value : string.Empty });
				}
				spnCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return spnCompanyName;
		}
		
		/// <summary>
		/// Creates the SkinCompanies repeater once and sets how each of its rows is built.
		/// </summary>
		public virtual void InitializeSkinCompaniesRepeaterElement()
		{
			if ((this._rptSkinCompaniesRepeater == null))
			{
				AlneDex.Mvc.Community.Administration.Controllers.Generated.SkinEditionControllerGenerated @this = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater rptSkinCompaniesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
				rptSkinCompaniesRepeater.Controller = this;
				rptSkinCompaniesRepeater.Id = "rptSkinCompaniesRepeater";
				// The repeater reads SkinCompanies through this lambda each time, so it sees the
				// current model list.
				rptSkinCompaniesRepeater.ValueNode = () => 
					{
						return (base.Model.SkinCompanies);
					} ;
				rptSkinCompaniesRepeater.ParentElement = this._divSkinCompany_Container;
				@this._rptSkinCompaniesRepeater = rptSkinCompaniesRepeater;
				// This delegate is called once per row with the row index and the key/value item.
				// It builds a line element with a single container. The label div is added to the
				// container first, then the conditional row, and that order is the order of
				// Elements.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> elementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>(delegate(System.Int32 rowIdxSkinCompaniesRepeater, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item)
				{
					// Passes the cached _rptSkinCompaniesRepeater field, which was assigned just
					// above, so each line refers back to this repeater.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement divSkinCompaniesRepeater_Line = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptSkinCompaniesRepeater, rowIdxSkinCompaniesRepeater, null);
					divSkinCompaniesRepeater_Line.Controller = this;
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem divSkinCompaniesRepeater_Line_Container0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(divSkinCompaniesRepeater_Line, null);
					divSkinCompaniesRepeater_Line_Container0.ParentElement = divSkinCompaniesRepeater_Line;
					divSkinCompaniesRepeater_Line.Items.Add(divSkinCompaniesRepeater_Line_Container0);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv cDiv1 = this.InitializeSkinCompaniesRepeater_DivElement(divSkinCompaniesRepeater_Line_Container0, item, rowIdxSkinCompaniesRepeater);
					divSkinCompaniesRepeater_Line_Container0.Elements.Add(cDiv1);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv div_conditional_elements_row_0 = this.InitializeSkinCompaniesRepeaterConditionalElementsRowElement(divSkinCompaniesRepeater_Line_Container0, item, rowIdxSkinCompaniesRepeater);
					divSkinCompaniesRepeater_Line_Container0.Elements.Add(div_conditional_elements_row_0);
					return divSkinCompaniesRepeater_Line;
				}
				);
				// The elements creator is given the SkinCompanies node as it is now, plus the row
				// delegate. Replacing Model.SkinCompanies afterwards does not change this
				// argument.
				@this._rptSkinCompaniesRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(base.Model.SkinCompanies, elementCreator);
				// Registers a node id for the list only when SkinCompanies is non-null and
				// enabled.
				if ((!object.ReferenceEquals(base.Model.SkinCompanies, null) && base.Model.SkinCompanies.IsEnabled))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SkinCompanies);
					nodeId.Name = "rptSkinCompaniesRepeater";
					base.Model.SkinCompanies.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Builds the per-row label div. It gets layout CSS classes but no text here, and its id
		/// ends with the row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeSkinCompaniesRepeater_DivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxSkinCompaniesRepeater)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divSkinCompaniesRepeater_Div = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
			divSkinCompaniesRepeater_Div.Controller = this;
			divSkinCompaniesRepeater_Div.Id = string.Format("divSkinCompaniesRepeater_Div_{0}", rowIdxSkinCompaniesRepeater);
			divSkinCompaniesRepeater_Div.CssClass = "Bold Label Width30 AlignRight MarginLeft5 FloatLeft";
			divSkinCompaniesRepeater_Div.ParentElement = parent;
			return divSkinCompaniesRepeater_Div;
		}
		
		/// <summary>
		/// Builds the per-row div that holds the company name span followed by the delete image.
		/// The ChildElements collection is created fresh, so each row starts empty.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeSkinCompaniesRepeaterConditionalElementsRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxSkinCompaniesRepeater)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv div_conditional_elements_row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
			div_conditional_elements_row.Controller = this;
			div_conditional_elements_row.Id = string.Format("divSkinCompaniesRepeaterConditionalElementsRow_{0}", rowIdxSkinCompaniesRepeater);
			div_conditional_elements_row.ParentElement = parent;
			div_conditional_elements_row.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSkinCompaniesRepeaterConditionalElementsCompanyName = this.InitializeSkinCompaniesRepeaterConditionalElementsCompanyNameElement(div_conditional_elements_row, item, rowIdxSkinCompaniesRepeater);
			div_conditional_elements_row.ChildElements.Add(spnSkinCompaniesRepeaterConditionalElementsCompanyName);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgSkinCompaniesRepeaterConditionalElementsCompanyNameDelete = this.InitializeSkinCompaniesRepeaterConditionalElementsCompanyNameDeleteElement(div_conditional_elements_row, item, rowIdxSkinCompaniesRepeater);
			div_conditional_elements_row.ChildElements.Add(imgSkinCompaniesRepeaterConditionalElementsCompanyNameDelete);
			return div_conditional_elements_row;
		}
		
		/// <summary>
		/// Builds the span for one repeater row, bound to the item's inner Value node. The element
		/// Id and the node id name use the same format, so row 0 gives
		/// "spnSkinCompaniesRepeaterConditionalElementsCompanyName_0" for both.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSkinCompaniesRepeaterConditionalElementsCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxSkinCompaniesRepeater)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSkinCompaniesRepeaterConditionalElementsCompanyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			spnSkinCompaniesRepeaterConditionalElementsCompanyName.Controller = this;
			spnSkinCompaniesRepeaterConditionalElementsCompanyName.Id = string.Format("spnSkinCompaniesRepeaterConditionalElementsCompanyName_{0}", rowIdxSkinCompaniesRepeater);
			// The lambda captures this row's item, so each row's span stays bound to its own
			// entry.
			spnSkinCompaniesRepeaterConditionalElementsCompanyName.ValueNode = () => 
				{
					return (item.Value.Value);
				} ;
			spnSkinCompaniesRepeaterConditionalElementsCompanyName.ParentElement = parent;
			// Text is set only when the item and its inner Value both have values. Otherwise it is
			// null and no sentence values are written.
			spnSkinCompaniesRepeaterConditionalElementsCompanyName.Text = ((item.HasValue && item.Value.Value.HasValue) ? item.Value.Value : null);
			if ((spnSkinCompaniesRepeaterConditionalElementsCompanyName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
			{
				System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper = (spnSkinCompaniesRepeaterConditionalElementsCompanyName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(formatValue)).HasValue ? formatValue.Value : string.Empty });
				}
				spnSkinCompaniesRepeaterConditionalElementsCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The node id is attached only when the item has a value and its inner node is
			// non-null and enabled, which links this row's model node to its span.
			if ((item.HasValue && (!object.ReferenceEquals(item.Value.Value, null) && item.Value.Value.IsEnabled)))
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Value);
				nodeId.Name = string.Format("spnSkinCompaniesRepeaterConditionalElementsCompanyName_{0}", rowIdxSkinCompaniesRepeater);
				item.Value.Value.NodeId = nodeId;
			}
			return spnSkinCompaniesRepeaterConditionalElementsCompanyName;
		}
	}
}
