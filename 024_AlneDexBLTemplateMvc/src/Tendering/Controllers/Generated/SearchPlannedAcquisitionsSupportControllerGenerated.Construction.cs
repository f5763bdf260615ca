/*
 * Builds, on first use, the view elements for the third row of a form table: a label cell and a
 * lookup cell tied to the model's current operation id and business operation name. Each
 * initializer runs only while its field is null. It creates the element, sets its controller, id
 * and parent, runs its children's initializers and adds them, then registers the element by name
 * through AddViewElementInstance. Calls go top-down, from row to cells to label and lookup, and
 * the lookup then runs its hidden, text and button initializers. Each parent field is assigned
 * before its children are built, so their ParentElement links find it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    
    
    /// <summary>
    /// A class representing the GENERATED Search planned acquisitions (support) controller
    /// </summary>
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Construction

        /// <summary>
        /// GENERATED Method that creates an instance and assigns it to the field <see cref="_tblFormTableTrRow3"/>
        /// </summary>
        public virtual void InitializeFormTableRow3Element()
        {
            // The null guard makes repeated calls reuse the existing row, so its children are not
            // rebuilt and nothing is registered twice.
            if (_tblFormTableTrRow3 == null)
            {
                // The field is assigned before the cell initializers run because each cell reads
                // it as its ParentElement; assigning it afterwards would leave the cells with a
                // null parent.
                _tblFormTableTrRow3 = new MVCViewTableRow(null);
                _tblFormTableTrRow3.Controller = this;
                _tblFormTableTrRow3.Id = @"tblFormTable_trRow3";
                // Visibility is wrapped in a delegate, so it is read from the current operation id
                // node each time it is asked for rather than fixed here; the whole row hides when
                // that node is invisible.
                _tblFormTableTrRow3.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SVCurrentOperationId.IsVisible);
                // The table field is read as it is now; if the table has not been initialized yet,
                // the row's parent is null.
                _tblFormTableTrRow3.ParentElement = _tblFormTable;
                _tblFormTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its cell is added, so the label cell is
                // column one and the lookup cell is column two.
                InitializeFormTableRow3Cell1Element();
                _tblFormTableTrRow3.Cells.Add(_tblFormTableTrRow3TdCell1);
                InitializeFormTableRow3Cell2Element();
                _tblFormTableTrRow3.Cells.Add(_tblFormTableTrRow3TdCell2);
                InitializeFormTableRow3Cell3Element();
                _tblFormTableTrRow3.Cells.Add(_tblFormTableTrRow3TdCell3);
                // The row is registered only after all its cells, so each cell and its contents
                // are registered before the row.
                AddViewElementInstance("FormTableRow3", _tblFormTableTrRow3);
            }
        }
        
        /// <summary>
        /// Method that creates an instance and assigns it to the field <see cref="_tblFormTableTrRow3TdCell1"/>
        /// </summary>
        public virtual void InitializeFormTableRow3Cell1Element()
        {
            if (_tblFormTableTrRow3TdCell1 == null)
            {
                _tblFormTableTrRow3TdCell1 = new MVCViewTableCell(null);
                _tblFormTableTrRow3TdCell1.Controller = this;
                _tblFormTableTrRow3TdCell1.Id = @"tblFormTable_trRow3_tdCell1";
                // This cell gets the "Label" class, while the lookup cell gets "Field".
                _tblFormTableTrRow3TdCell1.CssClass = @"Label";
                _tblFormTableTrRow3TdCell1.ParentElement = _tblFormTableTrRow3;
                _tblFormTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBOLabelElement();
                _tblFormTableTrRow3TdCell1.ChildElements.Add(_lblBOLabel);
                AddViewElementInstance("FormTableRow3Cell1", _tblFormTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// GENERATED Method that creates an instance and assigns it to the field <see cref="_lblBOLabel"/>
        /// </summary>
        public virtual void InitializeBOLabelElement()
        {
            if (_lblBOLabel == null)
            {
                // A single wrapper instance serves as help text, title and text, so all three show
                // the same string.
                var bLabelText = new StringValueWrapper(@"Business Operation:");
                _lblBOLabel = new MVCViewLabel(@"BusinessLine.Tendering.SearchPlannedAcquisitions.lblBOLabel");
                _lblBOLabel.Controller = this;
                _lblBOLabel.Id = @"lblBOLabel";
                _lblBOLabel.ParentElement = _tblFormTableTrRow3TdCell1;
                _lblBOLabel.HelpText = bLabelText;
                _lblBOLabel.Title = bLabelText;
                _lblBOLabel.Text = bLabelText;
                // This branch runs only when the text wrapper is a StringFormatValueWrapper; it
                // copies each format value into the data-sentencevalues attribute.
                if (_lblBOLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = _lblBOLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatValueWrapper.Values)
                    {
                        // Each value gets an empty name, and a value without one becomes an empty
                        // string, so the list keeps one entry per format value, in order.
                        sentenceValues.Add(new { Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _lblBOLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("BOLabel", _lblBOLabel);
            }
        }
        
        /// <summary>
        /// Method that creates an instance and assigns it to the field <see cref="_tblFormTableTrRow3TdCell2"/>
        /// </summary>
        public virtual void InitializeFormTableRow3Cell2Element()
        {
            if (_tblFormTableTrRow3TdCell2 == null)
            {
                _tblFormTableTrRow3TdCell2 = new MVCViewTableCell(null);
                _tblFormTableTrRow3TdCell2.Controller = this;
                _tblFormTableTrRow3TdCell2.Id = @"tblFormTable_trRow3_tdCell2";
                _tblFormTableTrRow3TdCell2.CssClass = @"Field";
                _tblFormTableTrRow3TdCell2.ParentElement = _tblFormTableTrRow3;
                _tblFormTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBusinessOperationElement();
                _tblFormTableTrRow3TdCell2.ChildElements.Add(_lkpBusinessOperation);
                AddViewElementInstance("FormTableRow3Cell2", _tblFormTableTrRow3TdCell2);
            }
        }
        
        /// <summary>
        /// GENERATED Method that creates an instance and assigns it to the field <see cref="_lkpBusinessOperation"/>
        /// </summary>
        public virtual void InitializeBusinessOperationElement()
        {
            if (_lkpBusinessOperation == null)
            {
                _lkpBusinessOperation = new MVCViewLookup(null);
                _lkpBusinessOperation.Controller = this;
                _lkpBusinessOperation.Id = @"lkpBusinessOperation";
                // ValueNode is a delegate and reads the model whenever it is called, while Value
                // below takes the node as it is at this moment.
                _lkpBusinessOperation.ValueNode = () => Model.SVBusinessOperationName;
                // The enabled flag comes from the current operation id node, not the name node,
                // and is read once at construction.
                _lkpBusinessOperation.IsEnabled = Model.SVCurrentOperationId.IsEnabled;
                _lkpBusinessOperation.ParentElement = _tblFormTableTrRow3TdCell2;
                _lkpBusinessOperation.Value = Model.SVBusinessOperationName;
                _lkpBusinessOperation.HiddenValue = Model.SVCurrentOperationId;
                _lkpBusinessOperation.RemoveInputText = true;
                // The hidden element sets its parent to this lookup, which works because the
                // lookup field was assigned above.
                InitializeBusinessOperationHiddenElement();
                _lkpBusinessOperation.HiddenField = _hdnBusinessOperationHidden;
                _lkpBusinessOperation.HiddenField.Controller = this;
                InitializeBusinessOperationTextElement();
                _lkpBusinessOperation.TextField = _txtBusinessOperationText;
                _lkpBusinessOperation.TextField.Controller = this;
                InitializeBusinessOperationButtonElement();
                _lkpBusinessOperation.OpenViewButton = _btnBusinessOperationButton;
                _lkpBusinessOperation.OpenViewButton.Controller = this;
                _lkpBusinessOperation.AutoComplete.Controller = this;
                // Typing in the lookup sends an AJAX GET to GetBusinessOperations that passes the
                // text field's value, URI-encoded, as inputText; the form is blocked during the
                // call.
                _lkpBusinessOperation.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"GetBusinessOperations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                                    new MVCViewArgument() { Name = @"inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBusinessOperationText, AddEncodeUri = true } }
                                })
                };
                // Choosing an entry sends the hidden id as operationId and the text as name to
                // RefreshOperationLookupAutoComplete, again by blocking AJAX GET.
                _lkpBusinessOperation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"RefreshOperationLookupAutoComplete",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] {
                                    new MVCViewArgument() { Name = @"operationId", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnBusinessOperationHidden, AddEncodeUri = true } },
                                    new MVCViewArgument() { Name = @"name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBusinessOperationText, AddEncodeUri = true } }
                                })
                });
                // The button is shown even though the text input is removed.
                _lkpBusinessOperation.DisplayButton = true;
                // Each found operation becomes one row with one column, which carries the id as
                // HiddenValue and the name as TextValue and holds a span built by the item
                // initializer; for example, the entry at index 0 with Id 7 and Name "Audit" gives
                // row 0 with HiddenValue 7 and TextValue "Audit".
                var autoComplete1Rows = new MVCViewAutoCompleteRowCreator<OperationModelValueNode>((int rowIdxAutoComplete1, OperationModelValueNode item) => {
                    MVCViewAutoCompleteRow autoComplete1Row = new MVCViewAutoCompleteRow(_lkpBusinessOperation.AutoComplete, rowIdxAutoComplete1, null);
                    MVCViewAutoCompleteColumn autoComplete1Column = new MVCViewAutoCompleteColumn(autoComplete1Row, null);
                    autoComplete1Column.DataKeyValues.Add(@"HiddenValue", item.Value.Id);
                    autoComplete1Column.DataKeyValues.Add(@"TextValue", item.Value.Name);
                    autoComplete1Row.Columns.Add(autoComplete1Column);
                    MVCViewSpan autoComplete1ItemOperationName = InitializeBusinessOperationAutoComplete1ItemOperationNameElement(autoComplete1Row, item, rowIdxAutoComplete1);
                    autoComplete1Column.Elements.Add(autoComplete1ItemOperationName);
                    return autoComplete1Row;
                });
                // The rows come from Model.SVFoundBusinessOperations, read when this line runs,
                // and each of its nodes passes through the row creator above.
                _lkpBusinessOperation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<OperationModelValueNode, OperationModel>(Model.SVFoundBusinessOperations, autoComplete1Rows);
                // A node identifier is set only when the name node exists and is enabled; a null
                // or disabled node keeps its current NodeId.
                if (!object.ReferenceEquals(Model.SVBusinessOperationName, null) && Model.SVBusinessOperationName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SVBusinessOperationName);
                    // The identifier is named after the visible text input, so the name node is
                    // linked to the field the user types into.
                    nodeId.Name = "txtBusinessOperationText";
                    Model.SVBusinessOperationName.NodeId = nodeId;
                }
                AddViewElementInstance("BusinessOperation", _lkpBusinessOperation);
            }
        }
        
        /// <summary>
        /// GENERATED Method that creates an instance and assigns it to the field <see cref="_hdnBusinessOperationHidden"/>
        /// </summary>
        public virtual void InitializeBusinessOperationHiddenElement()
        {
            if (_hdnBusinessOperationHidden == null)
            {
                _hdnBusinessOperationHidden = new MVCViewHidden(null);
                _hdnBusinessOperationHidden.Controller = this;
                _hdnBusinessOperationHidden.Id = @"hdnBusinessOperationHidden";
                // Id and Name are the same, so the value is posted under
                // hdnBusinessOperationHidden.
                _hdnBusinessOperationHidden.Name = @"hdnBusinessOperationHidden";
                // As with the lookup, ValueNode reads the model when called, while Value holds the
                // node taken now.
                _hdnBusinessOperationHidden.ValueNode = () => Model.SVCurrentOperationId;
                _hdnBusinessOperationHidden.ParentElement = _lkpBusinessOperation;
                _hdnBusinessOperationHidden.Value = Model.SVCurrentOperationId;
                // The id node gets an identifier named after the visible text input too, so both
                // the id and the name node point to the field the user sees and not to the hidden
                // input.
                if (!object.ReferenceEquals(Model.SVCurrentOperationId, null) && Model.SVCurrentOperationId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SVCurrentOperationId);
                    nodeId.Name = "txtBusinessOperationText";
                    Model.SVCurrentOperationId.NodeId = nodeId;
                }
                // The hidden element is registered before the lookup, which registers only after
                // all its parts are built.
                AddViewElementInstance("BusinessOperationHidden", _hdnBusinessOperationHidden);
            }
        }
        #endregion
    }
}
