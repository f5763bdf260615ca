/*
 * Builds part of a change-main-info view tree on demand: each Initialize method creates its
 * element only while its backing field is null, sets its parent through ParentElement, and, for
 * containers, creates a child collection and then calls the child initializers and adds their
 * fields in order. The explanation branch nests from the explanation container through label and
 * field containers and an information container down to a warning image and a message span.
 * ParentElement copies a field's value at creation time, so a parent must be initialized before
 * its children. The description text box is bound to the current dossier's Description node, and
 * that node gets a node identifier back when it is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.Web;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// View element controller base class
    /// </summary>
    public  abstract partial class ChangeMainInfoSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityWorkAreaModel>
    {


        /// <summary>
        /// Initializes DescriptionField element
        /// </summary>
        public virtual void InitializeDescriptionFieldElement()
        {
                // The null check makes repeated calls do nothing, so the text box is built once
                // per controller instance and later calls keep the same object.
                if (_txtDescriptionField == null)
                {
                    // HelpText and Title are given this one wrapper object, so both refer to the
                    // same instance rather than to two equal copies.
                    StringValueWrapper helpAndTitle = new StringValueWrapper("");
                  // ValueNode is a lambda that is read again whenever it is used, while Value
                  // takes the Description node as it is now; MaxLength caps the box at 500
                  // characters.
                  _txtDescriptionField = new MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo.txtDescriptionField")
                    {
                        Controller = this,
                        Id = "txtDescriptionField",
                        Name = "txtDescriptionField",
                        ValueNode = () => Model.CurrentDossier.Value.Description,
                        ParentElement = _divDossierDescriptionFieldContainer,
                        HelpText = helpAndTitle,
                        Title = helpAndTitle,
                        Value = Model.CurrentDossier.Value.Description,
                        MaxLength = 500
                    };
            
   
                    // The checks short-circuit from left to right, so IsEnabled is read only when
                    // a dossier exists and its Description is not null; a disabled description
                    // gets no NodeId.
                    if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description != null && Model.CurrentDossier.Value.Description.IsEnabled)
                    {
                     // The identifier wraps the Description node and is named to match the text
                     // box's Id and Name, which ties the model node back to this element.
                     var nodeIdentifier_txtDescriptionField = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Description);
                    nodeIdentifier_txtDescriptionField.Name = "txtDescriptionField";
                    Model.CurrentDossier.Value.Description.NodeId = nodeIdentifier_txtDescriptionField;
                    }   
                   
                }
                    
        }
        
        

        /// <summary>
        /// Initializes Change Main Info contents.
        /// </summary>
        public virtual void InitializeChangeMainInfobreak2Element()
        {
                // The guard keeps the break line a single instance even if the parent initializer
                // runs more than once.
                if (_divChangeMainInfoBrkbreak2 == null)
                {
                  // Unlike break1 further down, this break line carries the MarginBottom class.
                  _divChangeMainInfoBrkbreak2 = new MVCViewBreakline(null)
                    {
                        Controller = this,
                        Id = "divChangeMainInfo_brkbreak2",
                        CssClass = "MarginBottom",
                        ParentElement = _divChangeMainInfo
                    };
            
   
                }
                    
        }
        
        

        /// <summary>
        /// ExplanationContainer
        /// </summary>
        public virtual void InitializeCodeExplanationContainerElement()
        {
                // The explanation subtree is built only on the first call, and its children are
                // attached inside the same guard.
                if (_divCodeExplanationContainer == null)
                {
                  // IsVisible is a delegate, so it is re-evaluated against Model on each read. For
                  // example, if HasOtherReplyManagingAuthorities is true and ReplyList has 3
                  // children, 3 >= 0 and the block is visible. If the flag is false or has no
                  // value, the block is hidden whatever ReplyList holds.
                  _divCodeExplanationContainer = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divCodeExplanationContainer",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasOtherReplyManagingAuthorities.HasValue && Model.HasOtherReplyManagingAuthorities.Value == true && (!Model.ReplyList.HasValue || Model.ReplyList.Value.ChildNodesCount >= 0)),
                        ParentElement = _divChangeMainInfo
                    };
            
                // The child collection is created after the field is assigned and inside the
                // guard, so children are added only once.
                _divCodeExplanationContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The child initializer runs after _divCodeExplanationContainer is set, so the
                // label container's ParentElement points at the new div rather than null; the Add
                // order places the label before the field.
                InitializeCodeExplanationLabelContainerElement();
                _divCodeExplanationContainer.ChildElements.Add(_divCodeExplanationLabelContainer);
            
                InitializeCodeExplanationFieldContainerElement();
                _divCodeExplanationContainer.ChildElements.Add(_divCodeExplanationFieldContainer);
            
                }
                    
        }
        
        

        /// <summary>
        /// Part0Field
        /// </summary>
        public virtual void InitializeCodeExplanationLabelContainerElement()
        {
                if (_divCodeExplanationLabelContainer == null)
                {
                  // This label column is a sibling of the field container built next, with Width20
                  // set against the field's Width80.
                  _divCodeExplanationLabelContainer = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divCodeExplanationLabelContainer",
                        CssClass = "FenlalioLabel pull-left Width20",
                        ParentElement = _divCodeExplanationContainer
                    };
            
   
                }
                    
        }
        
        

        /// <summary>
        /// Part1Field
        /// </summary>
        public virtual void InitializeCodeExplanationFieldContainerElement()
        {
                // The guard also covers the nested information container, so the whole field
                // column is built in one pass.
                if (_divCodeExplanationFieldContainer == null)
                {
                  _divCodeExplanationFieldContainer = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divCodeExplanationFieldContainer",
                        CssClass = "Field pull-left Width80",
                        ParentElement = _divCodeExplanationContainer
                    };
            
                // A fresh collection is created here because this div takes child elements, unlike
                // the leaf label container above.
                _divCodeExplanationFieldContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The information container is created before it is added, so the collection
                // receives a non-null element.
                InitializeInformationContainerElement();
                _divCodeExplanationFieldContainer.ChildElements.Add(_divInformationContainer);
            
                }
                    
        }
        
        

        /// <summary>
        /// Information
        /// </summary>
        public virtual void InitializeInformationContainerElement()
        {
                // The warning block is created once, and its image and message children are
                // created with it.
                if (_divInformationContainer == null)
                {
                  _divInformationContainer = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divInformationContainer",
                        CssClass = "MessageWarningChangeMainInfo",
                        ParentElement = _divCodeExplanationFieldContainer
                    };
            
                // The children are added image first, then message, and this order sets their
                // order in the output.
                _divInformationContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                InitializeMessageImageContainerElement();
                _divInformationContainer.ChildElements.Add(_divMessageImageContainer);
            
                InitializeMessageInformationContainerElement();
                _divInformationContainer.ChildElements.Add(_divMessageInformationContainer);
            
                }
                    
        }
        
        

        /// <summary>
        /// Message Image Container
        /// </summary>
        public virtual void InitializeMessageImageContainerElement()
        {
                // The image wrapper div exists only to hold the single warning image.
                if (_divMessageImageContainer == null)
                {
                  _divMessageImageContainer = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divMessageImageContainer",
                        CssClass = "Field",
                        ParentElement = _divInformationContainer
                    };
            
                // One collection holds just the image created below.
                _divMessageImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                InitializeMessageImageElement();
                _divMessageImageContainer.ChildElements.Add(_imgMessageImage);
            
                }
                    
        }
        
        

        /// <summary>
        /// MessageImage
        /// </summary>
        public virtual void InitializeMessageImageElement()
        {
                // The image is built on the first call only, and its extra style attribute is
                // added inside the same guard.
                if (_imgMessageImage == null)
                {
                    // HelpText and Title share this wrapper, while Alt gets its own wrapper with
                    // the same text.
                    StringValueWrapper helpAndTitle = new StringValueWrapper("Warning");
                  // The image source is the URL that GenerateContentUrl returns for the relative
                  // image path.
                  _imgMessageImage = new MVCViewImage("BusinessLine.Tendering.ChangeMainInfo.imgMessageImageAlt")
                    {
                        Controller = this,
                        Id = "imgMessageImage",
                        Alt = new StringValueWrapper("Warning"),
                        ParentElement = _divMessageImageContainer,
                        HelpText = helpAndTitle,
                        Title = helpAndTitle,
                        Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (35).png"))
                    };
            

                    // The padding is added through AddAttributes as an inline style, which sets a
                    // gap between the image and the message text.
                    _imgMessageImage.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:5px");
                }
                    
        }
        
        

        /// <summary>
        /// InformationMessage
        /// </summary>
        public virtual void InitializeMessageInformationContainerElement()
        {
                // The message container holds the explanatory span as its only child.
                if (_divMessageInformationContainer == null)
                {
                  _divMessageInformationContainer = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divMessageInformationContainer",
                        CssClass = "Label",
                        ParentElement = _divInformationContainer
                    };
            
                // The collection is created inside the guard, so the span is added once.
                _divMessageInformationContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                InitializeTextInformationElement();
                _divMessageInformationContainer.ChildElements.Add(_spnTextInformation);
            
                }
                    
        }
        
        

        /// <summary>
        /// TextInformation
        /// </summary>
        public virtual void InitializeTextInformationElement()
        {
                // The span and its attributes are set up only on the first call.
                if (_spnTextInformation == null)
                {
                    // One wrapper supplies HelpText, Title and the displayed Text, so all three
                    // show the same sentence.
                    StringValueWrapper helpAndTitle = new StringValueWrapper("Changing Replying Authority will make you lose access to this opportunity dossier");
                  _spnTextInformation = new MVCViewSpan("BusinessLine.Tendering.ChangeMainInfo.spnTextInformation")
                    {
                        Controller = this,
                        Id = "spnTextInformation",
                        ParentElement = _divMessageInformationContainer,
                        HelpText = helpAndTitle,
                        Title = helpAndTitle,
                        Text = helpAndTitle
                    };
            

                    // Only a Text of type StringFormatValueWrapper has format values to export;
                    // any other wrapper skips the data attribute.
                    if (_spnTextInformation.Text is StringFormatValueWrapper swrap)
                    {
                        var tmpList = new List<object>();
                        StringFormatValueWrapper strFormat = (_spnTextInformation.Text) as StringFormatValueWrapper;
                        // Each format value becomes an object with an empty label, and a value
                        // with no content becomes an empty string. For example, values "A" and an
                        // empty one produce [{label:"",value:"A"},{label:"",value:""}].
                        foreach (var str in strFormat.Values)
                        {
                            tmpList.Add(new
                            {
                                label = "",
                                value = str.HasValue ? str.Value : String.Empty
                            });
                        }
                        // The list is serialized for use as an HTML attribute and stored under
                        // data-sentencevalues on the span.
                        _spnTextInformation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpList);
                    }
                    // The inline style makes the warning sentence small, blue and bold, whichever
                    // branch above was taken.
                    _spnTextInformation.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-size: 12px; color: #0070C0; font-weight: bold;");
                }
                    
        }
        
        

        /// <summary>
        /// Change Main Info contents.
        /// </summary>
        public virtual void InitializeChangeMainInfobreak1Element()
        {
                // This break line has no CSS class, unlike break2.
                if (_divChangeMainInfoBrkbreak1 == null)
                {
                  _divChangeMainInfoBrkbreak1 = new MVCViewBreakline(null)
                    {
                        Controller = this,
                        Id = "divChangeMainInfo_brkbreak1",
                        ParentElement = _divChangeMainInfo
                    };
            
   
                }
                    
        }
        
        

        /// <summary>
        /// DivLink
        /// </summary>
        public virtual void InitializeMainInfoP2GenDivLinkElement()
        {
                // The button line is built once, and its link child is attached inside the same
                // guard.
                if (_divMainInfoP2GenDivDivLink == null)
                {
                  // Its ParentElement is read from _divMainInfoP2Gen at this moment, so that
                  // container must already exist.
                  _divMainInfoP2GenDivDivLink = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divMainInfoP2Gen_divDivLink",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _divMainInfoP2Gen
                    };
            
                _divMainInfoP2GenDivDivLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The link's initializer runs first, and then the _lnkDiffReplyingAuthorityP3Gen
                // field it sets is added as the only child of the button line.
                InitializeDiffReplyingAuthorityP3GenElement();
                _divMainInfoP2GenDivDivLink.ChildElements.Add(_lnkDiffReplyingAuthorityP3Gen);
            
                }
                    
        }
        
        
    }
}
