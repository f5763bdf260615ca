/*
 * Builds, on first request, part of the view-element tree for a change-main-info panel. The pieces
 * are a lookup button that opens a company-selection page in a modal dialog, a span for each
 * autocomplete row, a dossier reference label and text box inside nested containers, and two break
 * lines. Each Initialize method checks its backing field for null, creates the element with
 * Controller set to this and a ParentElement taken from a field, and returns. Container
 * initializers assign their own field first and then call their child initializers, so one call
 * builds the whole subtree with parents already set. Text elements whose Text is a
 * StringFormatValueWrapper carry their wrapped values in a data-sentencevalues attribute. Enabled
 * model values bound to an element receive a node identifier named after that element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    using System.ServiceModel;
    using System.Transactions;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Common.Logging;

    using Fenlalio.CommonLibrary.Common;
    using Newtonsoft.Json;



    public abstract partial class ChangeMainInfoSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        #region Initialize
        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeReplyingAuthoritySelectTextButtonElement()
        {
            // The null check makes repeated calls do nothing, so the OnClick trigger below is
            // added only once; without it every call would build a new button and append another
            // trigger.
            if (_btnReplyingAuthoritySelectTextButton == null)
            {

                                this._btnReplyingAuthoritySelectTextButton = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                    {
                        Controller = this,
                        Id = "btnReplyingAuthoritySelectTextButton",
                        ParentElement = _lkpReplyingAuthoritySelectText
                    };


                // The check runs on whatever Text the button holds after construction, since the
                // initializer sets none; only a StringFormatValueWrapper gets the attribute, and
                // other Text values leave the attributes untouched.
                if (_btnReplyingAuthoritySelectTextButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    // Each wrapped value becomes an object with an empty type and its string as
                    // name, and unset values give an empty name; for example, values "A" and an
                    // unset one serialize as two entries, named "A" and "".
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnReplyingAuthoritySelectTextButton.Text).Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, name = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnReplyingAuthoritySelectTextButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                    
                    // The click trigger opens the Single action of SelectCompanyForProcedureReply
                    // in area AREA_NAME inside the LkpReplyingAuthorityModal dialog, with Esc
                    // closing turned off and ModalClose on. Its callback URL, built from the model
                    // key, points at OnReplyingAuthorityChanged on this controller.
                    _btnReplyingAuthoritySelectTextButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                            {
                                ModalDialogId = "LkpReplyingAuthorityModal",
                                ScrollBar = false,
                                EscClose = false,
                                ModalClose = true,
                                ShowTitle = true,
                                IframeScrollBar = true,
                                AreaName = AREA_NAME,
                                ControllerName = "SelectCompanyForProcedureReply",
                                ActionName = "Single",
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                                    {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                        {
                                            // The company code is read from OriginatorCompany when
                                            // the button is built, not when it is clicked, so the
                                            // dialog gets the code held by the model at
                                            // initialization; filterChildCompany is always the
                                            // string "true".
                                            Name = "companyCode",
                                            Value = base.Model.OriginatorCompany.Value.Code
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                        {
                                            Name = "filterChildCompany",
                                            Value = @"true"
                                        }
                                    }),

                                CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnReplyingAuthorityChanged", false)
                            });
                            

                    // The base class receives the service action key
                    // "SelectCompanyForProcedureReply.Single" together with the button; the key
                    // matches the controller and action names in the trigger above.
                    base.GetServiceActionConfiguration(new List<string>()
                                {
                                    "SelectCompanyForProcedureReply.Single",
                                }, _btnReplyingAuthoritySelectTextButton);
            
            }            
        }

            /// <summary>
            /// Initializes the element
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
            public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyingAuthoritySelectTextAutoCompleteReplyingAuthoritySelectitemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode item, int rowIdxAutoCompleteReplyingAuthoritySelect)
            {
            
                // A new span is made on every call, with no caching, one per autocomplete row; the
                // row index makes each Id unique, so row 3 gets the suffix "_spnitem_3".
                var returnValue = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = $"lkpReplyingAuthoritySelectText_acplAutoCompleteReplyingAuthoritySelect_spnitem_{rowIdxAutoCompleteReplyingAuthoritySelect}",
                        ValueNode = () => item.Value.Name,
                        ParentElement = parent
                    };
            
                // The span shows nothing when the item or its name has no value; the ValueNode
                // lambda, unlike this line, reads item.Value.Name only when it is invoked.
                returnValue.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;  
            
                // Same sentence-values step as for the button, applied to the row's text.
                if (returnValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> subItem in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)returnValue.Text).Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, name = subItem.HasValue ? subItem.Value : string.Empty });
                    }
                    returnValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only a present and enabled name gets a node identifier, so disabled or missing
                // names stay unlinked to any element.
                if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                    // The node name, like the element Id set above, carries the
                    // rowIdxAutoCompleteReplyingAuthoritySelect row index, so rows are told apart.
                    nodeId.Name = $"lkpReplyingAuthoritySelectText_acplAutoCompleteReplyingAuthoritySelect_spnitem_{rowIdxAutoCompleteReplyingAuthoritySelect}";
                    // Assigning NodeId on the model value ties that value to this row's span;
                    // calling again for the same item with another row index replaces it.
                    item.Value.Name.NodeId = nodeId;
                }
                return returnValue;
            }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeChangeMainInfobreak5Element()
        {
            // Lazily creates a break line under _divChangeMainInfo with the MarginBottom class; a
            // second call keeps the first instance.
            if (_divChangeMainInfoBrkbreak5 == null)
            {
                _divChangeMainInfoBrkbreak5 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                    {
                        Controller = this,
                        Id = "divChangeMainInfo_brkbreak5",
                        
                        CssClass = "MarginBottom",
                        
                        ParentElement = _divChangeMainInfo
                    };
            }            
        }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeDossierReferenceContainerElement()
        {
            // The container's field is assigned before its children are initialized, because both
            // child initializers read _divDossierReferenceContainer as their ParentElement.
            if (_divDossierReferenceContainer == null)
            {
                _divDossierReferenceContainer =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divDossierReferenceContainer",
                        
                        ParentElement = _divChangeMainInfo
                    };

                // A fresh collection is created here, and the order of the Add calls below sets
                // the child order: label container first, field container second.
                _divDossierReferenceContainer.ChildElements = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Each child initializer returns early if its field already exists, so the Add
                // still inserts the existing instance, whose parent was fixed when it was first
                // built.
                InitializeDossierReferenceLabelContainerElement();
                _divDossierReferenceContainer.ChildElements.Add(_divDossierReferenceLabelContainer);
                InitializeDossierReferenceFieldContainerElement();
                _divDossierReferenceContainer.ChildElements.Add(_divDossierReferenceFieldContainer);
            }            
        }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeDossierReferenceLabelContainerElement()
        {
            if (_divDossierReferenceLabelContainer == null)
            {
                // The label container uses the pull-left and Width20 classes, paired with the
                // field container's Width80.
                _divDossierReferenceLabelContainer =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divDossierReferenceLabelContainer",
                        
                        CssClass = "FenlalioLabel pull-left Width20",
                        
                        ParentElement = _divDossierReferenceContainer
                    };

                _divDossierReferenceLabelContainer.ChildElements = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Builds the label first, then adds it, so the collection never holds a null
                // label.
                InitializeReferenceLabelElement();
                _divDossierReferenceLabelContainer.ChildElements.Add(_lblReferenceLabel);
            }            
        }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeReferenceLabelElement()
        {
            if (_lblReferenceLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "Dossier Reference" string.
                var label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Dossier Reference")
;

                // The string passed to the constructor is the element's resource key, in the same
                // BusinessLine.Tendering.ChangeMainInfo form as the text box.
                this._lblReferenceLabel = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ChangeMainInfo.lblReferenceLabel")
                    {
                        Controller = this,
                        Id = "lblReferenceLabel",
                        ParentElement = _divDossierReferenceLabelContainer,
                        HelpText = label,
                        Title = label,
                        Text = label
                    };

                // Same sentence-values step as for the button, applied to the label's Text.
                if (_lblReferenceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_lblReferenceLabel.Text).Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, name = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }            
        }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeDossierReferenceFieldContainerElement()
        {
            // The field container is built the same way as the label container and holds only the
            // reference text box.
            if (_divDossierReferenceFieldContainer == null)
            {
                _divDossierReferenceFieldContainer =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divDossierReferenceFieldContainer",
                        
                        CssClass = "Field pull-left Width80",
                        
                        ParentElement = _divDossierReferenceContainer
                    };

                _divDossierReferenceFieldContainer.ChildElements = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Builds the text box before adding it, so the Add sees the assigned field.
                InitializeReferenceFieldElement();
                _divDossierReferenceFieldContainer.ChildElements.Add(_txtReferenceField);
            }            
        }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeReferenceFieldElement()
        {
            if (_txtReferenceField == null)
            {
                // An empty wrapper serves as both HelpText and Title for the text box.
                var placeholder = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"")
;

                // Value is read from CurrentDossier once, at build time, while the ValueNode
                // lambda reads the Reference node each time it runs; input is limited to 200
                // characters.
                this._txtReferenceField = 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"BusinessLine.Tendering.ChangeMainInfo.txtReferenceField")
                    {
                        Controller = this,
                        Id = "txtReferenceField",
                        Name = @"txtReferenceField",
                        ValueNode = () => base.Model.CurrentDossier.Value.Reference,
                        ParentElement = _divDossierReferenceFieldContainer,
                        HelpText = placeholder,
                        Title = placeholder,
                        Value = base.Model.CurrentDossier.Value.Reference,
                        MaxLength = 200,
                    };

                // The identifier is set only when the dossier exists and its Reference node is
                // present and enabled; its name equals the text box Id and Name,
                // "txtReferenceField", which ties the model node to the posted field.
                if(base.Model.CurrentDossier.HasValue && base.Model.CurrentDossier.Value.Reference != null && base.Model.CurrentDossier.Value.Reference.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.Reference);
                    nodeId.Name = @"txtReferenceField";
                    base.Model.CurrentDossier.Value.Reference.NodeId = nodeId;
                }
            }            
        }


        /// <summary>
        /// Initializes the element
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed. Suppression is OK here.")]
        public virtual void InitializeChangeMainInfobreak4Element()
        {
            // Same pattern as break5: a MarginBottom break line under _divChangeMainInfo, created
            // only once.
            if (_divChangeMainInfoBrkbreak4 == null)
            {
                _divChangeMainInfoBrkbreak4 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                    {
                        Controller = this,
                        Id = "divChangeMainInfo_brkbreak4",
                        
                        CssClass = "MarginBottom",
                        
                        ParentElement = _divChangeMainInfo
                    };
            }            
        }
        #endregion
    }
}
