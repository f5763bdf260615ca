/*
 * Builds one part of a view's element tree on demand: a header table, its rows, their cells, and
 * the label and span inside the first row's cells. Each Initialize method creates its element only
 * while its backing field is null, which caches it. The method sets Controller to this, an Id and
 * a ParentElement read from the parent's field, then calls the child initializers and adds their
 * results in sequence. A parent must therefore be initialized before its children, or a child's
 * ParentElement is captured as null. The span alone reads the model, linking the catalog-name
 * wrapper back to its own Id.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    
    /// <summary>        
    /// Defines a controller class that is responsible for the business logic of the ProcedureProfileCatalogEditTeam view. 
    /// </summary>
    /// <remarks>
    /// The purpose of this class is to serve as a base class architecturally below the controller implementation. This layer may only be concerned with the 
    /// generated code that has been built from the VML-model.
    /// </remarks>
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated
        : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableElement element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableElement element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableElement()
        {
                // The null check makes the call idempotent: once the table exists, the whole
                // subtree is skipped, so calling this again neither rebuilds nor adds duplicate
                // rows.
                if (_fdsDetailsP2GenTblHeaderTable == null)
                {
                    // The table is assigned to its field before any row initializer runs, because
                    // each row initializer reads this field for its ParentElement.
                    _fdsDetailsP2GenTblHeaderTable = new MVCViewTable()
                    {
                        Controller = this,
                        Id = @"fdsDetailsP2Gen_tblHeaderTable",
                        CssClass = @"Form",
                        ParentElement = _fdsDetailsP2Gen,
                    };
                    // ChildElements is replaced with an empty collection before any row is added,
                    // so the table's children are only the rows added below.
                    _fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Each pair of lines first ensures a row field is set and then adds that same
                    // field, so an override of a row initializer must leave its field non-null or
                    // a null entry is added.
                    InitializeDetailsP2GenHeaderTableRow1Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1);
                    InitializeDetailsP2GenHeaderTableRow2Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2);
                    InitializeDetailsP2GenHeaderTableRow3Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow3);
                    InitializeDetailsP2GenHeaderTableRow4Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow4);
                    InitializeDetailsP2GenHeaderTableRow5Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow5);
                    InitializeDetailsP2GenHeaderTableRow6Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow6);
                    InitializeDetailsP2GenHeaderTableRow7Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow7);
                    InitializeDetailsP2GenHeaderTableRow8Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow8);
                    // Rows are added in this listed sequence, not in numeric order: Row8, RowUID,
                    // Row9, Row10, RowAllUsersAccessDownloadAll, Row13, then Row11. Reordering
                    // these pairs changes the order of the table's children.
                    InitializeDetailsP2GenHeaderTableRowUIDElement();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRowUID);
                    InitializeDetailsP2GenHeaderTableRow9Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow9);
                    InitializeDetailsP2GenHeaderTableRow10Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow10);
                    InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllElement();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll);
                    InitializeDetailsP2GenHeaderTableRow13Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow13);
                    InitializeDetailsP2GenHeaderTableRow11Element();
                    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow11);
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow1Element element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow1Element element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Element()
        {
                // If this row was already created, for example by an earlier direct call, it is
                // kept as is and the table adds that existing instance.
                if (_fdsDetailsP2GenTblHeaderTableTrRow1 == null)
                {
                    // The row's Id extends the table Id with a suffix:
                    // "fdsDetailsP2Gen_tblHeaderTable" plus "_trRow1" gives
                    // "fdsDetailsP2Gen_tblHeaderTable_trRow1", and cells extend it again the same
                    // way.
                    _fdsDetailsP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow1",
                        ParentElement = _fdsDetailsP2GenTblHeaderTable,
                    };
                    // Rows hold their cells in a Cells collection rather than ChildElements. The
                    // three cells are added in order Label, Field, Validation, matching their
                    // CssClass values.
                    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeDetailsP2GenHeaderTableRow1Cell1Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1);
                    InitializeDetailsP2GenHeaderTableRow1Cell2Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2);
                    InitializeDetailsP2GenHeaderTableRow1Cell3Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3);
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow1Cell1Element element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow1Cell1Element element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell1Element()
        {
                // The label cell is created only once, and its ParentElement is taken from the row
                // field, which the row initializer sets before calling this.
                if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 == null)
                {
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1,
                    };
                    // The label is created by its own initializer and then added as the cell's
                    // only child.
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeCatalogUniqueNameGenElement();
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblCatalogUniqueNameGen);
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _lblCatalogUniqueNameGenElement element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _lblCatalogUniqueNameGenElement element. 
        /// </summary>
        public virtual void InitializeCatalogUniqueNameGenElement()
        {
                if (_lblCatalogUniqueNameGen == null)
                {
                    // One wrapper instance holds the fixed label text and is assigned to HelpText,
                    // Title and Text alike, so all three refer to the same object.
                    IValueWrapper<string> lblCatalogUniqueNameGenHelp = new StringValueWrapper(@"Catalog Unique Name");
                    // The dotted string passed to the constructor is separate from Id. Id is the
                    // short "lblCatalogUniqueNameGen", while the cell's Id follows the full path
                    // naming.
                    _lblCatalogUniqueNameGen = new MVCViewLabel(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblCatalogUniqueNameGen")
                    {
                        Controller = this, 
                        Id = @"lblCatalogUniqueNameGen",
                        ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1,
                        HelpText = lblCatalogUniqueNameGenHelp,
                        Title = lblCatalogUniqueNameGenHelp,
                        Text = lblCatalogUniqueNameGenHelp,
                    };
                    // Only when Text is a StringFormatValueWrapper is a data-sentencevalues
                    // attribute written; for any other wrapper type the label gets no such
                    // attribute.
                    if (_lblCatalogUniqueNameGen.Text is StringFormatValueWrapper)
                    {
                        // Each value of the format wrapper becomes an anonymous object with an
                        // empty Index and its text. A value without HasValue contributes an empty
                        // string instead of being skipped, so the list length always equals the
                        // number of values.
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper formatWrapper = _lblCatalogUniqueNameGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in formatWrapper.Values)
                        {
                            sentenceValues.Add(new { Index = string.Empty, Text = (item.HasValue ? item.Value : string.Empty) });
                        }
                        // The list is serialized through JsonHelper into a form meant for an HTML
                        // attribute and stored under the data-sentencevalues key, replacing any
                        // earlier value for that key.
                        _lblCatalogUniqueNameGen.Attributes["data-sentencevalues"] = 
                            JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow1Cell2Element element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow1Cell2Element element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2Element()
        {
                // The field cell uses CssClass "Field" and holds the span that shows the catalog
                // name.
                if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 == null)
                {
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1,
                    };
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The span initializer reads this cell's field as its ParentElement, so the
                    // cell must be assigned above before this call.
                    InitializeDetailsP2GenHeaderTableRow1Cell2UniqueNameElement();
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName);
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow1Cell2UniqueNameElement element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow1Cell2UniqueNameElement element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2UniqueNameElement()
        {
                // The span is the only element here that reads the model, so the model must be
                // available when this first runs.
                if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName == null)
                {
                    // ValueNode is a delegate, so it returns whatever
                    // Model.ProcedureProfileCatalogName holds each time it is invoked, not the
                    // value at creation time.
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueName",
                        ValueNode = () =>
                        {
                            // Returns the model's catalog-name wrapper itself rather than its
                            // string value.
                            return Model.ProcedureProfileCatalogName;
                        },
                        ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2,
                    };
                    // Unlike ValueNode, Text is fixed once at initialization: it is the wrapper
                    // when HasValue is true, otherwise null. A later change to the model's wrapper
                    // instance does not update Text.
                    this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text = (Model.ProcedureProfileCatalogName.HasValue ? Model.ProcedureProfileCatalogName : null);
                    // Same sentence-values step as for the label: only a StringFormatValueWrapper
                    // text produces the data-sentencevalues attribute, built one entry per value
                    // with an empty Index.
                    if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper formatWrapper = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in formatWrapper.Values)
                        {
                            sentenceValues.Add(new { Index = string.Empty, Text = (item.HasValue ? item.Value : string.Empty) });
                        }
                        _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }
                    // Only a non-null, enabled catalog-name wrapper gets a node identifier; for a
                    // disabled wrapper NodeId is left untouched.
                    if(Model.ProcedureProfileCatalogName!=null && Model.ProcedureProfileCatalogName.IsEnabled)
                    {
                         // The identifier is built from the model wrapper, and its Name is set to
                         // exactly the span's Id string, so changing the span Id requires changing
                         // this Name to keep them equal.
                         MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ProcedureProfileCatalogName);
                         nodeIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueName";
                         // Assigning NodeId links the model value back to this span by that name.
                         Model.ProcedureProfileCatalogName.NodeId = nodeIdentifier;
                    }
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow1Cell3Element element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow1Cell3Element element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell3Element()
        {
                // The validation cell is created empty: no ChildElements collection is set, unlike
                // the label and field cells.
                if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 == null)
                {
                    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell3",
                        CssClass = @"Validation",
                        ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1,
                    };
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow2Element element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow2Element element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Element()
        {
                // Row 2 mirrors Row 1. It is created once, takes the table field as its parent,
                // and gets three cells in the order cell 1, 2, 3.
                if (_fdsDetailsP2GenTblHeaderTableTrRow2 == null)
                {
                    _fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow2",
                        ParentElement = _fdsDetailsP2GenTblHeaderTable,
                    };
                    // A fresh cell collection is set before any cell is added, so a row built here
                    // holds only these three cells.
                    _fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                    InitializeDetailsP2GenHeaderTableRow2Cell1Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
                    InitializeDetailsP2GenHeaderTableRow2Cell2Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
                    InitializeDetailsP2GenHeaderTableRow2Cell3Element();
                    _fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3);
                }
        }
        /// <summary>        
        /// Method responsible for initializing the _fdsDetailsP2GenHeaderTableRow2Cell1Element element of the ProcedureProfileCatalogEditTeam-view. 
        /// This method can be modified to change the behavior of the _fdsDetailsP2GenHeaderTableRow2Cell1Element element. 
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()
        {
                // The label cell of row 2 follows the Row 1 pattern with its own Id suffix
                // "_trRow2_tdCell1" and CssClass "Label".
                if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null)
                {
                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2,
                    };
                    // The cell's only child is the version-number label, created by its
                    // initializer before the same field is added.
                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeCatalogCurrentVersionNumberGenElement();
                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblCatalogCurrentVersionNumberGen);
                }
        }
    }
}
