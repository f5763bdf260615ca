/*
 * Builds, on first call only, the view elements for the second and third rows of a header table:
 * table rows, cells, a label and two spans that show the current catalog's version and build
 * number. Every initializer checks its backing field for null, creates the element, stores it in
 * that field and sets its ParentElement from another field, so a parent's initializer has to run
 * first or the link is null. A row initializer creates the row's cell collection and calls each
 * cell initializer in turn, adding the field that call filled. Cells with content build their
 * children the same way, and spans take their text and a node identifier from the model.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Control;
using Fenlalio.CommonLibrary.EntityResolver;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<Models.ProcedureDocumentsCatalogEditModel>
    {
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2VersionNumberElement()
        {
            // The null guard makes repeat calls do nothing, so the span, its text and attributes
            // are set only once per controller instance.
            if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber == null)
            {
                var thisObj = this;
                // ValueNode is a deferred lambda, so it reads the CatalogVersion wrapper from the
                // model each time it is invoked rather than capturing the current value.
                var fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnVersionNumber = new MVCViewSpan {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnVersionNumber",
  
  ValueNode = () =>
                                           {
                                               return Model.CurrentCatalog.Value.CatalogVersion;
                                           }};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber = fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnVersionNumber;
// The parent is read from the Row2 Cell2 field, so the span is linked to its cell only if that
// cell was created before this call.
fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnVersionNumber.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
 
  
                // Text gets the version wrapper only when a catalog is present and the wrapper
                // holds a value; for example, with no current catalog Text becomes null. The cast
                // gives both branches of the conditional a common type.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber.Text = Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CatalogVersion.HasValue 
                                                                                ? Model.CurrentCatalog.Value.CatalogVersion
                                                                                : (NullableIntegerValueWrapper)null;
 
                // A null Text fails the is test, so the sentence-values attribute is written only
                // when Text is a StringFormatValueWrapper.
                if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber.Text is StringFormatValueWrapper)
                {
                    var sentenceObjectValues = new List<dynamic>();
                    var sentenceFormat = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentenceFormat.Values)
                    {
                        // Each format value becomes an entry with an empty EntityIdString and its
                        // string, or an empty string when the value is absent; values "A" and a
                        // missing one give parts "A" and "".
                        sentenceObjectValues.Add(new {EntityIdString = string.Empty, SentencePart = val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is stored as JSON in the data-sentencevalues attribute through the
                    // helper that prepares it for HTML attribute use.
                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjectValues);
                }
                // This test checks the wrapper for null rather than HasValue, so an enabled
                // wrapper with no value still gets a node id even though Text was left null above.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CatalogVersion != null && Model.CurrentCatalog.Value.CatalogVersion.IsEnabled)
                {
                    // The identifier wraps the model value and carries the span's Id as its name,
                    // tying the model value to this element.
                    var elementId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.CatalogVersion);
                    elementId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnVersionNumber";
                    Model.CurrentCatalog.Value.CatalogVersion.NodeId = elementId;
                }
            }

        }

        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell3Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                var thisObj = this;
                // The Validation cell is created with no child elements or collection.
                var fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3 = new MVCViewTableCell {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3",
  
  CssClass = "Validation"};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3;
// The parent comes from the Row2 field, so Row2 must already exist for the link to be set.
fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;
 
            }

        }

        public virtual void InitializeDetailsP2GenHeaderTableRow3Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow3 == null)
            {
                var thisObj = this;
                // The row is stored in its field before its cells are built, so each cell
                // initializer below finds a non-null parent.
                var fdsDetailsP2Gen_tblHeaderTable_trRow3 = new MVCViewTableRow {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3"};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow3 = fdsDetailsP2Gen_tblHeaderTable_trRow3;
// The parent is read from the header table field, which must already be set for this row to be
// linked.
fdsDetailsP2Gen_tblHeaderTable_trRow3.ParentElement = _fdsDetailsP2GenTblHeaderTable;
// Cells are added in the order 1, 2, 3, and each initializer runs before its Add because Add reads
// the field that initializer fills.
_fdsDetailsP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
InitializeDetailsP2GenHeaderTableRow3Cell1Element();
this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1);
InitializeDetailsP2GenHeaderTableRow3Cell2Element();
this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2);
InitializeDetailsP2GenHeaderTableRow3Cell3Element();
this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3);
   
            }
        }

        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                var thisObj = this;
                // The Label cell holds the build number caption.
                var fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1 = new MVCViewTableCell {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1",
  
  CssClass = "Label"};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1;
fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;
 
        // The child collection is created after the cell field is set, so the label's
        // ParentElement initializer reads this cell rather than null.
        _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection <MVCViewElement>();
InitializeCurrentBuildNumberGenElement();
this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblCurrentBuildNumberGen);
   
            }
        }

        public virtual void InitializeCurrentBuildNumberGenElement()
        {
            if (_lblCurrentBuildNumberGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var lblCurrentBuildNumberGenTitle = new StringValueWrapper("Current Build Number");
                var thisObj = this;
                var lblCurrentBuildNumberGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.lblCurrentBuildNumberGen") {Controller = this,  
  Id = "lblCurrentBuildNumberGen",
  
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1,
                    HelpText = lblCurrentBuildNumberGenTitle,
                    Title = lblCurrentBuildNumberGenTitle, Text = lblCurrentBuildNumberGenTitle
                };
                // Unlike the spans, this label sets its parent in the initializer and gets no node
                // identifier.
                thisObj._lblCurrentBuildNumberGen = lblCurrentBuildNumberGen;
 
                // The same sentence-values step as the spans runs here, and writes the attribute
                // only if the caption wrapper is a StringFormatValueWrapper.
                if (_lblCurrentBuildNumberGen.Text is StringFormatValueWrapper)
                {
                    var sentenceObjectValues = new List<dynamic>();
                    var sentenceFormat = _lblCurrentBuildNumberGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentenceFormat.Values)
                    {
                        sentenceObjectValues.Add(new {EntityIdString = string.Empty, SentencePart = val.HasValue ? val.Value : string.Empty });
                    }
                    _lblCurrentBuildNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjectValues);
                }
            }

        }

        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 == null)
            {
                var thisObj = this;
                // The Field cell holds the span that shows the build number.
                var fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2 = new MVCViewTableCell {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2",
  
  CssClass = "Field"};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2;
fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;
 
        // The cell field is set before the span initializer runs, so the span's parent link
        // resolves to this cell.
        _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection <MVCViewElement>();
InitializeDetailsP2GenHeaderTableRow3Cell2CurrentBuildElement();
this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild);
   
            }
        }

        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2CurrentBuildElement()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild == null)
            {
                var thisObj = this;
                // ValueNode reads the BuildNumber wrapper when invoked and, like the version span,
                // does not check whether a catalog is present.
                var fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild = new MVCViewSpan {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild",
  
  ValueNode = () =>
                                           {
                                               return Model.CurrentCatalog.Value.BuildNumber;
                                           }};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild;
// The parent is the Row3 Cell2 field, set before this initializer is called from the cell.
fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
 
  
                // Text gets the build number wrapper only when a catalog exists and the wrapper
                // has a value, and is otherwise null.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text = Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.BuildNumber.HasValue 
                                                                                ? Model.CurrentCatalog.Value.BuildNumber
                                                                                : (NullableIntegerValueWrapper)null;
 
                // A null Text skips this block, so no data-sentencevalues attribute is written for
                // an empty build number.
                if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text is StringFormatValueWrapper)
                {
                    var sentenceObjectValues = new List<dynamic>();
                    var sentenceFormat = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in sentenceFormat.Values)
                    {
                        // Each part keeps its string or falls back to an empty string, with
                        // EntityIdString always empty.
                        sentenceObjectValues.Add(new {EntityIdString = string.Empty, SentencePart = val.HasValue ? val.Value : string.Empty });
                    }
                    _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObjectValues);
                }
                // The node id is assigned whenever the wrapper exists and is enabled, whether or
                // not it holds a value.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.BuildNumber != null && Model.CurrentCatalog.Value.BuildNumber.IsEnabled)
                {
                    // The identifier is named with the span's Id so the model's build number maps
                    // back to this element.
                    var elementId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.BuildNumber);
                    elementId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild";
                    Model.CurrentCatalog.Value.BuildNumber.NodeId = elementId;
                }
            }

        }

        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell3Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 == null)
            {
                var thisObj = this;
                // The third Row3 cell uses the Validation class and, like the Row2 one, gets no
                // children.
                var fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3 = new MVCViewTableCell {Controller = this,  
  Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3",
  
  CssClass = "Validation"};
                thisObj._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3;
// It is linked to the Row3 field, which the row sets before calling this method.
fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;
 
            }

        }
    }
}
