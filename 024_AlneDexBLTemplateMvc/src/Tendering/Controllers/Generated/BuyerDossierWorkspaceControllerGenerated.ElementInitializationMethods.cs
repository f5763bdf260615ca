/*
 * Builds, on demand, part of the advanced search view tree for the buyer dossier workspace: a
 * description wrapper div with a label and a text box bound to Model.DescriptionToSearch, and a
 * replies-number wrapper div with a label and an inner div of a minimum numeric box, an "and"
 * label and a maximum numeric box. Each method builds its element only while its backing field is
 * null, so later calls keep the first instance. A wrapper method sets its own field before calling
 * its child methods, so each child's ParentElement picks up that wrapper. Children are added in
 * call order, which fixes their order in ChildElements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AsynchronousOperationId = System.Guid;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class BuyerDossierWorkspaceControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
  {
    #region  Element initialization methods

    /// <summary>
    /// The parent is whatever _divAdvancedSearchColumnThree holds at the moment of creation; if
    /// that field is still null here, this div keeps a null parent, because the null check stops it
    /// from ever being rebuilt.
    /// </summary>
    public virtual void InitializeDescriptionWrapperElement()
    {
      if (_divDescriptionWrapper == null)
      {
        _divDescriptionWrapper = new MVCViewDiv()
        {
          Controller = this,
          Id = "divDescriptionWrapper",
          ParentElement = _divAdvancedSearchColumnThree,
          ChildElements = new MVCViewElementCollection<MVCViewElement>(),
        };
        // Label element.
        InitializeDescriptionLabelElement();
        // The label initializer runs first, so its field is set before it is added. If the label
        // was already built by an earlier call, that existing instance is added instead.
        _divDescriptionWrapper.ChildElements.Add(_lblDescriptionLabel);
        // TextBoxElement element.
        InitializeDescriptionTextboxElement();
        _divDescriptionWrapper.ChildElements.Add(_txtDescriptionTextbox);
      }
    }
    public virtual void InitializeDescriptionLabelElement()
    {
      if (_lblDescriptionLabel == null)
      {
        // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
        // text.
        var elementText = new StringValueWrapper("Description: ");
        _lblDescriptionLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblDescriptionLabel")
        {
          Controller = this,
          Id = "lblDescriptionLabel",
          CssClass = "AdvancedSearchLabel",
          ParentElement = _divDescriptionWrapper,
          HelpText = elementText,
          Title = elementText,
          Text = elementText,
        };
               
        // This branch turns the format arguments of a format-style text into a JSON list for the
        // data-sentencevalues attribute. For example, arguments "5" and one without a value give
        // [{key:"", value:"5"}, {key:"", value:""}].
        if (_lblDescriptionLabel.Text is StringFormatValueWrapper)
        {
          List<object> texts = new List<object>();
          StringFormatValueWrapper sfvw = _lblDescriptionLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> arg in sfvw.Values)
          {
            // An argument whose HasValue is false becomes an empty string instead of being
            // skipped, so the list length always matches the argument count.
            texts.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
          }
          _lblDescriptionLabel.Attributes["data-sentencevalues"] = (string)Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(texts);
        }
      }
    }
    public virtual void InitializeDescriptionTextboxElement()
    {
      if (_txtDescriptionTextbox == null)
      {
        var elementText = new StringValueWrapper("");
        _txtDescriptionTextbox = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierWorkspace.txtDescriptionTextbox")
        {
          Controller = this,
          Id = "txtDescriptionTextbox",
          Name = "txtDescriptionTextbox",
          ValueNode = () => Model.DescriptionToSearch,
          CssClass = "FullWidthTextBox",
          ParentElement = _divDescriptionWrapper,
          HelpText = elementText,
          Title = elementText,
        };
        // ValueNode is a lambda that reads Model again each time it is evaluated, while Value
        // holds the node that is current at creation.
        _txtDescriptionTextbox.Value = Model.DescriptionToSearch;
        // A node id is attached only when the node exists and is enabled. It is named after the
        // text box's Name, which links the model node to this element. A null or disabled node
        // keeps whatever NodeId it had.
        if (!ReferenceEquals(Model.DescriptionToSearch, null) && Model.DescriptionToSearch.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.DescriptionToSearch);
          nodeId.Name = "txtDescriptionTextbox";
          Model.DescriptionToSearch.NodeId = nodeId;
        }
      }
    }
    /// <summary>
    /// Same pattern as the description wrapper: the div is created and assigned first, then the
    /// label and the inner numeric div are built and added in that order.
    /// </summary>
    public virtual void InitializeRepliesNumberWrapperElement()
    {
      if (_divRepliesNumberWrapper == null)
      {
        _divRepliesNumberWrapper = new MVCViewDiv()
        {
          Controller = this,
          Id = "divRepliesNumberWrapper",
          ParentElement = _divAdvancedSearchColumnThree,
          ChildElements = new MVCViewElementCollection<MVCViewElement>(),
        };
        // Label element.
        InitializeRepliesNumberLabelElement();
        _divRepliesNumberWrapper.ChildElements.Add(_lblRepliesNumberLabel);
        // Div element.
        InitializeNumberOfRepliesDivElement();
        _divRepliesNumberWrapper.ChildElements.Add(_divNumberOfRepliesDiv);
      }
    }
    public virtual void InitializeRepliesNumberLabelElement()
    {
      if (_lblRepliesNumberLabel == null)
      {
        var elementText = new StringValueWrapper("Replies Number (between): ");
        _lblRepliesNumberLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblRepliesNumberLabel")
        {
          Controller = this,
          Id = "lblRepliesNumberLabel",
          CssClass = "AdvancedSearchLabel",
          ParentElement = _divRepliesNumberWrapper,
          HelpText = elementText,
          Title = elementText,
          Text = elementText,
        };
               
        if (_lblRepliesNumberLabel.Text is StringFormatValueWrapper)
        {
          List<object> texts = new List<object>();
          StringFormatValueWrapper sfvw = _lblRepliesNumberLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> arg in sfvw.Values)
          {
            texts.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
          }
          _lblRepliesNumberLabel.Attributes["data-sentencevalues"] = (string)Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(texts);
        }
      }
    }
    /// <summary>
    /// The inner div holds the range inputs in visual order: minimum box, "and" label, maximum box.
    /// The CssClass "FullWidthTable" is set only on this div, not on the outer wrapper.
    /// </summary>
    public virtual void InitializeNumberOfRepliesDivElement()
    {
      if (_divNumberOfRepliesDiv == null)
      {
        _divNumberOfRepliesDiv = new MVCViewDiv()
        {
          Controller = this,
          Id = "divNumberOfRepliesDiv",
          CssClass = "FullWidthTable",
          ParentElement = _divRepliesNumberWrapper,
          ChildElements = new MVCViewElementCollection<MVCViewElement>(),
        };
        // NumericBoxElement element.
        InitializeMinimumRepliesTextboxElement();
        // The minimum box is built before the div adds it, so its ParentElement refers to this
        // div, provided the box was not created earlier.
        _divNumberOfRepliesDiv.ChildElements.Add(_nbxMinimumRepliesTextbox);
        // Label element.
        InitializeAndLabelElement();
        _divNumberOfRepliesDiv.ChildElements.Add(_lblAndLabel);
        // NumericBoxElement element.
        InitializeMaximumRepliesTextboxElement();
        _divNumberOfRepliesDiv.ChildElements.Add(_nbxMaximumRepliesTextbox);
      }
    }
    public virtual void InitializeMinimumRepliesTextboxElement()
    {
      if (_nbxMinimumRepliesTextbox == null)
      {
        var elementText = new StringValueWrapper("");
        _nbxMinimumRepliesTextbox = new MvcViewNumericBox("BusinessLine.Tendering.BuyerDossierWorkspace.nbxMinimumRepliesTextbox")
        {
          Controller = this,
          Id = "nbxMinimumRepliesTextbox",
          Name = "nbxMinimumRepliesTextbox",
          ValueNode = () => Model.RepliesNumberFromToSearch,
          CssClass = "HalfWidthTextBox",
          ParentElement = _divNumberOfRepliesDiv,
          HelpText = elementText,
          Title = elementText,
        };
        // The integer mask limits this box to whole numbers, which fits a count of replies.
        _nbxMinimumRepliesTextbox.MaskType = NumberDataMask.Integer;
        // The box is bound to the same range node as its lambda, RepliesNumberFromToSearch.
        _nbxMinimumRepliesTextbox.Value = Model.RepliesNumberFromToSearch;
        // A bound is copied only when the node exists and its MinValue is present and has a value.
        // Otherwise the box keeps its own default MinValue.
        if (Model.RepliesNumberFromToSearch != null && Model.RepliesNumberFromToSearch.MinValue != null && Model.RepliesNumberFromToSearch.MinValue.HasValue)
        {
        _nbxMinimumRepliesTextbox.MinValue = Model.RepliesNumberFromToSearch.MinValue;
        }
        if (Model.RepliesNumberFromToSearch != null && Model.RepliesNumberFromToSearch.MaxValue != null && Model.RepliesNumberFromToSearch.MaxValue.HasValue)
        {
        // The minimum box takes the node's upper bound as well, so the lower search value cannot
        // be entered above the range maximum.
        _nbxMinimumRepliesTextbox.MaxValue = Model.RepliesNumberFromToSearch.MaxValue;
        }
        // The same node is registered under the name nbxMinimumRepliesTextbox. Any other element
        // that later sets NodeId on this node replaces this one, so the last assignment wins.
        if (!ReferenceEquals(Model.RepliesNumberFromToSearch, null) && Model.RepliesNumberFromToSearch.IsEnabled)
        {
          MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.RepliesNumberFromToSearch);
          nodeId.Name = "nbxMinimumRepliesTextbox";
          Model.RepliesNumberFromToSearch.NodeId = nodeId;
        }
      }
    }
    public virtual void InitializeAndLabelElement()
    {
      if (_lblAndLabel == null)
      {
        // The plain text "and" sits between the two numeric boxes to read as "between X and Y".
        // The AdvancedSearchLabelInsideTextBox class separates it from the regular
        // AdvancedSearchLabel captions.
        var elementText = new StringValueWrapper("and");
        _lblAndLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblAndLabel")
        {
          Controller = this,
          Id = "lblAndLabel",
          CssClass = "AdvancedSearchLabelInsideTextBox",
          ParentElement = _divNumberOfRepliesDiv,
          HelpText = elementText,
          Title = elementText,
          Text = elementText,
        };
               
        if (_lblAndLabel.Text is StringFormatValueWrapper)
        {
          List<object> texts = new List<object>();
          StringFormatValueWrapper sfvw = _lblAndLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> arg in sfvw.Values)
          {
            texts.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
          }
          // The serialized list is cast to string and stored as an HTML attribute on the label. It
          // is written only when the format branch runs; otherwise the attribute is left unset.
          _lblAndLabel.Attributes["data-sentencevalues"] = (string)Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(texts);
        }
      }
    }
    #endregion
  }
}
