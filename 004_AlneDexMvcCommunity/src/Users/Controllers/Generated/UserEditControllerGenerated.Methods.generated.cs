/*
 * Builds, once per controller instance, the location lookup on the user edit form and its hidden
 * code field, binding them to the current user's contact Province and SelectedLocationCode. The
 * lookup initializer creates the lookup and then calls the hidden, text and button initializers
 * and attaches the fields they produce. It also wires an AJAX GetLocations call that is fed by the
 * text field, an OnLocationSelected call that is fed by the hidden field, and autocomplete rows
 * drawn from the model's FoundLocations. Each initializer returns at once if its field already
 * exists.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Common.Models;
	using AlneDex.Mvc.Community.Users.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Entities;
	using AlneDex.Services.Community.Contracts.Services;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	
	
	/// <summary>
	/// Class UserEditControllerGenerated.
	/// Implements the <see cref="CommunityControllerBase{UserEditModel}" />
	/// </summary>
	/// <seealso cref="CommunityControllerBase{UserEditModel}" />
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
	{
		
		#region Methods
		
		/// <summary>
		/// Initializes the location element1 element.
		/// </summary>
		public virtual void InitializeLocationElement1Element() {
			// Runs only on the first call. Value and HiddenValue are assigned once here, while the
			// ValueNode delegate reads the model again each time it is invoked.
			if ((_lkpLocationElement1 == null)) {
				AlneDex.Mvc.Community.Users.Controllers.Generated.UserEditControllerGenerated current = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup();
				view.Controller = this;
				view.Id = "lkpLocationElement1";
				view.ValueNode = () => base.Model.CurrentUser.Value.Contact.Value.Province;
				view.ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2;
				view.Value = base.Model.CurrentUser.Value.Contact.Value.Province;
				view.HiddenValue = base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode;
				view.RemoveInputText = true;
				// The field must be assigned before the hidden initializer runs, because that
				// initializer uses _lkpLocationElement1 as its ParentElement. Moving this
				// assignment below the next call would give the hidden field a null parent.
				current._lkpLocationElement1 = view;
				_lkpLocationElement1.AssociatedLabel = _lblLocationElement1Label;
				// Each sub-initializer builds its field only if it is still null. The field is
				// then attached to the lookup and given this controller, following the same
				// pattern for the text field and the button.
				InitializeLocationElement1HiddenElement();
				_lkpLocationElement1.HiddenField = _hdnLocationElement1Hidden;
				_lkpLocationElement1.HiddenField.Controller = this;
				InitializeLocationElement1TextElement();
				_lkpLocationElement1.TextField = _txtLocationElement1Text;
				_lkpLocationElement1.TextField.Controller = this;
				InitializeLocationElement1ButtonElement();
				_lkpLocationElement1.OpenViewButton = _btnLocationElement1Button;
				_lkpLocationElement1.OpenViewButton.Controller = this;
				// Only the Controller of the lookup's existing AutoComplete object is set here;
				// its RowCreator is assigned further down.
				_lkpLocationElement1.AutoComplete.Controller = this;
				MVCViewLookup lookupElement = _lkpLocationElement1;
				// The bind trigger issues an AJAX GET to UserEdit/GetLocations and blocks the form
				// while it runs.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger bindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				bindTrigger.AreaName = AREA_NAME;
				bindTrigger.ControllerName = "UserEdit";
				bindTrigger.ActionName = "GetLocations";
				bindTrigger.UseAjax = true;
				bindTrigger.BlockForm = true;
				bindTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
				bindTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								// Sends the text field's content as the URI-encoded inputText
								// argument. The element is wrapped in a lambda, so the field is
								// looked up when the argument is built rather than now.
								Name = "inputText", 
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
									Element = () => _txtLocationElement1Text, 
									AddEncodeUri = true}}});
				lookupElement.BindTrigger = bindTrigger;
				// The trigger built below is appended to the lookup's OnSelectTriggers list, so it
				// runs in addition to any triggers already in that list.
				Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger> ViewElementTrigger2L = _lkpLocationElement1.OnSelectTriggers;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger triggerLocationElement1OnSelectAjax = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				triggerLocationElement1OnSelectAjax.AreaName = AREA_NAME;
				triggerLocationElement1OnSelectAjax.ControllerName = "UserEdit";
				triggerLocationElement1OnSelectAjax.ActionName = "OnLocationSelected";
				triggerLocationElement1OnSelectAjax.UseAjax = true;
				triggerLocationElement1OnSelectAjax.BlockForm = true;
				triggerLocationElement1OnSelectAjax.Method = System.Web.Mvc.HttpVerbs.Get;
				triggerLocationElement1OnSelectAjax.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
								// On selection, the hidden field, which holds the chosen location
								// code, is sent to OnLocationSelected as the URI-encoded value
								// argument.
								Name = "value", 
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
									Element = () => _hdnLocationElement1Hidden, 
									AddEncodeUri = true}}});
				ViewElementTrigger2L.Add(triggerLocationElement1OnSelectAjax);
				_lkpLocationElement1.DisplayButton = true;
				// Builds one autocomplete row per entry in Model.FoundLocations, passing the
				// entry's row index and its value node. Each row has a single column.
				_lkpLocationElement1.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(base.Model.FoundLocations, (rowIdxAutoCompleteLocation, item) => {
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpLocationElement1.AutoComplete, rowIdxAutoCompleteLocation);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn column = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(row);
						// The column carries the item's Code under HiddenValue and its Description
						// under TextValue. Because the format is "{0}", TextValue is the
						// Description unchanged; for a Description of "North", TextValue is
						// "North".
						column.DataKeyValues.Add("HiddenValue", item.Value.Code);
						column.DataKeyValues.Add("TextValue", new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
									FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}"), 
									Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
												item.Value.Description})});
						row.Columns.Add(column);
						// The three spans are added in this order: code, separator, name. This
						// order sets their sequence inside the column.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanLocationElement1AutoCompleteLocationItemLocationCodeElement = InitializeLocationElement1AutoCompleteLocationItemLocationCodeElement(row, item, rowIdxAutoCompleteLocation);
						column.Elements.Add(spanLocationElement1AutoCompleteLocationItemLocationCodeElement);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanLocationElement1AutoCompleteLocationLocationSeparatorElement = InitializeLocationElement1AutoCompleteLocationLocationSeparatorElement(row, item, rowIdxAutoCompleteLocation);
						column.Elements.Add(spanLocationElement1AutoCompleteLocationLocationSeparatorElement);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanLocationElement1AutoCompleteLocationItemLocationNameElement = InitializeLocationElement1AutoCompleteLocationItemLocationNameElement(row, item, rowIdxAutoCompleteLocation);
						column.Elements.Add(spanLocationElement1AutoCompleteLocationItemLocationNameElement);
						// The finished row is returned to the row creator for the current index.
						return row;
					});
				// Tags the Province node only when the current user and its contact both have
				// values and the Province is non-null and enabled. Otherwise the node keeps
				// whatever NodeId it already had.
				if ((base.Model.CurrentUser.HasValue && (base.Model.CurrentUser.Value.Contact.HasValue && (!(base.Model.CurrentUser.Value.Contact.Value.Province == null) && base.Model.CurrentUser.Value.Contact.Value.Province.IsEnabled)))) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier provinceNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentUser.Value.Contact.Value.Province);
					// The node is named after the visible text input rather than the lookup, so
					// anything keyed to the Province node is tied to txtLocationElement1Text.
					provinceNodeIdentifier.Name = "txtLocationElement1Text";
					provinceNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Location");
					// The sentence code gives the label text a key alongside the literal
					// "Location".
					provinceNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.lblLocationElement1Label");
					base.Model.CurrentUser.Value.Contact.Value.Province.NodeId = provinceNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Initializes the location element1 hidden element.
		/// </summary>
		public virtual void InitializeLocationElement1HiddenElement() {
			// Returns at once if the hidden field exists. The lookup initializer calls this method
			// after assigning _lkpLocationElement1, so the parent set below is non-null on that
			// path.
			if ((_hdnLocationElement1Hidden == null)) {
				AlneDex.Mvc.Community.Users.Controllers.Generated.UserEditControllerGenerated current = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
				view.Controller = this;
				view.Id = "hdnLocationElement1Hidden";
				view.Name = "hdnLocationElement1Hidden";
				// The delegate re-reads SelectedLocationCode whenever it is invoked, while Value
				// takes the node present at this moment.
				view.ValueNode = () => base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode;
				view.ParentElement = _lkpLocationElement1;
				view.Value = base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode;
				current._hdnLocationElement1Hidden = view;
				// Uses the same presence and enabled checks as the Province tagging, applied to
				// SelectedLocationCode.
				if ((base.Model.CurrentUser.HasValue && (base.Model.CurrentUser.Value.Contact.HasValue && (!(base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode == null) && base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode.IsEnabled)))) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selectedLocationCodeNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode);
					selectedLocationCodeNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Location");
					// The code node is also named after the visible text input, not
					// hdnLocationElement1Hidden, so both bound nodes point to the same on-screen
					// field. Unlike Province, no SentenceCode is set here.
					selectedLocationCodeNodeIdentifier.Name = "txtLocationElement1Text";
					base.Model.CurrentUser.Value.Contact.Value.SelectedLocationCode.NodeId = selectedLocationCodeNodeIdentifier;
				}
			}
		}
		#endregion
	}
}
