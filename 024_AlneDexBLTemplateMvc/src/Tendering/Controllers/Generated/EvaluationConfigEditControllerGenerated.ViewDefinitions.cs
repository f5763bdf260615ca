/*
 * Builds the view elements for the evaluation-items part of the evaluation configuration edit
 * page. One group of methods is called once per grid row with that row's model node and index, and
 * each call returns a new element whose Id ends in the row index. Those elements are a disabled
 * radio button bound to IsSelected, spans for the name and the lot, and a link that posts the
 * row's item to the EditEvaluationItem action. A second group builds two table rows of a shared
 * items table, each holding one cell, and stores them in controller fields. These run once per
 * controller instance, because each one returns early when its field is already set. Every row
 * must be created before its cell, since the cell reads the row field as its parent.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// EvaluationConfigEditController
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated
        : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        #region View Definitions

        /// <summary>
        /// Initializes the check to select element.
        /// </summary>
        /// <param name="columnCheckColumn">The column check column element.</param>
        /// <param name="item">The item (value node).</param>
        /// <param name="rowIdxGridEvaluationItems">The row idx grid evaluation items.</param>
        /// <returns></returns>
        public virtual MVCViewRadioButton InitializeCheckToSelectElement(MVCViewElement columnCheckColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // Returns a new radio button on each call; only the model node's NodeId is changed as
            // a side effect.
            MVCViewRadioButton renderInstance;

            // The button's value is a fixed true, so it reads as checked when the bound IsSelected
            // node is true. IsEnabled false renders it read-only. The format string has no
            // placeholder, so every row gets the name SelectItem and the browser treats all rows
            // as one radio group.
            renderInstance = new MVCViewRadioButton()
                {
                    Controller = this, 
                    Id = String.Format("rdbCheckToSelect_{0}", rowIdxGridEvaluationItems), 
                    Name = String.Format("SelectItem", rowIdxGridEvaluationItems), 
                    ValueNode = delegate()
                        {
                            // The delegate captures item and is evaluated later, so it reads
                            // IsSelected as it stands at render time, not at construction.
                            return item.Value.IsSelected;
                        }, IsEnabled = false, 
                    ParentElement = columnCheckColumn, 
                    Value = new BooleanValueWrapper(true)
                };
            // This branch runs only when Text holds a StringFormatValueWrapper, and Text is not
            // assigned above. It turns each format argument into an object with an empty TypePath
            // and its value, using an empty string for an argument with no value. The list is
            // written as JSON to the data-sentencevalues attribute.
            if(renderInstance.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues;

                StringFormatValueWrapper stringFormatValueWrapper;

                sentenceValues = new List<object>();
                stringFormatValueWrapper = renderInstance.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> item1 in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        TypePath = string.Empty, 
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                renderInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The node is tagged only when the item has a value and IsSelected exists and is
                // enabled. Otherwise the model node keeps whatever NodeId it already had.
                var changeNodeProperty36 = (item.HasValue && item.Value.IsSelected != null && item.Value.IsSelected.IsEnabled);
                if(changeNodeProperty36)
                {
                    MVCViewElementNodeIdentifier isSelectedNodeId = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
                    // The identifier's name equals the element Id, tying the model node to the
                    // rendered control. For row 3 both are rdbCheckToSelect_3.
                    isSelectedNodeId.Name = String.Format("rdbCheckToSelect_{0}", rowIdxGridEvaluationItems);
                    item.Value.IsSelected.NodeId = isSelectedNodeId;
                }
            }
            return renderInstance;
        }

        /// <summary>
        /// Initializes the column name p2 gen name element.
        /// </summary>
        /// <param name="columnNameColumn">The column name column element.</param>
        /// <param name="item">The item (value node).</param>
        /// <param name="rowIdxGridEvaluationItems">The row idx grid evaluation items.</param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializeColumnNameP2GenNameElement(MVCViewElement columnNameColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // Returns a new span for each row, showing the item's Name and bound to that node.
            MVCViewSpan renderInstance;

            renderInstance = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = String.Format("tdColumnNameP2Gen_spnName_{0}", rowIdxGridEvaluationItems), 
                    ValueNode = delegate()
                        {
                            return item.Value.Name;
                        }, ParentElement = columnNameColumn
                };
            // Text is the Name node itself when both item and Name have values, and null
            // otherwise. A row without a value therefore renders empty instead of reading
            // item.Value.
            renderInstance.Text = item.HasValue && item.Value.Name.HasValue
                ? item.Value.Name
                : null;
            if(renderInstance.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues;

                StringFormatValueWrapper stringFormatValueWrapper;

                sentenceValues = new List<object>();
                stringFormatValueWrapper = renderInstance.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> item1 in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        TypePath = string.Empty, 
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                renderInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // Same tagging rule as the radio button. Row 0 links the Name node to
                // tdColumnNameP2Gen_spnName_0.
                var changeNodeProperty36 = (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled);
                if(changeNodeProperty36)
                {
                    MVCViewElementNodeIdentifier nameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                    nameNodeId.Name = String.Format("tdColumnNameP2Gen_spnName_{0}", rowIdxGridEvaluationItems);
                    item.Value.Name.NodeId = nameNodeId;
                }
            }
            return renderInstance;
        }

        /// <summary>
        /// Initializes the column lot name element.
        /// </summary>
        /// <param name="columnLotColumn">The column lot column element.</param>
        /// <param name="item">The item (value node).</param>
        /// <param name="rowIdxGridEvaluationItems">The row idx grid evaluation items.</param>
        /// <returns></returns>
        public virtual MVCViewSpan InitializeColumnLotNameElement(MVCViewElement columnLotColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // The lot span gets only an Id and a parent, with no text or value binding here.
            MVCViewSpan renderInstance;

            renderInstance = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = String.Format("spnColumnLotName_{0}", rowIdxGridEvaluationItems), 
                    ParentElement = columnLotColumn
                };
            // Attaches data-sentencevalues only if Text is already a StringFormatValueWrapper when
            // this check runs.
            if(renderInstance.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues;

                StringFormatValueWrapper stringFormatValueWrapper;

                sentenceValues = new List<object>();
                stringFormatValueWrapper = renderInstance.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> item1 in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        TypePath = string.Empty, 
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                renderInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return renderInstance;
        }

        /// <summary>
        /// Initializes the edit item1 p3 gen element.
        /// </summary>
        /// <param name="editItemColumn">The edit item column element.</param>
        /// <param name="item">The item (value node).</param>
        /// <param name="rowIdxGridEvaluationItems">The row idx grid evaluation items.</param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeEditItem1P3GenElement(MVCViewElement editItemColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // One wrapper instance serves as help text, title and visible text, so all three
            // always show the same string.
            StringValueWrapper helpText = new StringValueWrapper("Edit / View Rules");
            MVCViewLink renderInstance;

            // The key after the @ is the item's Id, which gives each row's link its own key.
            // Unlike the span methods, this line reads item.Value without checking HasValue.
            renderInstance = new MVCViewLink("BusinessLine.Tendering.EvaluationConfigEdit.lnkEditItem1P3Gen@" + item.Value.Id)
                {
                    Controller = this, 
                    Id = String.Format("lnkEditItem1P3Gen_{0}", rowIdxGridEvaluationItems), 
                    ParentElement = editItemColumn, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Text = helpText, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        // Always returns false, so the link opens in the current window.
                        return false;
                    })
                };
            // Text is the plain StringValueWrapper assigned above, so this branch applies only if
            // Text is replaced with a format wrapper.
            if(renderInstance.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues;

                StringFormatValueWrapper stringFormatValueWrapper;

                sentenceValues = new List<object>();
                stringFormatValueWrapper = renderInstance.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> item1 in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        TypePath = string.Empty, 
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                renderInstance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The trigger is added to the link's existing OnClick collection, so any triggers
            // already in it stay.
            MVCViewElementTriggerCollection onClickCollection = renderInstance.OnClick;
            MVCViewElementCallActionTrigger onClickCallActionTrigger = new MVCViewElementCallActionTrigger();
            onClickCallActionTrigger.AreaName = AREA_NAME;
            onClickCallActionTrigger.ControllerName = ControllerName;
            // Clicking posts by Ajax to EditEvaluationItem in this controller's area and
            // controller. BlockForm is set, blocking the form while the request runs.
            onClickCallActionTrigger.ActionName = "EditEvaluationItem";
            onClickCallActionTrigger.UseAjax = true;
            onClickCallActionTrigger.BlockForm = true;
            onClickCallActionTrigger.Method = HttpVerbs.Post;
            // The arguments are the row's item Id as itemId, and the serialized EvaluationData
            // view model passed as viewModelsDataJSONStringEvaluation.
            onClickCallActionTrigger.Arguments = new MVCViewArgumentCollection(
            new[]
            {
                new MVCViewArgument()
                    {
                        Name = "itemId", 
                        Value = item.Value.Id
                    }, 
                new MVCViewArgument()
                    {
                        Name = "viewModelsDataJSONStringEvaluation", 
                        Value = new MVCViewGetViewModelsJSONArgumentValue
                            {
                                ViewModelName = new StringValueWrapper("EvaluationData")
                            }
                    }
            });
            onClickCollection.Add(onClickCallActionTrigger);
            // Passes the link and the EvaluationConfigEdit.EditEvaluationItem action key to
            // GetServiceActionConfiguration once the click trigger is in place.
            GetServiceActionConfiguration(new List<string>{"EvaluationConfigEdit.EditEvaluationItem"}, renderInstance);
            return renderInstance;
        }

        /// <summary>
        /// Initializes the evaluation items p2 gen table evaluation items separator1 element.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Element()
        {
            // The null check makes this idempotent: a second call keeps the first row and its
            // cell, and registers nothing again.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 == null)
            {
                // The parent is read from the table field at this moment, so that table must be
                // initialized first or the row gets a null parent.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trSeparator1",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItems
                };
                // The collection must exist before the cell is added below.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1.Cells = new MVCViewTableCellCollection();

                // Builds the cell only after the row field is set, because the cell takes that
                // field as its ParentElement.
                InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Cell1Element();

                // Adds whatever instance the cell field holds, including one created by an earlier
                // direct call.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1.Cells.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1);

                AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItemsSeparator1", _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1);
            }
        }

        /// <summary>
        /// Creates the separator row's single cell once, with no child elements, and registers it
        /// under its own key.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Cell1Element()
        {
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 == null)
            {
                // If this runs before the row method, the row field is still null and the cell
                // gets no parent.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trSeparator1_tdCell1",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1
                };

                AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItemsSeparator1Cell1", _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the evaluation items p2 gen table evaluation items row eval rules element.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRowEvalRulesElement()
        {
            // Builds the row that holds the evaluation rules section, following the same
            // create-once rule as the separator row.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRowEvalRules",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItems
                };
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules.Cells = new MVCViewTableCellCollection();

                // Called after the row field is assigned so the cell's parent is this row.
                InitializeEvaluationItemsP2GenTableEvaluationItemsRowEvalRulesCell1Element();

                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules.Cells.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1);

                AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItemsRowEvalRules", _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules);
            }
        }

        /// <summary>
        /// Creates the rules row's single cell once and places the evaluation rules fieldset inside
        /// it.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRowEvalRulesCell1Element()
        {
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1 == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRowEvalRules_tdCell1",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules
                };
                // The child collection is created first because the rules element is added to it
                // below.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Must run before the Add call, since the Add uses whatever value _fdsEvalRules
                // holds at that point.
                InitializeEvalRulesElement();

                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1.ChildElements.Add(_fdsEvalRules);

                // Registration happens last, after the cell's child has been attached.
                AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItemsRowEvalRulesCell1", _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1);
            }
        }

        #endregion

    }
}
