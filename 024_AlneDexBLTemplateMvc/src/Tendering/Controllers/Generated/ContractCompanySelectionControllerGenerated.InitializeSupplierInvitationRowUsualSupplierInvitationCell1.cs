/*
 * Builds, on first call, part of the server-side element tree for the contract company selection
 * page. It covers a row with a label and a yes/no radio group for the usual-supplier filter, a row
 * of three cells whose middle cell holds a search button, and a separator row. Each initializer
 * checks its backing field for null, creates the element once, links it to its parent field and to
 * this controller, and for containers calls the child initializers before adding the resulting
 * fields. A parent must be created before its children's initializers run, because each child
 * copies the parent field into ParentElement at creation time.
 */
using Newtonsoft.Json;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DifferentialTree.Actions;
    using Fenlalio.CommonLibrary.MvcLib.DifferentialTree.Deserialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Selenium;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientValidation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewTemplates;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;

    public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel>
    { 

        #region trUsualSupplierInvitationRow
        #region tdUsualSupplierInvitationCell1
        /// <summary>
        /// Lazily creates the first cell of the usual-supplier row, styled as a label, and fills it
        /// with the question text span. Calling it again returns without change, so the row keeps a
        /// single instance of this cell.
        /// </summary>
        public virtual void InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell1Element()
        {
            if (_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 == null){
                // The controller is kept in c and assigned to Controller on every element built
                // here, so each element in the tree can reach the controller that created it.
                var c=this;
                // ParentElement takes whatever _trUsualSupplierInvitationRow holds right now; if
                // the row has not been created yet, this cell is left with no parent.
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()//td
                {
                    CssClass="Label",
                    Id="trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell1",
                    ParentElement=_trUsualSupplierInvitationRow,
                    Controller=c,
                };

                // The child collection is assigned only on first creation, inside the null check,
                // so the label is added once.
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The child initializer must run before Add, or a null field would be added; if
                // the span already exists it returns early and the existing instance is added.
                InitializeUsualSuppliersSelectionLabelElement();
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1.ChildElements.Add(_spnUsualSuppliersSelectionLabel);
            }
        }

        #region spnUsualSuppliersSelectionLabel
        /// <summary>
        /// Creates the span carrying the question text, using the fixed resource key passed to the
        /// constructor and fixed English fallback texts.
        /// </summary>
        public virtual void InitializeUsualSuppliersSelectionLabelElement()
        {
            if (_spnUsualSuppliersSelectionLabel == null){
                var c=this;
                _spnUsualSuppliersSelectionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractCompanySelection.spnUsualSuppliersSelectionLabel")//txt
                {
                    Id="spnUsualSuppliersSelectionLabel",
                    ParentElement=_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1,
                    HelpText=new StringValueWrapper("Search over usual suppliers?"),
                    Title=new StringValueWrapper("Search over usual suppliers?"),
                    Text=new StringValueWrapper("Search over usual suppliers?"),
                    Controller=c,
                };

                // Only a format wrapper carries placeholder values; a plain StringValueWrapper, as
                // assigned above, skips this block and gets no data-sentencevalues attribute.
                if (_spnUsualSuppliersSelectionLabel.Text is StringFormatValueWrapper) {
                    var placeholderReplacements = new List<object>();

                    var sfv = _spnUsualSuppliersSelectionLabel.Text as StringFormatValueWrapper;
                    foreach (var val in sfv.Values) {
                        // Each value becomes a pair with an empty key, and a value without content
                        // becomes an empty string; for the values "3" and an empty one the list is
                        // [{Key:"",Value:"3"},{Key:"",Value:""}], in the order of sfv.Values.
                        placeholderReplacements.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The list is serialized into an attribute so the placeholder values travel
                    // with the rendered markup.
                    _spnUsualSuppliersSelectionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(placeholderReplacements);                            
                }

            }
        }

        #endregion   
       
        #region actions

        #endregion


        #endregion


        #endregion



        #region trUsualSupplierInvitationRow
        #region tdUsualSupplierInvitationCell2
        /// <summary>
        /// Second cell of the same row, holding the radio group; unlike the first cell it sets no
        /// CSS class.
        /// </summary>
        public virtual void InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell2Element()
        {
            if (_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 == null){
                var c=this;
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()//td
                {
                    Id="trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell2",
                    ParentElement=_trUsualSupplierInvitationRow,
                    Controller=c,
                };

                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeUsualSupplierInvitationRadioButtonElement();
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2.ChildElements.Add(_rdbgUsualSupplierInvitationRadioButton);
            }
        }

        #region rdbgUsualSupplierInvitationRadioButton
        /// <summary>
        /// Builds the yes/no radio group bound to the model's usual-supplier filter node.
        /// </summary>
        public virtual void InitializeUsualSupplierInvitationRadioButtonElement()
        {
            if (_rdbgUsualSupplierInvitationRadioButton == null)
            {
                var c=this;
                // ValueNode is a lambda, so the node is read from Model each time it is evaluated
                // rather than fixed at this moment.
                _rdbgUsualSupplierInvitationRadioButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractCompanySelection.rdbgUsualSupplierInvitationRadioButtonFalseText")//rdb
                {
                    ValueNode = () => { return Model.UseUsualSupplierListFilter; },
                    Id="rdbgUsualSupplierInvitationRadioButton",
                    Name="rdbgUsualSupplierInvitationRadioButton",
                    ParentElement=_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2,
                    HelpText=new StringValueWrapper(""),
                    Title=new StringValueWrapper(""),
                    Controller=c,
                };
                // The item creator, by contrast, receives the node as it is now, together with
                // "Yes"/"No" fallback captions and the resource keys for the true and false
                // captions; if Model replaces the node later, the creator still holds the old one.
                _rdbgUsualSupplierInvitationRadioButton.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgUsualSupplierInvitationRadioButton, Model.UseUsualSupplierListFilter, "Yes", "No", "BusinessLine.Tendering.ContractCompanySelection.rdbgUsualSupplierInvitationRadioButtonTrueText", "BusinessLine.Tendering.ContractCompanySelection.rdbgUsualSupplierInvitationRadioButtonFalseText");

                // The identifier is set only when the node exists and is enabled; a null or
                // disabled node keeps whatever NodeId it already had, and the null check keeps the
                // IsEnabled access from throwing.
                if (this.Model.UseUsualSupplierListFilter != null && this.Model.UseUsualSupplierListFilter.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nidUseUsualSupplierListFilter = new MVCViewElementNodeIdentifier(Model.UseUsualSupplierListFilter);
                    // The identifier's name is the same string as the group's Name, tying the
                    // model node to this element; changing one without the other breaks that
                    // match.
                    nidUseUsualSupplierListFilter.Name = "rdbgUsualSupplierInvitationRadioButton";
                    Model.UseUsualSupplierListFilter.NodeId = nidUseUsualSupplierListFilter;
                }
            }
        }

        #endregion   
       
        #region actions

        #endregion


        #endregion


        #endregion



        #region tblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow
        /// <summary>
        /// Creates the buttons row of the search widget and its three cells in order; the button
        /// sits in the middle cell, between two cells that get no children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow == null){
                var c=this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()//tr
                {
                    Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchOptionsButtonsRow",
                    ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget,
                    Controller=c,
                };

                // A table row uses Cells rather than ChildElements; cells are added in call order,
                // so swapping the calls below reorders the rendered columns.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell1);

                InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowCell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2);

                InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowCell3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell3);
            }
        }

        #region tdCell1
        /// <summary>
        /// Empty first cell: no child collection is assigned and nothing is added.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell1 == null){
                var c=this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()//td
                {
                    Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchOptionsButtonsRow_tdCell1",
                    ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow,
                    Controller=c,
                };
            }
        }

        #endregion

        #region tdCell2
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowCell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2 == null){
                var c=this;
                // The FenlalioButtonLine class is set only on this cell, the one that holds the
                // button.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()//td
                {
                    CssClass="FenlalioButtonLine",
                    Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchOptionsButtonsRow_tdCell2",
                    ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow,
                    Controller=c,
                };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Creating the button here, after the cell field is set, gives the button this
                // cell as its parent.
                InitializeSearchCompaniesElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2.ChildElements.Add(_btnSearchCompanies);
            }
        }

        #region btnSearchCompanies
        /// <summary>
        /// Builds the search button and wires its click to the server-side company search.
        /// </summary>
        public virtual void InitializeSearchCompaniesElement()
        {
            if (_btnSearchCompanies == null){
                var c=this;
                _btnSearchCompanies = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ContractCompanySelection.btnSearchCompanies")//button
                {
                    Id="btnSearchCompanies",
                    CssClass="btn btn-sm btn-main",
                    ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2,
                    HelpText=new StringValueWrapper("Search"),
                    Title=new StringValueWrapper("Search"),
                    Text=new StringValueWrapper("Search"),
                    Controller=c,
                };

                // Same placeholder handling as the label span; with the plain "Search" wrapper
                // assigned above the block is skipped.
                if (_btnSearchCompanies.Text is StringFormatValueWrapper) {
                    var placeholderReplacements = new List<object>();

                    var sfv = _btnSearchCompanies.Text as StringFormatValueWrapper;
                    foreach (var val in sfv.Values) {
                        placeholderReplacements.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    _btnSearchCompanies.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(placeholderReplacements);                            
                }

                // The click calls SearchCompanies on the ContractCompanySelection controller in
                // this area as an AJAX GET, with the form blocked while the call runs. Its one
                // argument, allWords2Search, is read from the free-text box through a lambda, so
                // the box may be created after the button; AddEncodeUri marks the value for URI
                // encoding, which suits a GET carrying it in the URL.
                _btnSearchCompanies.OnClick.Add(new MVCViewElementCallActionTrigger{ AreaName=AREA_NAME, ControllerName="ContractCompanySelection" , ActionName="SearchCompanies" , UseAjax=true , BlockForm=true ,Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => {return _txtAllWords2Search;}, AddEncodeUri = true },
                    }
                    ),
                    
                });

                // Registers the button against the key "ContractCompanySelection.SearchCompanies",
                // the same controller and action the click trigger calls; renaming the action
                // means changing both places.
                this.GetServiceActionConfiguration(new List<string>{ "ContractCompanySelection.SearchCompanies" }, this._btnSearchCompanies);
            }
        }

        #endregion   
       
        #region actions

        #endregion

        #endregion

        #region tdCell3
        /// <summary>
        /// Empty third cell, mirroring the first; no child collection is assigned.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSearchOptionsRowCell1SearchWidgetSearchOptionsButtonsRowCell3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell3 == null){
                var c=this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()//td
                {
                    Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSearchOptionsRow_tdCell1_tblSearchWidget_trSearchOptionsButtonsRow_tdCell3",
                    ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow,
                    Controller=c,
                };
            }
        }

        #endregion


        #endregion



        #region tblMainTableTrRowSeparator2
        /// <summary>
        /// Creates the second separator row of the main table with a single cell, following the
        /// same create-then-add order as the rows above.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null){
                var c=this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()//tr
                {
                    Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
                    ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Controller=c,
                };

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The cell initializer runs only after the row field is set, so the cell takes
                // this row as its parent.
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
            }
        }

        #endregion

    }

}
