/*
 * Lazily builds part of the view-element tree for the edit screen of an evaluation system
 * variable: a table cell holding a read-only currency text box, a validation cell in row 5 of the
 * main content table, and a mapping ID row with label and field cells. Each Initialize method
 * creates its element only when its backing field is still null, so repeated calls reuse the same
 * instance. A parent initializer assigns its own field first and only then calls its children's
 * initializers, so each child's ParentElement read finds the parent already set. Visibility rules
 * are delegates over Model and are evaluated when read, while some values are computed once when
 * the element is created.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeParsers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DragDropSupport;
using Fenlalio.CommonLibrary.MvcLib.ClientTypes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mappings;
using Fenlalio.CommonLibrary.MvcLib.ExportedEntity;
using Fenlalio.CommonLibrary.MvcLib.ActionSecurity;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.SupportModels;
using Fenlalio.CommonLibrary.MvcLib.UploadSupport;
using Fenlalio.CommonLibrary.MvcLib.AssociatedElements;
using Fenlalio.CommonLibrary.MvcLib.Associations;
using Fenlalio.CommonLibrary.MvcLib.List;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.CrossDevices;
using Fenlalio.CommonLibrary.MvcLib.Datatables;
using Fenlalio.CommonLibrary.MvcLib.DataFiltering;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
        
        #region Elements Initialization 
        
        /// <summary>
        /// Builds the cell that wraps the currency display. Its only child is the text box, which
        /// is built and attached here, so calling this method builds the whole subtree.
        /// </summary>
        public virtual void InitializeDefineDefaultCurrencyCellElement()
        {
            if(_tdDefineDefaultCurrencyCell == null)
            {
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                this._tdDefineDefaultCurrencyCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdDefineDefaultCurrencyCell.Controller = this;
                this._tdDefineDefaultCurrencyCell.Id = "tdDefineDefaultCurrencyCell";
                this._tdDefineDefaultCurrencyCell.CssClass = "NoBorder";
                // Evaluated each time visibility is read, not now, so the cell follows later model
                // changes. It is shown only when DefineDefaultValue equals true and DataType is
                // Currency; a false or null flag hides it, because object.Equals compares against
                // a boxed true.
                this._tdDefineDefaultCurrencyCell.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => object.Equals(this.Model.VariableInEdition.Value.DefineDefaultValue.Value, true) && object.Equals(this.Model.VariableInEdition.Value.DataType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.VariableDataTypeDataContract.Currency));
                // Reads the row-cell field as it stands at this moment, so that element's
                // initializer must already have assigned it, or the parent stays null.
                this._tdDefineDefaultCurrencyCell.ParentElement = this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1;
                this._tdDefineDefaultCurrencyCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Runs after the field was assigned above, so the text box's ParentElement picks
                // up this cell and the Add below receives a non-null element.
                this.InitializeCurrencyDisplayP3GenElement();
                this._tdDefineDefaultCurrencyCell.ChildElements.Add(this._txtCurrencyDisplayP3Gen);
            }
        }
        
        public virtual void InitializeCurrencyDisplayP3GenElement()
        {
            if(_txtCurrencyDisplayP3Gen == null)
            {
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                // The constructor argument is a resource-style key for the text box, separate from
                // the Id and Name set below.
                this._txtCurrencyDisplayP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txtCurrencyDisplayP3Gen");
                this._txtCurrencyDisplayP3Gen.Controller = this;
                this._txtCurrencyDisplayP3Gen.Id = "txtCurrencyDisplayP3Gen";
                this._txtCurrencyDisplayP3Gen.Name = "txtCurrencyDisplayP3Gen";
                // The bound node is resolved lazily through the Func, so the box stays tied to
                // whichever Code node the model holds when the value is requested.
                this._txtCurrencyDisplayP3Gen.ValueNode = new Func<INode>(() => this.Model.CurrentCurrency.Value.Code);
                // Display only: the bound node carries the currency code, while the visible text
                // is the description computed below.
                this._txtCurrencyDisplayP3Gen.IsEnabled = false;
                this._txtCurrencyDisplayP3Gen.ParentElement = this._tdDefineDefaultCurrencyCell;
                this._txtCurrencyDisplayP3Gen.HelpText = helpTextValueWrapper;
                this._txtCurrencyDisplayP3Gen.Title = helpTextValueWrapper;
                // Computed once at creation, not through a delegate. When Code has a value, its
                // description is looked up in the currency reference cache; otherwise the box
                // shows an empty string. A currency change after initialization does not refresh
                // this text unless the field is reset and the element rebuilt.
                this._txtCurrencyDisplayP3Gen.Value = new StringValueWrapper((this.Model.CurrentCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty));
                this._txtCurrencyDisplayP3Gen.MaxLength = 100;
                // The node identifier is attached only when a current currency exists, its Code
                // node is not null and that node is enabled. The identifier carries the text box's
                // name, which links the model node back to this element.
                if ((this.Model.CurrentCurrency.HasValue && (!object.ReferenceEquals(this.Model.CurrentCurrency.Value.Code, null) && this.Model.CurrentCurrency.Value.Code.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier nodeIdTxtCurrencyDisplayP3Gen = new MVCViewElementNodeIdentifier(this.Model.CurrentCurrency.Value.Code);
                    nodeIdTxtCurrencyDisplayP3Gen.Name = "txtCurrencyDisplayP3Gen";
                    this.Model.CurrentCurrency.Value.Code.NodeId = nodeIdTxtCurrencyDisplayP3Gen;
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of row 5, with the Validation CSS class. It adds no children and
        /// sets no visibility rule, so it shows whenever its row does.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow5Cell3Element()
        {
            if(_fdsMainRegionP2GenTblContentTrRow5TdCell3 == null)
            {
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                this._fdsMainRegionP2GenTblContentTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsMainRegionP2GenTblContentTrRow5TdCell3.Controller = this;
                this._fdsMainRegionP2GenTblContentTrRow5TdCell3.Id = "fdsMainRegionP2Gen_tblContent_trRow5_tdCell3";
                this._fdsMainRegionP2GenTblContentTrRow5TdCell3.CssClass = "Validation";
                this._fdsMainRegionP2GenTblContentTrRow5TdCell3.ParentElement = this._fdsMainRegionP2GenTblContentTrRow5;
            }
        }
        
        /// <summary>
        /// Builds the mapping ID row and its three cells, in that order.
        /// </summary>
        public virtual void InitializeMappingIdRowElement()
        {
            if(_trMappingIdRow == null)
            {
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                this._trMappingIdRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trMappingIdRow.Controller = this;
                this._trMappingIdRow.Id = "trMappingIdRow";
                // HasValue is tested first, so short-circuit evaluation never reads Value when no
                // assignment type is set. The row appears only for the Mapping assignment type.
                this._trMappingIdRow.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => this.Model.VariableInEdition.Value.ValueAssignment.HasValue && object.Equals(this.Model.VariableInEdition.Value.ValueAssignment.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract.Mapping));
                this._trMappingIdRow.ParentElement = this._fdsMainRegionP2GenTblContent;
                // The collection must exist before the cell initializers run, because each result
                // is added right after its initializer returns. The Add order sets the cell order:
                // label, field, then the third cell.
                _trMappingIdRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMappingIdRowCell1Element();
                this._trMappingIdRow.Cells.Add(this._trMappingIdRowTdCell1);
                this.InitializeMappingIdRowCell2Element();
                this._trMappingIdRow.Cells.Add(this._trMappingIdRowTdCell2);
                this.InitializeMappingIdRowCell3Element();
                this._trMappingIdRow.Cells.Add(this._trMappingIdRowTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of the mapping row. It builds the label and adds it as the only child.
        /// </summary>
        public virtual void InitializeMappingIdRowCell1Element()
        {
            if(_trMappingIdRowTdCell1 == null)
            {
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                this._trMappingIdRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trMappingIdRowTdCell1.Controller = this;
                this._trMappingIdRowTdCell1.Id = "trMappingIdRow_tdCell1";
                this._trMappingIdRowTdCell1.CssClass = "Label";
                this._trMappingIdRowTdCell1.ParentElement = this._trMappingIdRow;
                this._trMappingIdRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeMappingIDLabelElement();
                this._trMappingIdRowTdCell1.ChildElements.Add(this._lblMappingIDLabel);
            }
        }
        
        public virtual void InitializeMappingIDLabelElement()
        {
            if(_lblMappingIDLabel == null)
            {
                // One wrapper instance serves as the label's text, help text and title, so all
                // three show the same string.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Value Assignment Mapping ID");
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                this._lblMappingIDLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblMappingIDLabel");
                this._lblMappingIDLabel.Controller = this;
                this._lblMappingIDLabel.Id = "lblMappingIDLabel";
                this._lblMappingIDLabel.ParentElement = this._trMappingIdRowTdCell1;
                this._lblMappingIDLabel.HelpText = helpTextValueWrapper;
                this._lblMappingIDLabel.Title = helpTextValueWrapper;
                this._lblMappingIDLabel.Text = helpTextValueWrapper;
                // Points the label at txtMappingID, the text box that InitializeMappingIDElement
                // creates for the neighbouring field cell.
                this._lblMappingIDLabel.AssociatedElementId = "txtMappingID";
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with empty text and a link set to that value, or to an empty string when
                // the value has none. For values "a" and an unset one, the result is
                // [{text:"",link:"a"},{text:"",link:""}].
                if ((this._lblMappingIDLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> _sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (this._lblMappingIDLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> vl in format.Values)
                    {
                        _sentenceValues.Add((new {text=string.Empty, link=(vl.HasValue ? vl.Value : string.Empty)}));
                    }
                    // The list is serialized to JSON in an HTML-attribute form and stored on the
                    // label as data-sentencevalues.
                    this._lblMappingIDLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell of the mapping row, with the Field CSS class. It holds the mapping ID text
        /// box.
        /// </summary>
        public virtual void InitializeMappingIdRowCell2Element()
        {
            if(_trMappingIdRowTdCell2 == null)
            {
                #pragma warning disable
                EditEvaluationSystemVariableSupportControllerGenerated controller = this;
                #pragma warning restore
                this._trMappingIdRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trMappingIdRowTdCell2.Controller = this;
                this._trMappingIdRowTdCell2.Id = "trMappingIdRow_tdCell2";
                this._trMappingIdRowTdCell2.CssClass = "Field";
                this._trMappingIdRowTdCell2.ParentElement = this._trMappingIdRow;
                this._trMappingIdRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // This initializer must assign _txtMappingID before the Add below, which otherwise
                // would add a null child.
                this.InitializeMappingIDElement();
                this._trMappingIdRowTdCell2.ChildElements.Add(this._txtMappingID);
            }
        }
        #endregion
    }
}
