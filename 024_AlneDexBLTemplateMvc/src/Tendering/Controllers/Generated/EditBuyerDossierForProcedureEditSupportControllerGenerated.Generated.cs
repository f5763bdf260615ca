/*
 * Builds, on first call, a tree of view elements for two fields of the current dossier, reference
 * and name, each shown as a container div holding a label span, a text box and a validation span.
 * Each container initializer stores its own field before calling its three child initializers, so
 * the children take the container as their parent. Every initializer checks its backing field for
 * null first, so repeat calls do nothing, and registers its element under a string key through
 * AddViewElementInstance. The text boxes bind to nodes of Model.CurrentDossier and, when a node is
 * enabled, give it an identifier named after the box.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib.Controls;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Filters;
using Fenlalio.ReferenceData.Mvc.Controls;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Represents the controller class for 'EditBuyerDossierForProcedureEdit' dialog.
	/// </summary>
    public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		#region ViewElements
		
		#region ViewElements initializers
		
		/// <summary>
		/// Initializes the _divProcedureReferenceContainer element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureReferenceContainerElement() {
			
			// The null guard makes the method idempotent: an element built earlier, or assigned by
			// an override, is neither rebuilt nor registered again.
			if (this._divProcedureReferenceContainer == null) {
			
				// Visibility is a delegate, so it follows Reference.IsVisible at the moment it is
				// read, not at build time; ParentElement takes whatever _divProcedureDetail holds
				// right now.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
						Controller = this, Id = "divProcedureReferenceContainer", IsVisible=new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.Reference.IsVisible), ParentElement = _divProcedureDetail		};
                // The field must be set before the child initializers below run, because each
                // child copies _divProcedureReferenceContainer into its ParentElement at
                // construction; otherwise the children would get a null parent.
                this._divProcedureReferenceContainer = 
					value;
				
				// Children are added in order label, text box, validation, which is the order they
				// appear in the collection.
				this._divProcedureReferenceContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If this label was already built by an earlier direct call, the guard skips it
				// and it keeps the parent it had then, which may be null.
				InitializeProcedureReferenceLabelElement();
				this._divProcedureReferenceContainer.ChildElements.Add(this._spnProcedureReferenceLabel);
				InitializeProcedureReferenceElement();
				this._divProcedureReferenceContainer.ChildElements.Add(this._txtProcedureReference);
				InitializeProcedureReferenceValidationElement();
				this._divProcedureReferenceContainer.ChildElements.Add(this._spnProcedureReferenceValidation);
				// The key has no type prefix ("ProcedureReferenceContainer"), unlike the field
				// name, so lookups must use this exact string.
				AddViewElementInstance("ProcedureReferenceContainer", _divProcedureReferenceContainer);
			}
		}
		
		/// <summary>
		/// Initializes the _spnProcedureReferenceLabel element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureReferenceLabelElement() {
			
			if (this._spnProcedureReferenceLabel == null) {
			
				// Help text, title and text all share the same literal; the constructor argument
				// is a separate resource-style key.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.spnProcedureReferenceLabel") {
						Controller = this, Id = "spnProcedureReferenceLabel", CssClass = "Label InlineBlock", ParentElement = _divProcedureReferenceContainer, HelpText = new StringValueWrapper("Procedure Reference "), Title = new StringValueWrapper("Procedure Reference "), Text = new StringValueWrapper("Procedure Reference ")		};
                this._spnProcedureReferenceLabel = 
					value;
				
				// This branch runs only when Text is a StringFormatValueWrapper, and then exposes
				// its format values to the page as a data attribute.
				if (_spnProcedureReferenceLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new global::System.Collections.Generic.List<object>();
					var format = _spnProcedureReferenceLabel.Text as StringFormatValueWrapper;
					foreach (var item in format.Values) {
						// Each value becomes a pair with an empty Key, and a missing value becomes
						// an empty string; for example values "A" and none give
						// [{Key:"",Value:"A"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute into the
					// data-sentencevalues attribute, replacing any earlier value under that key.
					_spnProcedureReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("ProcedureReferenceLabel", _spnProcedureReferenceLabel);
			}
		}
		
		/// <summary>
		/// Initializes the _txtProcedureReference element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureReferenceElement() {
			
			if (this._txtProcedureReference == null) {
			
				// ValueNode is a lambda read later, while Value is read now, so
				// CurrentDossier.Value.Reference must be reachable at build time; the box allows
				// at most 50 characters.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.txtProcedureReference") {
						Controller = this, Id = "txtProcedureReference", Name = "txtProcedureReference", ValueNode = () => this.Model.CurrentDossier.Value.Reference, CssClass = "Field", ParentElement = _divProcedureReferenceContainer, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = this.Model.CurrentDossier.Value.Reference, MaxLength=new int?(50), ValueMode=global::Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.BasedOnAccess		};
                this._txtProcedureReference = 
					value;
				
				// Only an enabled node gets an identifier; a disabled or null Reference keeps
				// whatever NodeId it had. Because the initializer already read
				// CurrentDossier.Value, the HasValue test here guards only this step.
				if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Reference != null && this.Model.CurrentDossier.Value.Reference.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Reference);
		            nodeId.Name = "txtProcedureReference";
		            // The identifier's Name is the same string as the text box's Name, which ties
		            // the model node to the input's field name.
		            this.Model.CurrentDossier.Value.Reference.NodeId = nodeId;
				}
				// Registered as "ProcedureReference", not under the text box's Id.
				AddViewElementInstance("ProcedureReference", _txtProcedureReference);
			}
		}
		
		/// <summary>
		/// Initializes the _spnProcedureReferenceValidation element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureReferenceValidationElement() {
			
			if (this._spnProcedureReferenceValidation == null) {
			
				// The validation span is built with no text; whether the format branch below runs
				// depends on the Text value MVCViewSpan starts with.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
						Controller = this, Id = "spnProcedureReferenceValidation", CssClass = "Validation", ParentElement = _divProcedureReferenceContainer		};
                this._spnProcedureReferenceValidation = 
					value;
				
				if (_spnProcedureReferenceValidation.Text is StringFormatValueWrapper) {
					var sentenceValues = new global::System.Collections.Generic.List<object>();
					var format = _spnProcedureReferenceValidation.Text as StringFormatValueWrapper;
					foreach (var item in format.Values) {
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// Same serialization as for the label: one entry per format value, missing
					// values as empty strings.
					_spnProcedureReferenceValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registered even when it has no text, so it can be found by key.
				AddViewElementInstance("ProcedureReferenceValidation", _spnProcedureReferenceValidation);
			}
		}
		
		/// <summary>
		/// Initializes the _divProcedureNameContainer element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureNameContainerElement() {
			
			if (this._divProcedureNameContainer == null) {
			
				// Same pattern as the reference container, with visibility taken from the Name
				// node.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
						Controller = this, Id = "divProcedureNameContainer", IsVisible=new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.Name.IsVisible), ParentElement = _divProcedureDetail		};
                // Stored before the children are built so that label, text box and validation
                // capture it as their parent.
                this._divProcedureNameContainer = 
					value;
				
				this._divProcedureNameContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeProcedureNameLabelElement();
				this._divProcedureNameContainer.ChildElements.Add(this._spnProcedureNameLabel);
				InitializeProcedureNameElement();
				this._divProcedureNameContainer.ChildElements.Add(this._txtProcedureName);
				InitializeProcedureNameValidationElement();
				this._divProcedureNameContainer.ChildElements.Add(this._spnProcedureNameValidation);
				// Registered only after all three children are attached, so the registered
				// container already holds its complete child list.
				AddViewElementInstance("ProcedureNameContainer", _divProcedureNameContainer);
			}
		}
		
		/// <summary>
		/// Initializes the _spnProcedureNameLabel element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureNameLabelElement() {
			
			if (this._spnProcedureNameLabel == null) {
			
				// The label text "Procedure Name" is used for help text, title and text alike.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.spnProcedureNameLabel") {
						Controller = this, Id = "spnProcedureNameLabel", CssClass = "Label InlineBlock", ParentElement = _divProcedureNameContainer, HelpText = new StringValueWrapper("Procedure Name"), Title = new StringValueWrapper("Procedure Name"), Text = new StringValueWrapper("Procedure Name")		};
                this._spnProcedureNameLabel = 
					value;
				
				// Runs only when the label text is a format wrapper; a plain StringValueWrapper is
				// not turned into this attribute unless it is also a StringFormatValueWrapper.
				if (_spnProcedureNameLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new global::System.Collections.Generic.List<object>();
					var format = _spnProcedureNameLabel.Text as StringFormatValueWrapper;
					foreach (var item in format.Values) {
						sentenceValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// Writes the serialized pairs into data-sentencevalues on the label.
					_spnProcedureNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("ProcedureNameLabel", _spnProcedureNameLabel);
			}
		}
		
		/// <summary>
		/// Initializes the _txtProcedureName element information and render
		/// This method is supposed to be overridden by the descendants to provide means of extending the basic initialization mechanics.
		/// </summary>
		public virtual void InitializeProcedureNameElement() {
			
			if (this._txtProcedureName == null) {
			
				// Bound to the Name node with a 200-character limit, four times the reference
				// limit; Value is read eagerly here, as for the reference box.
				var value = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.txtProcedureName") {
						Controller = this, Id = "txtProcedureName", Name = "txtProcedureName", ValueNode = () => this.Model.CurrentDossier.Value.Name, CssClass = "Field", ParentElement = _divProcedureNameContainer, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), Value = this.Model.CurrentDossier.Value.Name, MaxLength=new int?(200), ValueMode=global::Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.BasedOnAccess		};
                this._txtProcedureName = 
					value;
				
				// Same enabled-only rule: the Name node gets an identifier only if the dossier has
				// a value, the node exists and it is enabled.
				if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Name != null && this.Model.CurrentDossier.Value.Name.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Name);
		            nodeId.Name = "txtProcedureName";
		            // Replaces any identifier the node already had, so the last enabled text box
		            // built for this node wins.
		            this.Model.CurrentDossier.Value.Name.NodeId = nodeId;
				}
				// Registered as "ProcedureName"; an override that builds its own element must
				// register it itself, since the guard skips this call.
				AddViewElementInstance("ProcedureName", _txtProcedureName);
			}
		}
		#endregion
		#endregion
	}
}
