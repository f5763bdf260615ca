/*
 * Builds, on first use, part of a contract notice view's element tree: a read-only auction version
 * dropdown, an auction version validation cell, and a one-row procedure type table whose row holds
 * a label cell, a field cell and a third cell. Each Initialize method creates its element only
 * while its backing field is still null, so repeated calls return the same element. A container
 * stores itself in its field before calling its children's initializers, because each child reads
 * that field as its ParentElement when it is created. Calling the table initializer therefore
 * builds the table, its row, its cells and the label and field inside them, in that order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;


using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeBuilder;



using AlneDex.Services.Marketplace.Contracts.Marketplace;

using AlneDex.BLTemplate.Services.Contracts.Tendering;




using AlneDex.Mvc.Marketplace.Eauctions.Models;

using AlneDex.Services.Marketplace.Contracts.Eauctions;



using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Represents the ContractNoticeViewController class.</summary>
    public abstract partial class ContractNoticeViewControllerGenerated
     : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Backing fields for the procedure type row and its contents. Each stays null until its
        /// initializer runs, and that null check is the only guard against building an element
        /// twice.
        /// </summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblProcedureType_Label;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2;
        protected MVCViewSpan _spnProcedureType_Field;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3;

        /// <summary>
        /// Creates the disabled auction version dropdown once and links the model's version node to
        /// it. The parent cell field is read at this moment, so that cell should already be built
        /// for the link to be set.
        /// </summary>
        public virtual void InitializeAuctionVersion_FieldElement()
        {

            if (_selAuctionVersion_Field == null)
            {

                // One empty wrapper serves as both help text and title, so the select shows no
                // tooltip text.
                StringValueWrapper helpTextExpr = new StringValueWrapper("");

                #region  AuctionVersion_FieldExpression

                // The select has IsEnabled set to false, so it only displays the value. Each item
                // from AuctionVersionMethod becomes an option whose Text is the enum name and
                // whose Value is its underlying integer. For example, a member with underlying
                // value 2 gives Value "2". An option is marked Selected only when the request's
                // version has a value equal to that item.
                var selAuctionVersion_FieldVar = new MVCViewSelect("BusinessLine.Tendering.ContractNoticeView.selAuctionVersion_Field")
                {
                    Controller = this,
                    Id = "selAuctionVersion_Field",
                    Name = "selAuctionVersion_Field",
                    ValueNode = () => this.Model.CurrentEAuctionRequest.Value.EAuctionVersion,
                    CssClass = "Field",
                    InvisibleCssClass = "Field",
                    IsEnabled = false,
                    ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2,
                    HelpText = helpTextExpr,
                    Title = helpTextExpr,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Inital,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EAuctionRequestVersionValueNode, EAuctionRequestVersionDataContract?>(this.Model.AuctionVersionMethod, itemAuctionVersion_Field => { return new MVCViewOption("Marketplace.Eauctions.EAuctionRequestVersion." + itemAuctionVersion_Field.Value.ToString()) { Text = new StringValueWrapper(itemAuctionVersion_Field.Value.ToString()), Value = new StringValueWrapper(((int)itemAuctionVersion_Field.Value).ToString()), Selected = (this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue && this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(itemAuctionVersion_Field.Value)) }; })
                };

                #endregion
                #region  AuctionVersion_FieldHandlers
                #region selAuctionVersion_FieldVar.ItemCreator-Handlers
                #endregion

                #endregion       
                // The field is assigned before the modifications below, so later code that reads
                // it sees the finished select.
                this._selAuctionVersion_Field = selAuctionVersion_FieldVar;

                #region  AuctionVersion_FieldModifications
                // Registers the screen code for the version enum; AddIfNew keeps a repeated call
                // from adding a duplicate entry.
                IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestVersion");
                // The node identifier is attached only when there is a current request, its
                // version node exists and that node is enabled. With no request, or a null or
                // disabled node, the node keeps whatever identifier it had.
                if (this.Model.CurrentEAuctionRequest.HasValue && !object.ReferenceEquals(this.Model.CurrentEAuctionRequest.Value.EAuctionVersion, null) && this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.IsEnabled)
                {
                    // Naming the identifier after the select's Name ties the model's version node
                    // to this element, so the node can be matched back to the dropdown.
                    var resolver = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.EAuctionVersion);
                    resolver.Name = "selAuctionVersion_Field";
                    this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.NodeId = resolver;
                }
                #endregion
            }
        }
        /// <summary>
        /// Creates the auction version row's third cell, styled "Validation". It is a leaf with no
        /// child elements, and its parent is whatever the row field holds when this runs.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell3Element()
        {

            if (_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3 == null)
            {

                #region  AuctionVersion_Row1_Cell3Expression

                var fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3Var = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1
                };

                #endregion
                #region  AuctionVersion_Row1_Cell3Handlers
                #region fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3Var.Attributes-Handlers
                #endregion
                #region fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3Var.CssClass-Handlers
                #endregion

                #endregion       
                this._fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3 = fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3Var;
            }
        }
        /// <summary>
        /// Entry point for the procedure type table. A single call builds the table, then its one
        /// row, then the row's cells and their label and field.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerElement()
        {

            if (_fdsAuctionDetailsFieldSetTblProcedureType_Container == null)
            {

                #region  ProcedureType_ContainerExpression

                // The table is parented to the auction details fieldset field as it stands now; if
                // that field is still null, the table has no parent.
                var fdsAuctionDetailsFieldSetTblProcedureType_ContainerVar = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet
                };

                #endregion
                #region  ProcedureType_ContainerHandlers
                #region fdsAuctionDetailsFieldSetTblProcedureType_ContainerVar.ChildElements-Handlers
                #endregion

                #endregion       
                // Stored before the row is built, because the row's initializer reads this field
                // to set its ParentElement.
                this._fdsAuctionDetailsFieldSetTblProcedureType_Container = fdsAuctionDetailsFieldSetTblProcedureType_ContainerVar;

                #region  ProcedureType_ContainerModifications
                // A new child collection is created here, and the only child is the row added just
                // after its initializer runs.
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Element();
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerVar.ChildElements.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1);
                #endregion
            }
        }
        /// <summary>
        /// Builds the table's single row and fills it with three cells.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Element()
        {

            if (_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1 == null)
            {

                #region  ProcedureType_Row1Expression

                var fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_Container
                };

                #endregion
                #region  ProcedureType_Row1Handlers
                #region fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var.Cells-Handlers
                #endregion

                #endregion       
                // Assigned before the cells are built so each cell picks up this row as its
                // parent.
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1 = fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var;

                #region  ProcedureType_Row1Modifications
                // Cells are added in call order (label cell, field cell, third cell), and that
                // order is the order they sit in the row. Each Add follows its initializer so the
                // field is filled before it is read.
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var.Cells = new MVCViewTableCellCollection();
                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell1Element();
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var.Cells.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell2Element();
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var.Cells.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2);
                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell3Element();
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1Var.Cells.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3);
                #endregion
            }
        }
        /// <summary>
        /// Builds the row's first cell, styled "Label", holding the procedure type label.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell1Element()
        {

            if (_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1 == null)
            {

                #region  ProcedureType_Row1_Cell1Expression

                var fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1Var = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1
                };

                #endregion
                #region  ProcedureType_Row1_Cell1Handlers
                #region fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1Var.ChildElements-Handlers
                #endregion

                #endregion       
                // Set before the label is built, since the label reads this field as its parent.
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1 = fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1Var;

                #region  ProcedureType_Row1_Cell1Modifications
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1Var.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProcedureType_LabelElement();
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1Var.ChildElements.Add(_lblProcedureType_Label);
                #endregion
            }
        }
        /// <summary>
        /// Builds the procedure type label once, with a fixed caption.
        /// </summary>
        public virtual void InitializeProcedureType_LabelElement()
        {

            if (_lblProcedureType_Label == null)
            {

                // The same wrapper is reused for help text, title and visible text, so all three
                // show the same caption.
                StringValueWrapper labelTitle = new StringValueWrapper("Procedure Type");

                #region  ProcedureType_LabelExpression

                var lblProcedureType_LabelVar = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProcedureType_Label")
                {
                    Controller = this,
                    Id = "lblProcedureType_Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1,
                    HelpText = labelTitle,
                    Title = labelTitle,
                    Text = labelTitle
                };

                #endregion
                #region  ProcedureType_LabelHandlers

                #endregion       
                this._lblProcedureType_Label = lblProcedureType_LabelVar;

                #region  ProcedureType_LabelModifications
                // Runs only when the label text is a format wrapper. Each format value becomes an
                // entry with an empty Unlocalized part and a Localized part holding the value, or
                // an empty string when it has none. The list goes into the data-sentencevalues
                // attribute. For example, values "A" and a missing one produce two entries, with
                // Localized "A" and "".
                if (_lblProcedureType_Label.Text is StringFormatValueWrapper)
                {
                    List<object> resourceValues = new List<object>();
                    StringFormatValueWrapper str = _lblProcedureType_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> fmtItem in str.Values)
                    {

                        resourceValues.Add(new { Unlocalized = string.Empty, Localized = (fmtItem.HasValue ? fmtItem.Value : string.Empty) });
                    }
                    _lblProcedureType_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceValues);
                }
                #endregion
            }
        }
        /// <summary>
        /// Builds the row's second cell, styled "Field", and places the procedure type field
        /// element inside it.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell2Element()
        {

            if (_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2 == null)
            {

                #region  ProcedureType_Row1_Cell2Expression

                var fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2Var = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1
                };

                #endregion
                #region  ProcedureType_Row1_Cell2Handlers
                #region fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2Var.ChildElements-Handlers
                #endregion

                #endregion       
                // Assigned before the field initializer runs so the field element can use this
                // cell as its parent.
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2 = fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2Var;

                #region  ProcedureType_Row1_Cell2Modifications
                // The cell gets a new child list holding just the procedure type span, added once
                // its initializer has run.
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2Var.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProcedureType_FieldElement();
                fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2Var.ChildElements.Add(_spnProcedureType_Field);
                #endregion
            }
        }
    }
}
