/*
 * Builds, on first request, the view elements of the commercial agreement section of the first
 * dossier-editing step: a table row whose single cell holds a selectable grid of agreements and a
 * line of buttons. Each Initialize method creates its element only while its backing field is
 * null, stores it in that field, and registers it under a fixed name through
 * AddViewElementInstance, so repeated calls reuse one instance. Parents call their children's
 * Initialize methods and then add the stored child fields to their collections, so the tree is
 * built top-down from InitializeCommercialAgreementGridRowElement. Grid content and row visibility
 * are read from Model.CurrentDossier through delegates when they are evaluated.
 */
#pragma warning disable 0108

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Web.UI.WebControls;

    #endregion

    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Gen Elemenets

        /// <summary>
        /// Backing fields for the lazily built elements; a null field means that element has not
        /// been created yet, and each Initialize method uses this as its only guard.
        /// </summary>
        protected MVCViewTable _tblCommercialAgreementTable;
        protected MVCViewTableRow _trCommercialAgreementGridRow;
        protected MVCViewTableCell _trCommercialAgreementGridRowTdCell1;
        protected MVCViewGrid _grdCommercialAgreementGrid;
        protected MVCViewDiv _divCommercialAgreementButtons;
        protected MVCViewButton _btnRemoveSelectedCommercialAgreementGen;
        protected MVCViewButton _btnAddCommercialAgreementGen;


       public virtual void InitializeCommercialAgreementGridRowElement()
        {
            // Guard so that a second call keeps the existing row and does not register a duplicate
            // instance under the same name.
            if (_trCommercialAgreementGridRow == null)
            {
                var trCommercialAgreementGridRow = new MVCViewTableRow(null) {Controller = this, Id = "trCommercialAgreementGridRow"};
                // Visibility is a delegate, so the dossier's CommercialAgreement flag is read each
                // time the wrapper is evaluated rather than once here; the parent link copies
                // whatever _tblCommercialAgreementTable holds at this moment, so a null table
                // field leaves the row without a parent.
                trCommercialAgreementGridRow.IsVisible = new DelegateValueWrapper<bool?> (() => Model.CurrentDossier.Value.CommercialAgreement.Value);                trCommercialAgreementGridRow.ParentElement = _tblCommercialAgreementTable; 
                // The field must be set before the cell is initialized, because
                // InitializeCommercialAgreementGridRowCell1Element reads
                // _trCommercialAgreementGridRow as the cell's parent; assigning it afterwards
                // would leave the cell's parent null.
                _trCommercialAgreementGridRow = trCommercialAgreementGridRow;
                _trCommercialAgreementGridRow.Cells=new MVCViewTableCellCollection();
                InitializeCommercialAgreementGridRowCell1Element();
                // Adds the field, not the local, because the cell's Initialize method stores its
                // result only in _trCommercialAgreementGridRowTdCell1.
                _trCommercialAgreementGridRow.Cells.Add(_trCommercialAgreementGridRowTdCell1);
                AddViewElementInstance("CommercialAgreementGridRow", _trCommercialAgreementGridRow);
            }
        }

       public virtual void InitializeCommercialAgreementGridRowCell1Element()
        {
            if (_trCommercialAgreementGridRowTdCell1 == null)
            {
                var trCommercialAgreementGridRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "trCommercialAgreementGridRow_tdCell1"};
                trCommercialAgreementGridRowTdCell1.ParentElement = _trCommercialAgreementGridRow;
                // A span of 3 lets the single cell stretch across the table's column layout
                // instead of occupying one column.
                trCommercialAgreementGridRowTdCell1.ColumnSpan = new IntValueWrapper ( 3 ); 
                // Stored before building the grid and button line, since both of those read this
                // field as their ParentElement.
                _trCommercialAgreementGridRowTdCell1 = trCommercialAgreementGridRowTdCell1;
                _trCommercialAgreementGridRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // The grid is added before the button div, so the buttons sit after the grid
                // within the cell.
                InitializeCommercialAgreementGridElement();
                _trCommercialAgreementGridRowTdCell1.ChildElements.Add(_grdCommercialAgreementGrid);
                InitializeCommercialAgreementButtonsElement();
                _trCommercialAgreementGridRowTdCell1.ChildElements.Add(_divCommercialAgreementButtons);
                _trCommercialAgreementGridRowTdCell1.ColumnSpan = new IntValueWrapper ( 3 ); 
                AddViewElementInstance("CommercialAgreementGridRowCell1", _trCommercialAgreementGridRowTdCell1);
            }
        }

       public virtual void InitializeCommercialAgreementGridElement()
        {
            if (_grdCommercialAgreementGrid == null)
            {
                // One empty-text wrapper instance is shared by the grid's help text and title.
                var _emptyString = new StringValueWrapper ( "" ); 
                var grdCommercialAgreementGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierEditFirstStep.grdCommercialAgreementGrid") {Controller = this, Id = "grdCommercialAgreementGrid"};
                // ValueNode is a delegate, so the grid reads the current dossier's agreement
                // collection at evaluation time.
                grdCommercialAgreementGrid.ValueNode = () => Model.CurrentDossier.Value.CommercialAgreements; 
                grdCommercialAgreementGrid.ParentElement = _trCommercialAgreementGridRowTdCell1;
                grdCommercialAgreementGrid.HelpText = _emptyString; 
                grdCommercialAgreementGrid.Title = _emptyString; 
                grdCommercialAgreementGrid.TableCssClass = "FenlalioGrid";
                // Selection with multiple rows allowed backs the remove-selected button in the
                // button line.
                grdCommercialAgreementGrid.IsSelectable = true;
                grdCommercialAgreementGrid.IsMultiSelection = true;
                _grdCommercialAgreementGrid = grdCommercialAgreementGrid;
                // Checkbox header column of 5% width with no text and no sorting; the row creator
                // below adds only the description cell per row.
                var grdCommercialAgreementGridthCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
                grdCommercialAgreementGridthCheck.Id = "grdCommercialAgreementGrid_thCheck";
                grdCommercialAgreementGridthCheck.Text = new StringValueWrapper(string.Empty); 
                grdCommercialAgreementGridthCheck.DisplayOrderBy = false;
                grdCommercialAgreementGridthCheck.Width = new Unit ( "5%" ); 
                _grdCommercialAgreementGrid.HeaderColumns.Add(grdCommercialAgreementGridthCheck);
                var grdCommercialAgreementGridthColumnCommercialAgreementDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditFirstStep.tdColumnCommercialAgreementDescriptionP2Gen@");
                grdCommercialAgreementGridthColumnCommercialAgreementDescription.Id = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription";
                grdCommercialAgreementGridthColumnCommercialAgreementDescription.Text = new StringValueWrapper("Description"); 
                grdCommercialAgreementGridthColumnCommercialAgreementDescription.DisplayOrderBy = false;
                _grdCommercialAgreementGrid.HeaderColumns.Add(grdCommercialAgreementGridthColumnCommercialAgreementDescription);
                // Row factory invoked per agreement with its zero-based index; each row gets one
                // span cell built from the item and bound to the description header column.
                var grdCommercialAgreementGridRowCreator = new MVCViewGridRowCreator<CommercialAgreementModelValueNode>(delegate (CommercialAgreementModelValueNode item, int rowIdxCommercialAgreementGrid)
                {
                    var grdCommercialAgreementGridrow = new MVCViewGridRow(grdCommercialAgreementGrid);
                    var grdCommercialAgreementGridrowtdColumnCommercialAgreementDescription = InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(grdCommercialAgreementGridthColumnCommercialAgreementDescription, item, rowIdxCommercialAgreementGrid);
                    grdCommercialAgreementGridrow.Cells.Add(grdCommercialAgreementGridrowtdColumnCommercialAgreementDescription);
                    return grdCommercialAgreementGridrow;
                } );
                // Unlike ValueNode, the collection is read here once, at initialization, and
                // handed to the rows creator together with the per-item factory.
                _grdCommercialAgreementGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.CommercialAgreementModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.CommercialAgreementModel>(Model.CurrentDossier.Value.CommercialAgreements, grdCommercialAgreementGridRowCreator); 
                // The node identifier is attached only when a dossier is present, its agreement
                // collection exists and is enabled; otherwise the collection keeps whatever NodeId
                // it had.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.CommercialAgreements != null && Model.CurrentDossier.Value.CommercialAgreements.IsEnabled)
                {
                     var _idGrdCommercialAgreementGrid = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.CommercialAgreements);
                     _idGrdCommercialAgreementGrid.Name = "grdCommercialAgreementGrid";
                     Model.CurrentDossier.Value.CommercialAgreements.NodeId = _idGrdCommercialAgreementGrid;
                }
                AddViewElementInstance("CommercialAgreementGrid", _grdCommercialAgreementGrid);
            }
        }

       /// <summary>
       /// Builds the description span for one grid row; called from the grid's row creator, so it
       /// runs once per agreement and returns a new span each time, without lazy caching.
       /// </summary>
       public virtual MVCViewSpan InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(MVCViewElement columnCommercialAgreementDescriptionColumn, CommercialAgreementModelValueNode item, int rowIdxCommercialAgreementGrid)
        {
            // The row index keeps ids unique per row; for row 2 the id ends in
            // "_spnCommercialAgreementDescription_2".
            var id = $"tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{rowIdxCommercialAgreementGrid}";
            MVCViewSpan columnCommercialAgreementDescriptionSpnCommercialAgreementDescription = new MVCViewSpan(null) {Controller = this, Id = id, ValueNode = () => item.Value.Description, ParentElement = columnCommercialAgreementDescriptionColumn};
            // Text becomes the item's description wrapper only if both the item and its
            // description have a value; a missing item or empty description yields null text.
            columnCommercialAgreementDescriptionSpnCommercialAgreementDescription.Text = item.HasValue ? item.Value.Description.HasValue ? item.Value.Description : null : null; 
            {
                // Only formatted-sentence text gets the extra attribute; plain wrappers and null
                // text skip this block.
                if (columnCommercialAgreementDescriptionSpnCommercialAgreementDescription.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sensitiveSentenceValues = columnCommercialAgreementDescriptionSpnCommercialAgreementDescription.Text as StringFormatValueWrapper;
                    foreach (var stringValueWrapper in sensitiveSentenceValues.Values)
                    {
                        // Each format value becomes an object with an empty SensitiveValue and a
                        // Visible string; a value without content contributes an empty string so
                        // the list keeps one entry per format value.
                        sentenceValues.Add ( new { SensitiveValue = string.Empty, Visible = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty } ); 
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute value
                    // on the span.
                    columnCommercialAgreementDescriptionSpnCommercialAgreementDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                }
                // As with the grid, the description node gets an identifier only when the item has
                // a value and its description node exists and is enabled.
                if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
                {
                     var _idSpnCommercialAgreementDescription = new MVCViewElementNodeIdentifier(item.Value.Description);
                     // The identifier name is the same string as the span's id, tying the model
                     // node to this row's span.
                     _idSpnCommercialAgreementDescription.Name = $"tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{rowIdxCommercialAgreementGrid}";
                     item.Value.Description.NodeId = _idSpnCommercialAgreementDescription;
                }
                return columnCommercialAgreementDescriptionSpnCommercialAgreementDescription;

            }
        }
       /// <summary>
       /// Builds the button line placed under the grid in the row's cell, holding the
       /// remove-selected and add buttons.
       /// </summary>
       public virtual void InitializeCommercialAgreementButtonsElement()
        {
            if (_divCommercialAgreementButtons == null)
            {
                var divCommercialAgreementButtons = new MVCViewDiv(null) {Controller = this, Id = "divCommercialAgreementButtons"};
                divCommercialAgreementButtons.CssClass = "FenlalioButtonLine"; 
                divCommercialAgreementButtons.ParentElement = _trCommercialAgreementGridRowTdCell1;
                // Stored before the buttons are built so their initialization can find this div in
                // the field.
                _divCommercialAgreementButtons = divCommercialAgreementButtons;
                _divCommercialAgreementButtons.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // The remove button is initialized and added first and the add button second,
                // which fixes their order within the button line.
                InitializeRemoveSelectedCommercialAgreementGenElement();
                _divCommercialAgreementButtons.ChildElements.Add(_btnRemoveSelectedCommercialAgreementGen);
                InitializeAddCommercialAgreementGenElement();
                _divCommercialAgreementButtons.ChildElements.Add(_btnAddCommercialAgreementGen);
                AddViewElementInstance("CommercialAgreementButtons", _divCommercialAgreementButtons);
            }
        }

        #endregion
    }
}
