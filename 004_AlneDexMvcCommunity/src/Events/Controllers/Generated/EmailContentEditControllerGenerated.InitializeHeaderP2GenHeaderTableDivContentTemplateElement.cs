/*
 * Builds, on demand, a part of an email-content edit form as a tree of view elements: a template
 * row (label cell, select cell, validation cell) and a content-language row (label cell,
 * multi-language selector container). Each Initialize method creates its element only while its
 * backing field is null. It sets Controller, Id, CSS classes and ParentElement, then calls its
 * children's initializers and adds them in order. Calling a row's top method once therefore builds
 * the whole row, and later calls change nothing. The template select reads the model's current
 * email content and template list, and it is linked to its label in both directions.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Events.Controllers;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Decorators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Services.Contracts.Base;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Schema;
    using AlneDex.CommonBusiness.Mvc.ReferenceData.Models.ReferenceData.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.CommonBusiness.Mvc.ToDo.Models.ToDo.Generated;
    using AlneDex.CommonBusiness.Mvc.CaseManagement.Models.Generated;
    using AlneDex.Mvc.Community.Events.Base;
    
    
    public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentEditModel>
    {
        /// <summary>
        /// Builds the template row and its three cells; the cells end up in ChildElements in the
        /// order they are added here: label cell, select cell, validation cell.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableDivContentTemplateElement ()
        {
            // The null check makes the method idempotent: once built, the element and its whole
            // subtree are kept as they are, including whatever ParentElement they got the first
            // time.
            if ((this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate == null))
            {
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.Controller = this;
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.@Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentTemplate";
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100";
                // The header table field is read at this moment and not refreshed later, so if it
                // is still null here, this row keeps a null parent.
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.ParentElement = this._fdsHeaderP2GenDivHeaderTable;
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row field was assigned above before this call, so the child can take it as
                // its ParentElement. If the child initializer ran on its own before this method,
                // its parent would be null, and the child's null check would then keep that child
                // unchanged.
                this.InitializeDivLabelTemplateElement();
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.ChildElements.Add(this._divDivLabelTemplate);
                this.InitializeDivContentTemplateTxtElement();
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.ChildElements.Add(this._divDivContentTemplateTxt);
                this.InitializeHeaderP2GenHeaderTableDivContentTemplateCell3Element();
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3);
            }
        }
        
        /// <summary>
        /// Left-hand cell of the template row; holds only the template label.
        /// </summary>
        public virtual void InitializeDivLabelTemplateElement ()
        {
            if ((this._divDivLabelTemplate == null))
            {
                this._divDivLabelTemplate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDivLabelTemplate.Controller = this;
                this._divDivLabelTemplate.@Id = "divDivLabelTemplate";
                this._divDivLabelTemplate.CssClass = "Width20 pull-left";
                // Reads the row field, which its parent method has already assigned when it
                // reaches this call.
                this._divDivLabelTemplate.ParentElement = this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate;
                this._divDivLabelTemplate.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTemplateGenElement();
                this._divDivLabelTemplate.ChildElements.Add(this._lblTemplateGen);
            }
        }
        
        /// <summary>
        /// Creates the template label. One wrapper instance is shared by HelpText, Title and Text,
        /// so all three show the same wording.
        /// </summary>
        public virtual void InitializeTemplateGenElement ()
        {
            if ((this._lblTemplateGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue;

                stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Template");
                // The constructor argument is also reused as SentenceCode for the select's node
                // identifier further down, so the two must stay equal.
                this._lblTemplateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EmailContentEdit.lblTemplateGen");
                this._lblTemplateGen.Controller = this;
                this._lblTemplateGen.@Id = "lblTemplateGen";
                this._lblTemplateGen.CssClass = "FontBold pull-right MarginRight10";
                this._lblTemplateGen.ParentElement = this._divDivLabelTemplate;
                this._lblTemplateGen.HelpText = stringValue;
                this._lblTemplateGen.Title = stringValue;
                this._lblTemplateGen.Text = stringValue;
                // Ties the label to the select through its Id string, which has to match the Id
                // set in InitializeSelectTemplateIdElement.
                this._lblTemplateGen.AssociatedElementId = "selSelectTemplateId";
                // This branch runs only when Text is a StringFormatValueWrapper; Text was just set
                // from a StringValueWrapper, so whether it runs depends on how that type relates
                // to the format wrapper.
                if ((this._lblTemplateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> dataAttributeValues;
                    
                    dataAttributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper;
                    
                    stringFormatWrapper = (this._lblTemplateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes a two-string tuple whose first item is always
                    // empty.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        // A wrapper without a value becomes an empty string, so the list always
                        // has one entry per format value; for example, values "Jan" and an unset
                        // wrapper give [("", "Jan"), ("", "")].
                        dataAttributeValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Setting through the indexer replaces any earlier value stored under the
                    // data-sentencevalues key.
                    this._lblTemplateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(dataAttributeValues);
                }
            }
        }
        
        /// <summary>
        /// Right-hand cell of the template row; holds only the template select.
        /// </summary>
        public virtual void InitializeDivContentTemplateTxtElement ()
        {
            if ((this._divDivContentTemplateTxt == null))
            {
                this._divDivContentTemplateTxt = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDivContentTemplateTxt.Controller = this;
                this._divDivContentTemplateTxt.@Id = "divDivContentTemplateTxt";
                this._divDivContentTemplateTxt.CssClass = "Width80 pull-right";
                this._divDivContentTemplateTxt.ParentElement = this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate;
                this._divDivContentTemplateTxt.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSelectTemplateIdElement();
                this._divDivContentTemplateTxt.ChildElements.Add(this._selSelectTemplateId);
            }
        }
        
        /// <summary>
        /// Creates the template dropdown, its option source and, when the model allows, a node
        /// identifier on the model's TemplateId.
        /// </summary>
        public virtual void InitializeSelectTemplateIdElement ()
        {
            if ((this._selSelectTemplateId == null))

            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue;

                // An empty string, used below as both help text and title.
                stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._selSelectTemplateId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Events.EmailContentEdit.selSelectTemplateId");
                this._selSelectTemplateId.Controller = this;
                this._selSelectTemplateId.@Id = "selSelectTemplateId";
                this._selSelectTemplateId.Name = "selSelectTemplateId";
                // The lambda reads CurrentEmailContent.Value.TemplateId each time it is invoked,
                // not now, so the bound value follows later changes to the model.
                this._selSelectTemplateId.ValueNode = (() => {
                    return this.Model.CurrentEmailContent.Value.TemplateId;
                }
                );
                this._selSelectTemplateId.ParentElement = this._divDivContentTemplateTxt;
                this._selSelectTemplateId.HelpText = stringValue;
                this._selSelectTemplateId.Title = stringValue;
                this._selSelectTemplateId.LoadMSDropdownScript = false;
                this._selSelectTemplateId.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;
                // TemplateList is read once here and passed to the creator, while the option
                // lambda runs per item. Text is the template name and Value its Id. Selected needs
                // TemplateId to have a value, and the && keeps item.Value.Id.Value from being
                // compared otherwise. Example: TemplateId 7 and templates with Ids 5 and 7 mark
                // only the second option selected; with no TemplateId, no option is selected.
                this._selSelectTemplateId.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNode,AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModel>(this.Model.TemplateList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNode,AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModel>(item => new MVCViewOption() { Text= item.Value.Name , Value= item.Value.Id, Selected= this.Model.CurrentEmailContent.Value.TemplateId.HasValue && this.Model.CurrentEmailContent.Value.TemplateId.Value.Equals(item.Value.Id.Value) } ));
                // Back link matching the label's AssociatedElementId, so label and select refer to
                // each other.
                this._selSelectTemplateId.AssociatedLabel = this._lblTemplateGen;
                
                // The checks run left to right so that Value is read only when HasValue is true,
                // and IsEnabled only when TemplateId is not null; a disabled TemplateId gets no
                // node identifier.
                if ((this.Model.CurrentEmailContent.HasValue && (this.Model.CurrentEmailContent.Value.TemplateId != null)) && this.Model.CurrentEmailContent.Value.TemplateId.IsEnabled)
                {
                    // The cast exposes TemplateId on the generated model type, whose node
                    // identifier is set below.
                    AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailContentModelGenerated __CurrentModel = ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailContentModelGenerated)(this.Model.CurrentEmailContent.Value));
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierSelTemplateId;
                    
                    // The identifier wraps the TemplateId node itself.
                    nodeIdentifierSelTemplateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(__CurrentModel.TemplateId);
                    // The name, label text and sentence code repeat the select's Name and the
                    // label's text and sentence code, so the node carries the same wording as the
                    // visible field.
                    nodeIdentifierSelTemplateId.Name = "selSelectTemplateId";
                    nodeIdentifierSelTemplateId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Template");
                    nodeIdentifierSelTemplateId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Events.EmailContentEdit.lblTemplateGen");
                    // This replaces any NodeId already on TemplateId each time a new select is
                    // built.
                    __CurrentModel.TemplateId.NodeId = nodeIdentifierSelTemplateId;
                }
            }
        }
        
        /// <summary>
        /// Third cell of the template row, carrying only the "Validation" class.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableDivContentTemplateCell3Element ()
        {
            // Unlike the other cells, no ChildElements collection is created here, so this cell
            // has no child list of its own.
            if ((this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3 == null))
            {
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3.Controller = this;
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3.@Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentTemplate_divCell3";
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3.CssClass = "Validation";
                this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplateDivCell3.ParentElement = this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate;
            }
        }
        
        /// <summary>
        /// Builds the content-language row under the same header table as the template row. Like
        /// every initializer here, it sets ParentElement but does not add itself to the parent's
        /// ChildElements; adding is the caller's step.
        /// </summary>
        public virtual void InitializeDivContentLanguageElement ()
        {
            if ((this._divDivContentLanguage == null))
            {
                this._divDivContentLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDivContentLanguage.Controller = this;
                this._divDivContentLanguage.@Id = "divDivContentLanguage";
                this._divDivContentLanguage.CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100";
                // As with the template row, the header table field is read once, so it must
                // already be set for this row to get a parent.
                this._divDivContentLanguage.ParentElement = this._fdsHeaderP2GenDivHeaderTable;
                this._divDivContentLanguage.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row field is assigned before the child initializers run, so both cells can
                // take it as their parent.
                this.InitializeDivLabelLanguageElement();
                this._divDivContentLanguage.ChildElements.Add(this._divDivLabelLanguage);
                this.InitializeDivMultiLanguageSelectorElement();
                this._divDivContentLanguage.ChildElements.Add(this._divDivMultiLanguageSelector);
            }
        }
        
        /// <summary>
        /// Left-hand cell of the language row; holds only the language label.
        /// </summary>
        public virtual void InitializeDivLabelLanguageElement ()
        {
            if ((this._divDivLabelLanguage == null))
            {
                this._divDivLabelLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDivLabelLanguage.Controller = this;
                this._divDivLabelLanguage.@Id = "divDivLabelLanguage";
                this._divDivLabelLanguage.CssClass = "Width20 pull-left";
                this._divDivLabelLanguage.ParentElement = this._divDivContentLanguage;
                this._divDivLabelLanguage.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContentLanguageElement();
                this._divDivLabelLanguage.ChildElements.Add(this._lblContentLanguage);
            }
        }
        
        /// <summary>
        /// Creates the language label the same way as the template label, with one shared wrapper
        /// for help text, title and text.
        /// </summary>
        public virtual void InitializeContentLanguageElement ()
        {
            if ((this._lblContentLanguage == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue;

                stringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Content Language:");
                this._lblContentLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EmailContentEdit.lblContentLanguage");
                this._lblContentLanguage.Controller = this;
                this._lblContentLanguage.@Id = "lblContentLanguage";
                this._lblContentLanguage.CssClass = "FontBold pull-right MarginRight10";
                this._lblContentLanguage.ParentElement = this._divDivLabelLanguage;
                this._lblContentLanguage.HelpText = stringValue;
                this._lblContentLanguage.Title = stringValue;
                // No AssociatedElementId is set, so unlike the template label this one is not tied
                // to an element by id.
                this._lblContentLanguage.Text = stringValue;
                // Same rule as the template label: each format value becomes ("", value or empty
                // string) in data-sentencevalues, and this runs only when Text is a
                // StringFormatValueWrapper.
                if ((this._lblContentLanguage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> dataAttributeValues;
                    
                    dataAttributeValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper;
                    
                    stringFormatWrapper = (this._lblContentLanguage.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        dataAttributeValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    this._lblContentLanguage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(dataAttributeValues);
                }
            }
        }
        
        /// <summary>
        /// Second cell of the language row; no CssClass is set, so it carries no classes from here.
        /// </summary>
        public virtual void InitializeDivMultiLanguageSelectorElement ()
        {
            if ((this._divDivMultiLanguageSelector == null))
            {
                this._divDivMultiLanguageSelector = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDivMultiLanguageSelector.Controller = this;
                this._divDivMultiLanguageSelector.@Id = "divDivMultiLanguageSelector";
                this._divDivMultiLanguageSelector.ParentElement = this._divDivContentLanguage;
                this._divDivMultiLanguageSelector.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned when the container initializer runs, so the
                // container's ParentElement points at this cell.
                this.InitializeMultiLanguageElementsContainerElement();
                this._divDivMultiLanguageSelector.ChildElements.Add(this._divMultiLanguageElementsContainer);
            }
        }
        
        /// <summary>
        /// Inner container, styled with the MultiLanguageSelector class, holding the multi-language
        /// select.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement ()
        {
            if ((this._divMultiLanguageElementsContainer == null))
            {
                this._divMultiLanguageElementsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divMultiLanguageElementsContainer.Controller = this;
                this._divMultiLanguageElementsContainer.@Id = "divMultiLanguageElementsContainer";
                this._divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
                this._divMultiLanguageElementsContainer.ParentElement = this._divDivMultiLanguageSelector;
                this._divMultiLanguageElementsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The container field is assigned before this call, and the select field is read
                // right after it, so the initializer must leave _selMultiLanguageSelect set or a
                // null child is added.
                this.InitializeMultiLanguageSelectElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
            }
        }
    }
}
