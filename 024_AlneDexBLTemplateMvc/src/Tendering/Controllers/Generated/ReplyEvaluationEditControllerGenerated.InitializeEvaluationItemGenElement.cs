/*
 * Builds, on first use, part of the view element tree for the reply evaluation edit page: the
 * "Evaluation Item" label, a field cell holding a drop-down of evaluation config items, and a row
 * with a "Best Case(*)" label cell and a field cell. Each Initialize method checks its backing
 * field for null, so calling it again reuses the element it already made. Each cell or row
 * initializer creates itself, sets its parent, calls its children's initializers and then adds the
 * resulting fields, so a child is built before it is added. The select takes its options and
 * enabled state from the Model and triggers an Ajax GET when its value changes.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Utilities;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// [You should not edit this file, since it could be generated again]
    /// <para>Represents the controller for the ProcurementProcedure DevelopmentLine.</para>
    /// </summary>
    public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
    {

        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for lblEvaluationItemGen element.</para>
        /// </summary>
        public virtual void InitializeEvaluationItemGenElement()
        {
            // The null guard makes this method idempotent, so the label keeps the settings from
            // its first build even if the Model changes later.
            if (_lblEvaluationItemGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same text.
                var textWrapper = new StringValueWrapper("Evaluation Item");
                _lblEvaluationItemGen = new MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblEvaluationItemGen");
                _lblEvaluationItemGen.Controller = this;
                _lblEvaluationItemGen.Id = @"lblEvaluationItemGen";
                // The parent is whatever the cell field holds at this moment; if that cell has not
                // been initialized yet, ParentElement is null.
                _lblEvaluationItemGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
         

                _lblEvaluationItemGen.HelpText = textWrapper as IValueWrapper<string>;
                _lblEvaluationItemGen.Title = textWrapper as IValueWrapper<string>;

                _lblEvaluationItemGen.Text = textWrapper as IValueWrapper<string>;
                // This branch runs only when Text is a StringFormatValueWrapper. It then writes
                // one entry per format value into the data-sentencevalues attribute, using an
                // empty key and an empty string for any value that has none. For example, values
                // ("A", none) serialize as [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_lblEvaluationItemGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatedStringWrapper = _lblEvaluationItemGen.Text as StringFormatValueWrapper;
                    
                    foreach (var value in formatedStringWrapper.Values)
                    {
                        sentenceValues.Add(new { Key=string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    
                    _lblEvaluationItemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            
    
            }
        }
        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2 element.</para>
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()
        {
              if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null)
              {
          
           // The cell is created with a null constructor argument, as the other cells and rows
           // here are.
           _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null);
           _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.Controller = this;
           _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2";
           _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.CssClass = "Field";
           _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;
                   // A new child collection is assigned, so any children added to this cell
                   // earlier are dropped.
                   _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  #pragma warning disable 1591
        // This call must come before the Add below, or a null select field would be added to the
        // cell.
        InitializeSelectEvaluationItemElement();
                  #pragma warning restore 1591
                 _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements
.Add(_selSelectEvaluationItem);
            }
        }
        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for selSelectEvaluationItem element.</para>
        /// </summary>
        public virtual void InitializeSelectEvaluationItemElement()
        {
             if (_selSelectEvaluationItem == null)
             {
                 // The empty text wrapper gives the select an empty help text and title.
                 var textWrapper = new StringValueWrapper("");
                _selSelectEvaluationItem = new MVCViewSelect("BusinessLine.Tendering.ReplyEvaluationEdit.selSelectEvaluationItem");
                _selSelectEvaluationItem.Controller = this;
                _selSelectEvaluationItem.Id = @"selSelectEvaluationItem";
                
        
                // The form Name matches the node identifier name set further down, so the posted
                // value and the model node use the same key.
                _selSelectEvaluationItem.Name = "selSelectEvaluationItem";
                
       
                // A lambda is stored rather than a value, so the evaluation config item id is read
                // from the Model whenever the select asks for it.
                _selSelectEvaluationItem.ValueNode = () =>  Model.ReplyEvaluation.Value.EvaluationConfigItemId; 
                // The enabled state is computed once, at build time, and is true only in the
                // Create perspective. A later change of perspective does not update it unless the
                // element is rebuilt.
                _selSelectEvaluationItem.IsEnabled = object.Equals(Model.CurrentPerspective,ReplyEvaluationEditPerspectiveEnum.Create);
                

                _selSelectEvaluationItem.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
         

                _selSelectEvaluationItem.HelpText = textWrapper as IValueWrapper<string>;
                _selSelectEvaluationItem.Title = textWrapper as IValueWrapper<string>;
                
                _selSelectEvaluationItem.LoadMSDropdownScript = false;
                _selSelectEvaluationItem.DropDownOrientation= MVCViewEnumDropDownOrientation.Up;
                // One option is made per entry in Model.EvaluationConfigItems, showing the item's
                // Name and using its Id as the value. An option is Selected only when the reply's
                // EvaluationConfigItemId has a value equal to that Id. For example, with a current
                // id of 7 and items 5 and 7, only item 7 is selected; with no current id, none is
                // selected.
                _selSelectEvaluationItem.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EvaluationConfigItemModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel>(Model.EvaluationConfigItems,
                    new MVCViewOptionValueNodeCreator<EvaluationConfigItemModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel>(
                    item => new MVCViewOption(null){Text = item.Value.Name, Value=item.Value.Id,Selected= Model.ReplyEvaluation.Value.EvaluationConfigItemId.HasValue && Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value.Equals(item.Value.Id.Value)}));


                #pragma warning disable 1591
                // Changing the selection calls EvaluationConfigItemChanged on the
                // ReplyEvaluationEdit controller in AREA_NAME by Ajax GET and blocks the form
                // while it runs. The call sends the select's current value as the URI-encoded
                // argument evaluationConfigItemId. The Element lambda resolves the field when the
                // trigger fires, not when it is built.
                _selSelectEvaluationItem.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                                AreaName = AREA_NAME,
                 ControllerName = @"ReplyEvaluationEdit",
                 ActionName = @"EvaluationConfigItemChanged",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[] {
            new MVCViewArgument()
        {
            Name="evaluationConfigItemId",
            Value=new MVCViewFormElementArgumentValue  { Element= () => _selSelectEvaluationItem,AddEncodeUri=true}
        }
                        })
                });
                #pragma warning restore 1591
          
                #pragma warning disable 1591 
                // The node identifier is attached only when ReplyEvaluation has a value, its
                // EvaluationConfigItemId node exists and that node is enabled. In any other case
                // the node keeps whatever NodeId it had.
                if(Model.ReplyEvaluation.HasValue && !object.ReferenceEquals(Model.ReplyEvaluation.Value.EvaluationConfigItemId, null) && Model.ReplyEvaluation.Value.EvaluationConfigItemId.IsEnabled)
                    Model.ReplyEvaluation.Value.EvaluationConfigItemId.NodeId=new MVCViewElementNodeIdentifier(Model.ReplyEvaluation.Value.EvaluationConfigItemId)  { Name="selSelectEvaluationItem"};
                #pragma warning restore 1591
                // The action key passed to the base class is the same action the OnChange trigger
                // calls.
                base.GetServiceActionConfiguration(new string[] { "ReplyEvaluationEdit.EvaluationConfigItemChanged", }, _selSelectEvaluationItem); }
            }
        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for trCBCRow element.</para>
        /// </summary>
        public virtual void InitializeCBCRowElement()
        {
              // The row is built once; later calls return without touching its cells or
              // visibility.
              if (_trCBCRow == null)
              {
          
           _trCBCRow = new MVCViewTableRow(null);
           _trCBCRow.Controller = this;
           _trCBCRow.Id = @"trCBCRow";
           
// The delegate makes the row visible only when the reply evaluation has a CalculatedBestCase
// value. Because it is a delegate, the check uses the Model as it stands when the wrapper is read,
// not at build time.
Func<bool?> _isVisibleIsVisiblecbe465e74cc4b8086442f6f7529021d_0 = () => Model.ReplyEvaluation.Value.CalculatedBestCase.HasValue;

           _trCBCRow.IsVisible = new DelegateValueWrapper<bool?>(
        _isVisibleIsVisiblecbe465e74cc4b8086442f6f7529021d_0
        );
           // The row hangs directly under the header table, while the evaluation item elements
           // above sit in the header table's second row.
           _trCBCRow.ParentElement = _fdsDetailsP2GenTblHeaderTable;
      
               // Cells are added in call order, the label cell first and the field cell second.
               _trCBCRow.Cells = new MVCViewTableCellCollection();
                  #pragma warning disable 1591
        // Each cell initializer runs before its Add so that the cell field is not null when it is
        // added.
        InitializeCBCRowCell1Element();
                  #pragma warning restore 1591
                 _trCBCRow.Cells.Add(_trCBCRowTdCell1);
                  #pragma warning disable 1591
        InitializeCBCRowCell2Element();
                  #pragma warning restore 1591
                 _trCBCRow.Cells.Add(_trCBCRowTdCell2);
            }
        }
        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for trCBCRow_tdCell1 element.</para>
        /// </summary>
        public virtual void InitializeCBCRowCell1Element()
        {
              if (_trCBCRowTdCell1 == null)
              {
          
           _trCBCRowTdCell1 = new MVCViewTableCell(null);
           _trCBCRowTdCell1.Controller = this;
           _trCBCRowTdCell1.Id = @"trCBCRow_tdCell1";
           // "Label" marks this as the caption cell of the row; the other cell in the row uses
           // "Field".
           _trCBCRowTdCell1.CssClass = "Label";
           _trCBCRowTdCell1.ParentElement = _trCBCRow;
                   _trCBCRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  #pragma warning disable 1591
        // The label must be initialized here so that _lblBestCaseGen is set before it is added
        // below.
        InitializeBestCaseGenElement();
                  #pragma warning restore 1591
                 _trCBCRowTdCell1.ChildElements
.Add(_lblBestCaseGen);
            }
        }
        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for lblBestCaseGen element.</para>
        /// </summary>
        public virtual void InitializeBestCaseGenElement()
        {
            if (_lblBestCaseGen == null)
            {
                // The label text is fixed here and is shared by HelpText, Title and Text, as with
                // the evaluation item label.
                var textWrapper = new StringValueWrapper("Best Case(*)");
                _lblBestCaseGen = new MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblBestCaseGen");
                _lblBestCaseGen.Controller = this;
                _lblBestCaseGen.Id = @"lblBestCaseGen";
                // The parent is the first cell of the best case row, so that cell field must
                // already be assigned for the link to be set.
                _lblBestCaseGen.ParentElement = _trCBCRowTdCell1;
         

                _lblBestCaseGen.HelpText = textWrapper as IValueWrapper<string>;
                _lblBestCaseGen.Title = textWrapper as IValueWrapper<string>;

                _lblBestCaseGen.Text = textWrapper as IValueWrapper<string>;
                // This branch builds the same data-sentencevalues attribute as the evaluation item
                // label, and only when Text is a StringFormatValueWrapper.
                if (_lblBestCaseGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatedStringWrapper = _lblBestCaseGen.Text as StringFormatValueWrapper;
                    
                    foreach (var value in formatedStringWrapper.Values)
                    {
                        sentenceValues.Add(new { Key=string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    
                    
                    _lblBestCaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            
    
            }
        }
        /// <summary>
        /// [You should not edit this method, since it could be generated again]
        /// <para>Initial for trCBCRow_tdCell2 element.</para>
        /// </summary>
        public virtual void InitializeCBCRowCell2Element()
        {
              if (_trCBCRowTdCell2 == null)
              {
          
           // The second cell of the best case row holds the field next to the best case label.
           _trCBCRowTdCell2 = new MVCViewTableCell(null);
           _trCBCRowTdCell2.Controller = this;
           _trCBCRowTdCell2.Id = @"trCBCRow_tdCell2";
           _trCBCRowTdCell2.CssClass = "Field";
           // Both cells of the row point back to _trCBCRow, which is assigned before either cell
           // initializer is called.
           _trCBCRowTdCell2.ParentElement = _trCBCRow;
                   _trCBCRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  #pragma warning disable 1591
        // The child initializer must run before the Add below, so that _nbxBestCase1Gen is
        // assigned when the cell adds it.
        InitializeBestCase1GenElement();
                  #pragma warning restore 1591
                 _trCBCRowTdCell2.ChildElements
.Add(_nbxBestCase1Gen);
            }
        }
    }//end ReplyEvaluationEditController class
}//end ReplyEvaluationEditController namespace
