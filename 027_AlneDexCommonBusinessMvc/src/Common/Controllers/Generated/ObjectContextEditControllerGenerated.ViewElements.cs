/*
 * These methods build, on first call, one branch of the view element tree for the
 * ObjectContextEdit screen: a table cell holding a titled field set, which holds a form table
 * whose rows each split into label, field and validation cells. Each Initialize method creates its
 * element only while its backing field is null, sets Controller and ParentElement, then calls the
 * initializer of each child and appends that child to its own collection, so one call on a parent
 * fills the whole branch beneath it. A parent's field is assigned before its children are
 * initialized, because each child reads that field for its ParentElement. The select in the first
 * row binds to the model's ObjectClassName, lists the model's ObjectTypes as options, and posts
 * back through Ajax when changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    /// <summary>
    /// Controller generated from view ObjectContextEdit. Contains all screen actions and code.
    /// </summary>
    public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
    {
        #region ViewElements
        #region Initialization methods
        /// <summary>
        /// Initializes an instance of view element frmMainForm.tblMainTable.trContextRulesRow.tdCell1
        /// </summary>
        public virtual void InitializeMainFormMainTableContextRulesRowCell1Element()
        {
            // The null check makes repeat calls no-ops, so the cell is built once per controller
            // instance; ParentElement reads _frmMainFormTblMainTableTrContextRulesRow at this
            // moment, so if that row field is still null the cell keeps a null parent and is not
            // revisited.
            if (this._frmMainFormTblMainTableTrContextRulesRowTdCell1 == null)
            {
                this._frmMainFormTblMainTableTrContextRulesRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trContextRulesRow_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrContextRulesRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Runs after the cell field is assigned so the field set picks up this cell as its
                // ParentElement; the field set is then the cell's only child.
                this.InitializeFieldSetP2GenElement();
                this._frmMainFormTblMainTableTrContextRulesRowTdCell1.ChildElements.Add(this._fdsFieldSetP2Gen);
            }
        }

        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen
        /// </summary>
        public virtual void InitializeFieldSetP2GenElement()
        {
            if (this._fdsFieldSetP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                var titleText = new StringValueWrapper("Context Condition");
                // The constructor key and SentenceCode share the same prefix, and SentenceCode
                // adds the ".ScreenElementHelpText" suffix.
                this._fdsFieldSetP2Gen = new MVCViewFieldSet("CommonBusiness.Common.ObjectContextEdit.fdsFieldSetP2Gen")
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrContextRulesRowTdCell1,
                    HelpText = titleText,
                    Title = titleText,
                    Legend = titleText,
                    SentenceCode = "CommonBusiness.Common.ObjectContextEdit.fdsFieldSetP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The field set's only child is the form table, built here after the field set
                // exists so the table can point back to it.
                this.InitializeFieldSetP2GenTab2Element();
                this._fdsFieldSetP2Gen.ChildElements.Add(this._fdsFieldSetP2GenTblTab2);
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Element()
        {
            if (this._fdsFieldSetP2GenTblTab2 == null)
            {
                // The table carries the "Form" CSS class; its rows are appended below in a fixed
                // order.
                this._fdsFieldSetP2GenTblTab2 = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2",
                    CssClass = "Form",
                    ParentElement = this._fdsFieldSetP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Rows are initialized and added one by one, so ChildElements holds them in the
                // order Row1, Row2, Row3, Row4, which is the order they appear in the table.
                this.InitializeFieldSetP2GenTab2Row1Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(this._fdsFieldSetP2GenTblTab2TrRow1);
                this.InitializeFieldSetP2GenTab2Row2Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(this._fdsFieldSetP2GenTblTab2TrRow2);
                this.InitializeFieldSetP2GenTab2Row3Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(this._fdsFieldSetP2GenTblTab2TrRow3);
                this.InitializeFieldSetP2GenTab2Row4Element();
                this._fdsFieldSetP2GenTblTab2.ChildElements.Add(this._fdsFieldSetP2GenTblTab2TrRow4);
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2.trRow1
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Element()
        {
            // Rows keep their cells in a Cells collection instead of ChildElements, so no
            // ChildElements collection is created for a row.
            if (this._fdsFieldSetP2GenTblTab2TrRow1 == null)
            {
                this._fdsFieldSetP2GenTblTab2TrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2_trRow1",
                    ParentElement = this._fdsFieldSetP2GenTblTab2,
                };
                // Cells must exist before the Add calls below; each cell is appended in order
                // label, field, validation, so the three columns line up across rows.
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeFieldSetP2GenTab2Row1Cell1Element();
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow1TdCell1);
                this.InitializeFieldSetP2GenTab2Row1Cell2Element();
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow1TdCell2);
                this.InitializeFieldSetP2GenTab2Row1Cell3Element();
                this._fdsFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow1TdCell3);
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2.trRow1.tdCell1
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Cell1Element()
        {
            if (this._fdsFieldSetP2GenTblTab2TrRow1TdCell1 == null)
            {
                // The "Label" class marks the first column, which holds the caption for the select
                // in the next cell.
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeObjectNameGenElement();
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements.Add(this._lblObjectNameGen);
            }
        }
        /// <summary>
        /// Initializes an instance of view element lblObjectNameGen
        /// </summary>
        public virtual void InitializeObjectNameGenElement()
        {
            if (this._lblObjectNameGen == null)
            {
                // As in the field set, a single wrapper supplies HelpText, Title and Text.
                var titleText = new StringValueWrapper("Object Name:");
                this._lblObjectNameGen = new MVCViewLabel("CommonBusiness.Common.ObjectContextEdit.lblObjectNameGen")
                {
                    Controller = this,
                    Id = "lblObjectNameGen",
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow1TdCell1,
                    HelpText = titleText,
                    Title = titleText,
                    Text = titleText,
                };
                // Only when the label text is a format wrapper are its values exposed to the page,
                // so a plain text wrapper leaves the label without a data-sentencevalues
                // attribute.
                if (this._lblObjectNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> str0 = new List<object>();
                    var wrapper0 = this._lblObjectNameGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty Name; a value
                    // without content becomes an empty string, so values "A" and missing yield
                    // [{Name:"",Value:"A"},{Name:"",Value:""}].
                    foreach (var value in wrapper0.Values)
                    {
                        str0.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    // The list is written through JsonHelper.SerializeToHtmlAttribute so it can be
                    // placed in an HTML attribute and read on the client.
                    this._lblObjectNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(str0);
                }
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2.trRow1.tdCell2
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Cell2Element()
        {
            if (this._fdsFieldSetP2GenTblTab2TrRow1TdCell2 == null)
            {
                // The "Field" class marks the middle column, which holds the object type select.
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeObjectTypesP2GenElement();
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements.Add(this._selObjectTypesP2Gen);
            }
        }
        /// <summary>
        /// Initializes an instance of view element selObjectTypesP2Gen
        /// </summary>
        public virtual void InitializeObjectTypesP2GenElement()
        {
            if (this._selObjectTypesP2Gen == null)
            {
                StringValueWrapper titleText = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.MetaObjectContext.Value.ObjectClassName is read
                // each time the value is requested rather than when the select is built; the
                // ItemCreator receives the Model.ObjectTypes reference at this point.
                this._selObjectTypesP2Gen = new MVCViewSelect("CommonBusiness.Common.ObjectContextEdit.selObjectTypesP2Gen")
                {
                    Controller = this,
                    Id = "selObjectTypesP2Gen",
                    Name = "selObjectTypesP2Gen",
                    ValueNode = () => { return this.Model.MetaObjectContext.Value.ObjectClassName; },
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow1TdCell2,
                    HelpText = titleText,
                    Title = titleText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(this.Model.ObjectTypes, itemobjectTypes =>
                    {
                        // Each object type string becomes an option whose text and value are the
                        // same, and it is selected only when ObjectClassName has a value equal to
                        // the item's value; with ObjectClassName "Order" and types "Customer" and
                        // "Order", only the second option is selected.
                        return new MVCViewOption()
                        {
                            Text = itemobjectTypes,
                            Value = itemobjectTypes,
                            Selected = this.Model.MetaObjectContext.Value.ObjectClassName.HasValue && this.Model.MetaObjectContext.Value.ObjectClassName.Value.Equals(itemobjectTypes.Value)
                        };
                    })
                };
                // A change on the select posts to RefreshObjectTypes on this controller's own area
                // and controller, through Ajax, with the form submitted (BypassFormSubmit is
                // false) and blocked while the request runs.
                this._selObjectTypesP2Gen.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = ("RefreshObjectTypes"),
                    UseAjax = true,
                    BlockForm = true
                });

                // Sets the node percursor of the server side child input control to avoid 
                // any conflicts.
                if (this.Model.MetaObjectContext.HasValue && this.Model.MetaObjectContext.Value.ObjectClassName != null && 
                    this.Model.MetaObjectContext.Value.ObjectClassName.IsEnabled)
                {
                    // The identifier is only set when MetaObjectContext has a value and
                    // ObjectClassName exists and is enabled; the node is then named after the
                    // select's Name, so the node identifier and the posted field carry the same
                    // name.
                    MVCViewElementNodeIdentifier childIdentifier0 = new MVCViewElementNodeIdentifier(
                        this.Model.MetaObjectContext.Value.ObjectClassName);
                    childIdentifier0.Name = "selObjectTypesP2Gen";
                    this.Model.MetaObjectContext.Value.ObjectClassName.NodeId = childIdentifier0;
                }

                // Called last, once the select, its trigger and the node identifier are in place,
                // passing the select together with the RefreshObjectTypes action key.
                this.GetServiceActionConfiguration(new string[] { "ObjectContextEdit.RefreshObjectTypes" }, this._selObjectTypesP2Gen);
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2.trRow1.tdCell3
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row1Cell3Element()
        {
            if (this._fdsFieldSetP2GenTblTab2TrRow1TdCell3 == null)
            {
                // The "Validation" class marks the third column; unlike the other cells it gets no
                // ChildElements collection, so nothing can be added to it through this
                // initializer.
                this._fdsFieldSetP2GenTblTab2TrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow1,
                };
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2.trRow2
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row2Element()
        {
            if (this._fdsFieldSetP2GenTblTab2TrRow2 == null)
            {
                // Second row of the form table, built the same way as the first: the row is
                // assigned first, then its three cells are created and appended.
                this._fdsFieldSetP2GenTblTab2TrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2_trRow2",
                    ParentElement = this._fdsFieldSetP2GenTblTab2,
                };
                // As with the first row, Cells is created before any Add, and the cells go in
                // label, field, validation order.
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeFieldSetP2GenTab2Row2Cell1Element();
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow2TdCell1);
                this.InitializeFieldSetP2GenTab2Row2Cell2Element();
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow2TdCell2);
                this.InitializeFieldSetP2GenTab2Row2Cell3Element();
                this._fdsFieldSetP2GenTblTab2TrRow2.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow2TdCell3);
            }
        }
        /// <summary>
        /// Initializes an instance of view element fdsFieldSetP2Gen.tblTab2.trRow2.tdCell1
        /// </summary>
        public virtual void InitializeFieldSetP2GenTab2Row2Cell1Element()
        {
            if (this._fdsFieldSetP2GenTblTab2TrRow2TdCell1 == null)
            {
                // Label column of the second row; its only child is the field name label,
                // initialized after this cell is assigned so the label can take this cell as its
                // parent.
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFieldSetP2Gen_tblTab2_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsFieldSetP2GenTblTab2TrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeFieldNameGenElement();
                this._fdsFieldSetP2GenTblTab2TrRow2TdCell1.ChildElements.Add(this._lblFieldNameGen);
            }
        }
        #endregion
        #endregion
    }
}
