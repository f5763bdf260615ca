/*
 * Builds, on first use, part of a read-only view tree for auction settings: the label,
 * radio-button group and validation cell for the extension method, and a "Rounds" row that nests a
 * cell, a fieldset, a table and a number-of-rounds row. Each Initialize method creates its element
 * only while the matching field is still null, so repeated calls reuse the same instance. A
 * container is assigned to its field before its child initializers run, so each child that is
 * created then gets that container as its ParentElement. Children are added in call order, which
 * fixes their render order.
 */
using System;
using System.Web;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Web.Routing;
using System.ServiceModel;
using System.Web.Security;
using System.Web.UI;  
using System.Web.UI.WebControls;
using System.Web.Mvc;

//MVC Lib namespaces
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

//Base Lib namespaces
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Services.Contracts;

//Fenlalio.CommonLibrary.EntitiesBase namespaces
using Fenlalio.CommonLibrary.EntitiesBase;

//AlneDexProcurementProcedureProfile.MetaModel namespaces
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;

//AlneDexProcurementProcedureDocuments.MetaModel namespaces
using AlneDex.ProcurementProcedureDocuments.MetaModel;

//BusinessItemLibrary namespaces

//AlneDexCommonBusiness namespaces
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Services;

//ReferenceData namespaces

//AlneDex namespaces
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.Eauctions;

using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Community.Tendering;

