/*
 * Builds part of the view element tree for the negotiation request edit screen. It covers a
 * validation cell in the auction settings row and a rounds row nested as cell, fieldset and table,
 * whose number-of-rounds row holds label, field and validation cells. Each Initialize method
 * creates its element only while its backing field is null, sets Controller, Id and ParentElement,
 * builds and adds its children, then registers itself through AddViewElementInstance. A child
 * reads its parent's field when it is created, so the top-down call order matters. Row visibility
 * is computed later by delegates over Model.Auction.Value.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.ProcurementProcedureProfile.Engine;
using System.Security.Cryptography;
using System.Web.UI;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using System.Web.Caching;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using Fenlalio.ReferenceData.Mvc;
    
    
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        /// <summary>
        /// Creates the CSS class "Validation" cell whose parent is whatever _trAuctionSettingsRow
        /// holds at this moment; if that row field is still null, the cell keeps a null
        /// ParentElement, because the null guard stops it from being rebuilt later.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodValidationCellElement()
        {
            // The null guard makes repeat calls no-ops, so the element is created and registered
            // at most once while the field holds it.
            if((_trAuctionSettingsRowTdExtensionMethodValidationCell == null))
            {
                _trAuctionSettingsRowTdExtensionMethodValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trAuctionSettingsRow_tdExtensionMethodValidationCell", 
                    CssClass = "Validation",
                    ParentElement = _trAuctionSettingsRow};
                // The registration key differs from the element Id, so lookups by key must use
                // "AuctionSettingsRowExtensionMethodValidationCell", not
                // "trAuctionSettingsRow_tdExtensionMethodValidationCell".
                AddViewElementInstance("AuctionSettingsRowExtensionMethodValidationCell", _trAuctionSettingsRowTdExtensionMethodValidationCell);
            }
        }
        
        /// <summary>
        /// Builds the rounds row inside _tblAuctionSettingsTable and, through its single cell, the
        /// whole rounds subtree beneath it.
        /// </summary>
        public virtual void InitializeRoundsRowElement()
        {
            if((_trRoundsRow == null))
            {
                // IsVisible is a delegate, so Model.Auction.Value is cast and read each time
                // visibility is evaluated, not now. A value that is not an AuctionModelGenerated
                // throws InvalidCastException, and a null value leads to a NullReferenceException
                // on .Round.
                _trRoundsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trRoundsRow", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> {return ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.AuctionModelGenerated)Model.Auction.Value).Round.IsVisible;}),
                    ParentElement = _tblAuctionSettingsTable};

                // The row field is assigned before the child initializer runs, so the child cell
                // picks up this row as its ParentElement.
                _trRoundsRow.Cells = new MVCViewTableCellCollection();
                InitializeRoundsRowRoundsRowCellElement();
                // The row has exactly one cell, which holds the whole fieldset.
                _trRoundsRow.Cells.Add(_trRoundsRowTdRoundsRowCell);
                AddViewElementInstance("RoundsRow", _trRoundsRow);
            }
        }
        
        /// <summary>
        /// Creates the full-width cell that wraps the rounds fieldset.
        /// </summary>
        public virtual void InitializeRoundsRowRoundsRowCellElement()
        {
            if((_trRoundsRowTdRoundsRowCell == null))
            {
                // The cell spans three columns of the enclosing table.
                _trRoundsRowTdRoundsRowCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trRoundsRow_tdRoundsRowCell",
                    ParentElement = _trRoundsRow,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
                // The child collection must exist before the fieldset is added to it, and the cell
                // field is already set so the fieldset gets this cell as its parent.
                _trRoundsRowTdRoundsRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRoundsRowFieldsetP2GenElement();
                _trRoundsRowTdRoundsRowCell.ChildElements.Add(_fdsRoundsRowFieldsetP2Gen);
                // Reassigns the same span of 3 after the children are built, so the cell still
                // spans three columns.
                _trRoundsRowTdRoundsRowCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                AddViewElementInstance("RoundsRowRoundsRowCell", _trRoundsRowTdRoundsRowCell);
            }
        }
        
        /// <summary>
        /// Creates the "Rounds" fieldset and the form table inside it.
        /// </summary>
        public virtual void InitializeRoundsRowFieldsetP2GenElement()
        {
            if((_fdsRoundsRowFieldsetP2Gen == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Legend, so all three
                // show "Rounds".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpLeafWrapper16 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Rounds");
                // The constructor key and SentenceCode share the prefix
                // "BusinessLine.Tendering.NegotiationRequestEdit.fdsRoundsRowFieldsetP2Gen";
                // SentenceCode adds ".ScreenElementHelpText".
                _fdsRoundsRowFieldsetP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsRoundsRowFieldsetP2Gen")
                {
                    Controller = this, 
                    Id = "fdsRoundsRowFieldsetP2Gen",
                    ParentElement = _trRoundsRowTdRoundsRowCell,
                    HelpText = tmpLeafWrapper16, 
                    Title = tmpLeafWrapper16,
                    Legend = tmpLeafWrapper16, 
                    SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsRoundsRowFieldsetP2Gen.ScreenElementHelpText"};
                // The fieldset holds one child, the form table, whose parent is this fieldset
                // because the field is already set.
                _fdsRoundsRowFieldsetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRoundsRowFieldsetTableElement();
                _fdsRoundsRowFieldsetP2Gen.ChildElements.Add(_tblRoundsRowFieldsetTable);
                AddViewElementInstance("RoundsRowFieldsetP2Gen", _fdsRoundsRowFieldsetP2Gen);
            }
        }
        
        /// <summary>
        /// Creates the "Form" table and fills it with the number-of-rounds row and the rounds grid
        /// row.
        /// </summary>
        public virtual void InitializeRoundsRowFieldsetTableElement()
        {
            if((_tblRoundsRowFieldsetTable == null))
            {
                _tblRoundsRowFieldsetTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "tblRoundsRowFieldsetTable", 
                    CssClass = "Form",
                    ParentElement = _fdsRoundsRowFieldsetP2Gen};
                // Rows are added in call order, number-of-rounds row first and grid row second,
                // which fixes their order in ChildElements.
                _tblRoundsRowFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNumberOfRoundsRowElement();
                _tblRoundsRowFieldsetTable.ChildElements.Add(_trNumberOfRoundsRow);
                InitializeRoundsGridRowElement();
                _tblRoundsRowFieldsetTable.ChildElements.Add(_trRoundsGridRow);
                AddViewElementInstance("RoundsRowFieldsetTable", _tblRoundsRowFieldsetTable);
            }
        }
        
        /// <summary>
        /// Builds the number-of-rounds row with its label, field and validation cells.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowElement()
        {
            if((_trNumberOfRoundsRow == null))
            {
                // Like the rounds row, visibility is read lazily from the auction model, here from
                // NumberOfRounds.IsVisible, with the same cast and null rules.
                _trNumberOfRoundsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trNumberOfRoundsRow", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> {return ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.AuctionModelGenerated)Model.Auction.Value).NumberOfRounds.IsVisible;}),
                    ParentElement = _tblRoundsRowFieldsetTable};

                // The cells are added in the order label, field, validation, which sets their
                // order in the row.
                _trNumberOfRoundsRow.Cells = new MVCViewTableCellCollection();
                InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement();
                _trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsLabelCell);
                InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement();
                _trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsFieldCell);
                InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement();
                _trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsValidationCell);
                AddViewElementInstance("NumberOfRoundsRow", _trNumberOfRoundsRow);
            }
        }
        
        /// <summary>
        /// Creates the "Label" cell and places the number-of-rounds label in it.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement()
        {
            if((_trNumberOfRoundsRowTdNumberOfRoundsLabelCell == null))
            {
                _trNumberOfRoundsRowTdNumberOfRoundsLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trNumberOfRoundsRow_tdNumberOfRoundsLabelCell", 
                    CssClass = "Label",
                    ParentElement = _trNumberOfRoundsRow};
                // The cell field is set before InitializeNumberOfRoundsLabelElement runs, so the
                // label's ParentElement is this cell.
                _trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNumberOfRoundsLabelElement();
                _trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements.Add(_lblNumberOfRoundsLabel);
                AddViewElementInstance("NumberOfRoundsRowNumberOfRoundsLabelCell", _trNumberOfRoundsRowTdNumberOfRoundsLabelCell);
            }
        }
        
        /// <summary>
        /// Creates the "Number of rounds:" label, tied to its field, and exports any format
        /// arguments as an HTML data attribute.
        /// </summary>
        public virtual void InitializeNumberOfRoundsLabelElement()
        {
            if((_lblNumberOfRoundsLabel == null))
            {
                // One wrapper serves HelpText, Title and Text alike.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpLeafWrapper17 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of rounds:");
                _lblNumberOfRoundsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNumberOfRoundsLabel")
                {
                    Controller = this, 
                    Id = "lblNumberOfRoundsLabel",
                    ParentElement = _trNumberOfRoundsRowTdNumberOfRoundsLabelCell,
                    HelpText = tmpLeafWrapper17, 
                    Title = tmpLeafWrapper17,
                    Text = tmpLeafWrapper17};
                // Links the label to the element whose Id is "spnNumberOfRoundsField".
                _lblNumberOfRoundsLabel.AssociatedElementId = "spnNumberOfRoundsField";
                // The attribute is written only when Text is a StringFormatValueWrapper; otherwise
                // the label carries no data-sentencevalues attribute.
                if((_lblNumberOfRoundsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tmpLeafWrapperList28 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpFormatValues = (_lblNumberOfRoundsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpParam in tmpFormatValues.Values)
                    {
                        // Each format value becomes one g entry with an empty first argument; an
                        // unset value gives an empty string, so values "3" and unset give entries
                        // ("", "3") and ("", "").
                        tmpLeafWrapperList28.Add(new Fenlalio.CommonLibrary.Common.g<System.String,System.String>(string.Empty, tmpParam.HasValue ? tmpParam.Value : string.Empty));
                    }
                    // List order follows Values order, and the list is serialized with
                    // JsonHelper.SerializeToHtmlAttribute into the data-sentencevalues attribute.
                    _lblNumberOfRoundsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tmpLeafWrapperList28);
                }
                AddViewElementInstance("NumberOfRoundsLabel", _lblNumberOfRoundsLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Field" cell and places the number-of-rounds field element in it.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement()
        {
            if((_trNumberOfRoundsRowTdNumberOfRoundsFieldCell == null))
            {
                // The parent is the number-of-rounds row, which its initializer assigns before
                // calling here.
                _trNumberOfRoundsRowTdNumberOfRoundsFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trNumberOfRoundsRow_tdNumberOfRoundsFieldCell", 
                    CssClass = "Field",
                    ParentElement = _trNumberOfRoundsRow};
                // The collection must exist before the field element is added, and the cell field
                // is set first so the field can reference this cell as its parent.
                _trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNumberOfRoundsFieldElement();
                _trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements.Add(_spnNumberOfRoundsField);
                AddViewElementInstance("NumberOfRoundsRowNumberOfRoundsFieldCell", _trNumberOfRoundsRowTdNumberOfRoundsFieldCell);
            }
        }
    }
}
