/*
 * Builds part of a controller's tree of view elements for a contract dossier summary table: the
 * validation cell of the public operation row, the whole legal framework row, and the procurement
 * profile row with its first cell and label. Each Initialize method runs its body only while its
 * backing field is null. It creates the element with this controller, an HTML id and its parent
 * field, fills its Cells or ChildElements collection by calling the child initializers, then
 * registers the element by key through AddViewElementInstance. A parent field must be assigned
 * before its children are initialized, because each child copies the parent reference when it is
 * constructed. Text that is a StringFormatValueWrapper is also written as JSON into a
 * data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel>
{
    /// <summary>
    /// Creates the span in the public operation row's second cell. ParentElement copies the current
    /// value of the cell field, so the cell must already exist when this runs; otherwise the span
    /// keeps a null parent.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTablePublicOperationRowCell2PublicOperationElement()
    {
        // Because of the null guard, repeated calls create the span and register it only once per
        // controller instance.
        if(this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation == null)
        {
            this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation = new MVCViewSpan(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trPublicOperationRow_tdCell2_spnPublicOperation",
                ParentElement = this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2,
            };
    
            // Text gets the model's wrapper only when it reports a value; otherwise Text is null,
            // and the StringFormatValueWrapper check below then fails.
            this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation.Text = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName : null;
            // The data-sentencevalues attribute is added only when the model supplies the format
            // subtype of the wrapper.
            if(this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatWrapper = this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation.Text as StringFormatValueWrapper;
                // Each format value becomes a Template/Value pair with an empty template, and an
                // unset value becomes an empty string. For example, the values "A" and an unset
                // value give [{Template:"",Value:"A"},{Template:"",Value:""}].
                foreach(var value in stringFormatWrapper.Values)
                    sentenceValues.Add(new { Template = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                // The list is serialized through the library's helper for HTML attributes and
                // stored on the element's Attributes.
                this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is registered under this key, which other code can use to look up this
            // element.
            this.AddViewElementInstance("ContractDossierSummaryTablePublicOperationRowCell2PublicOperation", this._tblContractDossierSummaryTableTrPublicOperationRowTdCell2SpnPublicOperation);
        }
    }
    /// <summary>
    /// Validation cell of the public operation row. Here it gets only its id, the "Validation" CSS
    /// class and its row as parent, with no children.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTablePublicOperationRowCell3Element()
    {
        if (this._tblContractDossierSummaryTableTrPublicOperationRowTdCell3 == null)
        {
            this._tblContractDossierSummaryTableTrPublicOperationRowTdCell3 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trPublicOperationRow_tdCell3",
                CssClass = "Validation",
                ParentElement = this._tblContractDossierSummaryTableTrPublicOperationRow,
            };
    
            this.AddViewElementInstance("ContractDossierSummaryTablePublicOperationRowCell3", this._tblContractDossierSummaryTableTrPublicOperationRowTdCell3);
        }
    }
    /// <summary>
    /// Builds the legal framework row and its three cells, in the same pattern as the other rows.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTableLegalFrameworkRowElement()
    {
        if(this._tblContractDossierSummaryTableTrLegalFrameworkRow == null)
        {
            this._tblContractDossierSummaryTableTrLegalFrameworkRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trLegalFrameworkRow",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.LegalFrameworkName.IsVisible),
                ParentElement = this._tblContractDossierSummaryTable,
            };
            // The collection must exist before the cells are added. The order of the Add calls
            // sets the order of the cells: label, field, validation.
            this._tblContractDossierSummaryTableTrLegalFrameworkRow.Cells = new MVCViewTableCellCollection();
            // The row field is assigned above, so each cell created from here gets this row as its
            // ParentElement.
            this.InitializeContractDossierSummaryTableLegalFrameworkRowCell1Element();
            this._tblContractDossierSummaryTableTrLegalFrameworkRow.Cells.Add(this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1);
            this.InitializeContractDossierSummaryTableLegalFrameworkRowCell2Element();
            this._tblContractDossierSummaryTableTrLegalFrameworkRow.Cells.Add(this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2);
            this.InitializeContractDossierSummaryTableLegalFrameworkRowCell3Element();
            this._tblContractDossierSummaryTableTrLegalFrameworkRow.Cells.Add(this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell3);
            this.AddViewElementInstance("ContractDossierSummaryTableLegalFrameworkRow", this._tblContractDossierSummaryTableTrLegalFrameworkRow);
        }
    }
    /// <summary>
    /// Label cell of the legal framework row, with the "Label" CSS class, holding the label
    /// element.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTableLegalFrameworkRowCell1Element()
    {
        if(this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1 == null)
        {
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trLegalFrameworkRow_tdCell1",
                CssClass = "Label",
                ParentElement = this._tblContractDossierSummaryTableTrLegalFrameworkRow,
            };
            // The child collection is created before the label initializer runs and the label is
            // added, because the label copies this cell as its parent.
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeLegalFrameworkGenElement();
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1.ChildElements.Add(this._lblLegalFrameworkGen);
            this.AddViewElementInstance("ContractDossierSummaryTableLegalFrameworkRowCell1", this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1);
        }
    }
    public virtual void InitializeLegalFrameworkGenElement()
    {
        if(this._lblLegalFrameworkGen == null)
        {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // caption.
            var helpText = new StringValueWrapper(@"Legal Framework: ");
            // The constructor argument is a dotted key naming this label.
            this._lblLegalFrameworkGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblLegalFrameworkGen")
            {
                Controller = this,
                Id = "lblLegalFrameworkGen",
                ParentElement = this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell1,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
            };
            // The same sentence-values step as for the public operation span, applied to the
            // label's Text.
            if(this._lblLegalFrameworkGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatWrapper = this._lblLegalFrameworkGen.Text as StringFormatValueWrapper;
                foreach(var value in stringFormatWrapper.Values)
                    sentenceValues.Add(new { Template = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                this._lblLegalFrameworkGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            this.AddViewElementInstance("LegalFrameworkGen", this._lblLegalFrameworkGen);
        }
    }
    /// <summary>
    /// Field cell of the legal framework row, with the "Field" CSS class, holding the text box.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTableLegalFrameworkRowCell2Element()
    {
        if(this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2 == null)
        {
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trLegalFrameworkRow_tdCell2",
                CssClass = "Field",
                ParentElement = this._tblContractDossierSummaryTableTrLegalFrameworkRow,
            };
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeLegalFrameworkNameElement();
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2.ChildElements.Add(this._txtLegalFrameworkName);
            this.AddViewElementInstance("ContractDossierSummaryTableLegalFrameworkRowCell2", this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2);
        }
    }
    /// <summary>
    /// Creates the disabled text box that shows the legal framework name.
    /// </summary>
    public virtual void InitializeLegalFrameworkNameElement()
    {
        if(this._txtLegalFrameworkName == null)
        {
            // As with the label, one wrapper is shared by HelpText and Title; no Text is set on a
            // text box.
            var helpText = new StringValueWrapper(@"");
            this._txtLegalFrameworkName = new MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtLegalFrameworkName")
            {
                Controller = this,
                Id = "txtLegalFrameworkName",
                Name = "txtLegalFrameworkName",
                ValueNode = () => Model.LegalFrameworkName,
                IsEnabled = false,
                ParentElement = this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell2,
                HelpText = helpText,
                Title = helpText,
            };
            this._txtLegalFrameworkName.Value = Model.LegalFrameworkName;
            // ReferenceEquals tests for a null node without going through any == overload on the
            // node type. The identifier is attached only to a node that exists and is enabled in
            // the model.
            if(!ReferenceEquals(this.Model.LegalFrameworkName, null) && this.Model.LegalFrameworkName.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.LegalFrameworkName);
                // The identifier's name matches the text box's Name of the same string.
                nodeId.Name = "txtLegalFrameworkName";//Need to have the names to properly map control
                // Storing the identifier on the model node ties the node to this control.
                this.Model.LegalFrameworkName.NodeId = nodeId;
            }
            this.AddViewElementInstance("LegalFrameworkName", this._txtLegalFrameworkName);
        }
    }
    /// <summary>
    /// Validation cell of the legal framework row. Like the public operation one, it has no
    /// children and only the "Validation" CSS class.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTableLegalFrameworkRowCell3Element()
    {
        if (this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell3 == null)
        {
            this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell3 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trLegalFrameworkRow_tdCell3",
                CssClass = "Validation",
                ParentElement = this._tblContractDossierSummaryTableTrLegalFrameworkRow,
            };
    
            this.AddViewElementInstance("ContractDossierSummaryTableLegalFrameworkRowCell3", this._tblContractDossierSummaryTableTrLegalFrameworkRowTdCell3);
        }
    }
    /// <summary>
    /// Builds the procurement profile row. Unlike the legal framework row, it sets no IsVisible
    /// here.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTableProcurementProfileRowElement()
    {
        if(this._tblContractDossierSummaryTableTrProcurementProfileRow == null)
        {
            this._tblContractDossierSummaryTableTrProcurementProfileRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trProcurementProfileRow",
                ParentElement = this._tblContractDossierSummaryTable,
            };
            // Cells are added in the order label, field, validation. Each initializer runs after
            // the row field is assigned, so the cells get this row as parent.
            this._tblContractDossierSummaryTableTrProcurementProfileRow.Cells = new MVCViewTableCellCollection();
            this.InitializeContractDossierSummaryTableProcurementProfileRowCell1Element();
            this._tblContractDossierSummaryTableTrProcurementProfileRow.Cells.Add(this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1);
            this.InitializeContractDossierSummaryTableProcurementProfileRowCell2Element();
            this._tblContractDossierSummaryTableTrProcurementProfileRow.Cells.Add(this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell2);
            this.InitializeContractDossierSummaryTableProcurementProfileRowCell3Element();
            this._tblContractDossierSummaryTableTrProcurementProfileRow.Cells.Add(this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell3);
            this.AddViewElementInstance("ContractDossierSummaryTableProcurementProfileRow", this._tblContractDossierSummaryTableTrProcurementProfileRow);
        }
    }
    /// <summary>
    /// Label cell of the procurement profile row, with the "Label" CSS class. It creates its child
    /// collection before the label so the label copies this cell as parent.
    /// </summary>
    public virtual void InitializeContractDossierSummaryTableProcurementProfileRowCell1Element()
    {
        if(this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1 == null)
        {
            this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tblContractDossierSummaryTable_trProcurementProfileRow_tdCell1",
                CssClass = "Label",
                ParentElement = this._tblContractDossierSummaryTableTrProcurementProfileRow,
            };
            this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeEProcurementProfileGenElement();
            this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1.ChildElements.Add(this._lblEProcurementProfileGen);
            this.AddViewElementInstance("ContractDossierSummaryTableProcurementProfileRowCell1", this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1);
        }
    }
    /// <summary>
    /// Creates the caption label of the procurement profile row in the same way as the legal
    /// framework label, with a key-based constructor argument and one shared wrapper.
    /// </summary>
    public virtual void InitializeEProcurementProfileGenElement()
    {
        if(this._lblEProcurementProfileGen == null)
        {
            // One wrapper is shared by HelpText, Title and Text, so a change to this caption
            // reaches all three.
            var helpText = new StringValueWrapper(@"E-Procurement Profile: ");
            this._lblEProcurementProfileGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblEProcurementProfileGen")
            {
                Controller = this,
                Id = "lblEProcurementProfileGen",
                ParentElement = this._tblContractDossierSummaryTableTrProcurementProfileRowTdCell1,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
            };
            // The sentence-values step runs only if Text is a StringFormatValueWrapper.
            if(this._lblEProcurementProfileGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatWrapper = this._lblEProcurementProfileGen.Text as StringFormatValueWrapper;
                foreach(var value in stringFormatWrapper.Values)
                    sentenceValues.Add(new { Template = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                this._lblEProcurementProfileGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Registration under "EProcurementProfileGen" happens once, inside the null guard,
            // like every other element here.
            this.AddViewElementInstance("EProcurementProfileGen", this._lblEProcurementProfileGen);
        }
    }
}
}
