/*
 * Builds, on demand, the view-element tree for part of an advanced search panel: a description
 * textbox, a location block with label and textbox, and a viewed-by block holding a label and a
 * div with a tag list and an add link. Each Initialize method returns early once its backing field
 * is set, so repeated calls reuse the first element. Container methods create their div first and
 * then initialize and append each child, so the child's ParentElement picks up the already
 * assigned container. Textboxes and the tag bind to model nodes through ValueNode and stamp
 * enabled nodes with an identifier naming the element.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
        #region Generated Initialization

        public virtual void InitializeDescriptionTextboxElement()
        {
            // The guard keeps the first instance, so a second call neither replaces the element
            // nor re-stamps the model node.
            if (_txtDescriptionTextbox != null) return;

            // One wrapper is shared by HelpText and Title, so both carry the same empty text.
            StringValueWrapper titleAndHelpTextValue = new StringValueWrapper("");
            // ParentElement takes whatever _divDescriptionWrapper holds at this moment, so the
            // wrapper must be built first or the parent stays null. ValueNode re-reads
            // Model.DescriptionToSearch on each call, while Value keeps the node reference present
            // now.
            _txtDescriptionTextbox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtDescriptionTextbox")
            {
                Controller = this,
                Id = "txtDescriptionTextbox",
                Name = "txtDescriptionTextbox",
                ValueNode = () => Model.DescriptionToSearch,
                CssClass = "FullWidthTextBox",
                ParentElement = _divDescriptionWrapper,
                HelpText = titleAndHelpTextValue,
                Title = titleAndHelpTextValue,
                Value = Model.DescriptionToSearch,
            };

            // ReferenceEquals tests for null without any overloaded equality on the node type; a
            // null or disabled node gets no identifier.
            if (!object.ReferenceEquals(Model.DescriptionToSearch, null) && Model.DescriptionToSearch.IsEnabled)
            {
                MVCViewElementNodeIdentifier txtDescriptionTextboxNodeId = new MVCViewElementNodeIdentifier(Model.DescriptionToSearch);
                // The identifier name matches the element Id, which ties the model node back to
                // this textbox.
                txtDescriptionTextboxNodeId.Name = "txtDescriptionTextbox";
                Model.DescriptionToSearch.NodeId = txtDescriptionTextboxNodeId;
            }
        }

        public virtual void InitializeLocationWrapperElement()
        {
            if (_divLocationWrapper != null) return;

            _divLocationWrapper = new MVCViewDiv
            {
                Controller = this,
                Id = "divLocationWrapper",
                ParentElement = _divAdvancedSearchColumnThree,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // Each child is initialized before being added; if a child was already built
            // elsewhere, its guard returns early and that existing instance is the one appended
            // here.
            InitializeLocationLabelElement();
            _divLocationWrapper.ChildElements.Add(_lblLocationLabel);
            InitializeLocationTextboxElement();
            _divLocationWrapper.ChildElements.Add(_txtLocationTextbox);
        }

        public virtual void InitializeLocationLabelElement()
        {
            if (_lblLocationLabel != null) return;

            // The label text also serves as help text and title.
            StringValueWrapper labelValue = new StringValueWrapper("Location: ");
            _lblLocationLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblLocationLabel")
            {
                Controller = this,
                Id = "lblLocationLabel",
                CssClass = "AdvancedSearchLabel",
                ParentElement = _divLocationWrapper,
                HelpText = labelValue,
                Title = labelValue,
                Text = labelValue
            };

            // Runs only when the label text is a format wrapper. Each format value becomes an
            // object with empty HelpText and its value, or an empty string when it has none, and
            // the list is serialized into the data-sentencevalues attribute. For example, values
            // "North" and an unset one give two entries with Value "North" and "".
            if (_lblLocationLabel.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceAttributes = _lblLocationLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> it in sentenceAttributes.Values) sentenceValues.Add(new { HelpText = String.Empty, Value = it.HasValue ? it.Value : string.Empty });
                _lblLocationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        }

        public virtual void InitializeLocationTextboxElement()
        {
            if (_txtLocationTextbox != null) return;

            // Empty shared text for HelpText and Title, as for the description textbox.
            StringValueWrapper titleAndHelpTextValue = new StringValueWrapper("");
            // Same binding pattern as the description textbox, here against Model.LocationToSearch
            // and parented to the location wrapper, which must already be assigned.
            _txtLocationTextbox = new MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierWorkspace.txtLocationTextbox")
            {
                Controller = this,
                Id = "txtLocationTextbox",
                Name = "txtLocationTextbox",
                ValueNode = () => Model.LocationToSearch,
                CssClass = "FullWidthTextBox",
                ParentElement = _divLocationWrapper,
                HelpText = titleAndHelpTextValue,
                Title = titleAndHelpTextValue,
                Value = Model.LocationToSearch,
            };

            // Only a present, enabled location node is stamped with an identifier named after this
            // textbox.
            if (!object.ReferenceEquals(Model.LocationToSearch, null) && Model.LocationToSearch.IsEnabled)
            {
                MVCViewElementNodeIdentifier txtLocationTextboxNodeId = new MVCViewElementNodeIdentifier(Model.LocationToSearch);
                txtLocationTextboxNodeId.Name = "txtLocationTextbox";
                Model.LocationToSearch.NodeId = txtLocationTextboxNodeId;
            }
        }

        public virtual void InitializeViewedByWrapperElement()
        {
            if (_divViewedByWrapper != null) return;

            // Sits in the same third column as the location wrapper; insertion order into that
            // column happens outside this method.
            _divViewedByWrapper = new MVCViewDiv
            {
                Controller = this,
                Id = "divViewedByWrapper",
                ParentElement = _divAdvancedSearchColumnThree,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The label is added before the inner div, which fixes their order among the wrapper's
            // children.
            InitializeViewedByLabelElement();
            _divViewedByWrapper.ChildElements.Add(_lblViewedByLabel);
            InitializeViewedByDivElement();
            _divViewedByWrapper.ChildElements.Add(_divViewedByDiv);
        }

        public virtual void InitializeViewedByLabelElement()
        {
            if (_lblViewedByLabel != null) return;

            // The same "Viewed By: " wrapper supplies the text, title and help text.
            StringValueWrapper labelValue = new StringValueWrapper("Viewed By: ");
            _lblViewedByLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblViewedByLabel")
            {
                Controller = this,
                Id = "lblViewedByLabel",
                CssClass = "AdvancedSearchLabel",
                ParentElement = _divViewedByWrapper,
                HelpText = labelValue,
                Title = labelValue,
                Text = labelValue
            };

            // Same sentence-value serialization as the location label, applied only when the text
            // is a format wrapper.
            if (_lblViewedByLabel.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceAttributes = _lblViewedByLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> it in sentenceAttributes.Values) sentenceValues.Add(new { HelpText = String.Empty, Value = it.HasValue ? it.Value : string.Empty });
                _lblViewedByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        }

        public virtual void InitializeViewedByDivElement()
        {
            if (_divViewedByDiv != null) return;

            _divViewedByDiv = new MVCViewDiv
            {
                Controller = this,
                Id = "divViewedByDiv",
                ParentElement = _divViewedByWrapper,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The tag list is appended before the add link, so the link follows the tags.
            InitializeViewedByTagElement();
            _divViewedByDiv.ChildElements.Add(_tagViewedByTag);
            InitializeAddViewedByUsersElement();
            _divViewedByDiv.ChildElements.Add(_lnkAddViewedByUsers);
        }

        public virtual void InitializeViewedByTagElement()
        {
            if (_tagViewedByTag != null) return;

            StringValueWrapper titleAndHelpTextValue = new StringValueWrapper("");
            // ItemCreator turns each entry of Model.ViewedByUserList into a tag item showing the
            // user's display name with the user code as value. Each item carries route data for
            // the DeleteViewedByUser action on this controller's area and name, plus the current
            // context URL and model key. The item lambda reads AreaName, ControllerName and
            // ModelKey when each item is created, not when the tag is constructed.
            _tagViewedByTag = new MVCViewTag("BusinessLine.Tendering.OpportunityDossierWorkspace.tagViewedByTag")
            {
                Controller = this,
                Id = "tagViewedByTag",
                ValueNode = () => Model.SelectedViewedByUser,
                ParentElement = _divViewedByDiv,
                HelpText = titleAndHelpTextValue,
                Title = titleAndHelpTextValue,
                ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<UserRefModelValueNode, UserRefModel>(Model.ViewedByUserList,
                    new MVCViewTagItemValueNodeCreator<UserRefModelValueNode, UserRefModel>(
                    item => new MVCViewTagItem()
                    {
                        Span = item.Value.DisplayName,
                        Value = item.Value.UserCode,
                        AreaName = new StringValueWrapper(AreaName),
                        Controller = new StringValueWrapper(ControllerName),
                        Action = new StringValueWrapper("DeleteViewedByUser"),
                        ContextUrl = CurrentContextUrl,
                        ModelKey = new StringValueWrapper(ModelKey.Value)
                    }))
            };

            // The selected user node receives an identifier named "tagViewedByTag" only when it
            // exists and is enabled.
            if (!object.ReferenceEquals(Model.SelectedViewedByUser, null) && Model.SelectedViewedByUser.IsEnabled)
            {
                MVCViewElementNodeIdentifier tagViewedByTagNodeId = new MVCViewElementNodeIdentifier(Model.SelectedViewedByUser);
                tagViewedByTagNodeId.Name = "tagViewedByTag";
                Model.SelectedViewedByUser.NodeId = tagViewedByTagNodeId;
            }
        }
        #endregion
    }
}
