/*
 * Builds the budget region of the first-step buyer dossier edit form as a tree of view elements.
 * The tree is a field set holding a hidden field bound to Model.HideBudgetInfoRegion and a table
 * whose first row holds a label and a text box bound to the current dossier's budget item. Each
 * Initialize method builds its element only while the backing field is null, so repeated calls
 * reuse the instance. Each element gets Controller set to this and ParentElement read from the
 * parent's field. Each method then initializes and adds its children in order and registers itself
 * through AddViewElementInstance under a fixed key. ParentElement is read from a field when the
 * child is built, so InitializeBudgetInfoElement, which builds top-down, is the call that gives
 * every child a parent.
 */
using System.Web;
using System.Collections.Generic;
using System.Web.Routing;
using System.Web.Optimization;
using System.Xml.Serialization;
using System.CodeDom;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        /// <summary>
        /// Entry point for the budget region. The field set is stored in _fdsBudgetInfo before any
        /// child is initialized, because the children read that field as their ParentElement.
        /// Children are added hidden field first, then table, and that order is their order in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeBudgetInfoElement()
        {
            if (_fdsBudgetInfo == null)
            {
                // One wrapper serves as help text, title and legend, so all three show the same
                // text. SentenceCode names the help-text sentence separately from the element key
                // passed to the constructor.
                IValueWrapper<string> localizationAutomaticVariable_10 = new StringValueWrapper(@"Budget");
                _fdsBudgetInfo = new MVCViewFieldSet(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsBudgetInfo")
                {
                    Controller = this
                        , Id = "fdsBudgetInfo"
                        , ParentElement = _tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1
                        , HelpText = localizationAutomaticVariable_10
                        , Title = localizationAutomaticVariable_10
                        , Legend = localizationAutomaticVariable_10
                        , SentenceCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsBudgetInfo.ScreenElementHelpText"
                };
                // A fresh collection replaces whatever the constructor left, so children added
                // here are the field set's only children.
                _fdsBudgetInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetInfoHiddenHideBudgetInfoRegionElement();
                _fdsBudgetInfo.ChildElements.Add(_fdsBudgetInfoHdnHiddenHideBudgetInfoRegion);
                InitializeBudgetInfoBudgetInfoTableElement();
                _fdsBudgetInfo.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTable);
                // The children register themselves inside their own initializers, so the
                // registrations run bottom-up. The hidden field comes first, then the table's
                // descendants, then the table, and "BudgetInfo" comes last.
                AddViewElementInstance(@"BudgetInfo", _fdsBudgetInfo);
            }
        }

        public virtual void InitializeBudgetInfoHiddenHideBudgetInfoRegionElement()
        {
            if (_fdsBudgetInfoHdnHiddenHideBudgetInfoRegion == null)
            {
                // ValueNode is a lambda that reads Model.HideBudgetInfoRegion again each time it
                // is invoked. Value holds the node object present when this initializer runs.
                _fdsBudgetInfoHdnHiddenHideBudgetInfoRegion = new MVCViewHidden()
                {
                    Controller = this
                        , Id = "fdsBudgetInfo_hdnHiddenHideBudgetInfoRegion"
                        , Name = "fdsBudgetInfo_hdnHiddenHideBudgetInfoRegion"
                        , ValueNode = () => Model.HideBudgetInfoRegion
                        , ParentElement = _fdsBudgetInfo
                        , Value = Model.HideBudgetInfoRegion
                };
                // The node gets an identifier only when it exists and is enabled. A null or
                // disabled node is left untouched. The identifier's Name matches the hidden
                // field's Id and Name.
                if ((!ReferenceEquals(Model.HideBudgetInfoRegion, null) && Model.HideBudgetInfoRegion.IsEnabled))
                {
                    MVCViewElementNodeIdentifier localizationAutomaticVariable_1 = new MVCViewElementNodeIdentifier(Model.HideBudgetInfoRegion);
                    localizationAutomaticVariable_1.Name = "fdsBudgetInfo_hdnHiddenHideBudgetInfoRegion";
                    Model.HideBudgetInfoRegion.NodeId = localizationAutomaticVariable_1;
                }
                AddViewElementInstance(@"BudgetInfoHiddenHideBudgetInfoRegion", _fdsBudgetInfoHdnHiddenHideBudgetInfoRegion);
            }
        }

        public virtual void InitializeBudgetInfoBudgetInfoTableElement()
        {
            if (_fdsBudgetInfoTblBudgetInfoTable == null)
            {
                // The table uses the "Form" CSS class. Its three rows are initialized and added in
                // order 1, 2, 3, so the row order in ChildElements follows these calls.
                _fdsBudgetInfoTblBudgetInfoTable = new MVCViewTable()
                {
                    Controller = this
                        , Id = "fdsBudgetInfo_tblBudgetInfoTable"
                        , CssClass = "Form"
                        , ParentElement = _fdsBudgetInfo
                };
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetInfoBudgetInfoTableRow1Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1);
                InitializeBudgetInfoBudgetInfoTableRow2Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow2);
                InitializeBudgetInfoBudgetInfoTableRow3Element();
                _fdsBudgetInfoTblBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow3);
                AddViewElementInstance(@"BudgetInfoBudgetInfoTable", _fdsBudgetInfoTblBudgetInfoTable);
            }
        }

        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow1 == null)
            {
                // IsVisible wraps a delegate, so the row's visibility is read from the budget item
                // each time the wrapper is evaluated, not fixed when the row is built. The
                // delegate reads Model.CurrentDossier.Value at that moment.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this
                        , Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1"
                        , IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.BudgetItem.IsVisible)
                        , ParentElement = _fdsBudgetInfoTblBudgetInfoTable
                };
                // Rows keep their cells in a Cells collection rather than ChildElements. Cells 1
                // to 3 are added in that order.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeBudgetInfoBudgetInfoTableRow1Cell1Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1);
                InitializeBudgetInfoBudgetInfoTableRow1Cell2Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2);
                InitializeBudgetInfoBudgetInfoTableRow1Cell3Element();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3);
                AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow1", _fdsBudgetInfoTblBudgetInfoTableTrRow1);
            }
        }

        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell1Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 == null)
            {
                // The first cell uses the "Label" CSS class and holds only the budget item number
                // label.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                        , Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell1"
                        , CssClass = "Label"
                        , ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1
                };
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetItemNrGenElement();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements.Add(_lblBudgetItemNrGen);
                AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow1Cell1", _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeBudgetItemNrGenElement()
        {
            if (_lblBudgetItemNrGen == null)
            {
                IValueWrapper<string> localizationAutomaticVariable_2 = new StringValueWrapper(@"Budget Item Nr.");
                // The label's text, title and help text share one wrapper holding the fixed text
                // "Budget Item Nr.".
                _lblBudgetItemNrGen = new MVCViewLabel(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.lblBudgetItemNrGen")
                {
                    Controller = this
                        , Id = "lblBudgetItemNrGen"
                        , ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1
                        , HelpText = localizationAutomaticVariable_2
                        , Title = localizationAutomaticVariable_2
                        , Text = localizationAutomaticVariable_2
                };
                // This branch runs only when the label's text is a format wrapper. It serializes
                // each format argument as an object with an empty Code and its Value into the
                // data-sentencevalues attribute.
                if ((_lblBudgetItemNrGen.Text is StringFormatValueWrapper))
                {
                    List<dynamic> localizationAutomaticVariable_3 = new List<dynamic>();
                    StringFormatValueWrapper localizationAutomaticVariable_4 = (_lblBudgetItemNrGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> localizationAutomaticVariable_5 in localizationAutomaticVariable_4.Values)
                    {
                        // An argument without a value becomes an empty string, so none is dropped.
                        // For example, arguments "A" and a valueless one serialize as
                        // [{Code:"",Value:"A"},{Code:"",Value:""}], keeping positions aligned.
                        localizationAutomaticVariable_3.Add(new { Code=string.Empty, Value = (localizationAutomaticVariable_5.HasValue ? localizationAutomaticVariable_5.Value : string.Empty) });
                    }
                    _lblBudgetItemNrGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localizationAutomaticVariable_3);
                }
                AddViewElementInstance(@"BudgetItemNrGen", _lblBudgetItemNrGen);
            }
        }

        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell2Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 == null)
            {
                // The second cell uses the "Field" CSS class and spans 3 columns, so the label
                // cell and this cell together cover four columns.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                        , Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell2"
                        , CssClass = "Field"
                        , ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1
                        , ColumnSpan = new IntValueWrapper(3)
                };
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetItemGenElement();
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(_txtBudgetItemGen);
                // The same span of 3 is assigned again after the text box is added, so the cell
                // ends with a span of 3 whatever happened in between.
                _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow1Cell2", _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2);
            }
        }

        public virtual void InitializeBudgetItemGenElement()
        {
            if (_txtBudgetItemGen == null)
            {
                IValueWrapper<string> localizationAutomaticVariable_6 = new StringValueWrapper(@"");
                // The text box is bound to the dossier's BudgetItem node. It is 200px wide,
                // accepts at most 50 characters, and has an empty help text and title.
                _txtBudgetItemGen = new MVCViewTextBox(@"BusinessLine.Tendering.BuyerDossierEditFirstStep.txtBudgetItemGen")
                {
                    Controller = this
                        , Id = "txtBudgetItemGen"
                        , Name = "txtBudgetItemGen"
                        , ValueNode = () => Model.CurrentDossier.Value.BudgetItem
                        , Width = new System.Web.UI.WebControls.Unit("200px")
                        , ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2
                        , HelpText = localizationAutomaticVariable_6
                        , Title = localizationAutomaticVariable_6
                        , Value = Model.CurrentDossier.Value.BudgetItem
                        , MaxLength = 50
                };
                // HasValue is checked before Value is dereferenced, then the node must be non-null
                // and enabled. Only then does the budget item get an identifier named
                // "txtBudgetItemGen", matching the text box's Id and Name.
                if ((Model.CurrentDossier.HasValue && (!ReferenceEquals(Model.CurrentDossier.Value.BudgetItem, null) && Model.CurrentDossier.Value.BudgetItem.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier localizationAutomaticVariable_7 = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.BudgetItem);
                    localizationAutomaticVariable_7.Name = "txtBudgetItemGen";
                    Model.CurrentDossier.Value.BudgetItem.NodeId = localizationAutomaticVariable_7;
                }
                // Registered under "BudgetItemGen" before its cell, row and table register,
                // continuing the bottom-up order.
                AddViewElementInstance(@"BudgetItemGen", _txtBudgetItemGen);
            }
        }
    }
}
