/*
 * Lazily builds two rows of the evaluation sheet edit header table as view elements. The name row
 * holds a label, a text box bound to the current sheet's name, and an empty validation cell. The
 * state row holds a label and is hidden when creating a sheet. Each Initialize method works the
 * same way: it returns at once if its backing field is already set. Otherwise it creates the
 * element with this controller, an Id and a ParentElement, initializes and attaches its children,
 * and then registers the element under a key through AddViewElementInstance. ParentElement takes
 * whatever the parent field holds at construction time. Row initializers therefore assign the row
 * before calling the cell initializers, and _fdsHeader1P2GenTblHeaderTable is read here but never
 * assigned.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    /// <summary>
    ///		Generated Controller class implementation to construct Markup elements of type EvaluationSheetEdit. 
    ///		Derived classes must subclass this class instead of subclassing directly from MVCControllerBase
    /// </summary>
    public abstract partial class EvaluationSheetEditControllerGenerated :
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
    {
        #region HeaderTableRowName

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowNameElement()
        {

            // The null guard makes repeated calls harmless: a second call, or a call after an
            // override has set the field, leaves the existing row and its registration untouched.
            if (_fdsHeader1P2GenTblHeaderTableTrRowName == null)
            {

                // The row is stored in its field before the cell initializers run, so each cell
                // captures this row rather than null as its ParentElement.
                _fdsHeader1P2GenTblHeaderTableTrRowName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsHeader1P2Gen_tblHeaderTable_trRowName", ParentElement = _fdsHeader1P2GenTblHeaderTable
            } ;
                // Each cell initializer has its own null guard. A cell created earlier by a direct
                // call is reused as is, together with whatever ParentElement it captured at that
                // time.
                InitializeHeader1P2GenHeaderTableRowNameCell1Element() ;
                InitializeHeader1P2GenHeaderTableRowNameCell2Element() ;
                InitializeHeader1P2GenHeaderTableRowNameCell3Element() ;
                // Cells is a fresh collection, and the Add order fixes the column order: label
                // cell, field cell, validation cell.
                _fdsHeader1P2GenTblHeaderTableTrRowName.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowName.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1);
                }
                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowName.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2);
                }
                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowName.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3);
                }
                // The registration key omits the prefix and underscores used in Id, so look-ups by
                // key and by Id use different strings.
                this.AddViewElementInstance("Header1P2GenHeaderTableRowName", _fdsHeader1P2GenTblHeaderTableTrRowName);
            }

        }

        #endregion

        #region HeaderTableRowNameCell1

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowNameCell1Element()
        {

            if (_fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1 == null)
            {

                // The "Label" CSS class sets this cell apart from the "Field" and "Validation"
                // cells of the same row.
                _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsHeader1P2Gen_tblHeaderTable_trRowName_tdCell1", CssClass = "Label", ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowName
            } ;
                // The label is built only after the cell field is assigned, so the label's
                // ParentElement refers to this cell.
                InitializeEvaluationNameGenElement() ;
                _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1.ChildElements.Add(_lblEvaluationNameGen);
                }
                this.AddViewElementInstance("Header1P2GenHeaderTableRowNameCell1", _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1);
            }

        }

        #endregion

        #region EvaluationNameGen

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeEvaluationNameGenElement()
        {

            if (_lblEvaluationNameGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var textInstance41 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Name");

                // AssociatedElementId must match the Id given to the text box in
                // InitializeCurrentSheetNameElement for the label to point at that input.
                _lblEvaluationNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.lblEvaluationNameGen") { Controller = this, Id = "lblEvaluationNameGen", ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1, 
                            HelpText = textInstance41, 
                            Title = textInstance41, 
                            Text = textInstance41, 
                            AssociatedElementId = "txtCurrentSheetName"
                        } ;

                // When Text is a format wrapper, its values are written to a data attribute for
                // client use. For example, values 3 and one without a value become entries with an
                // empty Name and Values 3 and an empty string.
                if (_lblEvaluationNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWithValue = _lblEvaluationNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in sentenceWithValue.Values)
                    {
                        sentenceValues.Add(new { 
                    Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lblEvaluationNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registration happens only on first creation, inside the guard.
                this.AddViewElementInstance("EvaluationNameGen", _lblEvaluationNameGen);
            }

        }

        #endregion

        #region HeaderTableRowNameCell2

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowNameCell2Element()
        {

            if (_fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2 == null)
            {

                // This cell hosts the input itself, styled as "Field".
                _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsHeader1P2Gen_tblHeaderTable_trRowName_tdCell2", CssClass = "Field", ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowName
            } ;
                // The text box reads _lblEvaluationNameGen. When this row is built through its row
                // initializer, cell 1 has already created that label.
                InitializeCurrentSheetNameElement() ;
                _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2.ChildElements.Add(_txtCurrentSheetName);
                }
                this.AddViewElementInstance("Header1P2GenHeaderTableRowNameCell2", _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2);
            }

        }

        #endregion

        #region CurrentSheetName

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeCurrentSheetNameElement()
        {
            if (_txtCurrentSheetName == null)
            {
                // The empty wrapper gives the text box a blank help text and title; its caption
                // comes from the associated label instead.
                var textInstance42 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // ValueNode is a lambda read later, but Value and IsEnabled are evaluated here, so
                // CurrentSheet must hold a value when this runs. The box is enabled only when the
                // sheet's base state is not Submitted and the perspective is not
                // ViewEvaluationSheet. A Submitted sheet is read-only in every perspective.
                // MaxLength caps input at 200 characters.
                _txtCurrentSheetName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EvaluationSheetEdit.txtCurrentSheetName") { Controller = this, Id = "txtCurrentSheetName", Name = "txtCurrentSheetName", ValueNode = () => base.Model.CurrentSheet.Value.Name, IsEnabled = (!object.Equals(base.Model.CurrentSheet.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetBaseStateDataContract.Submitted) && !object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet)), ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2, 
                            HelpText = textInstance42, 
                            Title = textInstance42, 
                            Value = base.Model.CurrentSheet.Value.Name, 
                            MaxLength = 200
                        } ;
                // If this method is called on its own before the label exists, AssociatedLabel is
                // set to null and is not updated later, because the guard skips re-creation.
                _txtCurrentSheetName.AssociatedLabel = _lblEvaluationNameGen;

                // Naming container

                if (base.Model.CurrentSheet.HasValue && !object.ReferenceEquals(base.Model.CurrentSheet.Value.Name, null) && base.Model.CurrentSheet.Value.Name.IsEnabled)
                {
                    // The name node receives an identifier only when the sheet exists, its Name is
                    // non-null and that Name is enabled. The identifier carries the input name
                    // together with the label's caption and sentence code, which repeat the values
                    // used for the label.
                    var namingContainer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentSheet.Value.Name);
                    namingContainer.Name = "txtCurrentSheetName";
                    namingContainer.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Name");
                    namingContainer.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.EvaluationSheetEdit.lblEvaluationNameGen");
                    base.Model.CurrentSheet.Value.Name.NodeId = namingContainer;
                }
                // The text box is registered under "CurrentSheetName", while its Id and form Name
                // stay "txtCurrentSheetName".
                this.AddViewElementInstance("CurrentSheetName", _txtCurrentSheetName);
            }

        }

        #endregion

        #region HeaderTableRowNameCell3

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowNameCell3Element()
        {

            if (_fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3 == null)
            {

                // The validation cell gets no ChildElements collection and no children here; it is
                // only created, parented and registered.
                _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsHeader1P2Gen_tblHeaderTable_trRowName_tdCell3", CssClass = "Validation", ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowName
            } ;
                this.AddViewElementInstance("Header1P2GenHeaderTableRowNameCell3", _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3);
            }

        }

        #endregion

        #region HeaderTableRowEvalState

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvalStateElement()
        {

            if (_fdsHeader1P2GenTblHeaderTableTrRowEvalState == null)
            {

                // IsVisible wraps a delegate, so the perspective is checked whenever the value is
                // read rather than once at build time. The row shows in every perspective except
                // CreateEvaluationSheet.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvalState", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet)), ParentElement = _fdsHeader1P2GenTblHeaderTable
            } ;
                // The three cell initializers run after the row field is set, for the same
                // parent-capture reason as the name row.
                InitializeHeader1P2GenHeaderTableRowEvalStateCell1Element() ;
                InitializeHeader1P2GenHeaderTableRowEvalStateCell2Element() ;
                InitializeHeader1P2GenHeaderTableRowEvalStateCell3Element() ;
                // As in the name row, the Add order below fixes the columns as label, field and
                // validation.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalState.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowEvalState.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1);
                }
                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowEvalState.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2);
                }
                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowEvalState.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3);
                }
                this.AddViewElementInstance("Header1P2GenHeaderTableRowEvalState", _fdsHeader1P2GenTblHeaderTableTrRowEvalState);
            }

        }

        #endregion

        #region HeaderTableRowEvalStateCell1

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvalStateCell1Element()
        {

            if (_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1 == null)
            {

                // Only this cell's initializer is shown here; cells 2 and 3 of the state row are
                // built by their own methods elsewhere in the class.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvalState_tdCell1", CssClass = "Label", ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvalState
            } ;
                // The label must exist before it is added to ChildElements below; its own null
                // guard lets an earlier instance be reused.
                InitializeEvaluationStateGenElement() ;
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                { 
                    _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1.ChildElements.Add(_lblEvaluationStateGen);
                }
                this.AddViewElementInstance("Header1P2GenHeaderTableRowEvalStateCell1", _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1);
            }

        }

        #endregion

        #region EvaluationStateGen

        /// <summary>
        ///  Additional view element initialization.
        /// </summary>
        public virtual void InitializeEvaluationStateGenElement()
        {

            if (_lblEvaluationStateGen == null)
            {
                // As with the name label, one shared wrapper supplies help text, title and text.
                var textInstance43 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation State");

                // Unlike the name label, this label sets no AssociatedElementId, so it is not tied
                // to an input by Id.
                _lblEvaluationStateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.lblEvaluationStateGen") { Controller = this, Id = "lblEvaluationStateGen", ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1, 
                            HelpText = textInstance43, 
                            Title = textInstance43, 
                            Text = textInstance43
                        } ;

                // This applies the same format-wrapper handling as the name label, producing one
                // entry with an empty Name per value in data-sentencevalues.
                if (_lblEvaluationStateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWithValue = _lblEvaluationStateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in sentenceWithValue.Values)
                    {
                        sentenceValues.Add(new { 
                    Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lblEvaluationStateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The key "EvaluationStateGen" is registered once, on the first call that finds
                // the field null.
                this.AddViewElementInstance("EvaluationStateGen", _lblEvaluationStateGen);
            }

        }

        #endregion
    }
}
