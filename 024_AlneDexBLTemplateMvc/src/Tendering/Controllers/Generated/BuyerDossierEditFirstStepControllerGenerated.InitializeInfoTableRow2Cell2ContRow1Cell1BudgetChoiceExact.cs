/*
 * Builds part of the budget information section of the view element tree: the "exact value" budget
 * radio button, and the cell beside it that holds a div, shown only for exact estimated values,
 * wrapping a table whose first row holds the base price element. Each Initialize method does work
 * only while its backing field is null, so repeat calls reuse the existing element. It creates the
 * element with ParentElement set to the parent's field, runs the child initializers, adds the
 * child fields to its own collection and then registers itself through AddViewElementInstance.
 * Parents assign their field before calling child initializers, so each child's ParentElement
 * refers to the element just built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.Repositories;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.ReferenceData.Services.Contracts.Client;

    namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
    {
        public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
        {
            
        /// <summary>
        /// Creates the radio button that selects an exact budget value, wires its click postback
        /// and links it to the model node that carries its selected state.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell1BudgetChoiceExactElement()
        {
            // Registration and trigger setup sit inside this check, so a second call neither adds
            // a second OnClick trigger nor registers the element twice.
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact == null)
                {
                    // Name "BudgetChoice" is the group name the radio posts under, and
                    // "BudgetExactValue" is the value it submits; ValueNode is a lambda, so
                    // Model.SelectedBudgetChoiceExact is read when the binding is evaluated, not
                    // at construction.
                    _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact = new MVCViewRadioButton(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1_tdCell1_rdbBudgetChoiceExact"){Controller = this, Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1_tdCell1_rdbBudgetChoiceExact", Name = "BudgetChoice", ValueNode = () => Model.SelectedBudgetChoiceExact, ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1, HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Exact Value"), Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Exact Value"), Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Exact Value"), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BudgetExactValue"), };
                    // This branch applies only when Text is a format wrapper; it turns each format
                    // argument into an entry for the data-sentencevalues attribute.
                    if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<dynamic>();
                        var sentenceValuesWrapper = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceValuesWrapper.Values)
                        {
                            // variableName is always empty here, and an argument without a value
                            // becomes an empty string, so the list keeps one entry per argument in
                            // order.
                            sentenceValues.Add(new { variableName = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                        }
                        _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    // A click sends an AJAX postback to BudgetChoiceRangeChanged in this
                    // controller's area, with the form submitted and blocked until the call
                    // returns.
                    _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "BudgetChoiceRangeChanged", UseAjax = true, BlockForm = true});
                    // The node identifier is attached only when the model node exists and is
                    // enabled; a null or disabled node leaves NodeId untouched.
                    if(Model.SelectedBudgetChoiceExact != null && Model.SelectedBudgetChoiceExact.IsEnabled)
                    {
                      	Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier_a305dd4f54f74b5ea7bd733fd4e3240b = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedBudgetChoiceExact);
                    	// The identifier's Name is set to the element's Id, so the model node and
                    	// the rendered radio button share one name.
                    	nodeIdentifier_a305dd4f54f74b5ea7bd733fd4e3240b.Name = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1_tdCell1_rdbBudgetChoiceExact";
                      	Model.SelectedBudgetChoiceExact.NodeId = nodeIdentifier_a305dd4f54f74b5ea7bd733fd4e3240b;
                    }
                    
                    
                    // Uses the same action key as the click trigger, so the service action
                    // configuration matches the postback it applies to.
                    GetServiceActionConfiguration(new List<string> { "BuyerDossierEditFirstStep.BudgetChoiceRangeChanged"}, _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact);
        AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell1BudgetChoiceExact", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact);
        }
            }
            /// <summary>
            /// Creates the second cell of the container row, which holds only the exact-value div.
            /// </summary>
            public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell2Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2 == null)
                {
                    _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2 = new MVCViewTableCell(null){Controller = this, Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell2_tblCont_trRow1_tdCell2", ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1, };
                    
                    // The collection must exist before the child is added, since the cell is
                    // created without one.
                    _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                    // Runs before the Add below so that _divDivExact is set, and its ParentElement
                    // is this cell.
                    InitializeDivExactElement();
                    
                    _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2.ChildElements.Add(_divDivExact);
                    
                    AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell2ContRow1Cell2", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2);
        }
            }
            /// <summary>
            /// Creates the div whose visibility follows the dossier's exact-value flag.
            /// </summary>
            public virtual void InitializeDivExactElement()
        {
            if (_divDivExact == null)
                {
                    // Visibility is computed from the model when it is read: IsEstimatedValueExact
                    // of true shows the div, while false or no value hides it.
                    _divDivExact = new MVCViewDiv(null){Controller = this, Id = "divDivExact", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.IsEstimatedValueExact.HasValue && object.Equals(Model.CurrentDossier.Value.IsEstimatedValueExact.Value, true)), ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2, };
                    
                    _divDivExact.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                    InitializeTableExactElement();
                    
                    _divDivExact.ChildElements.Add(_tblTableExact);
                    
                    AddViewElementInstance("DivExact", _divDivExact);
        }
            }
            /// <summary>
            /// Creates the table inside the exact-value div, holding a single row.
            /// </summary>
            public virtual void InitializeTableExactElement()
        {
            if (_tblTableExact == null)
                {
                    _tblTableExact = new MVCViewTable(null){Controller = this, Id = "tblTableExact", ParentElement = _divDivExact, };
                    
                    _tblTableExact.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                    InitializeTableExactRow1Element();
                    
                    _tblTableExact.ChildElements.Add(_tblTableExactTrRow1);
                    
                    AddViewElementInstance("TableExact", _tblTableExact);
        }
            }
            /// <summary>
            /// Creates the table's first row and fills its cells in column order.
            /// </summary>
            public virtual void InitializeTableExactRow1Element()
        {
            if (_tblTableExactTrRow1 == null)
                {
                    _tblTableExactTrRow1 = new MVCViewTableRow(null){Controller = this, Id = "tblTableExact_trRow1", ParentElement = _tblTableExact, };
                    
                    // Rows keep their cells in a Cells collection instead of ChildElements.
                    _tblTableExactTrRow1.Cells = new MVCViewTableCellCollection();
                    
                    // The first cell is initialized and added before the second, so it renders as
                    // the left column.
                    InitializeTableExactRow1Cell1Element();
                    
                    _tblTableExactTrRow1.Cells.Add(_tblTableExactTrRow1TdCell1);
            
                    InitializeTableExactRow1Cell2Element();
                    
                    _tblTableExactTrRow1.Cells.Add(_tblTableExactTrRow1TdCell2);
            
                    AddViewElementInstance("TableExactRow1", _tblTableExactTrRow1);
        }
            }
            /// <summary>
            /// Creates the row's first cell, which holds the base price element.
            /// </summary>
            public virtual void InitializeTableExactRow1Cell1Element()
        {
            if (_tblTableExactTrRow1TdCell1 == null)
                {
                    // The "Field" class and 60% width leave the remaining 40% of the row to the
                    // second cell.
                    _tblTableExactTrRow1TdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tblTableExact_trRow1_tdCell1", CssClass = "Field", Width = new Unit("60%"), ParentElement = _tblTableExactTrRow1, };
                    
                    _tblTableExactTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                    // Sets _cbxBasePriceGen before it is added, with this cell already assigned as
                    // its parent field.
                    InitializeBasePriceGenElement();
                    
                    _tblTableExactTrRow1TdCell1.ChildElements.Add(_cbxBasePriceGen);
                    
                    AddViewElementInstance("TableExactRow1Cell1", _tblTableExactTrRow1TdCell1);
        }
            }
        }
    }
