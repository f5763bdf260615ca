/*
 * Builds on demand a branch of the screen's view-element tree: a field set holding a two-row
 * table, whose first row holds a flat tree and whose second row holds a div of three buttons. Each
 * Initialize method creates its element only while its backing field is null, sets Controller, Id
 * and ParentElement, then runs its children's initializers and adds their fields to its own child
 * or cell collection. Control goes depth-first from InitializeEvaluationCriteriaP2GenElement down,
 * and each parent field is assigned before its children are built, because the children read it as
 * their ParentElement. Each button then gets click triggers naming controller actions and a
 * GetServiceActionConfiguration call with matching "EvaluationMatrixEdit.Action" names.
 */
using System.Collections.Generic;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Media;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Barcode;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.ClientEvents.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.Smart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts.Series.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extras;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.MarkupElements;
using Fenlalio.CommonLibrary.MvcLib.Signin;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.ActionResults.Fakes;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
    {
        #region Initialize tblRenderElement element

        #region TrRow2

        #region TdCell1

        #region fdsEvaluationCriteriaP2Gen

        /// <summary>
        /// Root of this branch; it attaches to _tblRenderElementTrRow2TdCell1 as parent, so that
        /// field should already be assigned when this runs, or the field set's ParentElement is
        /// stored as null.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaP2GenElement()
        {
            // The null guard makes every initializer here run its body once; a second call returns
            // at once, so children are never added twice. Because the methods are public, calling
            // a child initializer before its parent stores a null ParentElement, and the later
            // parent call skips the child's body and does not correct it.
            if (_fdsEvaluationCriteriaP2Gen == null)
            {
                // One wrapper is shared by HelpText, Title and Legend, so all three show the same
                // literal text.
                IValueWrapper<string> siHelpText1 = new StringValueWrapper("Weighting Criteria");

                // The constructor key and SentenceCode use the same dotted screen path;
                // SentenceCode adds the ".ScreenElementHelpText" suffix.
                _fdsEvaluationCriteriaP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationMatrixEdit.fdsEvaluationCriteriaP2Gen")
                {
                    Controller = this, Id = "fdsEvaluationCriteriaP2Gen", ParentElement = _tblRenderElementTrRow2TdCell1
                    , HelpText = siHelpText1, Title = siHelpText1
                    , Legend = siHelpText1
                    , SentenceCode = "EvaluationManagement.Evaluation.EvaluationMatrixEdit.fdsEvaluationCriteriaP2Gen.ScreenElementHelpText"
                };

                // A fresh collection is needed before the Add below; the table is its only child.
                _fdsEvaluationCriteriaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table initializer reads _fdsEvaluationCriteriaP2Gen as its parent, which is
                // why the field set is assigned above before this call.
                InitializeEvaluationCriteriaTableElement();
                _fdsEvaluationCriteriaP2Gen.ChildElements.Add(_tblEvaluationCriteriaTable);
            }
        }

        #region tblEvaluationCriteriaTable - Div for sub screens.

        /// <summary>
        /// Table with the "Form" CSS class and exactly two rows, built in the order they are added.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaTableElement()
        {
            if (_tblEvaluationCriteriaTable == null)
            {
                // ParentElement captures _fdsEvaluationCriteriaP2Gen at this moment; it is null if
                // this method runs before the field set initializer.
                _tblEvaluationCriteriaTable = new MVCViewTable(null)
                {
                    Controller = this, Id = "tblEvaluationCriteriaTable", CssClass = "Form", ParentElement
                        = _fdsEvaluationCriteriaP2Gen
                };

                _tblEvaluationCriteriaTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row 1 (the flat tree) is added before row 2 (the buttons), and the collection
                // keeps that order.
                InitializeEvaluationCriteriaTableRow1Element();
                _tblEvaluationCriteriaTable.ChildElements.Add(_tblEvaluationCriteriaTableTrRow1);

                InitializeEvaluationCriteriaTableRow2Element();
                _tblEvaluationCriteriaTable.ChildElements.Add(_tblEvaluationCriteriaTableTrRow2);
            }
        }

        #region tblEvaluationCriteriaTableTrRow1

        /// <summary>
        /// Rows hold their content in Cells, an MVCViewTableCellCollection, not in ChildElements as
        /// the table, cells and div do.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaTableRow1Element()
        {
            if (_tblEvaluationCriteriaTableTrRow1 == null)
            {
                // Element Ids join the parent's Id and the local segment with underscores, e.g.
                // "tblEvaluationCriteriaTable" + "trRow1" gives
                // "tblEvaluationCriteriaTable_trRow1".
                _tblEvaluationCriteriaTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "tblEvaluationCriteriaTable_trRow1", ParentElement
                        = _tblEvaluationCriteriaTable
                };

                _tblEvaluationCriteriaTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeEvaluationCriteriaTableRow1Cell1Element();
                _tblEvaluationCriteriaTableTrRow1.Cells.Add(_tblEvaluationCriteriaTableTrRow1TdCell1);
            }
        }

        #region tblEvaluationCriteriaTableTrRow1TdCell1

        /// <summary>
        /// Single cell of row 1; its only child is the flat tree.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaTableRow1Cell1Element()
        {
            if (_tblEvaluationCriteriaTableTrRow1TdCell1 == null)
            {
                _tblEvaluationCriteriaTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tblEvaluationCriteriaTable_trRow1_tdCell1"
                    , ParentElement = _tblEvaluationCriteriaTableTrRow1
                };

                _tblEvaluationCriteriaTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The tree takes this cell as its parent, so the cell field must be set first, as
                // it is above.
                InitializeEvaluationCriteriaElement();
                _tblEvaluationCriteriaTableTrRow1TdCell1.ChildElements.Add(_fltEvaluationCriteria);
            }
        }

        #endregion tblEvaluationCriteriaTableTrRow1TdCell1
        #endregion tblEvaluationCriteriaTableTrRow1

        #region fltEvaluationCriteria

        /// <summary>
        /// Leaf of row 1: a flat tree with no child collection built here.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaElement()
        {
            if (_fltEvaluationCriteria == null)
            {
                _fltEvaluationCriteria = new MVCViewFlatTree(null)
                {
                    Controller = this, Id = "fltEvaluationCriteria", ParentElement = _tblEvaluationCriteriaTableTrRow1TdCell1
                };

                // The hook gets the new tree only on first creation, because it sits inside the
                // null guard; later calls do not raise it again.
                this.OnAfterEvaluationCriteriaElementHasInitialized(_fltEvaluationCriteria);
            }
            // end if.
        }
        #endregion fltEvaluationCriteria

        #region tblEvaluationCriteriaTableTrRow2

        /// <summary>
        /// Second row of the table, built in the same way as row 1 but holding the button cell.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaTableRow2Element()
        {
            if (_tblEvaluationCriteriaTableTrRow2 == null)
            {
                _tblEvaluationCriteriaTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "tblEvaluationCriteriaTable_trRow2", ParentElement
                        = _tblEvaluationCriteriaTable
                };

                _tblEvaluationCriteriaTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeEvaluationCriteriaTableRow2Cell1Element();
                _tblEvaluationCriteriaTableTrRow2.Cells.Add(_tblEvaluationCriteriaTableTrRow2TdCell1);
            }
        }

        #region tblEvaluationCriteriaTableTrRow2TdCell1

        /// <summary>
        /// Single cell of row 2; its only child is the button div.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaTableRow2Cell1Element()
        {
            if (_tblEvaluationCriteriaTableTrRow2TdCell1 == null)
            {
                _tblEvaluationCriteriaTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tblEvaluationCriteriaTable_trRow2_tdCell1"
                    , ParentElement = _tblEvaluationCriteriaTableTrRow2
                };

                _tblEvaluationCriteriaTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeEvaluationCriteriaTableRow2Cell1ButtonsElement();
                _tblEvaluationCriteriaTableTrRow2TdCell1.ChildElements.Add(_tblEvaluationCriteriaTableTrRow2TdCell1DivButtons);
            }
        }

        #region tblEvaluationCriteriaTableTrRow2TdCell1DivButtons

        /// <summary>
        /// Div with the "FenlalioButtonLine" CSS class that holds the three buttons in a fixed
        /// order.
        /// </summary>
        public virtual void InitializeEvaluationCriteriaTableRow2Cell1ButtonsElement()
        {
            if (_tblEvaluationCriteriaTableTrRow2TdCell1DivButtons == null)
            {
                // Id follows the same underscore joining, ending in "_divButtons".
                _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons = new MVCViewDiv(null) { Controller = this
                    , Id = "tblEvaluationCriteriaTable_trRow2_tdCell1_divButtons", CssClass = "FenlalioButtonLine"
                    , ParentElement = _tblEvaluationCriteriaTableTrRow2TdCell1 };

                _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection
                    <MVCViewElement>();

                // Buttons are added in the order Check Sum, Remove Selected, Add Top Level Item,
                // and each initializer must run before its Add, which reads the field it assigns.
                InitializeCheckSumGenElement();
                _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnCheckSumGen);
                InitializeRemoveSelectedGenElement();
                _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedGen);
                InitializeAddTopLevelItemGenElement();
                _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnAddTopLevelItemGen);
            }
        }

        #region btnCheckSumGen

        /// <summary>
        /// Check Sum button: a single Ajax postback to the "CheckSum" action.
        /// </summary>
        public virtual void InitializeCheckSumGenElement()
        {
            if (_btnCheckSumGen == null)
            {
                // The label wrapper is shared by HelpText, Title and Text.
                IValueWrapper<string> siHelpText1 = new StringValueWrapper("Check Sum");

                _btnCheckSumGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnCheckSumGen")
                {
                    Controller = this, Id = "btnCheckSumGen", ParentElement = _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons
                    , HelpText = siHelpText1, Title = siHelpText1, Text = siHelpText1
                };
                // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
                // object with an empty Code and the wrapper's Value, or an empty string when
                // HasValue is false. For example, values "A" and one with no value give
                // [{Code:"",Value:"A"},{Code:"",Value:""}], serialized into the
                // data-sentencevalues attribute.
                if (_btnCheckSumGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper svw = (_btnCheckSumGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> vw in svw.Values)
                    {
                        sentenceValues.Add(new { Code = String.Empty, Value = vw.HasValue ? vw.Value : String.Empty });
                    }
                    _btnCheckSumGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Targets the controller's own AreaName and ControllerName properties. BlockForm
                // is true and BypassFormSubmit is false, so the form is submitted with the Ajax
                // request.
                _btnCheckSumGen.OnClick.Add(new MVCViewElementPostBackTrigger
                                                {
                                                    AreaName = AreaName, ControllerName = ControllerName
                                                    , BypassFormSubmit = false, ActionName = "CheckSum"
                                                    , UseAjax = true, BlockForm = true
                                                });
                // The name passed here pairs the controller name with the action of the trigger
                // above.
                this.GetServiceActionConfiguration(new string[] { "EvaluationMatrixEdit.CheckSum" }, _btnCheckSumGen);
            }
        }
        #endregion btnCheckSumGen

        #region btnRemoveSelectedGen

        /// <summary>
        /// Remove Selected button: two click triggers, a PostData postback followed by a call to
        /// RemoveSelectedCriteria.
        /// </summary>
        public virtual void InitializeRemoveSelectedGenElement()
        {
            if (_btnRemoveSelectedGen == null)
            {
                // Same label handling as Check Sum: one wrapper for HelpText, Title and Text.
                IValueWrapper<string> siHelpText1 = new StringValueWrapper("Remove Selected");

                _btnRemoveSelectedGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnRemoveSelectedGen")
                {
                    Controller = this, Id = "btnRemoveSelectedGen", ParentElement = _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons
                    , HelpText = siHelpText1, Title = siHelpText1, Text = siHelpText1
                };
                // Same sentence-values serialization as in the Check Sum button, applied to this
                // button's Text.
                if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper svw = (_btnRemoveSelectedGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> vw in svw.Values)
                    {
                        sentenceValues.Add(new { Code = String.Empty, Value = vw.HasValue ? vw.Value : String.Empty });
                    }
                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Added first, so it comes before the RemoveSelectedCriteria trigger in OnClick;
                // it posts the form to PostData on the current area and controller.
                _btnRemoveSelectedGen.OnClick.Add(new MVCViewElementPostBackTrigger
                                                {
                                                    AreaName = AreaName, ControllerName = ControllerName
                                                    , BypassFormSubmit = false, ActionName = "PostData"
                                                    , UseAjax = true, BlockForm = true
                                                });
                // Unlike the postback trigger, this one uses the AREA_NAME constant and the fixed
                // controller name "EvaluationMatrixEdit" instead of the AreaName and
                // ControllerName properties, and it sends an HTTP GET.
                _btnRemoveSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger
                                                {
                                                    AreaName = AREA_NAME, ControllerName
                                                    = "EvaluationMatrixEdit", ActionName = "RemoveSelectedCriteria"
                                                    , UseAjax = true, BlockForm = true
                                                    , Method = System.Web.Mvc.HttpVerbs.Get
                                                });
                // Both action names are listed in the same order as the two triggers were added.
                this.GetServiceActionConfiguration(new string[] { "EvaluationMatrixEdit.PostData", "EvaluationMatrixEdit.RemoveSelectedCriteria" }, _btnRemoveSelectedGen);
            }
        }
        #endregion btnRemoveSelectedGen

        #region btnAddTopLevelItemGen

        /// <summary>
        /// Add Top Level Item button: one Ajax postback whose action is "AddTopWeightingItem", a
        /// name that differs from the button's label.
        /// </summary>
        public virtual void InitializeAddTopLevelItemGenElement()
        {
            if (_btnAddTopLevelItemGen == null)
            {
                // Same shared label wrapper pattern as the other two buttons.
                IValueWrapper<string> siHelpText1 = new StringValueWrapper("Add Top Level Item");

                _btnAddTopLevelItemGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnAddTopLevelItemGen")
                {
                    Controller = this, Id = "btnAddTopLevelItemGen", ParentElement = _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons
                    , HelpText = siHelpText1, Title = siHelpText1, Text = siHelpText1
                };
                // Same sentence-values serialization as in the other buttons, applied to this
                // button's Text.
                if (_btnAddTopLevelItemGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper svw = (_btnAddTopLevelItemGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> vw in svw.Values)
                    {
                        sentenceValues.Add(new { Code = String.Empty, Value = vw.HasValue ? vw.Value : String.Empty });
                    }
                    _btnAddTopLevelItemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts the form through Ajax with BlockForm true to AddTopWeightingItem on the
                // current area and controller.
                _btnAddTopLevelItemGen.OnClick.Add(new MVCViewElementPostBackTrigger
                                                {
                                                    AreaName = AreaName, ControllerName = ControllerName
                                                    , BypassFormSubmit = false, ActionName = "AddTopWeightingItem"
                                                    , UseAjax = true, BlockForm = true
                                                });
                // The configuration name matches the AddTopWeightingItem action of the trigger,
                // not the button's Id.
                this.GetServiceActionConfiguration(new string[] { "EvaluationMatrixEdit.AddTopWeightingItem" }, _btnAddTopLevelItemGen);
            }
        }
        #endregion btnAddTopLevelItemGen

        #endregion tblEvaluationCriteriaTableTrRow2TdCell1DivButtons
        #endregion tblEvaluationCriteriaTableTrRow2TdCell1
        #endregion tblEvaluationCriteriaTableTrRow2

        #endregion tblEvaluationCriteriaTable - Div for sub screens.
        #endregion fdsEvaluationCriteriaP2Gen
        #endregion TdCell1
        #endregion TrRow2

        #endregion Initialize tblRenderElement element
    }
}
