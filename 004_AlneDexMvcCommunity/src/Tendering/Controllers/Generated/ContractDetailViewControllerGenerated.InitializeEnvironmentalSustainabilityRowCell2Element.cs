/*
 * Builds the view-element tree for two rows of a contract options table: the field and validation
 * cells of the environmental sustainability row, and the whole environmental requirements row with
 * its label, yes/no radio group and validation cell. Each Initialize method creates its element
 * only while the backing field is still null, so repeated calls keep the first instance. Every
 * element gets this controller and a parent taken from an already-held field. A cell runs its
 * child's initializer before adding that child. Each radio group binds to a model node and, when
 * that node is enabled, gives the node an identifier carrying the group's name.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  #region Base Class ContractDetailViewControllerGenerated

  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
  {
    /// <summary>
    /// Creates the field cell of the sustainability row with its one radio group child; calling it
    /// again changes nothing because of the null check.
    /// </summary>
    public virtual void InitializeEnvironmentalSustainabilityRowCell2Element()
    {
      if (_trEnvironmentalSustainabilityRowTdCell2 == null)
      {
        _trEnvironmentalSustainabilityRowTdCell2 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trEnvironmentalSustainabilityRow_tdCell2",
          CssClass = "Field",
          ParentElement = _trEnvironmentalSustainabilityRow
        };
        // The collection has to exist before the Add below. The child initializer runs first so
        // that the field being added is set, whether it was just built or built by an earlier
        // call.
        _trEnvironmentalSustainabilityRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeEnvironmentalSustainabilityValueElement();
        _trEnvironmentalSustainabilityRowTdCell2.ChildElements.Add(_rdbgEnvironmentalSustainabilityValue);
      }
    }

    public virtual void InitializeEnvironmentalSustainabilityValueElement()
    {
      if (_rdbgEnvironmentalSustainabilityValue == null)
      {
        const string innerValue = "";
        StringValueWrapper innerWrapper = new StringValueWrapper(innerValue);
        // The group is created disabled, with an empty help text and title. Its ValueNode is a
        // lambda over the model, so it reads the current node rather than a snapshot.
        _rdbgEnvironmentalSustainabilityValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgEnvironmentalSustainabilityValueFalseText")
        {
          Controller = this,
          Id = "rdbgEnvironmentalSustainabilityValue",
          Name = "rdbgEnvironmentalSustainabilityValue",
          ValueNode = () => Model.ContractDetail.Value.EnvironmentalSustainability,
          IsEnabled = false,
          ParentElement = _trEnvironmentalSustainabilityRowTdCell2,
          HelpText = innerWrapper,
          Title = innerWrapper,
        };
        // The item creator receives the model node as it is at this moment, plus the Yes and No
        // texts with their true and false resource keys.
        _rdbgEnvironmentalSustainabilityValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgEnvironmentalSustainabilityValue, Model.ContractDetail.Value.EnvironmentalSustainability, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgEnvironmentalSustainabilityValueTrueText", "Community.Tendering.ContractDetailView.rdbgEnvironmentalSustainabilityValueFalseText");
        // The node only gets an identifier when the contract detail has a value, the node is not
        // null and the node is enabled. For example, with EnvironmentalSustainability null the
        // block is skipped and nothing is assigned.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.EnvironmentalSustainability != null && Model.ContractDetail.Value.EnvironmentalSustainability.IsEnabled)
        {
          MVCViewElementNodeIdentifier innerElementIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.EnvironmentalSustainability);
          innerElementIdentifier.Name = "rdbgEnvironmentalSustainabilityValue";
          Model.ContractDetail.Value.EnvironmentalSustainability.NodeId = innerElementIdentifier;
        }
      }
    }

    /// <summary>
    /// The validation cell is created with no child collection; nothing is added to it here.
    /// </summary>
    public virtual void InitializeEnvironmentalSustainabilityRowCell3Element()
    {
      if (_trEnvironmentalSustainabilityRowTdCell3 == null)
      {
        _trEnvironmentalSustainabilityRowTdCell3 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trEnvironmentalSustainabilityRow_tdCell3",
          CssClass = "Validation",
          ParentElement = _trEnvironmentalSustainabilityRow
        };
      }
    }

    /// <summary>
    /// Creates the requirements row. Its visibility is a delegate over three model flags rather
    /// than a fixed bool. It then fills the row with a label cell, a field cell and a validation
    /// cell, in that order.
    /// </summary>
    public virtual void InitializeAcquireEnvironmentalRequirementsRowElement()
    {
      if (_trAcquireEnvironmentalRequirementsRow == null)
      {
        _trAcquireEnvironmentalRequirementsRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "trAcquireEnvironmentalRequirementsRow",
          IsVisible = new DelegateValueWrapper<bool?>(() =>
          {
            // The row is visible only when EnvironmentObligation is true,
            // EnvironmentalSustainability is true and AcquireEnvironmentalRequirements holds a
            // value. For example, obligation true with sustainability false gives false. A null
            // node or a null value at any step also falls through to false.
            if (Model.ContractDetail.Value.EnvironmentObligation != null)
            {
              bool? bValue = Model.ContractDetail.Value.EnvironmentObligation.Value;
              if (bValue.HasValue && bValue.Value)
              {
                if (Model.ContractDetail.Value.EnvironmentalSustainability != null)
                {
                  bool? bValue2 = Model.ContractDetail.Value.EnvironmentalSustainability.Value;
                  if (bValue2.HasValue && bValue2.Value)
                  {
                    if (Model.ContractDetail.Value.AcquireEnvironmentalRequirements != null)
                    {
                      // This returns HasValue and not the value itself, so an answered No keeps
                      // the row visible just as Yes does.
                      return Model.ContractDetail.Value.AcquireEnvironmentalRequirements.Value.HasValue;
                    }
                  }
                }
              }
            }
            return false;
          }),
          ParentElement = _tblContractOptionsTable
        };
        // Each cell initializer runs before its Add, so the fields passed to Add are populated.
        // The Add order sets the column order: label, field, validation.
        _trAcquireEnvironmentalRequirementsRow.Cells = new MVCViewTableCellCollection();
        InitializeAcquireEnvironmentalRequirementsRowCell1Element();
        _trAcquireEnvironmentalRequirementsRow.Cells.Add(_trAcquireEnvironmentalRequirementsRowTdCell1);
        InitializeAcquireEnvironmentalRequirementsRowCell2Element();
        _trAcquireEnvironmentalRequirementsRow.Cells.Add(_trAcquireEnvironmentalRequirementsRowTdCell2);
        InitializeAcquireEnvironmentalRequirementsRowCell3Element();
        _trAcquireEnvironmentalRequirementsRow.Cells.Add(_trAcquireEnvironmentalRequirementsRowTdCell3);
      }
    }

    /// <summary>
    /// Creates the label cell and places the requirements question label inside it.
    /// </summary>
    public virtual void InitializeAcquireEnvironmentalRequirementsRowCell1Element()
    {
      if (_trAcquireEnvironmentalRequirementsRowTdCell1 == null)
      {
        _trAcquireEnvironmentalRequirementsRowTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trAcquireEnvironmentalRequirementsRow_tdCell1",
          CssClass = "Label",
          ParentElement = _trAcquireEnvironmentalRequirementsRow
        };
        _trAcquireEnvironmentalRequirementsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeAcquireEnvironmentalRequirementsLabelElement();
        _trAcquireEnvironmentalRequirementsRowTdCell1.ChildElements.Add(_lblAcquireEnvironmentalRequirementsLabel);
      }
    }

    /// <summary>
    /// One wrapper holding the question text is shared as the label's text, title and help text.
    /// </summary>
    public virtual void InitializeAcquireEnvironmentalRequirementsLabelElement()
    {
      if (_lblAcquireEnvironmentalRequirementsLabel == null)
      {
        StringValueWrapper txtWrapper = new StringValueWrapper("Are environmental requirements included in the technical and quality specifications of the good or service to be acquired?");
        _lblAcquireEnvironmentalRequirementsLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAcquireEnvironmentalRequirementsLabel")
        {
          Controller = this,
          Id = "lblAcquireEnvironmentalRequirementsLabel",
          ParentElement = _trAcquireEnvironmentalRequirementsRowTdCell1,
          HelpText = txtWrapper,
          Title = txtWrapper,
          Text = txtWrapper,
        };
        // This branch runs only when Text is a StringFormatValueWrapper. Each of its values then
        // becomes an object with an empty index, and a value without content becomes an empty
        // string. The list is serialized into the data-sentencevalues attribute.
        if (_lblAcquireEnvironmentalRequirementsLabel.Text is StringFormatValueWrapper)
        {
          var whitespaceList = new List<object>();
          StringFormatValueWrapper stringFormatText = _lblAcquireEnvironmentalRequirementsLabel.Text as StringFormatValueWrapper;
          foreach (var textValue in stringFormatText.Values)
          {
            // textValue.HasValue decides between the real value and string.Empty, so the
            // serialized list has exactly one entry per format value.
            whitespaceList.Add(new { index = string.Empty, value = textValue.HasValue ? textValue.Value : string.Empty });
          }
          _lblAcquireEnvironmentalRequirementsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(whitespaceList);
        }
      }
    }

    /// <summary>
    /// Creates the field cell of the requirements row with the requirements radio group as its only
    /// child.
    /// </summary>
    public virtual void InitializeAcquireEnvironmentalRequirementsRowCell2Element()
    {
      if (_trAcquireEnvironmentalRequirementsRowTdCell2 == null)
      {
        _trAcquireEnvironmentalRequirementsRowTdCell2 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trAcquireEnvironmentalRequirementsRow_tdCell2",
          CssClass = "Field",
          ParentElement = _trAcquireEnvironmentalRequirementsRow
        };
        _trAcquireEnvironmentalRequirementsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeAcquireEnvironmentalRequirementsValueElement();
        _trAcquireEnvironmentalRequirementsRowTdCell2.ChildElements.Add(_rdbgAcquireEnvironmentalRequirementsValue);
      }
    }

    /// <summary>
    /// Builds the requirements yes/no group the same way as the sustainability group, only bound to
    /// the AcquireEnvironmentalRequirements node.
    /// </summary>
    public virtual void InitializeAcquireEnvironmentalRequirementsValueElement()
    {
      if (_rdbgAcquireEnvironmentalRequirementsValue == null)
      {
        const string innerValue = "";
        StringValueWrapper innerWrapper = new StringValueWrapper(innerValue);
        _rdbgAcquireEnvironmentalRequirementsValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgAcquireEnvironmentalRequirementsValueFalseText")
        {
          Controller = this,
          Id = "rdbgAcquireEnvironmentalRequirementsValue",
          Name = "rdbgAcquireEnvironmentalRequirementsValue",
          ValueNode = () => Model.ContractDetail.Value.AcquireEnvironmentalRequirements,
          IsEnabled = false,
          ParentElement = _trAcquireEnvironmentalRequirementsRowTdCell2,
          HelpText = innerWrapper,
          Title = innerWrapper,
        };
        // Like the sustainability creator, this reads Model.ContractDetail.Value directly, at
        // build time.
        _rdbgAcquireEnvironmentalRequirementsValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAcquireEnvironmentalRequirementsValue, Model.ContractDetail.Value.AcquireEnvironmentalRequirements, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgAcquireEnvironmentalRequirementsValueTrueText", "Community.Tendering.ContractDetailView.rdbgAcquireEnvironmentalRequirementsValueFalseText");
        // An identifier is assigned only for a present, enabled node. Its Name matches the group's
        // Name, which ties the model node to this element.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.AcquireEnvironmentalRequirements != null && Model.ContractDetail.Value.AcquireEnvironmentalRequirements.IsEnabled)
        {
          MVCViewElementNodeIdentifier innerElementIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.AcquireEnvironmentalRequirements);
          innerElementIdentifier.Name = "rdbgAcquireEnvironmentalRequirementsValue";
          Model.ContractDetail.Value.AcquireEnvironmentalRequirements.NodeId = innerElementIdentifier;
        }
      }
    }

    /// <summary>
    /// Creates the empty validation cell that closes the requirements row.
    /// </summary>
    public virtual void InitializeAcquireEnvironmentalRequirementsRowCell3Element()
    {
      if (_trAcquireEnvironmentalRequirementsRowTdCell3 == null)
      {
        _trAcquireEnvironmentalRequirementsRowTdCell3 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trAcquireEnvironmentalRequirementsRow_tdCell3",
          CssClass = "Validation",
          ParentElement = _trAcquireEnvironmentalRequirementsRow
        };
      }
    }
  }

  #endregion Base Class ContractDetailViewControllerGenerated
}
