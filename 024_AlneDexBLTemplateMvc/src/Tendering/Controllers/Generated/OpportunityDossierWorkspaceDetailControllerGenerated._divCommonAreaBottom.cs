/*
 * Builds part of a workspace detail page's lower common area as a tree of view elements held in
 * protected fields, using values from the controller's Model. Each Initialize method creates its
 * element only while its field is still null, links it to the parent field and registers it with
 * AddViewElementInstance. A container's method assigns its own field before it calls its
 * children's methods, so each child's ParentElement points to the container just built. The third
 * line holds a break, a delivery-location block and two further blocks, and the delivery-location
 * block holds a label, a space, the value, an ND span and an actions div.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        //add all elements as protected fields.
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCommonAreaBottom;
        /// <summary>
        /// Container for the request description literal; InitializeRequestDescriptionElement reads
        /// it as the literal's parent.
        /// </summary>
        protected MVCViewDiv _divCommonAreaBottom_Line_2_RequestDescription;
        protected MVCViewLiteral _litRequestDescription;
        protected MVCViewDiv _divCommonAreaBottom_Line_3;
        protected MVCViewBreakline _brkCommonAreaBottom_Line_3_Break_1;
        protected MVCViewDiv _divCommonAreaBottom_Line_3_DeliveryLocation;
        protected MVCViewSpan _spnCommonAreaBottom_Line_3_DeliveryLocation_Label;
        protected MVCViewSpan _spnCommonAreaBottom_Line_3_DeliveryLocation_Space;
        /// <summary>
        /// Shows Model.DeliveryLocation; its visibility depends on the contract-notice access and
        /// certificate flags of the Model.
        /// </summary>
        protected MVCViewSpan _spnCommonAreaBottom_Line_3_DeliveryLocation_Value;
        protected MVCViewSpan _spnCommonAreaBottom_Line_3_DeliveryLocation_ND;
        protected MVCViewDiv _divCommonAreaBottom_Line_3_DeliveryLocationDivActions;
        protected MVCViewDiv _divCommonAreaBottom_Line_3_BusinessOperation;
        protected MVCViewDiv _divCommonAreaBottom_Line_3_RequestMainCategory;
        
 
          
        /// <summary>
        /// Creates the request description literal, whose text is computed once from
        /// Model.RequestDescription at creation.
        /// </summary>
        public virtual void InitializeRequestDescriptionElement()
        {
            // The null check makes repeated calls do nothing, so the text is not refreshed if the
            // Model changes later.
            if (_litRequestDescription == null)
            {
                // ParentElement takes whatever the container field holds now, so it is null unless
                // _divCommonAreaBottom_Line_2_RequestDescription was assigned first.
                _litRequestDescription = new MVCViewLiteral(null)
                {
                     Controller = this
                    ,Id = "litRequestDescription"
                    ,ParentElement = _divCommonAreaBottom_Line_2_RequestDescription
                    , Text = DecodeHtmlDescription(Model.RequestDescription)
                };

                // Only a StringFormatValueWrapper carries separate Values, so this branch runs
                // only when the decoded text is of that type.
                if (_litRequestDescription.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    // Each value becomes an object with an empty key and its text; for values "A"
                    // and an unset one, the list is two objects with Value "A" and "" in that
                    // order.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in ((StringFormatValueWrapper)_litRequestDescription.Text).Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    }
                    // The list is stored as a serialized data-sentencevalues attribute on the
                    // element.
                    _litRequestDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registered under a name that drops the "lit" prefix of its Id.
                AddViewElementInstance("RequestDescription", _litRequestDescription);
            }
        }
        
        /// <summary>
        /// Builds the third line container and then its four children, adding them to ChildElements
        /// in a fixed order.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3Element()
        {
            if (_divCommonAreaBottom_Line_3 == null)
            {
                // The field is assigned before any child is built, which lets each child's method
                // read it as ParentElement.
                _divCommonAreaBottom_Line_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                     Controller = this
                    ,Id = "divCommonAreaBottom_Line_3"
                    ,CssClass = "WorkspaceDetail"
                    ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return true; })
                    ,ParentElement = _divCommonAreaBottom
                };
                _divCommonAreaBottom_Line_3.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("margin-left:10px; margin-right:10px;margin-bottom:10px;");
                // ChildElements must exist before the Add calls below, because the initializer
                // here does not create it.
                _divCommonAreaBottom_Line_3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each call is followed by adding the matching field, so Add receives whatever
                // that field holds after the call.
                InitializeCommonAreaBottom_Line_3_Break_1Element();
                _divCommonAreaBottom_Line_3.ChildElements.Add(_brkCommonAreaBottom_Line_3_Break_1);

                // The delivery-location block goes in second, after the line break.
                InitializeCommonAreaBottom_Line_3_DeliveryLocationElement();
                _divCommonAreaBottom_Line_3.ChildElements.Add(_divCommonAreaBottom_Line_3_DeliveryLocation);

                // Business operation and main category blocks follow in this order.
                InitializeCommonAreaBottom_Line_3_BusinessOperationElement();
                _divCommonAreaBottom_Line_3.ChildElements.Add(_divCommonAreaBottom_Line_3_BusinessOperation);

                InitializeCommonAreaBottom_Line_3_RequestMainCategoryElement();
                _divCommonAreaBottom_Line_3.ChildElements.Add(_divCommonAreaBottom_Line_3_RequestMainCategory);

                // Registered only on first creation, inside the null check.
                AddViewElementInstance("CommonAreaBottom_Line_3", _divCommonAreaBottom_Line_3);
            }
        }
        
        /// <summary>
        /// Creates a break element with no text or attributes, parented to the third line
        /// container.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_Break_1Element()
        {
            if (_brkCommonAreaBottom_Line_3_Break_1 == null)
            {
                _brkCommonAreaBottom_Line_3_Break_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                     Controller = this
                    ,Id = "brkCommonAreaBottom_Line_3_Break_1"
                    ,ParentElement = _divCommonAreaBottom_Line_3
                };

                AddViewElementInstance("CommonAreaBottom_Line_3_Break_1", _brkCommonAreaBottom_Line_3_Break_1);
            }
        }
        
        /// <summary>
        /// Builds the delivery-location block with an empty child collection in its initializer,
        /// then adds five children in order: label, space, value, ND span, actions div.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_DeliveryLocationElement()
        {
            if (_divCommonAreaBottom_Line_3_DeliveryLocation == null)
            {
                _divCommonAreaBottom_Line_3_DeliveryLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                     Controller = this
                    ,Id = "divCommonAreaBottom_Line_3_DeliveryLocation"
                    ,ParentElement = _divCommonAreaBottom_Line_3
                    ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The label comes first, so it precedes the value among the block's children.
                InitializeCommonAreaBottom_Line_3_DeliveryLocation_LabelElement();
                _divCommonAreaBottom_Line_3_DeliveryLocation.ChildElements.Add(_spnCommonAreaBottom_Line_3_DeliveryLocation_Label);

                InitializeCommonAreaBottom_Line_3_DeliveryLocation_SpaceElement();
                _divCommonAreaBottom_Line_3_DeliveryLocation.ChildElements.Add(_spnCommonAreaBottom_Line_3_DeliveryLocation_Space);

                InitializeCommonAreaBottom_Line_3_DeliveryLocation_ValueElement();
                _divCommonAreaBottom_Line_3_DeliveryLocation.ChildElements.Add(_spnCommonAreaBottom_Line_3_DeliveryLocation_Value);

                InitializeCommonAreaBottom_Line_3_DeliveryLocation_NDElement();
                _divCommonAreaBottom_Line_3_DeliveryLocation.ChildElements.Add(_spnCommonAreaBottom_Line_3_DeliveryLocation_ND);

                // The actions div is added last; its field is read here after the call.
                InitializeCommonAreaBottom_Line_3_DeliveryLocationActionsElement();
                _divCommonAreaBottom_Line_3_DeliveryLocation.ChildElements.Add(_divCommonAreaBottom_Line_3_DeliveryLocationDivActions);

                AddViewElementInstance("CommonAreaBottom_Line_3_DeliveryLocation", _divCommonAreaBottom_Line_3_DeliveryLocation);
            }
        }
        
        /// <summary>
        /// Creates the bold "Delivery Location:" label; one wrapper instance supplies its help
        /// text, title and text.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_DeliveryLocation_LabelElement()
        {
            if (_spnCommonAreaBottom_Line_3_DeliveryLocation_Label == null)
            {

                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleHttpParam2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delivery Location:");
                // Unlike the other elements in this code, the span receives a dotted key string in
                // its constructor instead of null.
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnCommonAreaBottom_Line_3_DeliveryLocation_Label")
                {
                     Controller = this
                    ,Id = "spnCommonAreaBottom_Line_3_DeliveryLocation_Label"
                    ,CssClass = "Bold"
                    ,ParentElement = _divCommonAreaBottom_Line_3_DeliveryLocation
                    ,HelpText = titleHttpParam2
                    ,Title = titleHttpParam2
                    , Text = titleHttpParam2
                };

                // Text was just set to a StringValueWrapper, so this branch runs only if that type
                // is a StringFormatValueWrapper.
                if (_spnCommonAreaBottom_Line_3_DeliveryLocation_Label.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in ((StringFormatValueWrapper)_spnCommonAreaBottom_Line_3_DeliveryLocation_Label.Text).Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    }
                    _spnCommonAreaBottom_Line_3_DeliveryLocation_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The same style value is added to the label, space and value spans.
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Label.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("*float:left;");

                AddViewElementInstance("CommonAreaBottom_Line_3_DeliveryLocation_Label", _spnCommonAreaBottom_Line_3_DeliveryLocation_Label);
            }
        }
        
        /// <summary>
        /// Creates a separator span whose text is a non-breaking space entity between the label and
        /// the value.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_DeliveryLocation_SpaceElement()
        {
            if (_spnCommonAreaBottom_Line_3_DeliveryLocation_Space == null)
            {
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Space = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                     Controller = this
                    ,Id = "spnCommonAreaBottom_Line_3_DeliveryLocation_Space"
                    ,ParentElement = _divCommonAreaBottom_Line_3_DeliveryLocation
                };
                // Text is assigned after the object initializer rather than inside it, unlike the
                // label.
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Space.Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");


                if (_spnCommonAreaBottom_Line_3_DeliveryLocation_Space.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in ((StringFormatValueWrapper)_spnCommonAreaBottom_Line_3_DeliveryLocation_Space.Text).Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    }
                    _spnCommonAreaBottom_Line_3_DeliveryLocation_Space.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Space.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("*float:left;");
                AddViewElementInstance("CommonAreaBottom_Line_3_DeliveryLocation_Space", _spnCommonAreaBottom_Line_3_DeliveryLocation_Space);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the delivery location and ties the Model's node to this
        /// element.
        /// </summary>
        public virtual void InitializeCommonAreaBottom_Line_3_DeliveryLocation_ValueElement()
        {
            if (_spnCommonAreaBottom_Line_3_DeliveryLocation_Value == null)
            {
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                     Controller = this
                    ,Id = "spnCommonAreaBottom_Line_3_DeliveryLocation_Value"
                    ,ValueNode = delegate { return Model.DeliveryLocation; }
                    ,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate { return Model.HasAccessToContractNotice.HasValue && !Model.HasAccessToContractNotice.Value.Value && Model.CanOnlyReadContractNotice.HasValue && Model.CanOnlyReadContractNotice.Value.Value && Model.CertificateRequired.HasValue ? !Model.CertificateRequired.Value.Value.Equals(false) : true; })
                    ,ParentElement = _divCommonAreaBottom_Line_3_DeliveryLocation
                };
                // The Model's wrapper itself becomes the text when it has a value; otherwise Text
                // is null and the branch below is skipped.
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Value.Text =
                Model.DeliveryLocation.HasValue ? (IValueWrapper<string>)Model.DeliveryLocation : null;


                // True only when the Model's DeliveryLocation wrapper is itself a
                // StringFormatValueWrapper.
                if (_spnCommonAreaBottom_Line_3_DeliveryLocation_Value.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in ((StringFormatValueWrapper)_spnCommonAreaBottom_Line_3_DeliveryLocation_Value.Text).Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                    }
                    _spnCommonAreaBottom_Line_3_DeliveryLocation_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _spnCommonAreaBottom_Line_3_DeliveryLocation_Value.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("*float:left;");
                // Only an enabled, non-null delivery location gets a node identifier.
                if (!object.ReferenceEquals(Model.DeliveryLocation, null) && Model.DeliveryLocation.IsEnabled)
                {
                    // The identifier is built from the Model node and named with this span's Id,
                    // then stored back on the node, so the node and this element share that name.
                    MVCViewElementNodeIdentifier nodeIdHttpParam16 = new MVCViewElementNodeIdentifier(Model.DeliveryLocation);
                    ((MVCViewElementNodeIdentifier)nodeIdHttpParam16).Name = "spnCommonAreaBottom_Line_3_DeliveryLocation_Value";
                    ((NodeBase<INode>)Model.DeliveryLocation).NodeId = nodeIdHttpParam16;
                }
                // Registration happens after the node identifier is set, so the registered element
                // and the Model node are already linked.
                AddViewElementInstance("CommonAreaBottom_Line_3_DeliveryLocation_Value", _spnCommonAreaBottom_Line_3_DeliveryLocation_Value);
            }
        }
    }
}
