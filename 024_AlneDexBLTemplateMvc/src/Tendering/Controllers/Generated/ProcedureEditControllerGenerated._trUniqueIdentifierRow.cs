/*
 * Lazily builds the view elements for two rows of the procedure edit form's identification table,
 * plus a yes/no radio group for the proposals presentation phase. The unique-identifier row holds
 * a label cell and a disabled text box cell. Each Initialize method creates its element only while
 * its backing field is null, links it to its parent element and registers it with the base
 * controller by name. Row initializers call the cell initializers, and those call the initializers
 * of the cell's child. Values come from Model.CurrentDossier, mostly through lambdas that are
 * evaluated when the element reads them rather than when it is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the lazily created elements. Null means the element has not been
        /// built yet, and every initializer below uses that to build each element once and reuse
        /// the same instance on later calls.
        /// </summary>
        protected MVCViewTableRow _trUniqueIdentifierRow;
        protected MVCViewTableCell _trUniqueIdentifierRowTdCell1;
        protected MVCViewLabel _lblDossierUniqueIdentifierGen;
        protected MVCViewTableCell _trUniqueIdentifierRowTdCell2;
        protected MVCViewTextBox _txtUniqueIdentifierGen;
        protected MVCViewTableRow _trLegalFrameworkRow;
        protected MVCViewTableCell _trLegalFrameworkRowTdCell1;
        protected MVCViewLabel _lblGeneralLegalFrameworkGen;
        protected MVCViewTableCell _trLegalFrameworkRowTdCell2;

        /// <summary>
        /// Builds the boolean radio group bound to the dossier's WithProposalsPresentationPhase
        /// node and places it in the second cell of that phase's row.
        /// </summary>
        public virtual void InitializeWithProposalsPresentationPhaseP2GenElement() {
            StringValueWrapper escapeSwForMvcViewHelp_1 = new StringValueWrapper("");
            if ((_rdbgWithProposalsPresentationPhaseP2Gen == null)) {
                ProcedureEditControllerGenerated thisController = this;
                // ValueNode is a lambda, so the node is looked up from the model whenever the
                // group asks for it, not fixed at construction.
                this._rdbgWithProposalsPresentationPhaseP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgWithProposalsPresentationPhaseP2GenFalseText") {
                    Controller = this,
                    Id = "rdbgWithProposalsPresentationPhaseP2Gen",
                    Name = "rdbgWithProposalsPresentationPhaseP2Gen",
                    ValueNode = () => this.Model.CurrentDossier.Value.WithProposalsPresentationPhase,
                    ParentElement = this._trWithProposalsPresentationPhaseRowTdCell2,
                    HelpText = escapeSwForMvcViewHelp_1,
                    Title = escapeSwForMvcViewHelp_1
                };
                // The item creator gets the node itself plus "Yes"/"No" display texts and the
                // resource keys for the true and false items, so it can produce one radio item per
                // boolean value.
                _rdbgWithProposalsPresentationPhaseP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgWithProposalsPresentationPhaseP2Gen, 
                        this.Model.CurrentDossier.Value.WithProposalsPresentationPhase, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgWithProposalsPresentationPhaseP2GenTrueText", 
                        "BusinessLine.Tendering.ProcedureEdit.rdbgWithProposalsPresentationPhaseP2GenFalseText");
                // The node id is set only when a dossier is present, the node is non-null and the
                // node is enabled. Missing or disabled nodes keep whatever NodeId they already
                // had.
                if ((this.Model.CurrentDossier.HasValue && (!ReferenceEquals(this.Model.CurrentDossier.Value.WithProposalsPresentationPhase, null) && this.Model.CurrentDossier.Value.WithProposalsPresentationPhase.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.WithProposalsPresentationPhase);
                    nodeId.Name = "rdbgWithProposalsPresentationPhaseP2Gen";
                    // Stores the element's name on the model node, so the node carries the
                    // identity of the control that edits it.
                    this.Model.CurrentDossier.Value.WithProposalsPresentationPhase.NodeId = nodeId;
                }
                base.AddViewElementInstance("WithProposalsPresentationPhaseP2Gen", this._rdbgWithProposalsPresentationPhaseP2Gen);
            }
        }

        /// <summary>
        /// Builds the table row for the dossier unique identifier inside the identification table,
        /// together with its two cells.
        /// </summary>
        public virtual void InitializeUniqueIdentifierRowElement() {
            if ((this._trUniqueIdentifierRow == null)) {
                ProcedureEditControllerGenerated thisController = this;
                this._trUniqueIdentifierRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "trUniqueIdentifierRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // This delegate runs each time visibility is read, so the row follows the
                        // current UniqueIdentifier.IsVisible. It reads CurrentDossier.Value
                        // without checking HasValue.
                        return this.Model.CurrentDossier.Value.UniqueIdentifier.IsVisible;
                    }),
                    ParentElement = this._tblIdentificationTable
                };
                // The cell collection must exist before the Add calls below.
                this._trUniqueIdentifierRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its Add, because Add takes the field.
                // Adding first would insert null, or an earlier instance if the field was already
                // set.
                this.InitializeUniqueIdentifierRowCell1Element();
                this._trUniqueIdentifierRow.Cells.Add(this._trUniqueIdentifierRowTdCell1);
                this.InitializeUniqueIdentifierRowCell2Element();
                this._trUniqueIdentifierRow.Cells.Add(this._trUniqueIdentifierRowTdCell2);
                // The row is registered after its cells, and each cell was already registered
                // inside its own initializer.
                base.AddViewElementInstance("UniqueIdentifierRow", this._trUniqueIdentifierRow);
            }
        }

        /// <summary>
        /// Builds the left cell of the unique-identifier row, styled with the "Label" CSS class,
        /// and fills it with the label element.
        /// </summary>
        public virtual void InitializeUniqueIdentifierRowCell1Element() {
            if ((this._trUniqueIdentifierRowTdCell1 == null)) {
                ProcedureEditControllerGenerated thisController = this;
                this._trUniqueIdentifierRowTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trUniqueIdentifierRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trUniqueIdentifierRow
                };
                // The child collection is created before the label initializer runs, so the label
                // can be added right after it exists.
                this._trUniqueIdentifierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierUniqueIdentifierGenElement();
                this._trUniqueIdentifierRowTdCell1.ChildElements.Add(this._lblDossierUniqueIdentifierGen);
                base.AddViewElementInstance("UniqueIdentifierRowCell1", this._trUniqueIdentifierRowTdCell1);
            }
        }

        public virtual void InitializeDossierUniqueIdentifierGenElement() {
            if ((this._lblDossierUniqueIdentifierGen == null)) {
                // A single wrapper instance serves as help text, title and text, so all three show
                // the same string.
                StringValueWrapper escapeSwForMvcViewHelp_2 = new StringValueWrapper("Dossier Unique Identifier");
                ProcedureEditControllerGenerated thisController = this;
                this._lblDossierUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDossierUniqueIdentifierGen") {
                    Controller = this,
                    Id = "lblDossierUniqueIdentifierGen",
                    ParentElement = this._trUniqueIdentifierRowTdCell1,
                    HelpText = escapeSwForMvcViewHelp_2,
                    Title = escapeSwForMvcViewHelp_2,
                    Text = escapeSwForMvcViewHelp_2
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // values becomes an entry with an empty key, using an empty string when the value
                // is missing, and the list is serialized into the data-sentencevalues attribute.
                // For example, values "A" and an empty wrapper give two entries: value "A" and
                // value "".
                if ((this._lblDossierUniqueIdentifierGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceText = (this._lblDossierUniqueIdentifierGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceText.Values) {
                        sentenceValues.Add(new {
                            key = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                        });
                    }
                    this._lblDossierUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered under a name without the "lbl" prefix, like the other registrations
                // here.
                base.AddViewElementInstance("DossierUniqueIdentifierGen", this._lblDossierUniqueIdentifierGen);
            }
        }

        /// <summary>
        /// Builds the right cell of the unique-identifier row, styled with the "Field" CSS class,
        /// holding the identifier text box.
        /// </summary>
        public virtual void InitializeUniqueIdentifierRowCell2Element() {
            if ((this._trUniqueIdentifierRowTdCell2 == null)) {
                ProcedureEditControllerGenerated thisController = this;
                this._trUniqueIdentifierRowTdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trUniqueIdentifierRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trUniqueIdentifierRow
                };
                this._trUniqueIdentifierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is created before it is added, for the same reason as the cells in
                // the row initializer.
                this.InitializeUniqueIdentifierGenElement();
                this._trUniqueIdentifierRowTdCell2.ChildElements.Add(this._txtUniqueIdentifierGen);
                base.AddViewElementInstance("UniqueIdentifierRowCell2", this._trUniqueIdentifierRowTdCell2);
            }
        }

        /// <summary>
        /// Builds a disabled text box for the unique identifier, limited to 50 characters. Value is
        /// read from the model once at construction, while ValueNode is re-read through its lambda.
        /// </summary>
        public virtual void InitializeUniqueIdentifierGenElement() {
            StringValueWrapper escapeSwForMvcViewHelp_3 = new StringValueWrapper("");
            if ((_txtUniqueIdentifierGen == null)) {
                ProcedureEditControllerGenerated thisController = this;
                this._txtUniqueIdentifierGen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtUniqueIdentifierGen") {
                    Controller = this,
                    Id = "txtUniqueIdentifierGen",
                    Name = "txtUniqueIdentifierGen",
                    ValueNode = () => this.Model.CurrentDossier.Value.UniqueIdentifier,
                    IsEnabled = false,
                    ParentElement = this._trUniqueIdentifierRowTdCell2,
                    HelpText = escapeSwForMvcViewHelp_3,
                    Title = escapeSwForMvcViewHelp_3,
                    Value = this.Model.CurrentDossier.Value.UniqueIdentifier,
                    MaxLength = 50
                };
                // As with the radio group, the element name is stamped on the model node only when
                // a dossier exists and the UniqueIdentifier node is present and enabled.
                if ((this.Model.CurrentDossier.HasValue && (!ReferenceEquals(this.Model.CurrentDossier.Value.UniqueIdentifier, null) && this.Model.CurrentDossier.Value.UniqueIdentifier.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.UniqueIdentifier);
                    nodeId.Name = "txtUniqueIdentifierGen";
                    this.Model.CurrentDossier.Value.UniqueIdentifier.NodeId = nodeId;
                }
                base.AddViewElementInstance("UniqueIdentifierGen", this._txtUniqueIdentifierGen);
            }
        }

        /// <summary>
        /// Builds the legal framework row in the identification table. Its visibility follows
        /// LegalFrameworkCode.IsVisible each time it is evaluated.
        /// </summary>
        public virtual void InitializeLegalFrameworkRowElement() {
            if ((this._trLegalFrameworkRow == null)) {
                ProcedureEditControllerGenerated thisController = this;
                this._trLegalFrameworkRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "trLegalFrameworkRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return this.Model.CurrentDossier.Value.LegalFrameworkCode.IsVisible;
                    }),
                    ParentElement = this._tblIdentificationTable
                };
                // Same order as the unique-identifier row: create the collection, then initialize
                // each cell before adding its field.
                this._trLegalFrameworkRow.Cells = new MVCViewTableCellCollection();
                this.InitializeLegalFrameworkRowCell1Element();
                this._trLegalFrameworkRow.Cells.Add(this._trLegalFrameworkRowTdCell1);
                this.InitializeLegalFrameworkRowCell2Element();
                this._trLegalFrameworkRow.Cells.Add(this._trLegalFrameworkRowTdCell2);
                // The row is registered only after both of its cells have been added.
                base.AddViewElementInstance("LegalFrameworkRow", this._trLegalFrameworkRow);
            }
        }

        /// <summary>
        /// Builds the left "Label" cell of the legal framework row and adds the general legal
        /// framework label to it.
        /// </summary>
        public virtual void InitializeLegalFrameworkRowCell1Element() {
            if ((this._trLegalFrameworkRowTdCell1 == null)) {
                ProcedureEditControllerGenerated thisController = this;
                this._trLegalFrameworkRowTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trLegalFrameworkRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trLegalFrameworkRow
                };
                // The child collection has to exist before the Add call that follows the label
                // initializer.
                this._trLegalFrameworkRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized first, because the Add on the next line reads its
                // field.
                this.InitializeGeneralLegalFrameworkGenElement();
                this._trLegalFrameworkRowTdCell1.ChildElements.Add(this._lblGeneralLegalFrameworkGen);
                base.AddViewElementInstance("LegalFrameworkRowCell1", this._trLegalFrameworkRowTdCell1);
            }
        }
    }
}
