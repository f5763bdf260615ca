/*
 * Builds the view-element tree for two parts of the alert management page: a fieldset that repeats
 * one row per entry of Model.AllAlertGroups, and a toolbar placeholder inside the main form. The
 * repeater initializer creates the repeater once and gives it a row-creator delegate, which builds
 * each row through a chain of methods: row element, content div, a name div holding a label, and a
 * template div holding a select filled from Model.AllTemplates. Every per-row element puts the row
 * index into its Id, so ids stay distinct across rows. The toolbar initializers build the
 * placeholder div first, then a toolbar widget that copies its selection state from _tbToolbar and
 * gets four right-hand buttons. Each void initializer checks its field for null, so a repeat call
 * keeps the elements built the first time.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;

using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated{
    public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
    {
		    public virtual void InitializeAlertGroupsFieldsetAlertGroupRepeaterElement()
		    {
                     if (null == _fdsAlertGroupsFieldsetRptAlertGroupRepeater)
                     {
                       // ValueNode is a lambda, so Model.AllAlertGroups is read when the repeater
                       // evaluates it, not now; if _fdsAlertGroupsFieldset is still null at this
                       // point the repeater gets no parent.
                       _fdsAlertGroupsFieldsetRptAlertGroupRepeater = new MVCViewRepeater(null)
                       {
                         Controller = this,
                         Id = "fdsAlertGroupsFieldset_rptAlertGroupRepeater",
                         ValueNode = () => Model.AllAlertGroups,
                         ParentElement = _fdsAlertGroupsFieldset
                       };

                       // Builds one row from its index and alert-group node: a row element tied to
                       // the repeater, one item inside it, and the content div as that item's only
                       // element.
                       MVCViewRepeaterElementCreator<EmailAlertGroupModelValueNode> alertGroupRepeaterCreator = (rowIdxAlertGroupRepeater, item) =>
                       {
                         var repeaterElement = new MVCViewRepeaterElement(_fdsAlertGroupsFieldsetRptAlertGroupRepeater, rowIdxAlertGroupRepeater, null)
                         {
                           Controller = this
                         };
                         var repeaterItem = new MVCViewRepeaterElementItem(repeaterElement, null);
                         // ParentElement is assigned explicitly here as well as passing
                         // repeaterElement to the constructor.
                         repeaterItem.ParentElement = repeaterElement;
                         repeaterElement.Items.Add(repeaterItem);
                         // The row index is handed down the whole chain, so for row 2 the content
                         // div's Id ends in "_divAlertGroupContentDiv_2" and the label's Id is
                         // "lblAlertGroupNameContentLabel_2".
                         repeaterItem.Elements.Add(InitializeAlertGroupsFieldsetAlertGroupRepeaterAlertGroupContentAlertGroupContentDivElement(repeaterItem, item, rowIdxAlertGroupRepeater));
                         return repeaterElement;
                       };

                       // Unlike ValueNode, the creator receives Model.AllAlertGroups as it is at
                       // this moment, paired with the row delegate above.
                       _fdsAlertGroupsFieldsetRptAlertGroupRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<EmailAlertGroupModelValueNode, EmailAlertGroupModel>(Model.AllAlertGroups, alertGroupRepeaterCreator);

                       // A null or disabled collection gets no NodeId; otherwise the identifier's
                       // Name equals the repeater's Id.
                       if (!object.ReferenceEquals(Model.AllAlertGroups, null) && Model.AllAlertGroups.IsEnabled)
                       {
                         Model.AllAlertGroups.NodeId = new MVCViewElementNodeIdentifier(Model.AllAlertGroups)
                         {
                           Name = "fdsAlertGroupsFieldset_rptAlertGroupRepeater"
                         };
                       }
                     }
		    }

		    /// <summary>
		    /// Row container at full width; the name div is added before the template div, and
		    /// their Width20 and Width80 classes split the row between them.
		    /// </summary>
		    public virtual MVCViewDiv InitializeAlertGroupsFieldsetAlertGroupRepeaterAlertGroupContentAlertGroupContentDivElement(MVCViewElement parent, EmailAlertGroupModelValueNode item, int rowIdxAlertGroupRepeater)
		    {
                       var alertGroupContentDiv = new MVCViewDiv(null)
                       {
                         Controller = this,
                         Id = string.Format("fdsAlertGroupsFieldset_rptAlertGroupRepeater_rpteAlertGroupContent_divAlertGroupContentDiv_{0}", rowIdxAlertGroupRepeater),
                         CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                         ParentElement = parent
                       };
                       alertGroupContentDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                       alertGroupContentDiv.ChildElements.Add(InitializeAlertGroupsFieldsetAlertGroupRepeaterAlertGroupContentAlertGroupContentDivAlertGroupContentNameElement(alertGroupContentDiv, item, rowIdxAlertGroupRepeater));
                       alertGroupContentDiv.ChildElements.Add(InitializeAlertGroupsFieldsetAlertGroupRepeaterAlertGroupContentAlertGroupContentDivAlertGroupContentTemplateElement(alertGroupContentDiv, item, rowIdxAlertGroupRepeater));
                       return alertGroupContentDiv;
		    }

		    public virtual MVCViewDiv InitializeAlertGroupsFieldsetAlertGroupRepeaterAlertGroupContentAlertGroupContentDivAlertGroupContentNameElement(MVCViewElement parent, EmailAlertGroupModelValueNode item, int rowIdxAlertGroupRepeater)
		    {
                       var alertGroupContentNameDiv = new MVCViewDiv(null)
                       {
                         Controller = this,
                         Id = string.Format("fdsAlertGroupsFieldset_rptAlertGroupRepeater_rpteAlertGroupContent_divAlertGroupContentDiv_{0}_divAlertGroupContentName", rowIdxAlertGroupRepeater),
                         CssClass = "Width20 pull-left",
                         ParentElement = parent
                       };
                       alertGroupContentNameDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                       alertGroupContentNameDiv.ChildElements.Add(InitializeAlertGroupNameContentLabelElement(alertGroupContentNameDiv, item, rowIdxAlertGroupRepeater));
                       return alertGroupContentNameDiv;
		    }

		    /// <summary>
		    /// Label showing the alert group's name in bold; its Id carries only the row index,
		    /// with no fieldset prefix.
		    /// </summary>
		    public virtual MVCViewLabel InitializeAlertGroupNameContentLabelElement(MVCViewElement parent, EmailAlertGroupModelValueNode item, int rowIdxAlertGroupRepeater)
		    {
                       var alertGroupNameLabel = new MVCViewLabel(null)
                       {
                         Controller = this,
                         Id = string.Format("lblAlertGroupNameContentLabel_{0}", rowIdxAlertGroupRepeater),
                         CssClass = "FontBold pull-right MarginRight10",
                         ParentElement = parent
                       };
                       // Short-circuit evaluation means item.Value is touched only when item has a
                       // value; a missing item or missing name leaves Text null.
                       alertGroupNameLabel.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

                       // The attribute is added only when the name is a StringFormatValueWrapper;
                       // a plain wrapper or null makes the cast yield null and the block is
                       // skipped.
                       var sentenceFormat = alertGroupNameLabel.Text as StringFormatValueWrapper;
                       if (null != sentenceFormat)
                       {
                         var sentenceValues = new List<object>();
                         foreach (IValueWrapper<string> sentenceValue in sentenceFormat.Values)
                         {
                           // Each format value becomes an object with an empty Value and its text
                           // as Sentence, the text falling back to an empty string when the value
                           // has none.
                           sentenceValues.Add(new { Value = string.Empty, Sentence = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                         }
                         alertGroupNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                       }
                       return alertGroupNameLabel;
		    }

		    /// <summary>
		    /// Right-hand column of the row, holding only the template select.
		    /// </summary>
		    public virtual MVCViewDiv InitializeAlertGroupsFieldsetAlertGroupRepeaterAlertGroupContentAlertGroupContentDivAlertGroupContentTemplateElement(MVCViewElement parent, EmailAlertGroupModelValueNode item, int rowIdxAlertGroupRepeater)
		    {
                       var alertGroupContentTemplateDiv = new MVCViewDiv(null)
                       {
                         Controller = this,
                         Id = string.Format("fdsAlertGroupsFieldset_rptAlertGroupRepeater_rpteAlertGroupContent_divAlertGroupContentDiv_{0}_divAlertGroupContentTemplate", rowIdxAlertGroupRepeater),
                         CssClass = "Width80 pull-right",
                         ParentElement = parent
                       };
                       alertGroupContentTemplateDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                       alertGroupContentTemplateDiv.ChildElements.Add(InitializeAlertGroupContentTemplateValueElement(alertGroupContentTemplateDiv, item, rowIdxAlertGroupRepeater));
                       return alertGroupContentTemplateDiv;
		    }

		    /// <summary>
		    /// Drop-down choosing the row's email template; Id and Name are both
		    /// "selAlertGroupContentTemplateValue_" plus the row index.
		    /// </summary>
		    public virtual MVCViewSelect InitializeAlertGroupContentTemplateValueElement(MVCViewElement parent, EmailAlertGroupModelValueNode item, int rowIdxAlertGroupRepeater)
		    {
                       // One empty wrapper serves as both HelpText and Title.
                       var emptyText = new StringValueWrapper("");
                       var templateSelect = new MVCViewSelect("Community.Events.AlertManagement.selAlertGroupContentTemplateValue@")
                       {
                         Controller = this,
                         Id = string.Format("selAlertGroupContentTemplateValue_{0}", rowIdxAlertGroupRepeater),
                         Name = string.Format("selAlertGroupContentTemplateValue_{0}", rowIdxAlertGroupRepeater),
                         ValueNode = () => item.Value.TemplateId,
                         CssClass = "WidthAuto",
                         ParentElement = parent,
                         HelpText = emptyText,
                         Title = emptyText,
                         LoadMSDropdownScript = false,
                         DropDownOrientation = default(MVCViewEnumDropDownOrientation)
                       };
                       // One option per template in Model.AllTemplates: text is the template name,
                       // value its Id, and it is selected only when the row's TemplateId has a
                       // value equal to that Id; with TemplateId 7, the option whose Id is 7 is
                       // selected and all others are not.
                       templateSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EmailTemplateModelValueNode, EmailTemplateModel>(
                           Model.AllTemplates,
                           new MVCViewOptionValueNodeCreator<EmailTemplateModelValueNode, EmailTemplateModel>(alertGroupContentTemplateValueItem => new MVCViewOption(null)
                           {
                             Text = alertGroupContentTemplateValueItem.Value.Name,
                             Value = alertGroupContentTemplateValueItem.Value.Id,
                             Selected = item.Value.TemplateId.HasValue && item.Value.TemplateId.Value.Equals(alertGroupContentTemplateValueItem.Value.Id.Value)
                           }));

                       // The NodeId is set only when the item has a value and TemplateId is
                       // present and enabled; its Name matches the select's Id and Name.
                       if (item.HasValue && !object.ReferenceEquals(item.Value.TemplateId, null) && item.Value.TemplateId.IsEnabled)
                       {
                         item.Value.TemplateId.NodeId = new MVCViewElementNodeIdentifier(item.Value.TemplateId)
                         {
                           Name = string.Format("selAlertGroupContentTemplateValue_{0}", rowIdxAlertGroupRepeater)
                         };
                       }
                       return templateSelect;
		    }

		    /// <summary>
		    /// Creates the container that holds the toolbar placeholder under the main div.
		    /// </summary>
		    public virtual void InitializeMainFormMainDivToolbarPlaceHolderElement()
		    {
			         if (null == _frmMainFormDivMainDivDivToolbarPlaceHolder)
                       {
			           _frmMainFormDivMainDivDivToolbarPlaceHolder=new MVCViewDiv(null)
                       {
                         Controller = this,
                         Id = "frmMainForm_divMainDiv_divToolbarPlaceHolder",
                         ParentElement = _frmMainFormDivMainDiv
                       };
                       // The child list exists before the toolbar is built, so the Add below has a
                       // collection to go into.
                       _frmMainFormDivMainDivDivToolbarPlaceHolder.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                       // Runs after the div field is assigned, so the toolbar's ParentElement
                       // reads the new div rather than null; if the toolbar already exists, that
                       // existing instance is the one added.
                       InitializeToolBarPlaceholderElement();
                       _frmMainFormDivMainDivDivToolbarPlaceHolder.ChildElements.Add(_tbToolBarPlaceholder);

                       }
		    }

		    /// <summary>
		    /// Builds the placeholder toolbar once, adds its buttons, then passes it to
		    /// OnPageToolBarInitialize; later calls skip all of this, the hook included.
		    /// </summary>
		    public virtual void InitializeToolBarPlaceholderElement()
		    {
                     if (null == _tbToolBarPlaceholder)
                     {
                       // DefaultSelected and Selected are copied from _tbToolbar at construction,
                       // so _tbToolbar must already be set or this throws a
                       // NullReferenceException, and later changes to _tbToolbar do not reach this
                       // widget.
                       _tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolbarEnum>("")
                       {
                         Controller = this,
                        Id = "tbToolBarPlaceholder",
				CssClass = "ToolBarPlaceHolder",
				DefaultSelected = _tbToolbar.DefaultSelected,
				Selected = _tbToolbar.Selected,
                         ParentElement = _frmMainFormDivMainDivDivToolbarPlaceHolder
                       };
                    _tbToolBarPlaceholder.ReleaseName = "Community";
                    // Ignores folderName and wraps folderLabel unchanged, so labels are shown as
                    // given.
                    _tbToolBarPlaceholder.TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    };
 
                       //RightElements begin
                       _tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                       {
                     // Buttons are added in the order create association, delete association,
                     // save, close pop-up; each initializer runs before its field is added so the
                     // field is filled in when Add reads it.
                     InitializeToolBarPlaceholderCreateAssociationElement();
				
                       _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnCreateAssociation);
				
                       }
                       {
                     InitializeToolBarPlaceholderDeleteAssociationElement();
				
                       _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnDeleteAssociation);
				
                       }
                       {
                     InitializeToolBarPlaceholderSaveElement();
				
                       _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSave);
				
                       }
                       {
                     InitializeToolBarPlaceholderClosePopUpElement();
				
                       _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);
				
                       }
                       //RightElements end;
					
                    OnPageToolBarInitialize(_tbToolBarPlaceholder);
                    }
		    }
	}

}
