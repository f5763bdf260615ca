/*
 * Builds, on demand, the view elements for two rows of the procedure edit screen's identification
 * table: the procedure purpose row (its select and validation cell) and the contract scope row
 * (label, select field and validation cell). Each Initialize method creates its element only while
 * its backing field is null, links it to this controller and a parent element, and registers it by
 * name through AddViewElementInstance, so a second call does nothing. Row and cell initializers
 * first create their child collection, then call each child initializer in order and add the
 * resulting field. Calling a row initializer therefore builds that row's whole subtree. Bound
 * elements read their value and visibility through delegates over Model.CurrentDossier cast to
 * BuyerDossierModelGenerated.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;





using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.DataSheetManager;

using AlneDex.Archive.Client;

using AlneDex.Mvc.Marketplace.Tendering;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// The view element row _trProcedurePurposeRow.
        /// </summary>
        protected MVCViewTableRow _trProcedurePurposeRow;

        /// <summary>
        /// The view row table cell _trProcedurePurposeRowTdCell2.
        /// </summary>
        protected MVCViewTableCell _trProcedurePurposeRowTdCell2;

        /// <summary>
        /// The view element select _selProcedurePurposeP2Gen.
        /// </summary>
        protected MVCViewSelect _selProcedurePurposeP2Gen;

        /// <summary>
        /// The view row table cell _trProcedurePurposeRowTdCell3.
        /// </summary>
        protected MVCViewTableCell _trProcedurePurposeRowTdCell3;

        /// <summary>
        /// The view element row _trContractScopeRow.
        /// </summary>
        protected MVCViewTableRow _trContractScopeRow;

        /// <summary>
        /// The view row table cell _trContractScopeRowTdCell1.
        /// </summary>
        protected MVCViewTableCell _trContractScopeRowTdCell1;

        /// <summary>
        /// The view element label _lblContractScopeGen.
        /// </summary>
        protected MVCViewLabel _lblContractScopeGen;

        /// <summary>
        /// The view row table cell _trContractScopeRowTdCell2.
        /// </summary>
        protected MVCViewTableCell _trContractScopeRowTdCell2;

        /// <summary>
        /// The view element select _selContractScopeP2Gen.
        /// </summary>
        protected MVCViewSelect _selContractScopeP2Gen;

        /// <summary>
        /// The view row table cell _trContractScopeRowTdCell3.
        /// </summary>
        protected MVCViewTableCell _trContractScopeRowTdCell3;



        /// <summary>
        /// Initializes the ProcedurePurposeP2Gen element of the ProcedureEdit element.
        /// </summary>
        public virtual void InitializeProcedurePurposeP2GenElement()
        {
            // The null check makes this initializer idempotent, so the select is built and
            // registered only once even if several parents ask for it.
            if (_selProcedurePurposeP2Gen == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title, so the select
                // gets no tooltip text.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a delegate, so the dossier is read when the framework evaluates it,
                // not now. The cast throws InvalidCastException if the current dossier is not a
                // BuyerDossierModelGenerated. Each option's resource key appends the enum name to
                // the screen code registered below. Its submitted value is the underlying integer,
                // so a member with underlying value 3 posts "3". It is marked selected only when
                // the dossier has a purpose equal to that item.
                _selProcedurePurposeP2Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selProcedurePurposeP2Gen")
                { 
                    Controller = this, 
                    Id = "selProcedurePurposeP2Gen", 
                    Name = "selProcedurePurposeP2Gen", 
                    ValueNode = () =>  ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose, 
                    ParentElement = _trProcedurePurposeRowTdCell2, 
                    HelpText = helpText, 
                    Title = helpText, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Yes, 
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<ProcedurePurposeValueNode, ProcedurePurposeDataContract?>(this.Model.ProcedurePurposes, itemProcedurePurpose => new MVCViewOption(@"Marketplace.Tendering.ProcedurePurpose." + itemProcedurePurpose.Value.ToString()) { Text = new StringValueWrapper(itemProcedurePurpose.Value.ToString()), Value = new StringValueWrapper(((int)itemProcedurePurpose.Value.Value).ToString()), Selected = ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose.HasValue && ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose.Value.Equals(itemProcedurePurpose.Value) })
                };
                // Registers the screen code that prefixes the option resource keys. AddIfNew keeps
                // the list free of duplicates when several elements need the same code.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedurePurpose");
                // The node identifier is attached only when a dossier exists and its purpose node
                // is present and enabled. A missing, null or disabled node is left without an
                // identifier.
                if (this.Model.CurrentDossier.HasValue && ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose != null && ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose.IsEnabled)
                {
                    // The identifier wraps the purpose node and takes the select's name, which
                    // ties the tree-model node to this select element.
                    MVCViewElementNodeIdentifier treeModelIdentifier = new MVCViewElementNodeIdentifier(((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose);
                    treeModelIdentifier.Name = "selProcedurePurposeP2Gen";
                    ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ProcedurePurpose.NodeId = treeModelIdentifier;
                }
                // Registration happens last, after the element and its node identifier are fully
                // set up.
                AddViewElementInstance("ProcedurePurposeP2Gen", _selProcedurePurposeP2Gen);
            }
        }

        /// <summary>
        /// Initializes the ProcedurePurposeRowCell3 element of the ProcedureEdit element.
        /// </summary>
        public virtual void InitializeProcedurePurposeRowCell3Element()
        {
            if (_trProcedurePurposeRowTdCell3 == null)
            {
                // This third cell carries the "Validation" CSS class and has no children, so it
                // serves as an empty slot beside the field cell.
                _trProcedurePurposeRowTdCell3 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "trProcedurePurposeRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trProcedurePurposeRow
                };
                AddViewElementInstance("ProcedurePurposeRowCell3", _trProcedurePurposeRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the ContractScopeRow element of the ProcedureEdit element.
        /// </summary>
        public virtual void InitializeContractScopeRowElement()
        {
            if (_trContractScopeRow == null)
            {
                // Visibility is a delegate evaluated on demand, so the row shows or hides
                // according to ContractScope.IsVisible at render time. The row hangs under the
                // identification table field.
                _trContractScopeRow = new MVCViewTableRow(null)
                { 
                    Controller = this, 
                    Id = "trContractScopeRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(() =>(((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).ContractScope.IsVisible)), 
                    ParentElement = _tblIdentificationTable
                };
                // The row field is already assigned at this point, so each cell initializer below
                // picks up this row as its ParentElement.
                _trContractScopeRow.Cells = new MVCViewTableCellCollection();
                    // Cells are added in label, field and validation order, which is the column
                    // order they render in.
                    InitializeContractScopeRowCell1Element(); _trContractScopeRow.Cells.Add(_trContractScopeRowTdCell1);
                    InitializeContractScopeRowCell2Element(); _trContractScopeRow.Cells.Add(_trContractScopeRowTdCell2);
                    InitializeContractScopeRowCell3Element(); _trContractScopeRow.Cells.Add(_trContractScopeRowTdCell3);
                AddViewElementInstance("ContractScopeRow", _trContractScopeRow);
            }
        }

        /// <summary>
        /// Initializes the ContractScopeRowCell1 element of the ProcedureEdit element.
        /// </summary>
        public virtual void InitializeContractScopeRowCell1Element()
        {
            if (_trContractScopeRowTdCell1 == null)
            {
                // This first cell carries the "Label" CSS class and holds the contract scope
                // label.
                _trContractScopeRowTdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "trContractScopeRow_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _trContractScopeRow
                };
                // The collection must exist before the label is added.
                // InitializeContractScopeGenElement is called first so that _lblContractScopeGen
                // is non-null when it is added.
                _trContractScopeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeContractScopeGenElement(); _trContractScopeRowTdCell1.ChildElements.Add(_lblContractScopeGen);
                AddViewElementInstance("ContractScopeRowCell1", _trContractScopeRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the ContractScopeGen element of the ProcedureEdit element.
        /// </summary>
        public virtual void InitializeContractScopeGenElement()
        {
            // The label is built once. If the cell initializer runs first, the label's parent is
            // the already assigned cell.
            if (_lblContractScopeGen == null)
            {
                // One wrapper holding "Contract Scope" is shared as HelpText, Title and Text, so
                // all three show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Contract Scope");
                _lblContractScopeGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblContractScopeGen")
                { 
                    Controller = this, 
                    Id = "lblContractScopeGen", 
                    ParentElement = _trContractScopeRowTdCell1, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Text = helpText
                };
                // Only when the label text is a format wrapper does the label get a
                // data-sentencevalues attribute. A plain string wrapper skips this block.
                if (_lblContractScopeGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceItemGen = new List<object>();
                    StringFormatValueWrapper wrapper = _lblContractScopeGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperElement in wrapper.Values)
                    {
                        // Each format value becomes an entry with an empty ActionName. A value
                        // without content contributes an empty string instead of being dropped, so
                        // the entry count always matches wrapper.Values.
                        sentenceItemGen.Add(new { ActionName = string.Empty, Text = wrapperElement.HasValue ? wrapperElement.Value : string.Empty });
                    }
                    // The entries are serialized through the HTML-attribute helper so the JSON can
                    // sit inside the attribute value.
                    _lblContractScopeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItemGen);
                }

                AddViewElementInstance("ContractScopeGen", _lblContractScopeGen);
            }
        }

        /// <summary>
        /// Initializes the ContractScopeRowCell2 element of the ProcedureEdit element.
        /// </summary>
        public virtual void InitializeContractScopeRowCell2Element()
        {
            if (_trContractScopeRowTdCell2 == null)
            {
                // This second cell carries the "Field" CSS class and holds the contract scope
                // select.
                _trContractScopeRowTdCell2 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "trContractScopeRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _trContractScopeRow
                };
                // As with the label cell, the child collection is created before
                // InitializeContractScopeP2GenElement runs and its select is added to it.
                _trContractScopeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeContractScopeP2GenElement(); _trContractScopeRowTdCell2.ChildElements.Add(_selContractScopeP2Gen);
                // The cell is registered only after its child select has been built and added.
                AddViewElementInstance("ContractScopeRowCell2", _trContractScopeRowTdCell2);
            }
        }
    }

}
