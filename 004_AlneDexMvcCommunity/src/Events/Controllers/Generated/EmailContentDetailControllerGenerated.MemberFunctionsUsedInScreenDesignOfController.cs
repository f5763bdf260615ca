/*
 * Builds part of the element tree for the email content detail screen: the language row with its
 * label and language select, the template name span and the title code fieldset. Each Initialize
 * method creates one element only while its backing field is null, sets its controller, id, CSS
 * classes and parent, and for containers creates a child collection, calls each child's
 * initializer and adds the child field. Calling a container's initializer therefore builds its
 * whole subtree, and later calls return without rebuilding anything. A child reads its parent's
 * field for ParentElement, so it gets the parent only when the parent's initializer has already
 * assigned that field, which holds when the build starts at the container.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.ViewModels;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Base;
using AlneDex.Mvc.Community.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Contains the member functions that will be used in the screen design of the View
    /// </summary>
    /// <remarks>
    /// This class should not be changed manually since it is generated automatically using the FenlalioScreenLayout.xsd. The changes that need to be done should be placed inside the derived classes
    /// </remarks>
    public abstract partial class EmailContentDetailControllerGenerated : CommunityControllerBase<EmailContentDetailModel>
    {
        #region member functions used in screen design of controller

        /// <summary>
        /// Creates the span showing the related template's name and, when that name node is usable,
        /// ties the node to the span's id.
        /// </summary>
        public virtual void InitializespanTemplateNameElement()
        {
            if ((_spnspanTemplateName == null))
            {
                // The span is built in a local and stored in the field only after its core
                // properties are set; Text and attributes are then set through the field.
                MVCViewSpan spanTemplateName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                spanTemplateName.Controller = this;
                spanTemplateName.Id = "spnspanTemplateName";
                // The lambda is evaluated when the span reads its value, so it reflects the model
                // at that time and not at initialization.
                spanTemplateName.ValueNode = (() => ((Model.RelatedTemplate).Value).Name);
                spanTemplateName.ParentElement = _divDivContentTemplateNameTxt;
                this._spnspanTemplateName = spanTemplateName;
                // Text stays null unless both the template and its Name hold values; the &&
                // short-circuits, so Value is never read when RelatedTemplate is empty.
                _spnspanTemplateName.Text = ((Model.RelatedTemplate).HasValue && (((Model.RelatedTemplate).Value).Name).HasValue ? ((Model.RelatedTemplate).Value).Name : null);
                // When the text is a format wrapper, its arguments go to the client as the
                // data-sentencevalues attribute, one entry per argument with an empty Key, and any
                // argument without a value becomes an empty string. For example, arguments
                // "Berlin" and an empty wrapper give two entries whose Values are "Berlin" and "".
                if ((_spnspanTemplateName.Text is StringFormatValueWrapper))
                {
					List<object> formattingValues = new List<object>();
					
                    StringFormatValueWrapper stringFormatConverter = (_spnspanTemplateName.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in stringFormatConverter.Values)
                    {
						formattingValues.Add(new {Key=string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _spnspanTemplateName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingValues);
                }
                // The node id is set only when the template exists, its Name node is not null and
                // that node is enabled; otherwise the name node keeps whatever NodeId it had.
                if ((Model.RelatedTemplate).HasValue && !object.ReferenceEquals(((Model.RelatedTemplate).Value).Name, null) && ((((Model.RelatedTemplate).Value).Name).IsEnabled))
                {
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Model.RelatedTemplate).Value).Name);
                    // The identifier's Name matches the span's Id, which links the model node to
                    // this element.
                    mVCViewElementNodeIdentifier.Name = "spnspanTemplateName";
                    (((Model.RelatedTemplate).Value).Name).NodeId = mVCViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the full-width language row. The label container is added before the selector
        /// container, and that order is the order of the two in ChildElements.
        /// </summary>
        public virtual void InitializeDivContentLanguageElement()
        {
            if ((_divDivContentLanguage == null))
            {
                _divDivContentLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divDivContentLanguage.Controller = this;
                _divDivContentLanguage.Id = "divDivContentLanguage";
                _divDivContentLanguage.CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100";
                _divDivContentLanguage.ParentElement = _fdsContentInformation;
                _divDivContentLanguage.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Each child initializer must run before its field is added; otherwise the
                // collection would receive a null field.
                InitializeDivLabelLanguageElement();
                _divDivContentLanguage.ChildElements.Add(_divDivLabelLanguage);
                InitializeDivMultiLanguageSelectorElement();
                _divDivContentLanguage.ChildElements.Add(_divDivMultiLanguageSelector);
            }
            return;
        }
        
        /// <summary>
        /// The left-hand cell, 20 percent wide, that holds the language label.
        /// </summary>
        public virtual void InitializeDivLabelLanguageElement()
        {
            if ((_divDivLabelLanguage == null))
            {
                _divDivLabelLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divDivLabelLanguage.Controller = this;
                _divDivLabelLanguage.Id = "divDivLabelLanguage";
                _divDivLabelLanguage.CssClass = "Width20 pull-left";
                _divDivLabelLanguage.ParentElement = _divDivContentLanguage;
                _divDivLabelLanguage.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeContentLanguageElement();
                _divDivLabelLanguage.ChildElements.Add(_lblContentLanguage);
            }
            return;
        }
        
        /// <summary>
        /// Creates the bold, right-aligned label whose help text, title and text all share one
        /// wrapper holding "Content Language:". The sentence code passed to the constructor names
        /// this label.
        /// </summary>
        public virtual void InitializeContentLanguageElement()
        {
            if ((_lblContentLanguage == null))
            {
                StringValueWrapper lbl_value_helptext = new StringValueWrapper("Content Language:");
                _lblContentLanguage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EmailContentDetail.lblContentLanguage");
                _lblContentLanguage.Controller = this;
                _lblContentLanguage.Id = "lblContentLanguage";
                _lblContentLanguage.CssClass = "FontBold pull-right MarginRight10";
                _lblContentLanguage.ParentElement = _divDivLabelLanguage;
                _lblContentLanguage.HelpText = lbl_value_helptext;
                _lblContentLanguage.Title = lbl_value_helptext;
                _lblContentLanguage.Text = lbl_value_helptext;
                // Runs only when the text is a format wrapper, and then serializes its arguments
                // exactly as the template span does.
                if ((_lblContentLanguage.Text is StringFormatValueWrapper))
                {
					List<object> formattingValues = new List<object>();
					
                    StringFormatValueWrapper stringFormatConverter = (_lblContentLanguage.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in stringFormatConverter.Values)
                    {
						formattingValues.Add(new {Key=string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }
                    _lblContentLanguage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingValues);
                }
            }
            return;
        }
        
        /// <summary>
        /// The right-hand cell, 80 percent wide, that wraps the language select container.
        /// </summary>
        public virtual void InitializeDivMultiLanguageSelectorElement()
        {
            if ((_divDivMultiLanguageSelector == null))
            {
                _divDivMultiLanguageSelector = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divDivMultiLanguageSelector.Controller = this;
                _divDivMultiLanguageSelector.Id = "divDivMultiLanguageSelector";
                _divDivMultiLanguageSelector.CssClass = "Width80 pull-right";
                _divDivMultiLanguageSelector.ParentElement = _divDivContentLanguage;
                _divDivMultiLanguageSelector.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageElementsContainerElement();
                _divDivMultiLanguageSelector.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
            return;
        }
        
        /// <summary>
        /// The container carrying the MultiLanguageSelector class, whose only child is the language
        /// select.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if ((_divMultiLanguageElementsContainer == null))
            {
                _divMultiLanguageElementsContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divMultiLanguageElementsContainer.Controller = this;
                _divMultiLanguageElementsContainer.Id = "divMultiLanguageElementsContainer";
                _divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
                _divMultiLanguageElementsContainer.ParentElement = _divDivMultiLanguageSelector;
                _divMultiLanguageElementsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
            return;
        }
        
        /// <summary>
        /// Creates the language select. It is bound to Model.MultiLanguageSelected, lists
        /// Model.MultiLanguages as options and posts back through Ajax when changed.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if ((_selMultiLanguageSelect == null))
            {
                // The help text and title share one wrapper holding an empty string.
                StringValueWrapper select_valuehelptext = new StringValueWrapper("");
                MVCViewSelect multiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Events.EmailContentDetail.selMultiLanguageSelect");
                multiLanguageSelect.Controller = this;
                multiLanguageSelect.Id = "selMultiLanguageSelect";
                multiLanguageSelect.Name = "selMultiLanguageSelect";
                multiLanguageSelect.ValueNode = (() => Model.MultiLanguageSelected);
                // A Unit parsed from "100" with no unit suffix means 100 pixels.
                multiLanguageSelect.Width = new Unit("100");
                multiLanguageSelect.ParentElement = _divMultiLanguageElementsContainer;
                multiLanguageSelect.HelpText = select_valuehelptext;
                multiLanguageSelect.Title = select_valuehelptext;
                multiLanguageSelect.LoadMSDropdownScript = false;
                multiLanguageSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Up;
                // With no default option, the list holds only the entries of Model.MultiLanguages.
                multiLanguageSelect.AddDefaultOption = false;
                // Each language string is both the option's text and its value. An option is
                // marked selected only when MultiLanguageSelected has a value equal to that item's
                // value; if "en" is selected and the list holds "de" and "en", only "en" is
                // selected.
                multiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages,(itemMultiLanguageSelect) => new MVCViewOption
                {
                    Text=itemMultiLanguageSelect,
                    Value=itemMultiLanguageSelect,
                    Selected=Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                });
                this._selMultiLanguageSelect = multiLanguageSelect;
                // A change calls the MultiLanguageChange action of this area and controller
                // through Ajax and blocks the form while the call runs. Because BypassFormSubmit
                // is false, the form data is sent with the request.
                _selMultiLanguageSelect.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {AreaName= this.AreaName,ControllerName=this.ControllerName,BypassFormSubmit=false,ActionName="MultiLanguageChange", UseAjax=true, BlockForm=true });
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = null;
                // Unlike the span, this step has no null check, so Model.MultiLanguageSelected
                // must not be null here, or the NodeId assignment throws.
                mVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                mVCViewElementNodeIdentifier.Name = "selMultiLanguageSelect";
                Model.MultiLanguageSelected.NodeId = mVCViewElementNodeIdentifier;
                // The "Data Language" wrapper is shared by the node identifier and the associated
                // label, so both show the same caption.
                mVCViewElementNodeIdentifier.Label = new StringValueWrapper("Data Language");
                MVCViewLabel multiLanguageSelectLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.EmailContentDetail.selMultiLanguageSelect");
                multiLanguageSelectLabel.Id = "MultiLanguageSelectLabel";
                multiLanguageSelectLabel.Controller = this;
                multiLanguageSelectLabel.Text = mVCViewElementNodeIdentifier.Label;
                this._selMultiLanguageSelect.AssociatedLabel = multiLanguageSelectLabel;
                // Passes the MultiLanguageChange service action key together with the select to
                // the base controller's configuration lookup.
                this.GetServiceActionConfiguration(new string[] {"EmailContentDetail.MultiLanguageChange"}, _selMultiLanguageSelect);
            }
        }
        
        /// <summary>
        /// Creates the fieldset titled "Title Code". Its legend, title and help text share one
        /// wrapper, and it is placed under _divContentDivInformation.
        /// </summary>
        public virtual void InitializeContentTitleCodeElement()
        {
            if ((_fdsContentTitleCode == null))
            {
                StringValueWrapper fds_legend = new StringValueWrapper("Title Code");
                _fdsContentTitleCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Events.EmailContentDetail.fdsContentTitleCode");
                _fdsContentTitleCode.Controller = this;
                _fdsContentTitleCode.Id = "fdsContentTitleCode";
                _fdsContentTitleCode.ParentElement = _divContentDivInformation;
                _fdsContentTitleCode.HelpText = fds_legend;
                _fdsContentTitleCode.Title = fds_legend;
                _fdsContentTitleCode.Legend = fds_legend;
                // Sets a separate sentence code for the help text, distinct from the element's own
                // code, which was passed to the constructor.
                _fdsContentTitleCode.SentenceCode = "Community.Events.EmailContentDetail.fdsContentTitleCode.ScreenElementHelpText";
                _fdsContentTitleCode.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The inner row must exist before it is added; that row in turn builds the title
                // HTML code text area.
                InitializeDivTitleHTMLCodeElement();
                _fdsContentTitleCode.ChildElements.Add(_divDivTitleHTMLCode);
            }
            return;
        }
        
        /// <summary>
        /// Builds the full-width row inside the Title Code fieldset, with the title HTML code text
        /// area as its only child.
        /// </summary>
        public virtual void InitializeDivTitleHTMLCodeElement()
        {
            if ((_divDivTitleHTMLCode == null))
            {
                _divDivTitleHTMLCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divDivTitleHTMLCode.Controller = this;
                _divDivTitleHTMLCode.Id = "divDivTitleHTMLCode";
                _divDivTitleHTMLCode.CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100";
                _divDivTitleHTMLCode.ParentElement = _fdsContentTitleCode;
                _divDivTitleHTMLCode.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeTitleHTMLCodeElement();
                // The row receives whatever _txaTitleHTMLCode holds after its initializer has run.
                _divDivTitleHTMLCode.ChildElements.Add(_txaTitleHTMLCode);
            }
        }
        #endregion
    }
}
