/*
 * Builds, on first request, the view elements for the end of row 3 and all of row 4 of a header
 * table on the catalog edit screen: a build-number span, a state label and a state span, each
 * inside its own table cell. Each method creates its element only while its backing field is still
 * null, stores it there, and links it to a parent element read from another field. A parent's
 * initializer must therefore assign its own field before it calls its children's initializers, as
 * the row 4 row and cell methods do. Span text comes from the current catalog in the model, and
 * enabled model values get a node identifier carrying the span's id. Where an element's text is a
 * format wrapper, its inner values are written into a data attribute.
 */
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JQuery;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.ComponentModel;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Base class for the MVC controller for the BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit screen
    /// </summary>
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel>
    {
      #region ViewElements










        #endregion

        /// <summary>Initializes the DetailsP2GenHeaderTableRow3Cell2CurrentBuild element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2CurrentBuildElement()
        {
            // The null check makes repeated calls return early, so the span is built once per
            // controller instance and a later call never replaces it.
            if(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild == null)
            {
                var element = new MVCViewSpan(null);
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild";
                // The lambda is stored, not run, so the model is read whenever the element
                // evaluates it rather than at this point.
                element.ValueNode = () => Model.CurrentCatalog.Value.BuildNumber;
                // This reads the row 3 cell 2 field as it stands now; if that cell has not been
                // initialized yet, the span gets no parent.
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = element;
                // Text becomes null when the model has no current catalog or the build number
                // holds no value; otherwise the build number itself is cast to a string wrapper.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text = (IValueWrapper<string>)(Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.BuildNumber.HasValue ? Model.CurrentCatalog.Value.BuildNumber : null);
                // This runs only when the text is a format wrapper, which includes the null case,
                // because the type test fails on null.
                if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text is StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var formatWrapper = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text as StringFormatValueWrapper;
                    // Each inner value becomes an entry with an empty key, and a value with
                    // nothing in it becomes an empty string, so with two inner values where only
                    // the first holds "12" the list is ("", "12") and ("", "").
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    // The list is serialized for an HTML attribute so page script can read the
                    // sentence values from the rendered span.
                    _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The node identifier is attached only when the catalog exists, the build number
                // object is non-null and it is enabled; in any other case the model node keeps
                // whatever NodeId it already had.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.BuildNumber != null && Model.CurrentCatalog.Value.BuildNumber.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.BuildNumber);
                    nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild";
                    // The identifier's name matches the span's Id, which ties this model value to
                    // the span rendered for it.
                    Model.CurrentCatalog.Value.BuildNumber.NodeId = nodeId;
                }
            }
        }

        /// <summary>Initializes the DetailsP2GenHeaderTableRow3Cell3 element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell3Element()
        {
            // Cell 3 of row 3 has no child elements, only the "Validation" CSS class.
            if(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 == null)
            {
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3";
                element.CssClass = "Validation" ;
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = element;
            }
        }

        /// <summary>Initializes the DetailsP2GenHeaderTableRow4 element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Element()
        {
            if(_fdsDetailsP2GenTblHeaderTableTrRow4 == null)
            {
                var element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4";
                element.ParentElement = _fdsDetailsP2GenTblHeaderTable;
                // The row is stored before its cells are built, because each cell initializer
                // reads this field to set its ParentElement.
                _fdsDetailsP2GenTblHeaderTableTrRow4 = element;
                // A new collection is created here, so cells exist on the row only through the Add
                // calls below.
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized and then added from its field, so the add order sets
                // the column order: label cell, field cell, validation cell.
                InitializeDetailsP2GenHeaderTableRow4Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell1);
                InitializeDetailsP2GenHeaderTableRow4Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2);
                InitializeDetailsP2GenHeaderTableRow4Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell3);
            }
        }

        /// <summary>Initializes the DetailsP2GenHeaderTableRow4Cell1 element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell1Element()
        {
            if(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 == null)
            {
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell1";
                element.CssClass = "Label" ;
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4;
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = element;
                // As with the row, the cell field is assigned before the child label is built so
                // the label's ParentElement points at this cell.
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStateGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblStateGen);
            }
        }

        /// <summary>Initializes the StateGen element for this controller</summary>
        public virtual void InitializeStateGenElement()
        {
            if(_lblStateGen == null)
            {
                // The tracing key is passed to the label's constructor, while the cells and build
                // span pass null.
                const string tracingKey = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblStateGen";
                // A single wrapper instance holding "State" is shared as help text, title and
                // visible text.
                var ___helpText = new StringValueWrapper("State");
                var element = new MVCViewLabel(tracingKey);
                element.Controller = this;
                element.Id = "lblStateGen";
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1;
                element.HelpText = ___helpText;
                element.Title = ___helpText;
                element.Text = ___helpText;
                _lblStateGen = element;
                // This serialization applies only when the label text is a format wrapper, in the
                // same way as for the spans.
                if (_lblStateGen.Text is StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var formatWrapper = _lblStateGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>Initializes the DetailsP2GenHeaderTableRow4Cell2 element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell2Element()
        {
            if(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 == null)
            {
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2";
                element.CssClass = "Field" ;
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4;
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = element;
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The state span is built after this cell's field is set, so the span's parent
                // resolves to this cell.
                InitializeDetailsP2GenHeaderTableRow4Cell2StateElement();
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState);
            }
        }

        /// <summary>Initializes the DetailsP2GenHeaderTableRow4Cell2State element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell2StateElement()
        {
            if(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState == null)
            {
                // The state screen code is recorded once, because AddIfNew is used; this runs
                // before the span is created.
                IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
                // The constructor key is the state screen code, a dot, then the current state's
                // string form; it reads Model.CurrentCatalog.Value.State.Value directly, before
                // the HasValue checks on the text line below.
                var element = new MVCViewSpan("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + Model.CurrentCatalog.Value.State.Value.ToString());
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_spnState";
                // As with the build number, the stored lambda defers reading the state from the
                // model.
                element.ValueNode = () => Model.CurrentCatalog.Value.State;
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2;
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState = element;
                // The state is shown only when the catalog exists and the state holds a value;
                // otherwise Text is null.
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Text = (IValueWrapper<string>)(Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.State.HasValue ? Model.CurrentCatalog.Value.State : null);
                if (_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Text is StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var formatWrapper = _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The state gets a node identifier only when it is non-null and enabled, with the
                // name set to the span's Id.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.State != null && Model.CurrentCatalog.Value.State.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.State);
                    nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_spnState";
                    Model.CurrentCatalog.Value.State.NodeId = nodeId;
                }
            }
        }

        /// <summary>Initializes the DetailsP2GenHeaderTableRow4Cell3 element for this controller</summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell3Element()
        {
            // Row 4's third cell is built without children and carries only the "Validation"
            // class, the same as row 3's third cell.
            if(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 == null)
            {
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell3";
                element.CssClass = "Validation" ;
                element.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4;
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = element;
            }
        }
    }
}
