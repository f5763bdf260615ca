/*
 * Lazily builds part of the import/export form's view element tree: the last two cells of row 0 in
 * the non-compliances table (a checkbox cell and a validation cell), and the whole BPIN control
 * fieldset with its table, one row and three cells holding a label and a yes/no radio group. Each
 * Initialize method does work only while its backing field is null, then sets Controller, Id and
 * ParentElement, and for containers creates the child collection, calls each child's initializer
 * and adds the child. ParentElement copies the parent field's value at construction, so a parent's
 * initializer must run before its children's for that link to be non-null. Model nodes that exist
 * and are enabled are given a NodeId carrying the element's name, label and sentence code.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel>
    {
        /// <summary>
        /// Builds the field cell of row 0 in the non-compliances table once; later calls return at
        /// the null check, leaving the cell and its children unchanged.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsNonCompliancesWidgetFieldSet_tblNonCompliancesWidgetTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0
                };
                // The collection has to exist before the checkbox is added two lines below; it is
                // created only here, inside the null guard.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Ensures the checkbox field is set before it is read on the next line; if the
                // checkbox was built earlier, this returns at once and that earlier instance is
                // the one added.
                InitializeTurnAllNonCompliancesAvailableElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2.ChildElements.Add(_chkTurnAllNonCompliancesAvailable);
            }
        }
        /// <summary>
        /// Creates the checkbox bound to the TurnAllNonCompliancesAvailable model node; its
        /// ParentElement is the Cell2 field, so that cell should be built first, as the caller
        /// above does.
        /// </summary>
        public virtual void InitializeTurnAllNonCompliancesAvailableElement()
        {
            if (_chkTurnAllNonCompliancesAvailable == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var nullString = new StringValueWrapper(string.Empty);
                _chkTurnAllNonCompliancesAvailable = new MVCViewCheckBox("Community.Directory.ImportExport.chkTurnAllNonCompliancesAvailable")
                {
                    Controller = this,
                    Id = "chkTurnAllNonCompliancesAvailable",
                    Name = "chkTurnAllNonCompliancesAvailable",
                    ValueNode = () =>
                    {
                        // The lambda reads this.Model each time it runs, so it returns the node
                        // current at that moment, not the one present when the checkbox was built.
                        return this.Model.TurnAllNonCompliancesAvailable;
                    },
                    Alt = new StringValueWrapper("Non-compliances"),
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2,
                    HelpText = nullString,
                    Title = nullString,
                    
                };
                // Reads the label field as it stands now, so the label's initializer has to have
                // run before this for the link to be non-null.
                _chkTurnAllNonCompliancesAvailable.AssociatedLabel = _lblTurnAllNonCompliancesAvailableLabel;
		
                // The null check must come first, because IsEnabled is read on the node; a missing
                // or disabled node gets no NodeId.
                if (this.Model.TurnAllNonCompliancesAvailable != null && this.Model.TurnAllNonCompliancesAvailable.IsEnabled)
                {
                    // The identifier's Name matches the checkbox Name, and its SentenceCode
                    // matches the code passed to the checkbox constructor.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.TurnAllNonCompliancesAvailable);
                    nodeId.Name = "chkTurnAllNonCompliancesAvailable";
                    nodeId.Label = new StringValueWrapper("Give access to non-compliances for all users");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Directory.ImportExport.chkTurnAllNonCompliancesAvailable");
                    // The identifier is stored on the model node itself, not on the view element.
                    this.Model.TurnAllNonCompliancesAvailable.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Validation cell for row 0; unlike the field cell, no child collection is created here.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsNonCompliancesWidgetFieldSet_tblNonCompliancesWidgetTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0
                };
            }
        }
        /// <summary>
        /// Builds the BPIN fieldset. IsVisible is a delegate, so the PortalCode comparison is
        /// evaluated whenever the wrapper is read, not once at build time.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1BPINControlFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet = new MVCViewFieldSet()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsBPINControlFieldSet",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return CommonSettings.PortalCode == "Colombia"; }),
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1,
                    SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swBPINControl"
                };
                // Legend and the child collection are set after the initializer block, still
                // inside the null guard, so they are assigned only once.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet.Legend = new StringValueWrapper("BPIN Control");
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, which in turn builds its row and cells depth-first, before the
                // table is added to the fieldset.
                InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable);
            }
        }
        /// <summary>
        /// Table inside the BPIN fieldset; its ParentElement is the fieldset field, which the
        /// fieldset initializer has already set when it calls this.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableElement()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsBPINControlFieldSet_tblBPINControlTable",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSet
                };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row must exist before the next line reads its field for Add.
                InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0);
            }
        }
        /// <summary>
        /// Rows hold cells in a Cells collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsBPINControlFieldSet_tblBPINControlTable_trRow0",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTable
                };
                // Cells are added in the order 1, 2, 3: label, field, then validation.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Cell1Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1);
                InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Cell2Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2);
                InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Cell3Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell3);
            }
        }
        /// <summary>
        /// Label cell; it wraps the label element in a ChildElements collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsBPINControlFieldSet_tblBPINControlTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0
                };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the label before it is added; the radio group later reads this same
                // field for AssociatedLabel.
                InitializeIsBPINMandatoryLabelElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1.ChildElements.Add(_lblIsBPINMandatoryLabel);
            }
        }
        /// <summary>
        /// Creates the label for the radio group; AssociatedElementId is the radio group's Id,
        /// "rdbgIsBPINMandatory".
        /// </summary>
        public virtual void InitializeIsBPINMandatoryLabelElement()
        {
            if (_lblIsBPINMandatoryLabel == null)
            {
                // AddIfNew leaves one entry for the screen code even when several initializers
                // register it.
                IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
                
                _lblIsBPINMandatoryLabel = new MVCViewLabel("Community.Directory.ImportExport.rdbgIsBPINMandatory")
                {
                    Controller = this,
                    Id = "lblIsBPINMandatoryLabel",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell1,
                    AssociatedElementId = "rdbgIsBPINMandatory"
                };
                // Text is set to a plain string wrapper here; the block below applies only when
                // Text holds a StringFormatValueWrapper.
                _lblIsBPINMandatoryLabel.Text = new StringValueWrapper("BPIN is mandatory?");
                
                // Each format value becomes an entry with an empty TranslationCode and its value,
                // or an empty string when it has none. For example, values "A" and one without a
                // value give
                // [{TranslationCode:"",DefaultValue:"A"},{TranslationCode:"",DefaultValue:""}].
                if (_lblIsBPINMandatoryLabel.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var lblIsBPINMandatoryStringValueWrapper = _lblIsBPINMandatoryLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in lblIsBPINMandatoryStringValueWrapper.Values)
                    {
                        valuesList.Add(new { TranslationCode = string.Empty, DefaultValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    
                    // The list is serialized by JsonHelper for use as an HTML attribute value
                    // under data-sentencevalues.
                    _lblIsBPINMandatoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);    	
                }
            }
        }
        /// <summary>
        /// Field cell holding the radio group; the label cell and its label are built first by the
        /// row initializer, before this runs.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsBPINControlFieldSet_tblBPINControlTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0
                };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the radio group, which reads the label field set by the label cell's
                // initializer.
                InitializeIsBPINMandatoryElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2.ChildElements.Add(_rdbgIsBPINMandatory);
            }
        }
        /// <summary>
        /// Creates the yes/no radio group bound to the IsBPINMandatory model node; its constructor
        /// receives the sentence code of the false text.
        /// </summary>
        public virtual void InitializeIsBPINMandatoryElement()
        {
            if (_rdbgIsBPINMandatory == null)
            {
                var nullString = new StringValueWrapper(string.Empty);
                _rdbgIsBPINMandatory = new MVCViewRadioButtonGroup("Community.Directory.ImportExport.rdbgIsBPINMandatoryFalseText")
                {
                    Controller = this,
                    Id = "rdbgIsBPINMandatory",
                    Name = "rdbgIsBPINMandatory",
                    ValueNode = () =>
                    {
                        // As with the checkbox, the lambda reads the model when called, so it
                        // follows later changes to this.Model.
                        return this.Model.IsBPINMandatory;
                    },
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell2,
                    HelpText = nullString,
                    Title = nullString,
                    
                };
                // Links to the label built for the first cell; this is non-null only if the label
                // cell was initialized earlier, as the row initializer does.
                _rdbgIsBPINMandatory.AssociatedLabel = _lblIsBPINMandatoryLabel;
                // Unlike ValueNode, the creator receives the model node value present now. The
                // true text "Yes" and its code come before the false text "No" and its code.
                _rdbgIsBPINMandatory.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgIsBPINMandatory,
                    this.Model.IsBPINMandatory,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "Community.Directory.ImportExport.rdbgIsBPINMandatoryTrueText",
                    "Community.Directory.ImportExport.rdbgIsBPINMandatoryFalseText");
		
                // Same rule as for the checkbox: a NodeId is set only when the node exists and is
                // enabled, and the null check keeps IsEnabled from being read on null.
                if (this.Model.IsBPINMandatory != null && this.Model.IsBPINMandatory.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.IsBPINMandatory);
                    nodeId.Name = "rdbgIsBPINMandatory";
                    nodeId.Label = new StringValueWrapper("BPIN is mandatory?");
                    // The SentenceCode here is the label's code, not the false-text code given to
                    // the radio group constructor.
                    nodeId.SentenceCode = new StringValueWrapper("Community.Directory.ImportExport.rdbgIsBPINMandatory");
                    this.Model.IsBPINMandatory.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Validation cell for the BPIN row; like the other validation cell, it gets no child
        /// collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1BPINControlFieldSetBPINControlTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsBPINControlFieldSet_tblBPINControlTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsBPINControlFieldSetTblBPINControlTableTrRow0
                };
            }
        }
    }
}
