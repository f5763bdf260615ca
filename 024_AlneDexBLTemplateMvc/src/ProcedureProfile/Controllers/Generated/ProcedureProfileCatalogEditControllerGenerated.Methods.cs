/*
 * Builds part of a view-element tree for a details header table, creating each element lazily once
 * per controller instance: rows 5 and 7, their label, field and validation cells, a label, and a
 * select bound to the current catalog's documents catalog version. Each Initialize method returns
 * at once if its backing field is already set. Otherwise it creates the element with Controller
 * set to this and ParentElement read from the parent's field. It then calls the child initializers
 * and adds the fields they fill to its Cells or ChildElements collection. A parent must therefore
 * be assigned before its children are created, or their ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel> {
        #region methods

        #region element initialization methods

        /// <summary>
        ///     Initialized the controller element fdsDetailsP2Gen_tblHeaderTable_trRow5.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow5Element()
        {
            // The whole body sits inside this null guard, so a second call changes nothing and
            // cannot add the cells to the row twice.
            if (_fdsDetailsP2GenTblHeaderTableTrRow5 == null) {
                // ParentElement takes the value of _fdsDetailsP2GenTblHeaderTable at this moment;
                // if the table has not been initialized yet, the row keeps a null parent.
                _fdsDetailsP2GenTblHeaderTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller=this,
                        Id="fdsDetailsP2Gen_tblHeaderTable_trRow5",
                        ParentElement=_fdsDetailsP2GenTblHeaderTable,
                };
                        // The collection must exist before the cells are added. The order of the
                        // Add calls below sets the cell order: Label, then Field, then Validation,
                        // matching the cells' CssClass values.
                        _fdsDetailsP2GenTblHeaderTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    // Each cell initializer must run before its Add, because Add reads the field
                    // the initializer fills. The cell's ParentElement picks up this row, which is
                    // already assigned.
                    InitializeDetailsP2GenHeaderTableRow5Cell1Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell1);
                    InitializeDetailsP2GenHeaderTableRow5Cell2Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2);
                    InitializeDetailsP2GenHeaderTableRow5Cell3Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3);
            }
        }

        /// <summary>
        ///     Initialized the controller element fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell1.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow5Cell1Element()
        {
            // Same guard as the row: repeated calls keep the first cell and do not add the label
            // again.
            if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 == null) {
                _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller=this,
                        Id="fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell1",
                        CssClass="Label",
                        ParentElement=_fdsDetailsP2GenTblHeaderTableTrRow5,
                };
                        // ChildElements is created before the label initializer runs, so the label
                        // can be added to it straight after.
                        _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement
            >();
                    // Runs after the cell field is assigned, so the label's ParentElement refers
                    // to this cell rather than null.
                    InitializeDocumentsCatalogVersionGenElement();
                    _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(_lblDocumentsCatalogVersionGen);
            }
        }

        /// <summary>
        ///     Initialized the controller element lblDocumentsCatalogVersionGen.
        /// </summary>
        public virtual void InitializeDocumentsCatalogVersionGenElement()
        {
            // Guarded like the other initializers; an existing label is left untouched, including
            // its attributes.
            if (_lblDocumentsCatalogVersionGen == null) {
                // Help text, title and text hold the same literal in three separate wrapper
                // instances, one per property.
                IValueWrapper<string> helpText = new StringValueWrapper("Documents Catalog Version");
                IValueWrapper<string> title = new StringValueWrapper("Documents Catalog Version");
                IValueWrapper<string> text = new StringValueWrapper("Documents Catalog Version");
                _lblDocumentsCatalogVersionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblDocumentsCatalogVersionGen") {
                        Controller=this,
                        Id="lblDocumentsCatalogVersionGen",
                        ParentElement=_fdsDetailsP2GenTblHeaderTableTrRow5TdCell1,
                        HelpText=helpText,
                        Title=title,
                        Text=text,
                };
                
                // This runs only when the Text wrapper is a StringFormatValueWrapper. Each format
                // value becomes an object with an empty TokenId and the value, or an empty string
                // when it has none. For example, values "A" and one without a value give
                // [{TokenId:"",Value:"A"},{TokenId:"",Value:""}].
                if (_lblDocumentsCatalogVersionGen.Text is StringFormatValueWrapper) {
                    var sentenceValueObjList = new List<object>();
                    var sentence = _lblDocumentsCatalogVersionGen.Text
                            as StringFormatValueWrapper;
                    // Iteration follows the order of sentence.Values, so positions in the
                    // serialized list match the format's value positions.
                    foreach (var sentencePart in sentence.Values) {
                        sentenceValueObjList.Add(new { TokenId =
                                string.Empty, Value =
                                sentencePart.HasValue ? sentencePart.Value :
                                string.Empty });
                    }
                    // The list is stored as a data-sentencevalues HTML attribute, encoded by
                    // JsonHelper for use inside an attribute.
                    _lblDocumentsCatalogVersionGen.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(sentenceValueObjList);
                }
            }
        }

        /// <summary>
        ///     Initialized the controller element fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow5Cell2Element()
        {
            // Same lazy pattern as the label cell; this cell holds the select and is styled as a
            // Field.
            if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 == null) {
                _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller=this,
                        Id="fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2",
                        CssClass="Field",
                        ParentElement=_fdsDetailsP2GenTblHeaderTableTrRow5,
                };
                        _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2.ChildElements = new 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement
            >();
                    // The select is created after this cell is assigned, so its ParentElement
                    // points here.
                    InitializeDocumentsCatalogVersionP2GenElement();
                    _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(_selDocumentsCatalogVersionP2Gen);
            }
        }

        /// <summary>
        ///     Initialized the controller element selDocumentsCatalogVersionP2Gen.
        /// </summary>
        public virtual void InitializeDocumentsCatalogVersionP2GenElement()
        {
            // When the select already exists, neither its item creator nor the node identifier
            // below is rebuilt.
            if (_selDocumentsCatalogVersionP2Gen == null) {
                // Help text and title are empty strings, unlike the label, which carries visible
                // text.
                IValueWrapper<string> helpText = new StringValueWrapper("");
                IValueWrapper<string> title = new StringValueWrapper("");
                // ValueNode is a lambda, so the binding is read from Model.CurrentCatalog each
                // time it is invoked, not at construction. The cast to
                // ValueNodeBase<ProcedureProfileCatalogModel, INode> throws InvalidCastException
                // if CurrentCatalog is of another node type.
                _selDocumentsCatalogVersionP2Gen =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.selDocumentsCatalogVersionP2Gen")
                {
                        Controller=this,
                        Id="selDocumentsCatalogVersionP2Gen",
                        Name="selDocumentsCatalogVersionP2Gen",
                        ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion,
                        ParentElement=_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2,
                        HelpText=helpText,
                        Title=title,
                        LoadMSDropdownScript=false,
                        DropDownOrientation=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default,
                
                };
                // One option is built per node in Model.AvailableCatalogVersions, which is read
                // here at initialization. Text and Value both come from the item's CatalogVersion.
                // Selected is true only when the current DocumentsCatalogVersion has a value equal
                // to the item's CatalogVersion value. For example, with current version 3 and
                // items 2 and 3, only the option for 3 is selected; with no current value, none
                // is.
                _selDocumentsCatalogVersionP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<
                            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode,
                            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel>(
                        Model.AvailableCatalogVersions,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<
                            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode,
                            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel>(
                        item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() {
                                Text = 
                            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel, INode>)item).Value.CatalogVersion,Value = 
                            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel, INode>)item).Value.CatalogVersion,Selected = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion).Value.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModel, INode>)item).Value.CatalogVersion).Value)
                        }
                        )
                );
                // NodeId is set only when CurrentCatalog has a value, its DocumentsCatalogVersion
                // node is not null, and that node is enabled. The checks run left to right and
                // stop at the first false one, so IsEnabled is read only after the null check.
                // When any check fails, the node keeps whatever NodeId it already had.
                if (Model.CurrentCatalog.HasValue && !ReferenceEquals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion).IsEnabled) {
                    // The identifier wraps the DocumentsCatalogVersion node and takes the select's
                    // Name, so the node and the select share the name
                    // "selDocumentsCatalogVersionP2Gen".
                    var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion);identifier.Name = "selDocumentsCatalogVersionP2Gen";((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel, INode>)Model.CurrentCatalog).Value.DocumentsCatalogVersion).NodeId =identifier;

                }
            }
        }

        /// <summary>
        ///     Initialized the controller element fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow5Cell3Element()
        {
            // The validation cell is created without a ChildElements collection; nothing is added
            // to it here.
            if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 == null) {
                _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller=this,
                        Id="fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3",
                        CssClass="Validation",
                        ParentElement=_fdsDetailsP2GenTblHeaderTableTrRow5,
                };
            }
        }

        /// <summary>
        ///     Initialized the controller element fdsDetailsP2Gen_tblHeaderTable_trRow7.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Element()
        {
            // Mirrors row 5: an existing row is kept and its cells are not added again.
            if (_fdsDetailsP2GenTblHeaderTableTrRow7 == null) {
                _fdsDetailsP2GenTblHeaderTableTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller=this,
                        Id="fdsDetailsP2Gen_tblHeaderTable_trRow7",
                        ParentElement=_fdsDetailsP2GenTblHeaderTable,
                };
                        // The collection is created first, and the Add order makes Cell1, Cell2
                        // and Cell3 the row's first, second and third cells.
                        _fdsDetailsP2GenTblHeaderTableTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeDetailsP2GenHeaderTableRow7Cell1Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1);
                    InitializeDetailsP2GenHeaderTableRow7Cell2Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2);
                    InitializeDetailsP2GenHeaderTableRow7Cell3Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell3);
            }
        }

        /// <summary>
        ///     Initialized the controller element fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Cell1Element()
        {
            // Guarded like row 5's label cell; this cell takes the Label style for row 7.
            if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 == null) {
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller=this,
                        Id="fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1",
                        CssClass="Label",
                        ParentElement=_fdsDetailsP2GenTblHeaderTableTrRow7,
                };
                        // ChildElements exists before the child initializer runs, so its element
                        // can be added straight after.
                        _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements = new 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement
            >();
                    // The child initializer runs after this cell is assigned. Add then reads
                    // _lblCurrentRevisionDateAndTimeGen, so the initializer must fill that field
                    // first.
                    InitializeCurrentRevisionDateAndTimeGenElement();
                    _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements.Add(_lblCurrentRevisionDateAndTimeGen);
            }
        }

        #endregion element initialization methods

        #endregion methods
    }
}
