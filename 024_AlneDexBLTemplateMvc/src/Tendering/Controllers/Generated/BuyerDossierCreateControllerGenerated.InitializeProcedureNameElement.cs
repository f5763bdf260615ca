/*
 * Lazily builds the view elements for the procedure-name row and the start of the
 * business-operation row, and registers each under a key with AddViewElementInstance. Each
 * initializer first checks its backing field for null, so repeated calls reuse the element that
 * already exists. The container initializer calls the label, lookup and validation initializers
 * and adds their fields as children in that order. The text box reads
 * Model.CurrentDossier.Value.Name while it is being built, so the model must be populated before
 * it runs.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierCreateControllerGenerated : 
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>
    {
        public virtual void InitializeProcedureNameElement()
        {
            if ((this._txtProcedureName == null))
            {
                // The one empty wrapper serves as both the help text and the title.
                StringValueWrapper helpText_0 = new StringValueWrapper("");
                this._txtProcedureName = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierCreate.txtProcedureName");
                this._txtProcedureName.Controller = this;
                this._txtProcedureName.Id = "txtProcedureName";
                this._txtProcedureName.Name = "txtProcedureName";
                // ValueNode is a deferred lambda that is read whenever the element resolves its
                // node, unlike Value below, which copies the name once at initialization.
                this._txtProcedureName.ValueNode = (() => this.Model.CurrentDossier.Value.Name);
                this._txtProcedureName.CssClass = "Width40 PaddingRight10";
                this._txtProcedureName.ParentElement = this._divProcedureNameContainer;
                this._txtProcedureName.HelpText = helpText_0;
                this._txtProcedureName.Title = helpText_0;
                this._txtProcedureName.Value = this.Model.CurrentDossier.Value.Name;
                // Input is capped at 200 characters on the rendered element.
                this._txtProcedureName.MaxLength = 200;
                this._txtProcedureName.ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Element;
                // A node identifier is attached only when a dossier is present, its Name node is
                // non-null and that node is enabled; otherwise Name.NodeId is left as it was.
                if (((this.Model.CurrentDossier.HasValue && (this.Model.CurrentDossier.Value.Name != null)) 
                            && this.Model.CurrentDossier.Value.Name.IsEnabled))
                {
                    // The identifier wraps the model node and takes the element's name, which ties
                    // the Name node to the "txtProcedureName" input.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Name);
                    identifier.Name = "txtProcedureName";
                    this.Model.CurrentDossier.Value.Name.NodeId = identifier;
                }
                // The registration key "ProcedureName" is not the element id "txtProcedureName",
                // so anything that looks the element up must use the key.
                this.AddViewElementInstance("ProcedureName", this._txtProcedureName);
            }
        }
        
        public virtual void InitializeProcedureNameValidationElement()
        {
            if ((this._spnProcedureNameValidation == null))
            {
                // Text is never assigned here, so the check below depends only on what the
                // constructor leaves in Text.
                this._spnProcedureNameValidation = new MVCViewSpan(null);
                this._spnProcedureNameValidation.Controller = this;
                this._spnProcedureNameValidation.Id = "spnProcedureNameValidation";
                this._spnProcedureNameValidation.CssClass = "Validation";
                this._spnProcedureNameValidation.ParentElement = this._divProcedureNameContainer;
                // When Text is a format wrapper, each of its values is flattened into a {Type,
                // Value} pair and serialized into data-sentencevalues. A value without HasValue
                // becomes an empty string. For example, values "A" and one that is unset give
                // [{Type:"",Value:"A"},{Type:"",Value:""}].
                if ((this._spnProcedureNameValidation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper_0 = (this._spnProcedureNameValidation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    System.Collections.Generic.List<object> sentenceParameters_0 = new System.Collections.Generic.List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper_0 in sentenceWrapper_0.Values)
                    {
                        sentenceParameters_0.Add(new
                        {
                            Type = string.Empty,
                            Value = (wrapper_0.HasValue ? wrapper_0.Value : string.Empty)
                        });
                    }
                    this._spnProcedureNameValidation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters_0);
                }
                this.AddViewElementInstance("ProcedureNameValidation", this._spnProcedureNameValidation);
            }
        }
        
        public virtual void InitializeBusinessOperationContainerElement()
        {
            if ((this._divBusinessOperationContainer == null))
            {
                this._divBusinessOperationContainer = new MVCViewDiv(null);
                this._divBusinessOperationContainer.Controller = this;
                this._divBusinessOperationContainer.Id = "divBusinessOperationContainer";
                // Visibility is a delegate, so OperationId.IsVisible is read each time the wrapper
                // is evaluated, not captured now.
                this._divBusinessOperationContainer.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                            (() => this.Model.CurrentDossier.Value.OperationId.IsVisible));
                this._divBusinessOperationContainer.ParentElement = this._divHeader;
                // The collection is created only with the container, and the children are added
                // once inside this null-guarded block.
                this._divBusinessOperationContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer must run before its Add, because Add passes the field
                // that the initializer assigns. The order of the calls sets the order of the
                // children: label, lookup, then validation.
                this.InitializeBusinessOperationLabelElement();
                this._divBusinessOperationContainer.ChildElements.Add(this._spnBusinessOperationLabel);
                this.InitializeBusinessOperationElement();
                this._divBusinessOperationContainer.ChildElements.Add(this._lkpBusinessOperation);
                this.InitializeBOValidationElement();
                this._divBusinessOperationContainer.ChildElements.Add(this._spnBOValidation);
                this.AddViewElementInstance("BusinessOperationContainer", this._divBusinessOperationContainer);
            }
        }
        
        public virtual void InitializeBusinessOperationLabelElement()
        {
            if ((this._spnBusinessOperationLabel == null))
            {
                // The same "Business Operation" wrapper is used as the help text, the title and
                // the visible text.
                StringValueWrapper helpText_0 = new StringValueWrapper("Business Operation");
                this._spnBusinessOperationLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierCreate.spnBusinessOperationLabel");
                this._spnBusinessOperationLabel.Controller = this;
                this._spnBusinessOperationLabel.Id = "spnBusinessOperationLabel";
                this._spnBusinessOperationLabel.CssClass = "Label InlineBlock";
                this._spnBusinessOperationLabel.ParentElement = this._divBusinessOperationContainer;
                this._spnBusinessOperationLabel.HelpText = helpText_0;
                this._spnBusinessOperationLabel.Title = helpText_0;
                this._spnBusinessOperationLabel.Text = helpText_0;
                // The sentence-values attribute is written only if the wrapper just assigned to
                // Text is a StringFormatValueWrapper; otherwise the attribute is not set.
                if ((this._spnBusinessOperationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper_0 = (this._spnBusinessOperationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    System.Collections.Generic.List<object> sentenceParameters_0 = new System.Collections.Generic.List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper_0 in sentenceWrapper_0.Values)
                    {
                        sentenceParameters_0.Add(new
                        {
                            Type = string.Empty,
                            Value = (wrapper_0.HasValue ? wrapper_0.Value : string.Empty)
                        });
                    }
                    this._spnBusinessOperationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters_0);
                }
                // The span is registered under "BusinessOperationLabel". The container adds this
                // field as a child right after this call returns.
                this.AddViewElementInstance("BusinessOperationLabel", this._spnBusinessOperationLabel);
            }
        }
    }
}
