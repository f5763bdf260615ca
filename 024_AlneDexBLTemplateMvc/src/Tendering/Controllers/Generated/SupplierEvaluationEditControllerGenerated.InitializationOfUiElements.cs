/*
 * Builds the view-element tree for rows 4 and 5 of a supplier evaluation info table on the edit
 * page. Each row holds a label cell, a field cell and a validation cell. Each Initialize method
 * works the same way: it checks its backing field for null, creates the element with Controller
 * set to this, a fixed Id and ParentElement set to the parent's field, then calls the child
 * initializers and appends each child to its Cells or ChildElements collection. Each parent is
 * assigned before its children are built, because the children read the parent's field when they
 * set ParentElement. Row 4 and its field span read Model.RequestName, so Model must be set before
 * they run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DataBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationSummary;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common;

using AlneDex.DataSheetManager.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Entities;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// SupplierEvaluationEditControllerGenerated
    /// </summary>
    public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationEditModel>
    {
        #region Initialization of UI elements


        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Element()
        {

            // The null guard lets this method run more than once. A second call keeps the existing
            // row and does not rebuild or re-add its cells.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4 == null)
            {
                // The row is stored in its field before any cell initializer runs, because each
                // cell copies this field into its ParentElement.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow4",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // This delegate runs whenever IsVisible is read, not when the row is
                        // built. The row therefore follows RequestName at that moment and is
                        // hidden while the node has no value.
                        return Model.RequestName.HasValue;
                    }),
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable,
                };
                // Cells are appended label, field, validation, and that order is the order of the
                // collection. Each initializer call comes before its Add because the Add reads the
                // field the initializer sets; reversing a pair would add null or a stale element.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell1Element();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1);
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell2Element();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2);
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell3Element();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell3);

            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell1Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell1Element()
        {

            // Same create-once guard as the row. If this cell already exists, its child label is
            // left as it is.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1 == null)
            {
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow4_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4,
                };
                // The label initializer reads this cell's field as its ParentElement, so the cell
                // must be assigned before the call below.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRequestTitleGenElement();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1.ChildElements.Add(_lblRequestTitleGen);
            }

        }

        /// <summary>
        /// InitializeRequestTitleGenElement
        /// </summary>
        public virtual void InitializeRequestTitleGenElement()
        {

            // Create-once guard. A label built earlier keeps its text and attributes.
            if (_lblRequestTitleGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption. The dotted string passed to the label constructor is a
                // separate name from the element Id.
                StringValueWrapper __vw__0 = new StringValueWrapper("Request Title");
                _lblRequestTitleGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationEdit.lblRequestTitleGen")
                {
                    Controller = this,
                    Id = @"lblRequestTitleGen",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell1,
                    HelpText = __vw__0,
                    Title = __vw__0,
                    Text = __vw__0,
                };
                // This runtime type check decides whether sentence values are emitted. When Text
                // is a StringFormatValueWrapper, its format values are copied into an HTML
                // attribute; otherwise no attribute is added.
                if (_lblRequestTitleGen.Text is StringFormatValueWrapper)
                {
                    List<object> __attribValues = new List<object>();
                    // Each format value becomes a pair whose name is always empty. A value with no
                    // content becomes an empty string, so values "A" and an unset wrapper yield
                    // [{name:"", value:"A"}, {name:"", value:""}].
                    foreach (IValueWrapper<string> __item in (_lblRequestTitleGen.Text as StringFormatValueWrapper).Values)
                        __attribValues.Add(new { name = string.Empty, value = __item.HasValue ? __item.Value : string.Empty });
                    // The pairs are serialized by JsonHelper for use as an attribute value.
                    // Assigning by key replaces any earlier data-sentencevalues entry.
                    _lblRequestTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attribValues);
                }
            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell2Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell2Element()
        {

            // Create-once guard for the field cell of row 4.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2 == null)
            {
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow4_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4,
                };
                // The collection is created before the span initializer runs, and the span reads
                // this cell's field as its ParentElement.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell2RequestTitleElement();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2.ChildElements.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle);
            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell2RequestTitleElement
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell2RequestTitleElement()
        {

            // Create-once guard. The span's Text snapshot and the NodeId link below are set only
            // when the span is first built.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle == null)
            {
                // ValueNode is a lambda, so it reads Model.RequestName each time it is invoked,
                // unlike Text below, which is captured once.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow4_tdCell2_spnRequestTitle",
                    ValueNode = () => Model.RequestName,
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2,
                };
                // Text is given the RequestName node itself when the node has a value, otherwise
                // null. Because this is a one-time snapshot, a model node replaced later is seen
                // through ValueNode but not through Text.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle.Text = Model.RequestName.HasValue ? Model.RequestName : null;
                // This is the same sentence-values step as in the labels, but here the runtime
                // type of the RequestName node decides whether the attribute is written.
                if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle.Text is StringFormatValueWrapper)
                {
                    List<object> __attribValues = new List<object>();
                    foreach (IValueWrapper<string> __item in (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle.Text as StringFormatValueWrapper).Values)
                        __attribValues.Add(new { name = string.Empty, value = __item.HasValue ? __item.Value : string.Empty });
                    _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell2SpnRequestTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attribValues);
                }
                // The null check comes first so that IsEnabled is only read on an existing node.
                // An enabled node is linked to this span by taking the span's Id as the name of
                // its NodeId; a disabled or missing node is left unlinked.
                if (Model.RequestName != null && Model.RequestName.IsEnabled)
                    Model.RequestName.NodeId = new MVCViewElementNodeIdentifier(Model.RequestName) { Name = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow4_tdCell2_spnRequestTitle", };
            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell3Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Cell3Element()
        {

            // The validation cell gets no child collection and no children here, unlike the label
            // and field cells.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell3 == null)
            {
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow4_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4,
                };
            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Element()
        {

            // Unlike row 4, this row sets no IsVisible, so whether it shows is left to the
            // element's default rather than to the model.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5 == null)
            {
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow5",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable,
                };
                // Same build order as row 4: the collection first, then each cell is initialized
                // before it is added, giving label, field, validation.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5.Cells = new MVCViewTableCellCollection();
                // The label cell must exist before its Add, or null would be appended to Cells.
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell1Element();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1);
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell2Element();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2);
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell3Element();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5.Cells.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell3);

            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell1Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell1Element()
        {

            // Create-once guard for the label cell of row 5.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1 == null)
            {
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5,
                };
                // The child collection is created after the cell is assigned, so the label built
                // next can use this cell as its parent.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The initializer sets _lblEvaluationLocationGen, which the following Add depends
                // on.
                InitializeEvaluationLocationGenElement();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1.ChildElements.Add(_lblEvaluationLocationGen);
            }

        }

        /// <summary>
        /// InitializeEvaluationLocationGenElement
        /// </summary>
        public virtual void InitializeEvaluationLocationGenElement()
        {

            // Create-once guard. Repeated calls return without touching the existing label.
            if (_lblEvaluationLocationGen == null)
            {
                // A single wrapper feeds HelpText, Title and Text, so the help text, tooltip and
                // caption all show the same string.
                StringValueWrapper __vw__0 = new StringValueWrapper("Evaluation Location");
                _lblEvaluationLocationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationEdit.lblEvaluationLocationGen")
                {
                    Controller = this,
                    Id = @"lblEvaluationLocationGen",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell1,
                    HelpText = __vw__0,
                    Title = __vw__0,
                    Text = __vw__0,
                };
                // Attributes are written only when Text is a StringFormatValueWrapper at runtime.
                // Otherwise the label keeps no data-sentencevalues entry.
                if (_lblEvaluationLocationGen.Text is StringFormatValueWrapper)
                {
                    List<object> __attribValues = new List<object>();
                    // Unset values are written as empty strings and every name is empty, so the
                    // serialized list keeps one entry per format value, in order.
                    foreach (IValueWrapper<string> __item in (_lblEvaluationLocationGen.Text as StringFormatValueWrapper).Values)
                        __attribValues.Add(new { name = string.Empty, value = __item.HasValue ? __item.Value : string.Empty });
                    _lblEvaluationLocationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attribValues);
                }
            }

        }

        /// <summary>
        /// InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell2Element
        /// </summary>
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell2Element()
        {

            // Create-once guard for the field cell of row 5.
            if (_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2 == null)
            {
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow5_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5,
                };
                // The child collection must exist before the Add below, and the cell must be
                // assigned before the span initializer reads it as its parent.
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span initializer sets the field that is appended next. Calling it after the
                // Add would append null or a stale element.
                InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Cell2EvaluationLocationElement();
                _fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2.ChildElements.Add(_fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5TdCell2SpnEvaluationLocation);
            }

        }
        #endregion
    }
}
