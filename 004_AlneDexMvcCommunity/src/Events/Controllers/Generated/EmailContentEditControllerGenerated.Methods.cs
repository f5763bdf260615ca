/*
 * Builds part of the email content edit form as a tree of view elements: one row for the content
 * name and one for its description, each holding a label column, a text box column and a third
 * "Validation" div. Each row method creates its container, then calls the methods for its children
 * and adds them in order, so calling the two row methods is enough to build the whole subtree.
 * Every method builds its element only while the backing field is null, so repeat calls reuse the
 * existing instance. The text boxes read their values from base.Model.CurrentEmailContent and
 * write a node identifier back onto the model's Name and Description nodes.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts.Communication;



public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentEditModel>
    {
        #region Methods

            #region FdsHeader_P2Gen

        /// <summary>
        /// Builds the content-name row under _fdsHeaderP2GenDivHeaderTable. That field is read as
        /// the ParentElement here, so the header table div must already be assigned or this row
        /// gets a null parent. Because of the null check, a second call neither rebuilds the row
        /// nor adds its children twice.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableDivContentNameElement()
        {
            if (_fdsHeaderP2GenDivHeaderTableDivDivContentName == null)
            {
                // The row field is assigned before the child methods run because each child copies
                // this field into its own ParentElement. If a child method were called first, that
                // child would be created with a null parent. It would then stay that way, since
                // its own null check stops it from being rebuilt.
                _fdsHeaderP2GenDivHeaderTableDivDivContentName = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentName"
                    ,CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTable
                };
                // Children are added as label div, text box div, then validation cell. The
                // collection is created once here, so it only ever holds those three entries.
                _fdsHeaderP2GenDivHeaderTableDivDivContentName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDivLabelNameElement();
                _fdsHeaderP2GenDivHeaderTableDivDivContentName.ChildElements.Add(_divDivLabelName);
                InitializeDivContentNameTxtElement();
                _fdsHeaderP2GenDivHeaderTableDivDivContentName.ChildElements.Add(_divDivContentNameTxt);
                InitializeHeaderP2GenHeaderTableDivContentNameCell3Element();
                _fdsHeaderP2GenDivHeaderTableDivDivContentName.ChildElements.Add(_fdsHeaderP2GenDivHeaderTableDivDivContentNameDivCell3);
            }
        }
        
        /// <summary>
        /// Left-hand column of the name row (Width20 pull-left). It holds only the label.
        /// </summary>
        public virtual void InitializeDivLabelNameElement()
        {
            if (_divDivLabelName == null)
            {
                _divDivLabelName = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "divDivLabelName"
                    ,CssClass = "Width20 pull-left"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentName
                };
                _divDivLabelName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNameGenElement();
                _divDivLabelName.ChildElements.Add(_lblNameGen);
            }
        }
        
        public virtual void InitializeNameGenElement()
        {
            if (_lblNameGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text. All three show the
                // same "Content Name " string.
                var text0 = new StringValueWrapper("Content Name ");
                // The constructor argument is the same dotted code pattern that the description
                // text box stores as its SentenceCode. AssociatedElementId ties the label to the
                // text box by its Id "txtName1Gen", which must match the Id set in
                // InitializeName1GenElement.
                _lblNameGen = new MVCViewLabel("Community.Events.EmailContentEdit.lblNameGen")
                {
                    Controller = this
                    ,Id = "lblNameGen"
                    ,CssClass = "FontBold pull-right MarginRight10"
                    , ParentElement = _divDivLabelName
                    ,HelpText=text0
                    ,Title=text0
                    ,Text=text0
                    ,AssociatedElementId="txtName1Gen"
                };
                        
                // Runs only when Text holds a StringFormatValueWrapper. Each of its values becomes
                // one {Key, Value} entry, serialized into the data-sentencevalues HTML attribute.
                // For example, two values where the second has no value produce
                // [{Key:"",Value:v1},{Key:"",Value:""}].
                if (_lblNameGen.Text is StringFormatValueWrapper)
                {
                    var jsonText0 = new List<object>();
                    var typedText0 = _lblNameGen.Text as StringFormatValueWrapper;
                    foreach (var value in typedText0.Values)
                    {
                        // Key is always empty here. A value whose HasValue is false is written as
                        // an empty string instead of being skipped, so the list keeps the same
                        // count and order as Values.
                        jsonText0.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonText0);
                }
            }
        }
        
        public virtual void InitializeDivContentNameTxtElement()
        {
            if (_divDivContentNameTxt == null)
            {
                _divDivContentNameTxt = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "divDivContentNameTxt"
                    ,CssClass = "Width80 pull-right"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentName
                };
                // Right-hand column of the name row (Width80 pull-right). It holds only the text
                // box.
                _divDivContentNameTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeName1GenElement();
                _divDivContentNameTxt.ChildElements.Add(_txtName1Gen);
            }
        }
        
        public virtual void InitializeName1GenElement()
        {
            if (_txtName1Gen == null)
            {
                // The empty wrapper is used only for HelpText and Title, so the text box carries
                // no tooltip or help text of its own.
                var text0 = new StringValueWrapper("");
                // ValueNode is a lambda, so it rereads CurrentEmailContent.Value.Name each time it
                // is invoked. Value, by contrast, is read once, when the initializer runs.
                // MaxLength caps input at 200 characters, the same limit as the description box.
                _txtName1Gen = new MVCViewTextBox("Community.Events.EmailContentEdit.txtName1Gen")
                {
                    Controller = this
                    , Id = "txtName1Gen"
                    , Name = "txtName1Gen"
                    , ValueNode = () =>
                    {
                        return base.Model.CurrentEmailContent.Value.Name;
                    }
                    , ParentElement = _divDivContentNameTxt
                    ,HelpText=text0
                    ,Title=text0
                    ,Value=base.Model.CurrentEmailContent.Value.Name
                    ,MaxLength=200
                };
                        
                
                // The node identifier is attached only when content is present, its Name node is
                // non-null and that node is enabled. In any other case the model node keeps
                // whatever NodeId it already had.
                if (base.Model.CurrentEmailContent.HasValue && base.Model.CurrentEmailContent.Value.Name != null && base.Model.CurrentEmailContent.Value.Name.IsEnabled)
                {
                    // The identifier wraps the model's Name node and takes the text box's name. It
                    // is then stored on that same node, so the model node points back to the form
                    // field bound to it. Unlike the description field, no Label or SentenceCode is
                    // set on it.
                    var node = new MVCViewElementNodeIdentifier(base.Model.CurrentEmailContent.Value.Name);
                    node.Name = "txtName1Gen";
                    base.Model.CurrentEmailContent.Value.Name.NodeId = node;
                }
            }
        }
        
        /// <summary>
        /// Third cell of the name row, with CSS class "Validation". No ChildElements collection is
        /// assigned here, so nothing is added to it by this code.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableDivContentNameCell3Element()
        {
            if (_fdsHeaderP2GenDivHeaderTableDivDivContentNameDivCell3 == null)
            {
                _fdsHeaderP2GenDivHeaderTableDivDivContentNameDivCell3 = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentName_divCell3"
                    ,CssClass = "Validation"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentName
                };
            }
        }
        
        
        /// <summary>
        /// Description row, built the same way as the name row and under the same header table div.
        /// Its label, text box and validation cell are created in that order.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableDivContentDescriptionElement()
        {
            if (_fdsHeaderP2GenDivHeaderTableDivDivContentDescription == null)
            {
                _fdsHeaderP2GenDivHeaderTableDivDivContentDescription = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentDescription"
                    ,CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTable
                };
                _fdsHeaderP2GenDivHeaderTableDivDivContentDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDivLabelDescriptionElement();
                _fdsHeaderP2GenDivHeaderTableDivDivContentDescription.ChildElements.Add(_divDivLabelDescription);
                InitializeDivContentDescriptionTxtElement();
                _fdsHeaderP2GenDivHeaderTableDivDivContentDescription.ChildElements.Add(_divDivContentDescriptionTxt);
                InitializeHeaderP2GenHeaderTableDivContentDescriptionCell3Element();
                _fdsHeaderP2GenDivHeaderTableDivDivContentDescription.ChildElements.Add(_fdsHeaderP2GenDivHeaderTableDivDivContentDescriptionDivCell3);
            }
        }
        
        public virtual void InitializeDivLabelDescriptionElement()
        {
            if (_divDivLabelDescription == null)
            {
                _divDivLabelDescription = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "divDivLabelDescription"
                    ,CssClass = "Width20 pull-left"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentDescription
                };
                _divDivLabelDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDescriptionGenElement();
                _divDivLabelDescription.ChildElements.Add(_lblDescriptionGen);
            }
        }
        
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                // Label text for the description row. As with the name label, the same wrapper
                // serves as HelpText, Title and Text.
                var text0 = new StringValueWrapper("Description");
                _lblDescriptionGen = new MVCViewLabel("Community.Events.EmailContentEdit.lblDescriptionGen")
                {
                    Controller = this
                    ,Id = "lblDescriptionGen"
                    ,CssClass = "FontBold pull-right MarginRight10"
                    , ParentElement = _divDivLabelDescription
                    ,HelpText=text0
                    ,Title=text0
                    ,Text=text0
                    ,AssociatedElementId="txtDescription1Gen"
                };
                        
                // Same sentence-values serialization as for the name label. It stores one
                // empty-keyed entry per value of a StringFormatValueWrapper in
                // data-sentencevalues.
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var jsonText0 = new List<object>();
                    var typedText0 = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var value in typedText0.Values)
                    {
                        jsonText0.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonText0);
                }
            }
        }
        
        public virtual void InitializeDivContentDescriptionTxtElement()
        {
            if (_divDivContentDescriptionTxt == null)
            {
                _divDivContentDescriptionTxt = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "divDivContentDescriptionTxt"
                    ,CssClass = "Width80 pull-right"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentDescription
                };
                _divDivContentDescriptionTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDescription1GenElement();
                _divDivContentDescriptionTxt.ChildElements.Add(_txtDescription1Gen);
            }
        }
        
        public virtual void InitializeDescription1GenElement()
        {
            if (_txtDescription1Gen == null)
            {
                var text0 = new StringValueWrapper("");
                // Bound to CurrentEmailContent.Value.Description through both the lazy ValueNode
                // lambda and the Value read once at creation.
                _txtDescription1Gen = new MVCViewTextBox("Community.Events.EmailContentEdit.txtDescription1Gen")
                {
                    Controller = this
                    , Id = "txtDescription1Gen"
                    , Name = "txtDescription1Gen"
                    , ValueNode = () =>
                    {
                        return base.Model.CurrentEmailContent.Value.Description;
                    }
                    , ParentElement = _divDivContentDescriptionTxt
                    ,HelpText=text0
                    ,Title=text0
                    ,Value=base.Model.CurrentEmailContent.Value.Description
                    ,MaxLength=200
                };
                        
                // Links the text box to the description label. This relies on the row method
                // having already run InitializeDivLabelDescriptionElement; called on its own
                // before that, this would store a null label.
                _txtDescription1Gen.AssociatedLabel=_lblDescriptionGen;
                if (base.Model.CurrentEmailContent.HasValue && base.Model.CurrentEmailContent.Value.Description != null && base.Model.CurrentEmailContent.Value.Description.IsEnabled)
                {
                    var node = new MVCViewElementNodeIdentifier(base.Model.CurrentEmailContent.Value.Description);
                    node.Name = "txtDescription1Gen";
                    // Unlike the name field, the description node also gets a Label and a
                    // SentenceCode. These repeat the label's "Description" text and the code
                    // passed to the label's constructor.
                    node.Label = new StringValueWrapper("Description");
                    node.SentenceCode = new StringValueWrapper("Community.Events.EmailContentEdit.lblDescriptionGen");
                    base.Model.CurrentEmailContent.Value.Description.NodeId = node;
                }
            }
        }
        
        /// <summary>
        /// Third cell of the description row, with CSS class "Validation". As with the name row's
        /// cell, it is created without a child collection.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableDivContentDescriptionCell3Element()
        {
            if (_fdsHeaderP2GenDivHeaderTableDivDivContentDescriptionDivCell3 == null)
            {
                _fdsHeaderP2GenDivHeaderTableDivDivContentDescriptionDivCell3 = new MVCViewDiv
                {
                    Controller = this
                    ,Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentDescription_divCell3"
                    ,CssClass = "Validation"
                    , ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentDescription
                };
            }
        }
        

            #endregion
        #endregion
    }
}
