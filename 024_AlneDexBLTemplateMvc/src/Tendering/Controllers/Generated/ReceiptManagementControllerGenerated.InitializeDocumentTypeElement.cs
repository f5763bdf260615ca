/*
 * Builds the three search-criteria inputs of the receipt management screen: a document type
 * dropdown and text boxes for document reference and description. Each method checks its backing
 * field, creates the control bound to the matching SearchCriteria node, gives that node a named
 * identifier carrying an English label, attaches a label control and publishes the control in
 * ViewData under its id. The fields act as a per-instance cache, so repeated calls keep the first
 * control and ViewData entry.
 */
using System;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{
		public virtual void InitializeDocumentTypeElement()
		{
			StringValueWrapper helpText1;

			// The field is assigned before the label is attached, so AssociatedLabel and the
			// ViewData entry refer to the cached instance.
			if (this._selDocumentType == null)
			{
				// One empty wrapper serves as both HelpText and Title.
				helpText1 = new StringValueWrapper("");
				var control1 = this;
				var select1 = new MVCViewSelect("BusinessLine.Tendering.ReceiptManagement.selDocumentType");
				select1.Controller = this;
				select1.Id = "selDocumentType";
				select1.Name = "selDocumentType";
				// ValueNode is a lambda, so the criteria node is read when the select evaluates
				// it, not captured here.
				select1.ValueNode = () => this.Model.SearchCriteria.Value.DocumentType;
				select1.HelpText = helpText1;
				select1.Title = helpText1;
				select1.LoadMSDropdownScript = false;
				select1.DropDownOrientation = MVCViewEnumDropDownOrientation.AutoSelect;
				var select2 = select1;
				var primitiveValueNodeCollection1 = this.Model.DocumentTypes;
				// Each DocumentTypes entry becomes an option whose key and text use the enum name
				// and whose posted value is its underlying integer, so a value with integer 3
				// posts "3". An option is Selected only when the criteria holds a value equal to
				// that item.
				select2.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DocumentTypeValueNode, DocumentTypeDataContract?>(primitiveValueNodeCollection1, itemDocumentType => new MVCViewOption("CommonLibrary.Vortalreceiver.DocumentType." + itemDocumentType.Value.ToString())
				{
					Text = new StringValueWrapper(itemDocumentType.Value.ToString()), 
					Value = new StringValueWrapper(((int)itemDocumentType.Value.Value).ToString()), 
					Selected = this.Model.SearchCriteria.Value.DocumentType.HasValue && this.Model.SearchCriteria.Value.DocumentType.Value.Equals(itemDocumentType.Value)
				});
				control1._selDocumentType = select1;
				// Registers the screen code that prefixes every option key above; AddIfNew keeps
				// repeated calls from adding duplicates.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.DocumentType");
				MVCViewElementNodeIdentifier nodeId1 = null;
				// The identifier wraps the criteria node, takes the control's name and is stored
				// back on the node, so node and control share one name and label.
				nodeId1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DocumentType);
				nodeId1.Name = "selDocumentType";
				this.Model.SearchCriteria.Value.DocumentType.NodeId = nodeId1;
				nodeId1.Label = new StringValueWrapper("Document Type");
				// The label shares the select's screen code but has its own id.
				var span1 = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.selDocumentType");
				span1.Id = "DocumentTypeLabel";
				span1.Controller = this;
				(span1).Text = nodeId1.Label;
				var label1 = span1;
				// The label's Text is the same wrapper object as the identifier's Label.
				this._selDocumentType.AssociatedLabel = label1;
				// The ViewData key equals the control's Id and Name.
				this.ViewData["selDocumentType"] = this._selDocumentType;
			}
		}

		public virtual void InitializeDocumentReferenceElement()
		{
			StringValueWrapper helpText1;

			if (this._txtDocumentReference == null)
			{
				helpText1 = new StringValueWrapper("");
				var control1 = this;
				var textBox1 = new MVCViewTextBox("BusinessLine.Tendering.ReceiptManagement.txtDocumentReference");
				textBox1.Controller = this;
				textBox1.Id = "txtDocumentReference";
				textBox1.Name = "txtDocumentReference";
				// Unlike the select, the text box gets both a ValueNode lambda and its current
				// Value.
				textBox1.ValueNode = () => this.Model.SearchCriteria.Value.DocumentReference;
				textBox1.HelpText = helpText1;
				textBox1.Title = helpText1;
				textBox1.Value = this.Model.SearchCriteria.Value.DocumentReference;
				// Input is capped at 100 characters.
				textBox1.MaxLength = new int?(100);
				control1._txtDocumentReference = textBox1;
				MVCViewElementNodeIdentifier nodeId1 = null;
				// Same identifier and label wiring as the dropdown, keyed by
				// "txtDocumentReference".
				nodeId1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DocumentReference);
				nodeId1.Name = "txtDocumentReference";
				this.Model.SearchCriteria.Value.DocumentReference.NodeId = nodeId1;
				nodeId1.Label = new StringValueWrapper("Document Reference");
				var span1 = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.txtDocumentReference");
				span1.Id = "DocumentReferenceLabel";
				span1.Controller = this;
				(span1).Text = nodeId1.Label;
				var label1 = span1;
				this._txtDocumentReference.AssociatedLabel = label1;
				this.ViewData["txtDocumentReference"] = this._txtDocumentReference;
			}
		}

		/// <summary>
		/// Mirrors the reference method, differing only in the criteria node, ids and label text.
		/// </summary>
		public virtual void InitializeDocumentDescriptionElement()
		{
			StringValueWrapper helpText1;

			if (this._txtDocumentDescription == null)
			{
				helpText1 = new StringValueWrapper("");
				var control1 = this;
				var textBox1 = new MVCViewTextBox("BusinessLine.Tendering.ReceiptManagement.txtDocumentDescription");
				textBox1.Controller = this;
				textBox1.Id = "txtDocumentDescription";
				textBox1.Name = "txtDocumentDescription";
				textBox1.ValueNode = () => this.Model.SearchCriteria.Value.DocumentDescription;
				textBox1.HelpText = helpText1;
				textBox1.Title = helpText1;
				textBox1.Value = this.Model.SearchCriteria.Value.DocumentDescription;
				// Same 100-character cap as the reference box.
				textBox1.MaxLength = new int?(100);
				control1._txtDocumentDescription = textBox1;
				MVCViewElementNodeIdentifier nodeId1 = null;
				nodeId1 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DocumentDescription);
				nodeId1.Name = "txtDocumentDescription";
				this.Model.SearchCriteria.Value.DocumentDescription.NodeId = nodeId1;
				nodeId1.Label = new StringValueWrapper("Document Description");
				var span1 = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.txtDocumentDescription");
				span1.Id = "DocumentDescriptionLabel";
				span1.Controller = this;
				(span1).Text = nodeId1.Label;
				var label1 = span1;
				this._txtDocumentDescription.AssociatedLabel = label1;
				// Published under "txtDocumentDescription", matching its Id and Name.
				this.ViewData["txtDocumentDescription"] = this._txtDocumentDescription;
			}
		}
	}
}
