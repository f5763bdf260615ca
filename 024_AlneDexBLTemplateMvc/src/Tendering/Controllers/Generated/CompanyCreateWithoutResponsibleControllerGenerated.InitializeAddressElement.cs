/*
 * Lazily builds part of a view element tree for a company form: the address text box, the third
 * cell of table row 4, and row 5 with its label, field and validation cells holding a zip code
 * label and text box. Each Initialize method creates its element only while its backing field is
 * null, so repeated calls reuse the same instance. Container methods call each child's initializer
 * and then add the resulting field to their collection. ParentElement is copied from the parent's
 * field at construction, so the parent must be built first or the child keeps a null parent. Text
 * boxes are bound to nodes under Model.Company.Value.Contact.Value, and enabled nodes are stamped
 * with an identifier naming the element.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Reports.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Reports;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Common.References;
using Fenlalio.CommonLibrary.Common.References.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;

using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
  {
    /// <summary>
    /// Builds the street address text box. Value reads Model.Company.Value.Contact.Value at
    /// construction, while ValueNode defers that same path until the lambda is invoked.
    /// </summary>
    public virtual void InitializeAddressElement()
    {
      if (_txtAddress == null)
      {
        StringValueWrapper helpTitle;

        // One empty wrapper instance is shared by HelpText and Title, so both show the same empty
        // text.
        helpTitle = new StringValueWrapper("");

        _txtAddress = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtAddress")
        {
          Controller = this,
          Id = "txtAddress",
          ValueNode = () => { return Model.Company.Value.Contact.Value.StreetAddress; },
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell2,
          Name = "txtAddress",
          HelpText = helpTitle,
          Title = helpTitle,
          Value = Model.Company.Value.Contact.Value.StreetAddress,
        };

        // Takes whatever _lblAddressGen holds at this moment, so the label must already be built
        // for the link to be non-null.
        _txtAddress.AssociatedLabel = _lblAddressGen;

        // Each nested check guards the dereference in the next one. If the company or contact is
        // missing, or the node is null or disabled, NodeId is left untouched.
        if (Model.Company.HasValue)
        {
          if (Model.Company.Value.Contact.HasValue)
          {
            if (Model.Company.Value.Contact.Value.StreetAddress != null)
            {
              if (Model.Company.Value.Contact.Value.StreetAddress.IsEnabled)
              {
                MVCViewElementNodeIdentifier associatedSubSectionId;
                // The identifier wraps the model node itself. Its Name matches the text box Name,
                // and its SentenceCode points at the label's key (lblAddressGen) rather than the
                // text box's own key.
                associatedSubSectionId = new MVCViewElementNodeIdentifier(Model.Company.Value.Contact.Value.StreetAddress);

                associatedSubSectionId.Name = "txtAddress";
                associatedSubSectionId.Label = new StringValueWrapper("Address");
                associatedSubSectionId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblAddressGen");

                Model.Company.Value.Contact.Value.StreetAddress.NodeId = associatedSubSectionId;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds row 4's validation cell. It has no child elements and no ChildElements collection is
    /// created for it.
    /// </summary>
    public virtual void InitializeContractsInformationAreaContractsInformationTableRow4Cell3Element()
    {
      if (_fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell3 == null)
      {
        _fdsContractsInformationAreaTblContractsInformationTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow4_tdCell3",
          CssClass = "Validation",
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow4,
        };
      }
    }

    /// <summary>
    /// Builds row 5 and fills its cells. The row field is assigned before the cell initializers
    /// run, so each cell's ParentElement picks up this row.
    /// </summary>
    public virtual void InitializeContractsInformationAreaContractsInformationTableRow5Element()
    {
      if (_fdsContractsInformationAreaTblContractsInformationTableTrRow5 == null)
      {
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
        {
          Controller = this,
          Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow5",
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTable,
        };

        // The collection must exist before the Add calls below. The order of the three Adds fixes
        // the column order: label, field, validation.
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5.Cells = new MVCViewTableCellCollection();

        // If a cell field was already set, its initializer returns early and the existing instance
        // is added instead.
        InitializeContractsInformationAreaContractsInformationTableRow5Cell1Element();
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5.Cells.Add(_fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1);
        InitializeContractsInformationAreaContractsInformationTableRow5Cell2Element();
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5.Cells.Add(_fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2);
        InitializeContractsInformationAreaContractsInformationTableRow5Cell3Element();
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5.Cells.Add(_fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell3);
      }
    }

    /// <summary>
    /// Builds row 5's label cell. The cell field is assigned before InitializeZipCodeGenElement
    /// runs, because the label copies it as its ParentElement.
    /// </summary>
    public virtual void InitializeContractsInformationAreaContractsInformationTableRow5Cell1Element()
    {
      if (_fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1 == null)
      {
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow5_tdCell1",
          CssClass = "Label",
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow5,
        };

        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeZipCodeGenElement();
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1.ChildElements.Add(_lblZipCodeGen);
      }
    }

    /// <summary>
    /// Builds the zip code label. AssociatedElementId "txtZipCode" matches the Id given to the text
    /// box in InitializeZipCodeElement.
    /// </summary>
    public virtual void InitializeZipCodeGenElement()
    {
      if (_lblZipCodeGen == null)
      {
        StringValueWrapper helpTitle;
        // The single "Zip Code" wrapper serves as help text, title and visible text.
        helpTitle = new StringValueWrapper("Zip Code");

        _lblZipCodeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblZipCodeGen")
        {
          Controller = this,
          Id = "lblZipCodeGen",
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell1,
          HelpText = helpTitle,
          Title = helpTitle,
          Text = helpTitle,
          AssociatedElementId = "txtZipCode",
        };

        // Extra work is done only when Text is a format wrapper. Its placeholder values are then
        // exposed to the client as a JSON data attribute.
        if (_lblZipCodeGen.Text is StringFormatValueWrapper)
        {
          List<Object> valuesList;  
            valuesList = new List<Object>();

          StringFormatValueWrapper formatValueWrapper;
          formatValueWrapper = _lblZipCodeGen.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> item in formatValueWrapper.Values)
          {
            // Each value becomes a pair with an empty key, and a value without content becomes an
            // empty string. For example, values "A" and an empty wrapper give
            // [{Key:"",Value:"A"},{Key:"",Value:""}].
            valuesList.Add(new { Key = "", Value = item.HasValue ? item.Value : "" });
          }
          _lblZipCodeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
        }
      }
    }

    /// <summary>
    /// Builds row 5's field cell. The cell field is assigned before InitializeZipCodeElement runs,
    /// so the text box gets this cell as its parent.
    /// </summary>
    public virtual void InitializeContractsInformationAreaContractsInformationTableRow5Cell2Element()
    {
      if (_fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2 == null)
      {
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow5_tdCell2",
          CssClass = "Field",
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow5,
        };

        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeZipCodeElement();
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2.ChildElements.Add(_txtZipCode);
      }
    }

    /// <summary>
    /// Builds the zip code text box the same way as the address box. The difference is MaxLength
    /// 50, applied to the rendered field.
    /// </summary>
    public virtual void InitializeZipCodeElement()
    {
      if (_txtZipCode == null)
      {
        StringValueWrapper helpTitle;

        helpTitle = new StringValueWrapper("");

        _txtZipCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtZipCode")
        {
          Controller = this,
          Id = "txtZipCode",
          ValueNode = () => { return Model.Company.Value.Contact.Value.ZipCode; },
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell2,
          Name = "txtZipCode",
          HelpText = helpTitle,
          Title = helpTitle,
          Value = Model.Company.Value.Contact.Value.ZipCode,
          MaxLength = 50,
        };

        // Together with the label's AssociatedElementId, this links label and text box in both
        // directions. It needs _lblZipCodeGen to be built first, as
        // InitializeContractsInformationAreaContractsInformationTableRow5Element arranges by
        // initializing cell 1 before cell 2.
        _txtZipCode.AssociatedLabel = _lblZipCodeGen;

        // Same guard chain as for the address: the zip code node is stamped only when the company
        // and contact exist and the node is non-null and enabled.
        if (Model.Company.HasValue)
        {
          if (Model.Company.Value.Contact.HasValue)
          {
            if (Model.Company.Value.Contact.Value.ZipCode != null)
            {
              if (Model.Company.Value.Contact.Value.ZipCode.IsEnabled)
              {
                MVCViewElementNodeIdentifier associatedSubSectionId;
                // Label "Zip Code" and the lblZipCodeGen sentence code tie this node to the label
                // text shown beside the field.
                associatedSubSectionId = new MVCViewElementNodeIdentifier(Model.Company.Value.Contact.Value.ZipCode);

                associatedSubSectionId.Name = "txtZipCode";
                associatedSubSectionId.Label = new StringValueWrapper("Zip Code");
                associatedSubSectionId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblZipCodeGen");

                Model.Company.Value.Contact.Value.ZipCode.NodeId = associatedSubSectionId;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds row 5's validation cell. Like the row 4 one it has CssClass "Validation" and no
    /// children, and it is added last so it becomes the third column.
    /// </summary>
    public virtual void InitializeContractsInformationAreaContractsInformationTableRow5Cell3Element()
    {
      if (_fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell3 == null)
      {
        _fdsContractsInformationAreaTblContractsInformationTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "fdsContractsInformationArea_tblContractsInformationTable_trRow5_tdCell3",
          CssClass = "Validation",
          ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRow5,
        };
      }
    }
  }
}
