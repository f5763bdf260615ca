/*
 * Builds, on demand, the view-element tree for rows 3 and 4 of the content table of the
 * additional-location view, and the row object for row 5. Each row initializer creates its row
 * under _tblContentTable, then calls its three cell initializers in column order and adds each
 * cell. The label cell's initializer builds a label with fixed text, and the field cell's
 * initializer builds a span bound to the model. The label names the span by Id, and the span reads
 * Model.AdditionalLocationSelectedState or Model.AdditionalLocationSelectedProvince. Every
 * initializer returns at once when its field is already set, and each element copies its parent
 * from a field at creation time, so a parent has to be built before its children.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Control _tblContentTable_trRow3 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        #region Control _lblStateCityGen element initialization
        /// <summary>
        /// Creates the "State/City" label for the first cell of row 3, sets its text attributes and
        /// links it to the state span. InitializeContentTableRow3Cell1Element calls this after it
        /// assigns _tblContentTableTrRow3TdCell1, and that order is what gives the label its
        /// parent.
        /// </summary>
        public virtual void InitializeStateCityGenElement()
        {
            // Null guard: once the label exists, later calls change nothing, so the label keeps
            // its first parent and attributes even if the cell is rebuilt later.
            if (_lblStateCityGen is null)
            {
                // A single wrapper instance serves as HelpText, Title and Text, so all three hold
                // the same object.
                var stringWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State/City");
                {
                    // ParentElement is read from _tblContentTableTrRow3TdCell1 here. If this
                    // method runs before that cell exists, the label is created with a null
                    // parent, and the guard above keeps it that way.
                    _lblStateCityGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblStateCityGen")
                    {
                        Controller = this,
                        Id = "lblStateCityGen",
                        ParentElement = _tblContentTableTrRow3TdCell1,
                        HelpText = stringWrapper1,
                        Title = stringWrapper1,
                        Text = stringWrapper1,
                    };
                }
                {
                    // Runs only when Text is a StringFormatValueWrapper. In that case each format
                    // value becomes an entry in a JSON list, which is written to the
                    // data-sentencevalues HTML attribute. When the test fails, no such attribute
                    // is set.
                    if (_lblStateCityGen.Text is StringFormatValueWrapper){
                        List<object> valuesList1 = new List<object>();
                        var wrapper1 = _lblStateCityGen.Text as StringFormatValueWrapper;
                        foreach (var value in wrapper1.Values)
                        { 
                            // Each entry has an empty placeholder, plus the value when HasValue is
                            // true or else an empty string. For example, values [x, (no value)]
                            // produce [{placeholder:"", value:x}, {placeholder:"", value:""}].
                            valuesList1.Add(new {placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                        }
                        // The list passes through JsonHelper.SerializeToHtmlAttribute, so the JSON
                        // is stored in the form the helper prepares for use inside an attribute.
                        _lblStateCityGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList1);
                    }
                }
                // Ties the label to the element whose Id is "spnState", the span created by
                // InitializeStateElement.
                _lblStateCityGen.AssociatedElementId = "spnState";
            }
        }
        #endregion
        #region Control _spnState element initialization
        /// <summary>
        /// Creates the span that shows the selected state in the second cell of row 3. Text, the
        /// data-sentencevalues attribute and the model node's NodeId are all derived from
        /// Model.AdditionalLocationSelectedState as it is at the time of the call.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            if (_spnState is null)
            {
                // ValueNode is a lambda over this.Model, so it returns the model property's value
                // at the moment it is called rather than at construction. ParentElement, by
                // contrast, is fixed now from _tblContentTableTrRow3TdCell2.
                _spnState = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnState",
                    ValueNode = () => { return this.Model.AdditionalLocationSelectedState; },
                    ParentElement = _tblContentTableTrRow3TdCell2,
                };
                // Reads HasValue on the model property directly. Text becomes the model node
                // itself when it has a value and null otherwise, and no string conversion happens
                // here.
                _spnState.Text = Model.AdditionalLocationSelectedState.HasValue ? Model.AdditionalLocationSelectedState : null;
                {
                    // Text is the model node here, so this block runs only when that node is a
                    // StringFormatValueWrapper. It then builds the same placeholder and value list
                    // as the label does.
                    if (_spnState.Text is StringFormatValueWrapper){
                        List<object> valuesList2 = new List<object>();
                        var wrapper2 = _spnState.Text as StringFormatValueWrapper;
                        foreach (var value in wrapper2.Values)
                        { 
                            valuesList2.Add(new {placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                        }
                        _spnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList2);
                    }
                }
                // A NodeId is assigned only when the state node exists and IsEnabled is true. A
                // disabled or null node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.AdditionalLocationSelectedState, null) && this.Model.AdditionalLocationSelectedState.IsEnabled)
                {
                    var nodeId3 = new MVCViewElementNodeIdentifier(this.Model.AdditionalLocationSelectedState);
                    // The identifier's Name equals the span's Id, "spnState", so the model node
                    // and the span share a name.
                    nodeId3.Name = "spnState";
                    this.Model.AdditionalLocationSelectedState.NodeId = nodeId3;
                }
            }
        }
        #endregion
        #region Control _tblContentTable_trRow3_tdCell3 element initialization
        /// <summary>
        /// Creates the third, "Validation"-styled cell of row 3 with no children. Its parent comes
        /// from _tblContentTableTrRow3, which has to be assigned first.
        /// </summary>
        public virtual void InitializeContentTableRow3Cell3Element()
        {
            if(_tblContentTableTrRow3TdCell3 is null)
            {
                _tblContentTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblContentTableTrRow3,
                };
            }
        }
        #endregion
    }
    #endregion
    #region Control _tblContentTable_trRow4 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        #region Control _lblProvinceGen element initialization
        /// <summary>
        /// Creates the "Province" label in the same way as the State/City label, with row 4's first
        /// cell as its parent. That cell has to exist before this runs, or the label's parent stays
        /// null.
        /// </summary>
        public virtual void InitializeProvinceGenElement()
        {
            if (_lblProvinceGen is null)
            {
                var stringWrapper4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Province");
                {
                    _lblProvinceGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblProvinceGen")
                    {
                        Controller = this,
                        Id = "lblProvinceGen",
                        ParentElement = _tblContentTableTrRow4TdCell1,
                        HelpText = stringWrapper4,
                        Title = stringWrapper4,
                        Text = stringWrapper4,
                    };
                }
                {
                    // Adds data-sentencevalues only when Text is a StringFormatValueWrapper, with
                    // one placeholder and value entry per format value.
                    if (_lblProvinceGen.Text is StringFormatValueWrapper){
                        List<object> valuesList4 = new List<object>();
                        var wrapper4 = _lblProvinceGen.Text as StringFormatValueWrapper;
                        foreach (var value in wrapper4.Values)
                        { 
                            valuesList4.Add(new {placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                        }
                        _lblProvinceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList4);
                    }
                }
                // Links the label to the span with Id "spnProvince", built by
                // InitializeProvinceElement.
                _lblProvinceGen.AssociatedElementId = "spnProvince";
            }
        }
        #endregion
        #region Control _spnProvince element initialization
        /// <summary>
        /// Creates the span for the selected province in row 4's second cell. It mirrors
        /// InitializeStateElement but uses Model.AdditionalLocationSelectedProvince.
        /// </summary>
        public virtual void InitializeProvinceElement()
        {
            if (_spnProvince is null)
            {
                _spnProvince = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnProvince",
                    ValueNode = () => { return this.Model.AdditionalLocationSelectedProvince; },
                    ParentElement = _tblContentTableTrRow4TdCell2,
                };
                // Text is the province node when it has a value and null otherwise. HasValue is
                // read without a prior null test.
                _spnProvince.Text = Model.AdditionalLocationSelectedProvince.HasValue ? Model.AdditionalLocationSelectedProvince : null;
                {
                    if (_spnProvince.Text is StringFormatValueWrapper){
                        List<object> valuesList5 = new List<object>();
                        var wrapper5 = _spnProvince.Text as StringFormatValueWrapper;
                        foreach (var value in wrapper5.Values)
                        { 
                            valuesList5.Add(new {placeholder = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                        }
                        _spnProvince.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList5);
                    }
                }
                // NodeId, named "spnProvince", is assigned only when the province node exists and
                // is enabled.
                if (!object.ReferenceEquals(this.Model.AdditionalLocationSelectedProvince, null) && this.Model.AdditionalLocationSelectedProvince.IsEnabled)
                {
                    var nodeId6 = new MVCViewElementNodeIdentifier(this.Model.AdditionalLocationSelectedProvince);
                    nodeId6.Name = "spnProvince";
                    this.Model.AdditionalLocationSelectedProvince.NodeId = nodeId6;
                }
            }
        }
        #endregion
        #region Control _tblContentTable_trRow4_tdCell3 element initialization
        /// <summary>
        /// Creates row 4's empty "Validation" cell, taking its parent from _tblContentTableTrRow4
        /// at creation time.
        /// </summary>
        public virtual void InitializeContentTableRow4Cell3Element()
        {
            if(_tblContentTableTrRow4TdCell3 is null)
            {
                _tblContentTableTrRow4TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblContentTableTrRow4,
                };
            }
        }
        #endregion
    }
    #endregion
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Control _tblContentTable_trRow3 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds row 3 of _tblContentTable and its three cells. _tblContentTable should already be
        /// initialized, since its current value becomes the row's parent.
        /// </summary>
        public virtual void InitializeContentTableRow3Element()
        {
            // When the row already exists, the whole method is skipped, so its cells are never
            // added a second time.
            if (_tblContentTableTrRow3 is null)
            {
                _tblContentTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow3",
                    ParentElement = _tblContentTable,
                };
                // The Cells collection is created before any Add call, so it always starts empty
                // for a new row.
                _tblContentTableTrRow3.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call so the cell can take it as its
                // parent. The cell is added after its initializer returns; if the cell already
                // existed, that existing cell is the one added. The three Add calls fix the column
                // order: label, field, validation.
                InitializeContentTableRow3Cell1Element();
                _tblContentTableTrRow3.Cells.Add(_tblContentTableTrRow3TdCell1);
                InitializeContentTableRow3Cell2Element();
                _tblContentTableTrRow3.Cells.Add(_tblContentTableTrRow3TdCell2);
                InitializeContentTableRow3Cell3Element();
                _tblContentTableTrRow3.Cells.Add(_tblContentTableTrRow3TdCell3);
            }
        }
        #region Control _tblContentTable_trRow3_tdCell1 element initialization
        /// <summary>
        /// Creates row 3's "Label" cell and places the State/City label inside it.
        /// </summary>
        public virtual void InitializeContentTableRow3Cell1Element()
        {
            if (_tblContentTableTrRow3TdCell1 is null)
            {
                _tblContentTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblContentTableTrRow3,
                };
                // The child collection is created before InitializeStateCityGenElement runs. At
                // that point _tblContentTableTrRow3TdCell1 is already set, so the label gets this
                // cell as its parent.
                _tblContentTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStateCityGenElement();
                // If the label was built earlier, the guard in its initializer keeps the old
                // instance, and that instance is the one added here.
                _tblContentTableTrRow3TdCell1.ChildElements.Add(_lblStateCityGen);
            }
        }
        #endregion
    }
    #endregion
    #region Control _tblContentTable_trRow3_tdCell2 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates row 3's "Field" cell and puts the state span inside it.
        /// </summary>
        public virtual void InitializeContentTableRow3Cell2Element()
        {
            if (_tblContentTableTrRow3TdCell2 is null)
            {
                _tblContentTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblContentTableTrRow3,
                };
                _tblContentTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is assigned, so the span's ParentElement is this
                // cell. The span's Text and NodeId are taken from the model at this point.
                InitializeStateElement();
                _tblContentTableTrRow3TdCell2.ChildElements.Add(_spnState);
            }
        }
    }
    #endregion
    #region Control _tblContentTable_trRow4 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds row 4 and its label, field and validation cells in that order, under
        /// _tblContentTable, following the same steps as row 3.
        /// </summary>
        public virtual void InitializeContentTableRow4Element()
        {
            if (_tblContentTableTrRow4 is null)
            {
                _tblContentTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow4",
                    ParentElement = _tblContentTable,
                };
                // A fresh cell collection is created for the new row; each initializer below runs
                // first and its field is then added.
                _tblContentTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeContentTableRow4Cell1Element();
                _tblContentTableTrRow4.Cells.Add(_tblContentTableTrRow4TdCell1);
                InitializeContentTableRow4Cell2Element();
                _tblContentTableTrRow4.Cells.Add(_tblContentTableTrRow4TdCell2);
                InitializeContentTableRow4Cell3Element();
                _tblContentTableTrRow4.Cells.Add(_tblContentTableTrRow4TdCell3);
            }
        }
        #region Control _tblContentTable_trRow4_tdCell1 element initialization
        /// <summary>
        /// Creates row 4's "Label" cell, which holds the Province label.
        /// </summary>
        public virtual void InitializeContentTableRow4Cell1Element()
        {
            if (_tblContentTableTrRow4TdCell1 is null)
            {
                _tblContentTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblContentTableTrRow4,
                };
                // The child collection and the cell field exist before the label is built, which
                // gives the label this cell as its parent.
                _tblContentTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProvinceGenElement();
                _tblContentTableTrRow4TdCell1.ChildElements.Add(_lblProvinceGen);
            }
        }
        #endregion
    }
    #endregion
    #region Control _tblContentTable_trRow4_tdCell2 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates row 4's "Field" cell, which holds the province span.
        /// </summary>
        public virtual void InitializeContentTableRow4Cell2Element()
        {
            if (_tblContentTableTrRow4TdCell2 is null)
            {
                _tblContentTableTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblContentTableTrRow4,
                };
                _tblContentTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built after the cell is assigned, so it takes this cell as its
                // parent and reads the model's province node now.
                InitializeProvinceElement();
                _tblContentTableTrRow4TdCell2.ChildElements.Add(_spnProvince);
            }
        }
    }
    #endregion
    #region Control _tblContentTable_trRow5 element initialization
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates row 5 under _tblContentTable and fills its cells in the same three-step order as
        /// rows 3 and 4. Each cell is added right after its initializer returns.
        /// </summary>
        public virtual void InitializeContentTableRow5Element()
        {
            if (_tblContentTableTrRow5 is null)
            {
                _tblContentTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContentTable_trRow5",
                    ParentElement = _tblContentTable,
                };
                // The collection is created before the cells are initialized and added, in column
                // order one to three.
                _tblContentTableTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeContentTableRow5Cell1Element();
                _tblContentTableTrRow5.Cells.Add(_tblContentTableTrRow5TdCell1);
                InitializeContentTableRow5Cell2Element();
                _tblContentTableTrRow5.Cells.Add(_tblContentTableTrRow5TdCell2);
                InitializeContentTableRow5Cell3Element();
                _tblContentTableTrRow5.Cells.Add(_tblContentTableTrRow5TdCell3);
            }
        }
    }
    #endregion
}
