/*
 * Builds, on first request, part of the procedure edit form's view tree: the second and third
 * cells of the first reference row with its text box, and the owner table with its row, label cell
 * and field cell. Each Initialize method only acts while its backing field is null: it creates the
 * element, binds it to this controller, sets id, CSS class and parent, builds its children, and
 * registers it under a string key. A parent stores its own field before it calls a child's
 * initializer, so the child picks up that parent as its ParentElement. Because every method is
 * guarded, calling any of them again returns without rebuilding or re-registering.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
  {
    /// <summary>
    /// These protected fields cache the built elements and double as the "already built" flags that
    /// every Initialize method tests; setting one back to null lets the matching method build and
    /// register a fresh element.
    /// </summary>
    protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1 = null;
    protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2 = null;
    protected MVCViewTextBox _txtRequestInformation_Field = null;
    protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3 = null;
    protected MVCViewTable _fdsAuctionDetailsFieldSetTblEAuctionOwner_Container = null;
    protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1 = null;
    protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1 = null;
    protected MVCViewLabel _lblEauctionOwner_Label = null;
    protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2 = null;
    protected MVCViewTextBox _txtEauctionOwner_Field = null;
    protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell3 = null;

    /// <summary>
    /// Builds the field cell of the reference row and places the request information text box
    /// inside it.
    /// </summary>
    public virtual void InitializeAuctionDetailsFieldSetReference_ContainerRow1Cell2Element()
    {
      if (this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2 == null)
      {
        // The field is assigned before the child initializer runs, so the text box built there
        // reads this cell as its parent.
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2 = new MVCViewTableCell((string) null);
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2.Controller = (MVCControllerBase) this;
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblReference_Container_trRow1_tdCell2";
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2.CssClass = "Field";
        // The parent is whatever the row field holds right now; if the row has not been assigned
        // yet, ParentElement stays null.
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2.ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1;
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The child must be built before the Add on the next line; otherwise a null would be added
        // when the text box field was still unset.
        this.InitializeRequestInformation_FieldElement();
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2.ChildElements.Add((MVCViewElement) this._txtRequestInformation_Field);
        // The key differs from the Id; the Id is the element id set above, while this key is the
        // name the element is registered under on the controller.
        this.AddViewElementInstance("AuctionDetailsFieldSetReference_ContainerRow1Cell2", (IMVCViewElement) this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2);
      }
    }

    /// <summary>
    /// Builds the text box bound to the current request's procedure identifier, limited to 50
    /// characters.
    /// </summary>
    public virtual void InitializeRequestInformation_FieldElement()
    {
      if (this._txtRequestInformation_Field == null)
      {
        // One wrapper instance, holding an empty string, is shared by HelpText and Title.
        StringValueWrapper stringValueWrapper = new StringValueWrapper("");
        this._txtRequestInformation_Field = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtRequestInformation_Field")
        {
          Controller = (MVCControllerBase) this,
          Id = "txtRequestInformation_Field",
          Name = "txtRequestInformation_Field",
          ValueNode = (Func<INode>) (() => (INode) this.Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier),
          CssClass = "Field Width60 AlignLeft",
          ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell2,
          HelpText = (IValueWrapper<string>) stringValueWrapper,
          Title = (IValueWrapper<string>) stringValueWrapper,
          Value = (IValueWrapper<string>) this.Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier,
          MaxLength = new int?(50)
        };
        // The node id is attached only when the request has a value, its identifier node exists
        // and the node is enabled; a disabled or missing node is left without a link to this
        // input.
        if (this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier != null && this.Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier.IsEnabled)
        {
          // The identifier wraps the model node and carries the same name as the text box, tying
          // the posted form field back to that node.
          MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode) this.Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier);
          elementNodeIdentifier.Name = "txtRequestInformation_Field";
          this.Model.CurrentEAuctionRequest.Value.ProcedureRequestUniqueIdentifier.NodeId = (INodeIdentifier) elementNodeIdentifier;
        }
        this.AddViewElementInstance("RequestInformation_Field", (IMVCViewElement) this._txtRequestInformation_Field);
      }
    }

    /// <summary>
    /// Builds the third cell of the reference row, styled as a validation cell; unlike the other
    /// cells here it is given no ChildElements collection and no children.
    /// </summary>
    public virtual void InitializeAuctionDetailsFieldSetReference_ContainerRow1Cell3Element()
    {
      if (this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3 == null)
      {
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3 = new MVCViewTableCell((string) null);
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3.Controller = (MVCControllerBase) this;
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblReference_Container_trRow1_tdCell3";
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3.CssClass = "Validation";
        this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3.ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1;
        this.AddViewElementInstance("AuctionDetailsFieldSetReference_ContainerRow1Cell3", (IMVCViewElement) this._fdsAuctionDetailsFieldSetTblReference_ContainerTrRow1TdCell3);
      }
    }

    /// <summary>
    /// Builds the owner table inside the auction details field set and fills it with its single
    /// row.
    /// </summary>
    public virtual void InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerElement()
    {
      if (this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container == null)
      {
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container = new MVCViewTable((string) null);
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container.Controller = (MVCControllerBase) this;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container.Id = "fdsAuctionDetailsFieldSet_tblEAuctionOwner_Container";
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container.CssClass = "Form";
        // The parent is taken from the field set field as it stands at this moment.
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container.ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSet;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The row is built, with all its cells, before it is added to the table's children.
        this.InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Element();
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container.ChildElements.Add((MVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1);
        this.AddViewElementInstance("AuctionDetailsFieldSetEAuctionOwner_Container", (IMVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container);
      }
    }

    /// <summary>
    /// Builds the owner row and its three cells in order: label, field, validation.
    /// </summary>
    public virtual void InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Element()
    {
      if (this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1 == null)
      {
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1 = new MVCViewTableRow((string) null);
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.Controller = (MVCControllerBase) this;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.Id = "fdsAuctionDetailsFieldSet_tblEAuctionOwner_Container_trRow1";
        // The visibility lambda is not run here; each time it is invoked it reads the current
        // user's display name visibility, so the row shows or hides with that model flag.
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.IsVisible = (IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() => this.Model.CurrentUser.Value.DisplayName.IsVisible));
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_Container;
        // Rows hold their cells in Cells rather than ChildElements; each cell is built just before
        // it is added, which keeps the label, field, validation order.
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
        this.InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell1Element();
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1);
        this.InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell2Element();
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2);
        this.InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell3Element();
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell3);
        this.AddViewElementInstance("AuctionDetailsFieldSetEAuctionOwner_ContainerRow1", (IMVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1);
      }
    }

    /// <summary>
    /// Builds the label cell of the owner row and places the owner label in it.
    /// </summary>
    public virtual void InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell1Element()
    {
      if (this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1 == null)
      {
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1 = new MVCViewTableCell((string) null);
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1.Controller = (MVCControllerBase) this;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblEAuctionOwner_Container_trRow1_tdCell1";
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1.CssClass = "Label";
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1.ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeEauctionOwner_LabelElement();
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1.ChildElements.Add((MVCViewElement) this._lblEauctionOwner_Label);
        this.AddViewElementInstance("AuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell1", (IMVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1);
      }
    }

    /// <summary>
    /// Builds the owner label, with one wrapper holding the fixed English text used for help text,
    /// title and text.
    /// </summary>
    public virtual void InitializeEauctionOwner_LabelElement()
    {
      if (this._lblEauctionOwner_Label == null)
      {
        StringValueWrapper stringValueWrapper = new StringValueWrapper("eAuction owner");
        this._lblEauctionOwner_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblEauctionOwner_Label")
        {
          Controller = (MVCControllerBase) this,
          Id = "lblEauctionOwner_Label",
          ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell1,
          HelpText = (IValueWrapper<string>) stringValueWrapper,
          Title = (IValueWrapper<string>) stringValueWrapper,
          Text = (IValueWrapper<string>) stringValueWrapper
        };
        // The sentence values attribute is written only when the label text is a format wrapper;
        // otherwise the label gets no extra attribute.
        if (this._lblEauctionOwner_Label.Text is StringFormatValueWrapper)
        {
          List<object> list = new List<object>();
          // Each format value becomes an entry whose id is empty and whose text is the value, or
          // empty when the value is missing; for example values "A" and a missing one give two
          // entries with texts "A" and "".
          foreach (IValueWrapper<string> result in (this._lblEauctionOwner_Label.Text as StringFormatValueWrapper).Values)
            list.Add((object) new
            {
              id = string.Empty,
              text = result.HasValue ? result.Value : string.Empty
            });
          // The list is serialized through the JSON helper's HTML attribute method and stored
          // under the data-sentencevalues attribute.
          this._lblEauctionOwner_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
        }
        this.AddViewElementInstance("EauctionOwner_Label", (IMVCViewElement) this._lblEauctionOwner_Label);
      }
    }

    /// <summary>
    /// Builds the field cell of the owner row and places the owner text box in it.
    /// </summary>
    public virtual void InitializeAuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell2Element()
    {
      if (this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2 == null)
      {
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2 = new MVCViewTableCell((string) null);
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2.Controller = (MVCControllerBase) this;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblEAuctionOwner_Container_trRow1_tdCell2";
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2.CssClass = "Field";
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2.ParentElement = (MVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1;
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // As in the other cells, the text box is built first so the Add below does not receive a
        // null field.
        this.InitializeEauctionOwner_FieldElement();
        this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2.ChildElements.Add((MVCViewElement) this._txtEauctionOwner_Field);
        this.AddViewElementInstance("AuctionDetailsFieldSetEAuctionOwner_ContainerRow1Cell2", (IMVCViewElement) this._fdsAuctionDetailsFieldSetTblEAuctionOwner_ContainerTrRow1TdCell2);
      }
    }
  }
}
