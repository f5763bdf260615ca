/*
 * Lazily builds part of the user edit form's view tree: the address text box, the third cell of
 * the contact table's first row, and the second row with its label and field cells. Each
 * initializer creates its element only while the backing field is null, sets this controller as
 * owner, and links it to a parent element read from another field. A parent must therefore be
 * created before its children's initializers run, as the row initializer does before filling its
 * cells. Repeat calls leave existing elements untouched.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated { 
	public abstract partial class UserEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel> {

		/// <summary>
		/// Creates the address text box bound to the current user's contact street address. The
		/// parent cell field and the label field are read when this runs, so their initializers
		/// must run first or the links stay null.
		/// </summary>
		public virtual void InitializeAddressElement() {
			// One empty-text wrapper is shared by the help text and the title.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultStringValueWrapper0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			if(_txtAddress == null) {
				// ValueNode is a lambda, so it reads the model each time it is invoked, while
				// Value is the street address node captured once here.
				_txtAddress = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserEdit.txtAddress") {
					Controller = this
, Id = "txtAddress"
, Name = "txtAddress"
, ValueNode = (() => { return Model.CurrentUser.Value.Contact.Value.StreetAddress; } )
, ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2
, HelpText = defaultStringValueWrapper0
, Title = defaultStringValueWrapper0
, Value = Model.CurrentUser.Value.Contact.Value.StreetAddress
				};
				// Pairs the text box with its label by object reference, not by id.
				_txtAddress.AssociatedLabel = _lblAddressLabel;
				// The node identifier is attached only when the user and the contact both have
				// values, the street address node exists, and that node is enabled. In any other
				// case the model node keeps whatever NodeId it already had.
				if(Model.CurrentUser.HasValue && Model.CurrentUser.Value.Contact.HasValue && Model.CurrentUser.Value.Contact.Value.StreetAddress != null && Model.CurrentUser.Value.Contact.Value.StreetAddress.IsEnabled) {
					// Links the model node back to this element's name, a fixed "Address" label,
					// and the same sentence code passed to the text box constructor.
					MVCViewElementNodeIdentifier txtAddressNodeIdent = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Contact.Value.StreetAddress);
					txtAddressNodeIdent.Name = "txtAddress";
					txtAddressNodeIdent.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Address");
					txtAddressNodeIdent.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.txtAddress");
					Model.CurrentUser.Value.Contact.Value.StreetAddress.NodeId = txtAddressNodeIdent;
				}
			}
		}

		/// <summary>
		/// The third cell of row one carries the "Validation" style and gets no child elements
		/// here.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Cell3Element() {
			if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3 == null) {
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
					Controller = this
, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1_tdCell3"
, CssClass = "Validation"
, ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1
				};
				
			}
		}

		/// <summary>
		/// Builds row two of the contact table and fills it with three cells in order.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Element() {
			if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2 == null) {
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
					Controller = this
, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2"
, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum.Update); } )
, ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable
				};
				// The collection must exist before the Add calls below.
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so the field holds the new cell. The
				// cells read this row as their parent, which is why the row is created first.
				Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Cell1Element();
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1);
				Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Cell2Element();
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2);
				Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Cell3Element();
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2.Cells.Add(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Label cell of row two, holding the location label.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Cell1Element() {
			if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1 == null) {
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
					Controller = this
, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2_tdCell1"
, CssClass = "Label"
, ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2
				};
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeLocationElement1LabelElement();
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1.ChildElements.Add(_lblLocationElement1Label);
				
			}
		}

		/// <summary>
		/// Creates the "Location" label, using one wrapper for its help text, title and text. It
		/// names its target field by the id "txtLocationElement1Text" instead of by reference.
		/// </summary>
		public virtual void InitializeLocationElement1LabelElement() {
			if(_lblLocationElement1Label == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultStringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Location");
				_lblLocationElement1Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.lblLocationElement1Label") {
					Controller = this
, Id = "lblLocationElement1Label"
, ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1
, HelpText = defaultStringValueWrapper1
, Title = defaultStringValueWrapper1
, Text = defaultStringValueWrapper1
, AssociatedElementId = "txtLocationElement1Text"
				};
				// This branch runs only when the label text is a format wrapper. It then
				// serializes one entry per format value into the "data-sentencevalues" attribute.
				if(_lblLocationElement1Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lblLocationElement1Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					List<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> values = stringFormatValueWrapper.Values;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in values) {
						// Each entry has an empty Code, and its Text is empty when the wrapper has
						// no value. For example, values "A" and one without a value give
						// [{Code:"",Text:"A"},{Code:"",Text:""}].
						sentenceValues.Add(new {Code = string.Empty, Text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lblLocationElement1Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Field cell of row two, holding the location lookup element. That element's initializer
		/// runs before the Add so the field is set.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Cell2Element() {
			if(_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2 == null) {
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
					Controller = this
, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow2_tdCell2"
, CssClass = "Field"
, ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2
				};
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeLocationElement1Element();
				_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2.ChildElements.Add(_lkpLocationElement1);
			}
		}
	}
}
