/*
 * Builds the view-element tree for a repeater that shows one table row for each
 * responsible-for-payment-authorization entry in the contract detail model. The repeater is
 * created once and cached in a field. Its element creator runs a callback for each row index and
 * item value node, and that callback wraps a table row in a repeater element and item. Each row is
 * built top-down: the row method calls the cell methods in column order, each cell method calls
 * the method for its single label or text box, and each child gets its caller as parent. Every
 * element id carries the row index, so ids stay unique across rows, and enabled model nodes are
 * tagged with a node identifier named after the element bound to them.
 */
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Base;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Archive.Client;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Events;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
  {
    
    #region View Elements

    #region rptResponsiblesForPaymentAuthorizationRepeater

    /// <summary>
    /// Runs its body only while _rptResponsiblesForPaymentAuthorizationRepeater is null, so
    /// repeated calls keep the first repeater and its creator. ParentElement reads
    /// _tblResponsiblesForPaymentAuthorizationTable at this moment. If that table field is still
    /// null when this runs, the repeater keeps a null parent.
    /// </summary>
    public virtual void InitializeResponsiblesForPaymentAuthorizationRepeaterElement()
    {
      if (this._rptResponsiblesForPaymentAuthorizationRepeater == null)
      {
        // ValueNode is a lambda, so the collection is looked up again each time it is evaluated
        // rather than captured here.
        var element = new MVCViewRepeater(null) { Controller = this, Id = "rptResponsiblesForPaymentAuthorizationRepeater", ValueNode = () => (Model.ContractDetail).Value.ResponsiblesForPaymentAuthorization, ParentElement = this._tblResponsiblesForPaymentAuthorizationTable };
        // The field is set before the creator is built. The row callback reads this field when it
        // is invoked, so each repeater element it creates links back to this repeater.
        this._rptResponsiblesForPaymentAuthorizationRepeater = element;
        // Unlike ValueNode above, the collection passed to the creator is evaluated once, now. The
        // callback receives a zero-or-greater row index and the item's value node and returns one
        // repeater element per row.
        var createItemComplexCellContainers = new MVCViewRepeaterValueNodeElementsCreator<ResponsibleForPaymentAuthorizationModelValueNode, ResponsibleForPaymentAuthorizationModel>((Model.ContractDetail).Value.ResponsiblesForPaymentAuthorization, (int rowIdxResponsiblesForPaymentAuthorizationRepeater, ResponsibleForPaymentAuthorizationModelValueNode item) =>
        {
          // Each row gets its own repeater element holding exactly one item, and the item's parent
          // is set and it is added to Items so the link runs both ways.
          var repeaterElement = new MVCViewRepeaterElement(_rptResponsiblesForPaymentAuthorizationRepeater, rowIdxResponsiblesForPaymentAuthorizationRepeater, null) { Controller = this };
          var repeaterItemElement = new MVCViewRepeaterElementItem(repeaterElement ,null);
          repeaterItemElement.ParentElement = repeaterElement;
          repeaterElement.Items.Add(repeaterItemElement);

          // The row is parented to the repeater item, not to the repeater. The row index is passed
          // down so every nested element id can include it.
          var trTableRowElement = InitializeResponsibleForPaymentAuthorizationRowElement(repeaterItemElement, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
          repeaterItemElement.Elements.Add(trTableRowElement);
          return repeaterElement;
        });
        this._rptResponsiblesForPaymentAuthorizationRepeater.ElementCreator = createItemComplexCellContainers;
        // A node identifier is attached only when contract detail has a value, the collection node
        // is non-null and it is enabled. In any other case the node's NodeId is left as it was.
        if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.ResponsiblesForPaymentAuthorization != null && this.Model.ContractDetail.Value.ResponsiblesForPaymentAuthorization.IsEnabled)
        {
          var nodeId = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.ResponsiblesForPaymentAuthorization);
          // The identifier name equals the repeater Id, which ties the model node to the element
          // that displays it.
          nodeId.Name = "rptResponsiblesForPaymentAuthorizationRepeater";
          this.Model.ContractDetail.Value.ResponsiblesForPaymentAuthorization.NodeId = nodeId;
        }
      }
    }

    public virtual MVCViewTableRow InitializeResponsibleForPaymentAuthorizationRowElement(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The id takes the row index, so row 2 gets "trResponsibleForPaymentAuthorizationRow_2". The
      // cell ids below extend this prefix.
      var trTableRow = new MVCViewTableRow(null) { Controller = this,   Id= string.Format("trResponsibleForPaymentAuthorizationRow_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater), ParentElement = parent};
      
      // Each call starts a fresh cell collection. The seven cells are added in numeric order, and
      // that order is the column order of the rendered row.
      trTableRow.Cells = new MVCViewTableCellCollection();
      var tdTableRowCell1 = InitializeResponsibleForPaymentAuthorizationRowCell1Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell1);

      var tdTableRowCell2 = InitializeResponsibleForPaymentAuthorizationRowCell2Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell2);

      var tdTableRowCell3 = InitializeResponsibleForPaymentAuthorizationRowCell3Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell3);

      var tdTableRowCell4 = InitializeResponsibleForPaymentAuthorizationRowCell4Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell4);

      var tdTableRowCell5 = InitializeResponsibleForPaymentAuthorizationRowCell5Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell5);

      var tdTableRowCell6 = InitializeResponsibleForPaymentAuthorizationRowCell6Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell6);

      var tdTableRowCell7 = InitializeResponsibleForPaymentAuthorizationRowCell7Element(trTableRow, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      trTableRow.Cells.Add(tdTableRowCell7);

      return trTableRow;
    }

    public virtual MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell1Element(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The first column is a label cell at 16% width. For row 0 its id is
      // "trResponsibleForPaymentAuthorizationRow_0_tdCell1".
      var tdTableRowCell = new MVCViewTableCell(null) { Controller = this,Id= string.Format("trResponsibleForPaymentAuthorizationRow_{0}_tdCell1", rowIdxResponsiblesForPaymentAuthorizationRepeater),  CssClass = "Label", Width = new System.Web.UI.WebControls.Unit("16%"), ParentElement = parent  };
      
      tdTableRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var lblTableRowCell1Label = InitializeResponsibleForPaymentAuthorizationLabelElement(tdTableRowCell, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      tdTableRowCell.ChildElements.Add(lblTableRowCell1Label);

      return tdTableRowCell;
    }

    public virtual MVCViewLabel InitializeResponsibleForPaymentAuthorizationLabelElement(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // One wrapper instance serves as Text, HelpText and Title, so all three show the same
      // caption.
      var labelText = new StringValueWrapper("Responsible For Payment Authorization");
      var lblTableRowCell1Label = new MVCViewLabel("Community.Tendering.ContractDetailView.lblResponsibleForPaymentAuthorizationLabel@") { Controller = this, HelpText = labelText, Id= string.Format("lblResponsibleForPaymentAuthorizationLabel_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater), ParentElement =parent , Text = labelText, Title = labelText  };
      // The attribute is written only when the label text is a format wrapper. With the plain
      // wrapper created above, the label gets no data-sentencevalues attribute.
      if (lblTableRowCell1Label.Text is StringFormatValueWrapper)
      {
        var datasentencevalues = new List<object>();
        var datasentencevaluesValue = ((StringFormatValueWrapper)lblTableRowCell1Label.Text);
        foreach (var sv in datasentencevaluesValue.Values)
        {
          // Each format value becomes an entry whose name is always empty. A value without
          // HasValue is written as an empty string, so the list keeps one entry per value, in
          // order.
          datasentencevalues.Add(new
          {
            name = string.Empty,
            value = sv.HasValue ? sv.Value : string.Empty,
          });
        }
        // The list is serialized for an HTML attribute and stored under data-sentencevalues,
        // replacing any earlier value for that key.
        lblTableRowCell1Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(datasentencevalues);
      }
      return lblTableRowCell1Label;
    }

    public virtual MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell2Element(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The second column holds the name text box, uses the Field class and is 14% wide.
      var tdTableRowCell = new MVCViewTableCell(null) { Controller = this, Id = string.Format("trResponsibleForPaymentAuthorizationRow_{0}_tdCell2", rowIdxResponsiblesForPaymentAuthorizationRepeater), CssClass = "Field", Width = new System.Web.UI.WebControls.Unit("14%"), ParentElement = parent };

      tdTableRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var txtTableRowCell2TextBox = InitializeResponsibleForPaymentAuthorizationNameTextBoxElement(tdTableRowCell, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      tdTableRowCell.ChildElements.Add(txtTableRowCell2TextBox);

      return tdTableRowCell;
    }

    public virtual MVCViewTextBox InitializeResponsibleForPaymentAuthorizationNameTextBoxElement(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The empty wrapper gives the text box a blank HelpText and Title.
      var emptyText = new StringValueWrapper("");
      // The box is created with IsEnabled false, so it shows the name without taking input. Id and
      // Name are the same indexed string. Value takes item.Value.Name now, while the ValueNode
      // lambda looks it up again on each evaluation. MaxLength is 100.
      var txtTableRowCell2TextBox = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtResponsibleForPaymentAuthorizationNameTextBox@") { Controller = this, Id= string.Format("txtResponsibleForPaymentAuthorizationNameTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater), Name = string.Format("txtResponsibleForPaymentAuthorizationNameTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater), ValueNode = () => item.Value.Name, IsEnabled = false, ParentElement = parent, HelpText = emptyText, Title = emptyText, Value = item.Value.Name, MaxLength = 100};

      // This follows the repeater's guard: the name node is tagged only when the item has a value
      // and its Name node exists and is enabled.
      if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
      {
        var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
        // The identifier name repeats the text box Id and Name for the same row index, matching
        // the model node to its input.
        nodeId.Name = string.Format("txtResponsibleForPaymentAuthorizationNameTextBox_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater);
        item.Value.Name.NodeId = nodeId;
      }
      return txtTableRowCell2TextBox;
    }

    public virtual MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell3Element(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The third column is a Label-class cell at 14% width whose id ends in _tdCell3.
      var tdTableRowCell = new MVCViewTableCell(null) { Controller = this, Id = string.Format("trResponsibleForPaymentAuthorizationRow_{0}_tdCell3", rowIdxResponsiblesForPaymentAuthorizationRepeater), CssClass = "Label", Width = new System.Web.UI.WebControls.Unit("14%"), ParentElement = parent  };

      tdTableRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var lblTableRowCell3Label = InitializeResponsibleForPaymentAuthorizationTypeOfDocumentLabelElement(tdTableRowCell, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      tdTableRowCell.ChildElements.Add(lblTableRowCell3Label);

      return tdTableRowCell;
    }

    public virtual MVCViewLabel InitializeResponsibleForPaymentAuthorizationTypeOfDocumentLabelElement(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The caption wrapper is shared by Text, HelpText and Title, as in the first label.
      var labelText = new StringValueWrapper("Type of Document");
      var lblTableRowCell3Label = new MVCViewLabel("Community.Tendering.ContractDetailView.lblResponsibleForPaymentAuthorizationTypeOfDocumentLabel@") { Controller = this, HelpText = labelText, Id = string.Format("lblResponsibleForPaymentAuthorizationTypeOfDocumentLabel_{0}", rowIdxResponsiblesForPaymentAuthorizationRepeater), ParentElement =parent , Text = labelText, Title = labelText  };
      // The same data-sentencevalues export as the first label applies here, and it runs only for
      // format wrapper text.
      if (lblTableRowCell3Label.Text is StringFormatValueWrapper)
      {
        var datasentencevalues = new List<object>();
        var datasentencevaluesValue = ((StringFormatValueWrapper)lblTableRowCell3Label.Text);
        foreach (var sv in datasentencevaluesValue.Values)
        {
          // Each entry has an empty name, and a missing value is written as an empty string.
          datasentencevalues.Add(new
          {
            name = string.Empty,
            value = sv.HasValue ? sv.Value : string.Empty,
          });
        }
        lblTableRowCell3Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(datasentencevalues);
      }
      return lblTableRowCell3Label;
    }

    public virtual MVCViewTableCell InitializeResponsibleForPaymentAuthorizationRowCell4Element(MVCViewElement parent, ResponsibleForPaymentAuthorizationModelValueNode item, int rowIdxResponsiblesForPaymentAuthorizationRepeater)
    {
      // The fourth column is a Field-class cell at 14% width whose id ends in _tdCell4.
      var tdTableRowCell = new MVCViewTableCell(null) { Controller = this, Id= string.Format("trResponsibleForPaymentAuthorizationRow_{0}_tdCell4", rowIdxResponsiblesForPaymentAuthorizationRepeater), CssClass = "Field", Width = new System.Web.UI.WebControls.Unit("14%"), ParentElement = parent  };

      tdTableRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // The type-of-document text box is built with this cell as parent and the row index for its
      // ids, and it is the cell's only child.
      var txtTableRowCell4TextBox = InitializeResponsibleForPaymentAuthorizationTypeOfDocumentTextBoxElement(tdTableRowCell, item, rowIdxResponsiblesForPaymentAuthorizationRepeater);
      tdTableRowCell.ChildElements.Add(txtTableRowCell4TextBox);

      return tdTableRowCell;
    }
    #endregion
    #endregion
  }
}