using AlneDex.Mvc.Marketplace.Eauctions.Models;
using System.Windows;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel> 
    {
        #region Generated Code

        /// <summary>
        /// Builds the label once. ParentElement and AssociatedElementId link it to the
        /// extension-method label cell and to the radio group whose Id is
        /// "rdbgExtensionMethodField". The cell field is read at call time, so if the cell is still
        /// null then, the label's parent stays null.
        /// </summary>
        public virtual void InitializeExtensionMethodLabelElement()
        {
            if (this._lblExtensionMethodLabel == null)
            {
                // The one wrapper instance serves as the help text, the title and the visible
                // text.
                var tempStr = new StringValueWrapper("Extension method:");
                _lblExtensionMethodLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblExtensionMethodLabel") { Controller = this, Id = "lblExtensionMethodLabel", ParentElement = _trAuctionSettingsRowTdExtensionMethodLabelCell, HelpText = tempStr, Title = tempStr, Text = tempStr, AssociatedElementId = "rdbgExtensionMethodField" };
                // Runs only when Text holds a StringFormatValueWrapper. Each of its format values
                // becomes one object in a list for client-side use.
                if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_lblExtensionMethodLabel).Text is StringFormatValueWrapper)
	                {
	                            List<Object> fieldValues = new List<Object>();
	                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_lblExtensionMethodLabel).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
	                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatValueWrapper.Values)
	                            {
	                                // SentenceCode is always empty. A wrapper without a value
	                                // contributes an empty string, so the list keeps one entry per
	                                // format value and in the same order.
	                                fieldValues.Add(new
	                                {
	                                    SentenceCode = String.Empty,
	                                    Value = wrapper.HasValue ? wrapper.Value : String.Empty
	                                });
	                            }
	                            // The list is serialized into the data-sentencevalues HTML
	                            // attribute through the library's JSON helper.
	                            _lblExtensionMethodLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(fieldValues);
	                }

            }
        }
        
        /// <summary>
        /// The cell is assigned before InitializeExtensionMethodFieldElement runs, so a radio group
        /// created in that call takes this cell as its parent. A radio group that already existed
        /// keeps its earlier parent but is still added here.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodFieldCellElement()
        {
            if (this._trAuctionSettingsRowTdExtensionMethodFieldCell == null)
            {
                _trAuctionSettingsRowTdExtensionMethodFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodFieldCell", CssClass = "Field", ParentElement = _trAuctionSettingsRow };
                _trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtensionMethodFieldElement();
                _trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements.Add(_rdbgExtensionMethodField);
                

            }
        }
        
        public virtual void InitializeExtensionMethodFieldElement()
        {
            if (this._rdbgExtensionMethodField == null)
            {
                // ValueNode is a lambda, so the model's ExtensionMethod node is read when the
                // group uses it, not now. IsEnabled false makes the group display-only.
                _rdbgExtensionMethodField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup() { Controller = this, Id = "rdbgExtensionMethodField", Name = "rdbgExtensionMethodField", ValueNode = () => Model.Auction.Value.ExtensionMethod, IsEnabled = false, ParentElement = _trAuctionSettingsRowTdExtensionMethodFieldCell };
                // AssociatedLabel takes whatever _lblExtensionMethodLabel holds now, possibly
                // null. ItemCreator makes one radio button per entry in
                // Model.AuctionExtensionMethod. Each button's sentence code is the enum screen
                // prefix plus the enum name, its text is the name, and its submitted value is the
                // enum's integer, e.g. an entry whose integer is 2 gets Value "2". A button is
                // checked only when the auction's current value is non-null and equals that entry.
                _rdbgExtensionMethodField.AssociatedLabel = _lblExtensionMethodLabel; _rdbgExtensionMethodField.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNode, AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract?>(Model.AuctionExtensionMethod, itemExtensionMethodField => new MVCViewRadioButton("Marketplace.Eauctions.ExtensionMethodEnum." + itemExtensionMethodField.Value.ToString()) { Text = new StringValueWrapper(itemExtensionMethodField.Value.ToString()), Value = new StringValueWrapper(((int)itemExtensionMethodField.Value.Value).ToString()), Checked = Model.Auction.Value.ExtensionMethod.Value != null && Model.Auction.Value.ExtensionMethod.Value.Value.Equals(itemExtensionMethodField.Value)});
                // AddIfNew keeps the enum screen code from being listed twice if groups are built
                // again.
                IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.ExtensionMethodEnum");
                // The node identifier is attached only when the auction exists, its
                // ExtensionMethod node is present and that node is enabled. Otherwise the node
                // keeps its current NodeId.
                if (Model.Auction.HasValue && Model.Auction.Value.ExtensionMethod != null && Model.Auction.Value.ExtensionMethod.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdExtensionMethodField = new MVCViewElementNodeIdentifier(Model.Auction.Value.ExtensionMethod);
                    // The identifier carries the element name, label text and sentence code used
                    // by the label, tying the model node back to this field.
                    nodeIdExtensionMethodField.Name = "rdbgExtensionMethodField"; nodeIdExtensionMethodField.Label = new StringValueWrapper("Extension method:"); nodeIdExtensionMethodField.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblExtensionMethodLabel"); Model.Auction.Value.ExtensionMethod.NodeId = nodeIdExtensionMethodField;
                }

            }
        }
        
        /// <summary>
        /// The validation cell gets only an Id and the "Validation" CSS class. No child elements
        /// are added here.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodValidationCellElement()
        {
            if (this._trAuctionSettingsRowTdExtensionMethodValidationCell == null)
            {
                _trAuctionSettingsRowTdExtensionMethodValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodValidationCell", CssClass = "Validation", ParentElement = _trAuctionSettingsRow };

            }
        }
        
        /// <summary>
        /// Visibility is a delegate, so it is evaluated each time it is read. The row shows only
        /// when ProcessWillAllowAuction has a non-null value equal to true and the auction exists
        /// with at least one child node. For example, a true flag with an auction of zero child
        /// nodes hides the row, and so does a null flag.
        /// </summary>
        public virtual void InitializeRoundsRowElement()
        {
            if (this._trRoundsRow == null)
            {
                _trRoundsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "trRoundsRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.Value != null && ((Model.ProcessWillAllowAuction.Value.Value == true && Model.Auction.HasValue && Model.Auction.Value.ChildNodesCount > 0))), ParentElement = _tblAuctionSettingsTable };
                _trRoundsRow.Cells = new MVCViewTableCellCollection();
                InitializeRoundsRowRoundsRowCellElement();
                _trRoundsRow.Cells.Add(_trRoundsRowTdRoundsRowCell);
                

            }
        }
        
        public virtual void InitializeRoundsRowRoundsRowCellElement()
        {
            if (this._trRoundsRowTdRoundsRowCell == null)
            {
                // A span of 3 lets the single cell cover the width taken by the three cells
                // (label, field, validation) of the settings rows.
                _trRoundsRowTdRoundsRowCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trRoundsRow_tdRoundsRowCell", ParentElement = _trRoundsRow, ColumnSpan = new IntValueWrapper(3) };
                _trRoundsRowTdRoundsRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRoundsRowFieldsetP2GenElement();
                _trRoundsRowTdRoundsRowCell.ChildElements.Add(_fdsRoundsRowFieldsetP2Gen);

                _trRoundsRowTdRoundsRowCell.ColumnSpan = new IntValueWrapper(3);

            }
        }
        
        public virtual void InitializeRoundsRowFieldsetP2GenElement()
        {
            if (this._fdsRoundsRowFieldsetP2Gen == null)
            {
                var tempStr = new StringValueWrapper("Rounds");
                // "Rounds" serves as the legend, title and help text. SentenceCode points at the
                // fieldset's help-text entry.
                _fdsRoundsRowFieldsetP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.NegotiationRoundNoticeView.fdsRoundsRowFieldsetP2Gen") { Controller = this, Id = "fdsRoundsRowFieldsetP2Gen", ParentElement = _trRoundsRowTdRoundsRowCell, HelpText = tempStr, Title = tempStr, Legend = tempStr, SentenceCode = "BusinessLine.Tendering.NegotiationRoundNoticeView.fdsRoundsRowFieldsetP2Gen.ScreenElementHelpText" };
                _fdsRoundsRowFieldsetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRoundsRowFieldsetTableElement();
                _fdsRoundsRowFieldsetP2Gen.ChildElements.Add(_tblRoundsRowFieldsetTable);
                

            }
        }
        
        public virtual void InitializeRoundsRowFieldsetTableElement()
        {
            if (this._tblRoundsRowFieldsetTable == null)
            {
                // The table gets two rows, the number-of-rounds row and then the rounds grid row.
                // The order of the Add calls is the order they render.
                _tblRoundsRowFieldsetTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "tblRoundsRowFieldsetTable", CssClass = "Form", ParentElement = _fdsRoundsRowFieldsetP2Gen };
                _tblRoundsRowFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNumberOfRoundsRowElement();
                _tblRoundsRowFieldsetTable.ChildElements.Add(_trNumberOfRoundsRow);
                InitializeRoundsGridRowElement();
                _tblRoundsRowFieldsetTable.ChildElements.Add(_trRoundsGridRow);
                

            }
        }
        
        /// <summary>
        /// The row gets its label, field and validation cells in that order, each built by its own
        /// initializer before being added.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowElement()
        {
            if (this._trNumberOfRoundsRow == null)
            {
                _trNumberOfRoundsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "trNumberOfRoundsRow", ParentElement = _tblRoundsRowFieldsetTable };
                _trNumberOfRoundsRow.Cells = new MVCViewTableCellCollection();
                InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement();
                _trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsLabelCell);
                InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement();
                _trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsFieldCell);
                InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement();
                _trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsValidationCell);
                

            }
        }	
	#endregion
    }
}
