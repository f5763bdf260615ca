/*
 * Lazily builds the search-criteria input controls of the management screen: three text boxes for
 * the words, two for the display name and reference, and a drop-down for the document type. Each
 * initializer runs its body only while its backing field is null, so later calls reuse the stored
 * element. Every element reads its value from Model.SearchCriteria. Its node identifier is written
 * back onto that model value and carries the label text. The element is then published in ViewData
 * under its Name, so Model must be populated before any of these methods are called.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
	{
		public virtual void InitializeAllWords2SearchElement()
	{
		// The null check makes repeated calls do nothing, so the element, its label and its
		// ViewData entry are created at most once per controller instance.
		if (_txtAllWords2Search == null)
		{
			StringValueWrapper elementHelp;
			// One empty wrapper instance serves as both HelpText and Title, so changing it through
			// either property changes both.
			elementHelp = new StringValueWrapper("");
			
			// ValueNode is a lambda that reads Model each time it is evaluated, while Value holds
			// the node read here at construction; the two differ only if Model or SearchCriteria
			// is replaced afterwards.
			_txtAllWords2Search = new MVCViewTextBox("Community.Certificatekb.EldeDexManagement.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; }, HelpText = elementHelp, Title = elementHelp, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
			
			var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2Search" };
			// Assigning NodeId links the model value back to this element's name, and Label is set
			// on the same identifier afterwards.
			Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
			nodeId.Label = new StringValueWrapper("...all these words");
			// The label's Text is the same wrapper instance as nodeId.Label, so the two always
			// show the same text.
			var AllWords2SearchLabel  = new MVCViewLabel("Community.Certificatekb.EldeDexManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = nodeId.Label};
			_txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
			// The ViewData key equals the element's Name, which lets a view look the element up by
			// that name.
			ViewData["txtAllWords2Search"] = _txtAllWords2Search;
			
			// Pressing Enter in this box fires the element identified by GetId("btnGoButton"); the
			// advanced box below adds no such trigger.
			_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
			
			
		}
	}
	
	public virtual void InitializeAllWords2SearchAdvancedElement()
	{
		if (_txtAllWords2SearchAdvanced == null)
		{
			StringValueWrapper elementHelp;
			elementHelp = new StringValueWrapper("");
			
			// This box is bound to the same AllWords2Search value as txtAllWords2Search, so both
			// edit one criterion.
			_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Certificatekb.EldeDexManagement.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; }, HelpText = elementHelp, Title = elementHelp, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
			
			var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2SearchAdvanced" };
			// Both word-search initializers assign NodeId on the same model value, so the one
			// called last decides which element name the value's node identifier carries.
			Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
			nodeId.Label = new StringValueWrapper("...all these words");
			var AllWords2SearchAdvancedLabel  = new MVCViewLabel("Community.Certificatekb.EldeDexManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = nodeId.Label};
			_txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
			ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			
			
		}
	}
	
	public virtual void InitializeUserDisplayNameElement()
	{
		if (_txtUserDisplayName == null)
		{
			StringValueWrapper elementHelp;
			elementHelp = new StringValueWrapper("");
			
			// MaxLength here is 100, as for the document reference, against 80 for the word boxes.
			_txtUserDisplayName = new MVCViewTextBox("Community.Certificatekb.EldeDexManagement.txtUserDisplayName") { Controller = this, Id = "txtUserDisplayName", Name = "txtUserDisplayName", ValueNode = () => { return Model.SearchCriteria.Value.UserDisplayName; }, HelpText = elementHelp, Title = elementHelp, Value = Model.SearchCriteria.Value.UserDisplayName, MaxLength = 100 };
			
			var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UserDisplayName) { Name = "txtUserDisplayName" };
			Model.SearchCriteria.Value.UserDisplayName.NodeId = nodeId;
			nodeId.Label = new StringValueWrapper("User Display Name");
			var UserDisplayNameLabel  = new MVCViewLabel("Community.Certificatekb.EldeDexManagement.txtUserDisplayName") { Id = "UserDisplayNameLabel", Controller = this, Text = nodeId.Label};
			_txtUserDisplayName.AssociatedLabel = UserDisplayNameLabel;
			ViewData["txtUserDisplayName"] = _txtUserDisplayName;
			
			
		}
	}
	
	public virtual void InitializeDocumentTypeElement()
	{
		if (_selDocumentType == null)
		{
			StringValueWrapper elementHelp;
			elementHelp = new StringValueWrapper("");
			
			// Options come from Model.DocumentTypes. Each option's text is the enum value's
			// ToString, its submitted value is the integer cast as a string, and it is selected
			// only when the criterion has a value equal to it. For example, an item whose integer
			// value is 3 yields Value "3", and it is pre-selected when the criterion holds that
			// same value.
			_selDocumentType = new MVCViewSelect("Community.Certificatekb.EldeDexManagement.selDocumentType") { Controller = this, Id = "selDocumentType", Name = "selDocumentType", ValueNode = () => { return Model.SearchCriteria.Value.DocumentType; }, HelpText = elementHelp, Title = elementHelp, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.INSTANT_STATIC, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DocumentTypeValueNode, DocumentTypeDataContract?>(Model.DocumentTypes, (itemDocumentType) => {return new MVCViewOption("CommonLibrary.Fenlalioreceiver.DocumentType." + itemDocumentType.Value.ToString()) { Text = new StringValueWrapper(itemDocumentType.Value.ToString()), Value = new StringValueWrapper( ((int)itemDocumentType.Value).ToString()), Selected = Model.SearchCriteria.Value.DocumentType.HasValue && Model.SearchCriteria.Value.DocumentType.Value.Equals(itemDocumentType.Value) };}) };
			// Registers the prefix that every option's resource key starts with, linking the
			// option keys built above to this screen.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Fenlalioreceiver.DocumentType");
			
			var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentType) { Name = "selDocumentType" };
			Model.SearchCriteria.Value.DocumentType.NodeId = nodeId;
			nodeId.Label = new StringValueWrapper("Document Type");
			var DocumentTypeLabel  = new MVCViewLabel("Community.Certificatekb.EldeDexManagement.selDocumentType") { Id = "DocumentTypeLabel", Controller = this, Text = nodeId.Label};
			_selDocumentType.AssociatedLabel = DocumentTypeLabel;
			ViewData["selDocumentType"] = _selDocumentType;
			
			
		}
	}
	
	public virtual void InitializeDocumentReferenceElement()
	{
		if (_txtDocumentReference == null)
		{
			StringValueWrapper elementHelp;
			elementHelp = new StringValueWrapper("");
			
			// Built like the display-name box: the same 100-character limit, the same lambda
			// binding and the same label wiring.
			_txtDocumentReference = new MVCViewTextBox("Community.Certificatekb.EldeDexManagement.txtDocumentReference") { Controller = this, Id = "txtDocumentReference", Name = "txtDocumentReference", ValueNode = () => { return Model.SearchCriteria.Value.DocumentReference; }, HelpText = elementHelp, Title = elementHelp, Value = Model.SearchCriteria.Value.DocumentReference, MaxLength = 100 };
			
			var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentReference) { Name = "txtDocumentReference" };
			Model.SearchCriteria.Value.DocumentReference.NodeId = nodeId;
			nodeId.Label = new StringValueWrapper("Document Reference");
			var DocumentReferenceLabel  = new MVCViewLabel("Community.Certificatekb.EldeDexManagement.txtDocumentReference") { Id = "DocumentReferenceLabel", Controller = this, Text = nodeId.Label};
			_txtDocumentReference.AssociatedLabel = DocumentReferenceLabel;
			ViewData["txtDocumentReference"] = _txtDocumentReference;
			
			
		}
	}
	}
}
