/*
 * Lazily builds the view elements for the bulk-action screen's search criteria: two text boxes for
 * the all-words criterion, text boxes for reference and name, and a select for certificate type.
 * Each initializer returns at once if its backing field is already set; otherwise it creates the
 * element bound to a SearchCriteria value node, stores it in the field, gives that value node a
 * named identifier with fixed label text, attaches a label built from that text, and puts the
 * element into ViewData under its Id. Every initializer reads Model.SearchCriteria.Value, so the
 * model must be populated before any of them runs. Both all-words initializers bind the same
 * AllWords2Search node, so whichever runs later decides that node's NodeId.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Instances of this class represent generated graphical controllers
	/// for screen 'Recognized Certificate Management Bulk Action' at module 'Certificate kb'.
	/// </summary>
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
	{
		/// <summary>
		/// Element 'txtAllWords2Search' initializer method.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The null check makes repeated calls harmless: after the first call the field is set,
			// so later calls change nothing and leave the first element in ViewData.
			if (( _txtAllWords2Search == null ))	
			{		
				// One empty wrapper instance is shared by HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// This alias of this is used only to assign the backing field below.
				RecognizedCertificateManagementBulkActionControllerGenerated controller = this;
				{
					// ValueNode is a lambda that reads the model again each time it is invoked,
					// while Value takes the node once, at construction; MaxLength caps input at 80
					// characters.
					var innerElement		= new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateManagementBulkAction.txtAllWords2Search")
					{
						Controller			= this,
						Id					= "txtAllWords2Search",
						Name				= "txtAllWords2Search",
						ValueNode			= () => this.Model.SearchCriteria.Value.AllWords2Search,
						HelpText			= empty,
						Title				= empty,
						Value 				= this.Model.SearchCriteria.Value.AllWords2Search,
						MaxLength			= (80),
					};
					// The field must be set here, before the label step, because the
					// AssociatedLabel assignment goes through the field; if it ran later, that
					// line would dereference a null field and throw NullReferenceException.
					controller._txtAllWords2Search = innerElement;
					// The identifier wraps the criterion value node, and the next lines name it
					// after the element and store it back on the node, so the value node can be
					// traced to its element.
					var node 				= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
					node.Name				= "txtAllWords2Search";
					this.Model.SearchCriteria.Value.AllWords2Search.NodeId = node;
					// The label created below takes its Text from node.Label, so this string is
					// what the label displays.
					node.Label				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
					var label 				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagementBulkAction.txtAllWords2Search")
					{
						Id					= "AllWords2SearchLabel",
						Controller 			= this,
						Text				= node.Label,
					};
					_txtAllWords2Search.AssociatedLabel = label;
					// The ViewData key matches the element's Id and Name, so the view can look the
					// element up by that string.
					ViewData["txtAllWords2Search"] = _txtAllWords2Search;
					// Pressing Enter in this box fires the form trigger for the element id GetId
					// returns for "btnGoButton"; of the five elements here, only this text box
					// gets such a trigger.
					innerElement.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
				}
			}
		}
		/// <summary>
		/// Element 'txtAllWords2SearchAdvanced' initializer method.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Same lazy guard as the basic all-words box, with its own backing field, so the two
			// boxes are created independently.
			if (( _txtAllWords2SearchAdvanced == null ))	
			{		
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				RecognizedCertificateManagementBulkActionControllerGenerated controller = this;
				{
					// The advanced box is bound to the same AllWords2Search criterion as the basic
					// box, so both read and write one value; it also has the 80-character limit.
					var innerElement		= new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Controller			= this,
						Id					= "txtAllWords2SearchAdvanced",
						Name				= "txtAllWords2SearchAdvanced",
						ValueNode			= () => this.Model.SearchCriteria.Value.AllWords2Search,
						HelpText			= empty,
						Title				= empty,
						Value 				= this.Model.SearchCriteria.Value.AllWords2Search,
						MaxLength			= (80),
					};
					controller._txtAllWords2SearchAdvanced = innerElement;
					var node 				= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
					node.Name				= "txtAllWords2SearchAdvanced";
					// This replaces any NodeId set by InitializeAllWords2SearchElement. For
					// example, if the basic initializer runs first and then this one, the node's
					// name ends up "txtAllWords2SearchAdvanced".
					this.Model.SearchCriteria.Value.AllWords2Search.NodeId = node;
					node.Label				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
					var label 				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagementBulkAction.txtAllWords2SearchAdvanced")
					{
						Id					= "AllWords2SearchAdvancedLabel",
						Controller 			= this,
						Text				= node.Label,
					};
					_txtAllWords2SearchAdvanced.AssociatedLabel = label;
					// Unlike the basic box, no Enter-key trigger is added here.
					ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				}
			}
		}
		/// <summary>
		/// Element 'txtReference' initializer method.
		/// </summary>
		public virtual void InitializeReferenceElement()
		{
			if (( _txtReference == null ))	
			{		
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				RecognizedCertificateManagementBulkActionControllerGenerated controller = this;
				{
					// The reference box binds the Reference criterion and allows up to 100
					// characters.
					var innerElement		= new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateManagementBulkAction.txtReference")
					{
						Controller			= this,
						Id					= "txtReference",
						Name				= "txtReference",
						ValueNode			= () => this.Model.SearchCriteria.Value.Reference,
						HelpText			= empty,
						Title				= empty,
						Value 				= this.Model.SearchCriteria.Value.Reference,
						MaxLength			= (100),
					};
					controller._txtReference = innerElement;
					var node 				= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Reference);
					node.Name				= "txtReference";
					this.Model.SearchCriteria.Value.Reference.NodeId = node;
					node.Label				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference");
					// The label code uses the "RecognizedCertificateManagement" prefix, while the
					// text box code above uses the "RecognizedCertificateManagementBulkAction"
					// prefix.
					var label 				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.txtReference")
					{
						Id					= "ReferenceLabel",
						Controller 			= this,
						Text				= node.Label,
					};
					_txtReference.AssociatedLabel = label;
					ViewData["txtReference"] = _txtReference;
				}
			}
		}
		/// <summary>
		/// Element 'txtName' initializer method.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (( _txtName == null ))	
			{		
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				RecognizedCertificateManagementBulkActionControllerGenerated controller = this;
				{
					// The name box binds the Name criterion with a 100-character limit, following
					// the same steps as the reference box.
					var innerElement		= new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateManagementBulkAction.txtName")
					{
						Controller			= this,
						Id					= "txtName",
						Name				= "txtName",
						ValueNode			= () => this.Model.SearchCriteria.Value.Name,
						HelpText			= empty,
						Title				= empty,
						Value 				= this.Model.SearchCriteria.Value.Name,
						MaxLength			= (100),
					};
					controller._txtName = innerElement;
					var node 				= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
					node.Name				= "txtName";
					this.Model.SearchCriteria.Value.Name.NodeId = node;
					node.Label				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
					// As with the reference label, the label code carries the
					// "RecognizedCertificateManagement" prefix, not the bulk-action one.
					var label 				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.txtName")
					{
						Id					= "NameLabel",
						Controller 			= this,
						Text				= node.Label,
					};
					_txtName.AssociatedLabel = label;
					ViewData["txtName"] = _txtName;
				}
			}
		}
		/// <summary>
		/// Element 'selCertificateType' initializer method.
		/// </summary>
		public virtual void InitializeCertificateTypeElement()
		{
			if (( _selCertificateType == null ))	
			{		
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				RecognizedCertificateManagementBulkActionControllerGenerated controller = this;
				{
					// ItemCreator builds one option per entry in Model.CertificateTypes. Each
					// option's code is "Community.Certificatekb.CertificateType." plus the value's
					// ToString text, its Text is that same ToString text, and its Value is the
					// value cast to int; an entry whose integer value is 3 posts "3". An option is
					// Selected only when the criterion has a value equal to the entry, so a null
					// criterion leaves every option unselected.
					var innerElement		= new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selCertificateType")
					{
						Controller			= this,
						Id					= "selCertificateType",
						Name				= "selCertificateType",
						ValueNode			= () => this.Model.SearchCriteria.Value.CertificateType,
						HelpText			= empty,
						Title				= empty,
						LoadMSDropdownScript	= false,
						DropDownOrientation	= MVCViewEnumDropDownOrientation.Default,
						ItemCreator			= new MVCViewOptionPrimitiveValueNodeCollectionCreator<CertificateTypeValueNode,AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?>(this.Model.CertificateTypes, (itemCertificateType) => new MVCViewOption("Community.Certificatekb.CertificateType." + itemCertificateType.Value.ToString())
						{
							Text 				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemCertificateType.Value.ToString()),
							Value				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemCertificateType.Value).ToString()),
							Selected            = ( this.Model.SearchCriteria.Value.CertificateType.HasValue && this.Model.SearchCriteria.Value.CertificateType.Value.Equals(itemCertificateType.Value))
						}),
					};
					controller._selCertificateType = innerElement;
					// The CertificateType code added to IncludedScreenCodes is the same prefix the
					// option codes above are built under.
					this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.CertificateType");
					var node 				= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CertificateType);
					node.Name				= "selCertificateType";
					// The certificate-type criterion gets its own identifier named
					// "selCertificateType".
					this.Model.SearchCriteria.Value.CertificateType.NodeId = node;
					node.Label				= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Certificate Type");
					var label 				= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selCertificateType")
					{
						Id					= "CertificateTypeLabel",
						Controller 			= this,
						Text				= node.Label,
					};
					_selCertificateType.AssociatedLabel = label;
					// The select goes into ViewData under its Id, as the text boxes do; it has no
					// Enter-key trigger.
					ViewData["selCertificateType"] = _selCertificateType;
				}
			}
		}
	}
}
