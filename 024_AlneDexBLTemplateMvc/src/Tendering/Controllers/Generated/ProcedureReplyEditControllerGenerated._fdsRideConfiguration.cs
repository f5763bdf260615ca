/*
 * Lazily builds the ride configuration part of a reply-edit form as a tree of view elements: a
 * "Form" table under the fieldset, holding rows for name, description, public operation note,
 * public operation, authorization type label and authorizations grid. Name and description rows
 * are split into label, field and validation cells. Each Initialize method builds its element only
 * when the backing field is null, sets Controller, Id and ParentElement, stores it, then runs its
 * children's initializers and adds them in order. Each finished element is then registered under a
 * key. The name text box reads the model's Ride.Value.Name and may attach a node identifier to it.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.CommonBusiness.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        #region Fields

        /// <summary>
        /// Read as the table's ParentElement when the table is built, so it should hold the
        /// fieldset before InitializeRideConfigurationTableElement runs; otherwise the table's
        /// parent stays null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRideConfiguration;

        /// <summary>
        /// Null until InitializeRideConfigurationTableElement runs; child rows read it as their
        /// ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRideConfigurationTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRideNameRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRideNameRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRideNameGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRideNameRowTdCell2;

        /// <summary>
        /// Text box for the ride name; its value comes from Model.Ride.Value.Name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRideName1Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRideNameRowTdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRideDescriptionRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRideDescriptionRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRideDescriptionGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRideDescriptionRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRideDescriptionRowTdCell3;

        /// <summary>
        /// This row and the next three are only stored and added to the table here, after the name
        /// and description rows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRidePublicOperationNoteRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRidePublicOperationRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRideAuthorizationTypeLabelCellRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRideAuthorizationsGridRow;

        #endregion
        #region Initializing Methods

        /// <summary>
        /// Entry point for the table subtree: building the table pulls in every row, cell, label
        /// and text box below it through the nested initializers.
        /// </summary>
        public virtual void InitializeRideConfigurationTableElement()
        {
            // The null guard makes repeat calls no-ops, so the tree and its registrations are
            // created once per controller instance.
            if (_tblRideConfigurationTable == null) {

                var tblRideConfigurationTable = new MVCViewTable(null);
                tblRideConfigurationTable.Controller = this;
                tblRideConfigurationTable.Id = "tblRideConfigurationTable";
                tblRideConfigurationTable.CssClass =  "Form";
                tblRideConfigurationTable.ParentElement = _fdsRideConfiguration;

                // Stored before any child is built because each row initializer reads
                // _tblRideConfigurationTable as its ParentElement; assigning it after the row
                // calls would leave every row with a null parent.
                _tblRideConfigurationTable = tblRideConfigurationTable;

                // The collection must exist before the Add calls below; the order of those calls
                // is the row order of the table.
                _tblRideConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRideNameRowElement();
                _tblRideConfigurationTable.ChildElements.Add(_trRideNameRow);

                InitializeRideDescriptionRowElement();
                _tblRideConfigurationTable.ChildElements.Add(_trRideDescriptionRow);

                InitializeRidePublicOperationNoteRowElement();
                _tblRideConfigurationTable.ChildElements.Add(_trRidePublicOperationNoteRow);

                InitializeRidePublicOperationRowElement();
                _tblRideConfigurationTable.ChildElements.Add(_trRidePublicOperationRow);

                InitializeRideAuthorizationTypeLabelCellRowElement();
                _tblRideConfigurationTable.ChildElements.Add(_trRideAuthorizationTypeLabelCellRow);

                InitializeRideAuthorizationsGridRowElement();
                _tblRideConfigurationTable.ChildElements.Add(_trRideAuthorizationsGridRow);

                // Registered under "RideConfigurationTable" (no "tbl" prefix), the same key style
                // used for every element in this tree.
                AddViewElementInstance("RideConfigurationTable", _tblRideConfigurationTable);
            }
        }

        /// <summary>
        /// Builds the name row as three cells in order: label, text box, then an empty validation
        /// cell.
        /// </summary>
        public virtual void InitializeRideNameRowElement()
        {
            if (_trRideNameRow == null) {

                var trRideNameRow = new MVCViewTableRow(null);
                trRideNameRow.Controller = this;
                trRideNameRow.Id = "trRideNameRow";
                trRideNameRow.ParentElement = _tblRideConfigurationTable;

                // Set before the cells are built so each cell can take _trRideNameRow as its
                // ParentElement.
                _trRideNameRow = trRideNameRow;

                // Rows hold their cells in Cells rather than ChildElements.
                _trRideNameRow.Cells = new MVCViewTableCellCollection();

                InitializeRideNameRowCell1Element();
                _trRideNameRow.Cells.Add(_trRideNameRowTdCell1);

                InitializeRideNameRowCell2Element();
                _trRideNameRow.Cells.Add(_trRideNameRowTdCell2);

                InitializeRideNameRowCell3Element();
                _trRideNameRow.Cells.Add(_trRideNameRowTdCell3);

                AddViewElementInstance("RideNameRow", _trRideNameRow);
            }
        }

        /// <summary>
        /// Label cell of the name row; its only child is the "Ride Name:" label.
        /// </summary>
        public virtual void InitializeRideNameRowCell1Element()
        {
            if (_trRideNameRowTdCell1 == null) {

                var trRideNameRowTdCell1 = new MVCViewTableCell(null);
                trRideNameRowTdCell1.Controller = this;
                trRideNameRowTdCell1.Id = "trRideNameRow_tdCell1";
                trRideNameRowTdCell1.CssClass =  "Label";
                trRideNameRowTdCell1.ParentElement = _trRideNameRow;

                _trRideNameRowTdCell1 = trRideNameRowTdCell1;

                _trRideNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRideNameGenElement();
                _trRideNameRowTdCell1.ChildElements.Add(_lblRideNameGen);

                AddViewElementInstance("RideNameRowCell1", _trRideNameRowTdCell1);
            }
        }

        /// <summary>
        /// The constructor argument is the sentence code for the label; Text, Title and HelpText
        /// are all set to the literal "Ride Name:".
        /// </summary>
        public virtual void InitializeRideNameGenElement()
        {
            if (_lblRideNameGen == null) {

                var lblRideNameGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRideNameGen");
                lblRideNameGen.Controller = this;
                lblRideNameGen.Id = "lblRideNameGen";
                lblRideNameGen.ParentElement = _trRideNameRowTdCell1;
                lblRideNameGen.HelpText = new StringValueWrapper("Ride Name:");
                lblRideNameGen.Title = new StringValueWrapper("Ride Name:");
                lblRideNameGen.Text = new StringValueWrapper("Ride Name:");
                // Points the label at the text box id "txtRideName1Gen"; the text box links back
                // through AssociatedLabel.
                lblRideNameGen.AssociatedElementId = "txtRideName1Gen";

                _lblRideNameGen = lblRideNameGen;

                // Runs only if Text is a StringFormatValueWrapper. Each of its values becomes a
                // {name, value} pair with an empty name, and a value with no content becomes an
                // empty string. For example, values "A" and an empty wrapper give [{name:"",
                // value:"A"}, {name:"", value:""}].
                if (_lblRideNameGen.Text is StringFormatValueWrapper) {

                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceStringValues = _lblRideNameGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sentenceStringValues.Values){
                    sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
 
                    // The pairs are serialized into the data-sentencevalues HTML attribute so they
                    // are available on the rendered label.
                    _lblRideNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                AddViewElementInstance("RideNameGen", _lblRideNameGen);
            }
        }

        /// <summary>
        /// Field cell of the name row; it holds the ride name text box.
        /// </summary>
        public virtual void InitializeRideNameRowCell2Element()
        {
            if (_trRideNameRowTdCell2 == null) {

                var trRideNameRowTdCell2 = new MVCViewTableCell(null);
                trRideNameRowTdCell2.Controller = this;
                trRideNameRowTdCell2.Id = "trRideNameRow_tdCell2";
                trRideNameRowTdCell2.CssClass =  "Field";
                trRideNameRowTdCell2.ParentElement = _trRideNameRow;

                _trRideNameRowTdCell2 = trRideNameRowTdCell2;

                _trRideNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRideName1GenElement();
                _trRideNameRowTdCell2.ChildElements.Add(_txtRideName1Gen);

                AddViewElementInstance("RideNameRowCell2", _trRideNameRowTdCell2);
            }
        }

        /// <summary>
        /// Binds the ride name text box to the model and, when the name node is enabled, tags that
        /// node with the box's identity.
        /// </summary>
        public virtual void InitializeRideName1GenElement()
        {
            if (_txtRideName1Gen == null) {

                var txtRideName1Gen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyEdit.txtRideName1Gen");
                txtRideName1Gen.Controller = this;
                txtRideName1Gen.Id = "txtRideName1Gen";
                txtRideName1Gen.Name = "txtRideName1Gen";
                // ValueNode is a lambda, so Model.Ride.Value.Name is looked up each time it is
                // called, while Value below copies the node as it is at initialization.
                txtRideName1Gen.ValueNode = () => { return Model.Ride.Value.Name; };
                txtRideName1Gen.ParentElement = _trRideNameRowTdCell2;
                txtRideName1Gen.HelpText = new StringValueWrapper("");
                txtRideName1Gen.Title = new StringValueWrapper("");
                txtRideName1Gen.Value = Model.Ride.Value.Name;
                // The box accepts at most 100 characters.
                txtRideName1Gen.MaxLength = 100;

                _txtRideName1Gen = txtRideName1Gen;

                // _lblRideNameGen is already built when reached through
                // InitializeRideNameRowElement, because cell 1 is initialized before cell 2.
                // Calling this method first would store a null label here.
                _txtRideName1Gen.AssociatedLabel = _lblRideNameGen;

                 // A node identifier is attached only when Ride has a value, Name is non-null and
                 // Name.IsEnabled is true; otherwise Name.NodeId is left unchanged.
                 if (Model.Ride.HasValue && Model.Ride.Value.Name != null && Model.Ride.Value.Name.IsEnabled)
                 {
                     // The identifier repeats the text box name, the label text and the label's
                     // sentence code, so the model node carries the same identity as the rendered
                     // field.
                     var node = new MVCViewElementNodeIdentifier(Model.Ride.Value.Name);
                     node.Name = "txtRideName1Gen";
                     node.Label = new StringValueWrapper("Ride Name:");
                     node.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureReplyEdit.lblRideNameGen");
                     Model.Ride.Value.Name.NodeId = node;
                 }

                AddViewElementInstance("RideName1Gen", _txtRideName1Gen);
            }
        }

        /// <summary>
        /// Validation cell of the name row; it gets no child elements here.
        /// </summary>
        public virtual void InitializeRideNameRowCell3Element()
        {
            if (_trRideNameRowTdCell3 == null) {

                var trRideNameRowTdCell3 = new MVCViewTableCell(null);
                trRideNameRowTdCell3.Controller = this;
                trRideNameRowTdCell3.Id = "trRideNameRow_tdCell3";
                trRideNameRowTdCell3.CssClass =  "Validation";
                trRideNameRowTdCell3.ParentElement = _trRideNameRow;

                _trRideNameRowTdCell3 = trRideNameRowTdCell3;

                AddViewElementInstance("RideNameRowCell3", _trRideNameRowTdCell3);
            }
        }

        /// <summary>
        /// Same three-cell layout as the name row, built for the ride description.
        /// </summary>
        public virtual void InitializeRideDescriptionRowElement()
        {
            if (_trRideDescriptionRow == null) {

                var trRideDescriptionRow = new MVCViewTableRow(null);
                trRideDescriptionRow.Controller = this;
                trRideDescriptionRow.Id = "trRideDescriptionRow";
                // Parent is the table field, so the table must be stored before this runs, as
                // InitializeRideConfigurationTableElement does.
                trRideDescriptionRow.ParentElement = _tblRideConfigurationTable;

                _trRideDescriptionRow = trRideDescriptionRow;

                _trRideDescriptionRow.Cells = new MVCViewTableCellCollection();

                InitializeRideDescriptionRowCell1Element();
                _trRideDescriptionRow.Cells.Add(_trRideDescriptionRowTdCell1);

                InitializeRideDescriptionRowCell2Element();
                _trRideDescriptionRow.Cells.Add(_trRideDescriptionRowTdCell2);

                InitializeRideDescriptionRowCell3Element();
                _trRideDescriptionRow.Cells.Add(_trRideDescriptionRowTdCell3);

                AddViewElementInstance("RideDescriptionRow", _trRideDescriptionRow);
            }
        }

        /// <summary>
        /// Label cell of the description row; it holds the "Ride Description:" label.
        /// </summary>
        public virtual void InitializeRideDescriptionRowCell1Element()
        {
            if (_trRideDescriptionRowTdCell1 == null) {

                var trRideDescriptionRowTdCell1 = new MVCViewTableCell(null);
                trRideDescriptionRowTdCell1.Controller = this;
                trRideDescriptionRowTdCell1.Id = "trRideDescriptionRow_tdCell1";
                trRideDescriptionRowTdCell1.CssClass =  "Label";
                trRideDescriptionRowTdCell1.ParentElement = _trRideDescriptionRow;

                _trRideDescriptionRowTdCell1 = trRideDescriptionRowTdCell1;

                _trRideDescriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRideDescriptionGenElement();
                _trRideDescriptionRowTdCell1.ChildElements.Add(_lblRideDescriptionGen);

                AddViewElementInstance("RideDescriptionRowCell1", _trRideDescriptionRowTdCell1);
            }
        }

        /// <summary>
        /// Same pattern as the name label, with the description sentence code and the literal "Ride
        /// Description:" for Text, Title and HelpText.
        /// </summary>
        public virtual void InitializeRideDescriptionGenElement()
        {
            if (_lblRideDescriptionGen == null) {

                var lblRideDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRideDescriptionGen");
                lblRideDescriptionGen.Controller = this;
                lblRideDescriptionGen.Id = "lblRideDescriptionGen";
                lblRideDescriptionGen.ParentElement = _trRideDescriptionRowTdCell1;
                lblRideDescriptionGen.HelpText = new StringValueWrapper("Ride Description:");
                lblRideDescriptionGen.Title = new StringValueWrapper("Ride Description:");
                lblRideDescriptionGen.Text = new StringValueWrapper("Ride Description:");
                // Associates the label with the element id "txtRideDescription1Gen".
                lblRideDescriptionGen.AssociatedElementId = "txtRideDescription1Gen";

                _lblRideDescriptionGen = lblRideDescriptionGen;

                // As for the name label, sentence values are serialized only when Text is a
                // StringFormatValueWrapper, with empty names and empty strings for values without
                // content.
                if (_lblRideDescriptionGen.Text is StringFormatValueWrapper) {

                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceStringValues = _lblRideDescriptionGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in sentenceStringValues.Values){
                    sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
 
                    _lblRideDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registered under "RideDescriptionGen"; the null guard keeps this to a single
                // registration.
                AddViewElementInstance("RideDescriptionGen", _lblRideDescriptionGen);
            }
        }

        #endregion

    }
}
