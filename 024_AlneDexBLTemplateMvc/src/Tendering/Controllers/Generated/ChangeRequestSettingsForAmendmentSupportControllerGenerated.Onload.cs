/*
 * Builds on demand the view-element tree for the document-type setting of an amendment. The tree
 * is a fieldset holding a form table, whose first row has a label cell and a field cell, and the
 * field cell holds a Yes/No radio group bound to the current amendment's HasDocumentsTypeClass
 * node. Each Initialize method creates its element only while its backing field is null, assigns
 * that field before building children, so the children get a non-null ParentElement, adds each
 * child after calling its Initialize method, and then registers itself by key through
 * AddViewElementInstance. Calling InitializeDocumentsTypeClassElement therefore builds the whole
 * subtree top-down, with children registered before their parents. Visibility and value bindings
 * are lambdas, so they read Model each time they are evaluated, not once at build time.
 */
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base Controller class for ViewModel : ChangeRequestSettingsForAmendmentSupport
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Onload

        #region Initialize Methods

        /// <summary>
        /// DocumentsTypeClass (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeDocumentsTypeClassElement()
        {
            // The null guard makes repeated calls no-ops, so the fieldset and its subtree are
            // built and registered only once per controller instance.
            if (_fdsDocumentsTypeClass == null)
            {

                new StringValueWrapper("Document Type");

                // The field is assigned before the child table is initialized because the table
                // reads _fdsDocumentsTypeClass as its ParentElement; reversing the order would
                // leave the table with a null parent. The fieldset itself takes whatever
                // _divRequestSettingsWrapper holds at this moment.
                _fdsDocumentsTypeClass = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsDocumentsTypeClass")
                {
                    Controller = this,
                    Id = "fdsDocumentsTypeClass",
                    IsVisible = new DelegateValueWrapper<bool?>((() => ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass.IsVisible && !Model.IsPublicityAmendment.Value.Value)),
                    ParentElement = _divRequestSettingsWrapper,
SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsDocumentsTypeClass"
                };
                _fdsDocumentsTypeClass.Legend = new StringValueWrapper("Document Type");
                _fdsDocumentsTypeClass.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, and through it both rows, before adding it, so the fieldset's
                // child collection receives a fully built table.
                InitializeDocumentsTypeClassDocumentsTypeTableElement();
                _fdsDocumentsTypeClass.ChildElements.Add(_fdsDocumentsTypeClassTblDocumentsTypeTable);
                AddViewElementInstance("DocumentsTypeClass", _fdsDocumentsTypeClass);
            }
        }

        /// <summary>
        /// DocumentsTypeClassDocumentsTypeTable (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeDocumentsTypeClassDocumentsTypeTableElement()
        {
            if (_fdsDocumentsTypeClassTblDocumentsTypeTable == null)
            {

                // The table is created with the fieldset as its parent, which the caller has
                // already assigned.
                _fdsDocumentsTypeClassTblDocumentsTypeTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsDocumentsTypeClass_tblDocumentsTypeTable",
                    CssClass = "Form",
                    ParentElement = _fdsDocumentsTypeClass
                };
                _fdsDocumentsTypeClassTblDocumentsTypeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in this order, the HasDocumentsTypeClass row first and the
                // DocumentsTypeClass row second, and this order is the order they sit in the
                // table's child collection.
                InitializeHasDocumentsTypeClassRowElement();
                _fdsDocumentsTypeClassTblDocumentsTypeTable.ChildElements.Add(_trHasDocumentsTypeClassRow);
                InitializeDocumentsTypeClassRowElement();
                _fdsDocumentsTypeClassTblDocumentsTypeTable.ChildElements.Add(_trDocumentsTypeClassRow);
                AddViewElementInstance("DocumentsTypeClassDocumentsTypeTable", _fdsDocumentsTypeClassTblDocumentsTypeTable);
            }
        }

        /// <summary>
        /// HasDocumentsTypeClassRow (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowElement()
        {
            if (_trHasDocumentsTypeClassRow == null)
            {

                _trHasDocumentsTypeClassRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trHasDocumentsTypeClassRow",
                    IsVisible = new DelegateValueWrapper<bool?>((() => ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass.IsVisible)),
                    ParentElement = _fdsDocumentsTypeClassTblDocumentsTypeTable
                };
                // The three cells are added as label, field and a third cell, in that order.
                _trHasDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                InitializeHasDocumentsTypeClassRowLabelCellElement();
                _trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassRowLabelCell);
                InitializeHasDocumentsTypeClassFieldCellElement();
                _trHasDocumentsTypeClassRow.Cells.Add(_tdHasDocumentsTypeClassFieldCell);
                InitializeHasDocumentsTypeClassRowCell3Element();
                _trHasDocumentsTypeClassRow.Cells.Add(_trHasDocumentsTypeClassRowTdCell3);
                AddViewElementInstance("HasDocumentsTypeClassRow", _trHasDocumentsTypeClassRow);
            }
        }

        /// <summary>
        /// HasDocumentsTypeClassRowLabelCell (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRowLabelCellElement()
        {
            if (_tdHasDocumentsTypeClassRowLabelCell == null)
            {

                _tdHasDocumentsTypeClassRowLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdHasDocumentsTypeClassRowLabelCell",
                    CssClass = "Label",
                    ParentElement = _trHasDocumentsTypeClassRow
                };
                _tdHasDocumentsTypeClassRowLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassLabelElement();
                _tdHasDocumentsTypeClassRowLabelCell.ChildElements.Add(_lblHasDocumentsTypeClassLabel);
                AddViewElementInstance("HasDocumentsTypeClassRowLabelCell", _tdHasDocumentsTypeClassRowLabelCell);
            }
        }

        /// <summary>
        /// HasDocumentsTypeClassLabel (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassLabelElement()
        {
            if (_lblHasDocumentsTypeClassLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var labelText = new StringValueWrapper("Document Type");

                _lblHasDocumentsTypeClassLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblHasDocumentsTypeClassLabel")
                {
                    Controller = this,
                    Id = "lblHasDocumentsTypeClassLabel",
                    ParentElement = _tdHasDocumentsTypeClassRowLabelCell,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    AssociatedElementId = "rdbgHasDocumentsTypeClassP2Gen"
                };
                // Runs only when Text is a format wrapper. Each format value becomes an object
                // with an empty Sentence, and a missing value becomes an empty string. For
                // example, values "A" and none serialize as
                // [{Sentence:"",Value:"A"},{Sentence:"",Value:""}] into the data-sentencevalues
                // attribute.
                if (_lblHasDocumentsTypeClassLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var formatWrapper = _lblHasDocumentsTypeClassLabel.Text as StringFormatValueWrapper;
                    foreach (var formatValue in formatWrapper.Values) sentenceValues.Add(new { Sentence = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    _lblHasDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("HasDocumentsTypeClassLabel", _lblHasDocumentsTypeClassLabel);
            }
        }

        /// <summary>
        /// HasDocumentsTypeClassFieldCell (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassFieldCellElement()
        {
            if (_tdHasDocumentsTypeClassFieldCell == null)
            {

                // The field cell holds the radio-button div first and the help-text span after it.
                _tdHasDocumentsTypeClassFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdHasDocumentsTypeClassFieldCell",
                    CssClass = "Field",
                    ParentElement = _trHasDocumentsTypeClassRow
                };
                _tdHasDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is built before it is added, and the div in turn builds the radio group.
                InitializeHasDocumentsTypeClassRBDivElement();
                _tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_divHasDocumentsTypeClassRBDiv);
                InitializeDocumentTypeClassHelpTextSpanElement();
                _tdHasDocumentsTypeClassFieldCell.ChildElements.Add(_spnDocumentTypeClassHelpTextSpan);
                AddViewElementInstance("HasDocumentsTypeClassFieldCell", _tdHasDocumentsTypeClassFieldCell);
            }
        }

        /// <summary>
        /// HasDocumentsTypeClassRBDiv (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassRBDivElement()
        {
            if (_divHasDocumentsTypeClassRBDiv == null)
            {

                // The inline-block display with a 30% width keeps the radio buttons beside the
                // help-text span that follows them in the same cell.
                _divHasDocumentsTypeClassRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divHasDocumentsTypeClassRBDiv",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("30%"),
                    ParentElement = _tdHasDocumentsTypeClassFieldCell
                };
                _divHasDocumentsTypeClassRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHasDocumentsTypeClassP2GenElement();
                _divHasDocumentsTypeClassRBDiv.ChildElements.Add(_rdbgHasDocumentsTypeClassP2Gen);
                AddViewElementInstance("HasDocumentsTypeClassRBDiv", _divHasDocumentsTypeClassRBDiv);
            }
        }

        /// <summary>
        /// HasDocumentsTypeClassP2Gen (Persistent) Element Declaration
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassP2GenElement()
        {
            if (_rdbgHasDocumentsTypeClassP2Gen == null)
            {
                var emptyText = new StringValueWrapper("");

                // ValueNode is a lambda, so the group binds to whichever amendment
                // Model.CurrentAmendment holds when the value is read.
                _rdbgHasDocumentsTypeClassP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgHasDocumentsTypeClassP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgHasDocumentsTypeClassP2Gen",
                    Name = "rdbgHasDocumentsTypeClassP2Gen",
                    ValueNode = (() => ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass),
                    ParentElement = _divHasDocumentsTypeClassRBDiv,
                    HelpText = emptyText,
                    Title = emptyText
                };
                // A click posts back by AJAX to the HasDocumentsTypeClassChanged action of this
                // area and controller. The form is submitted with the request, since
                // BypassFormSubmit is false, and the form is blocked while the request runs.
                _rdbgHasDocumentsTypeClassP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "HasDocumentsTypeClassChanged", UseAjax = true, BlockForm = true });
                // Creates the two boolean items bound to the node, showing "Yes" for true and "No"
                // for false, each with its own sentence code for its text.
                _rdbgHasDocumentsTypeClassP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgHasDocumentsTypeClassP2Gen, ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgHasDocumentsTypeClassP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgHasDocumentsTypeClassP2GenFalseText");
                // The conditions short-circuit in order: an amendment must exist, its node must be
                // non-null, and the node must be enabled. Only then does the node get an
                // identifier, so a disabled node keeps whatever NodeId it had before.
                if (Model.CurrentAmendment.HasValue && ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass != null && ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass);
                    // The identifier is named after the radio group, which ties the model node to
                    // the control's name on postback.
                    nodeIdentifier.Name = "rdbgHasDocumentsTypeClassP2Gen";
                    ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).HasDocumentsTypeClass.NodeId = nodeIdentifier;
                }
                // Passes the key of the change action together with the radio group to
                // GetServiceActionConfiguration. The key names the same action that the click
                // trigger posts to.
                GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.HasDocumentsTypeClassChanged" }, _rdbgHasDocumentsTypeClassP2Gen);
                // Registered last, after its trigger, items and node identifier are set, so the
                // registered instance is fully configured.
                AddViewElementInstance("HasDocumentsTypeClassP2Gen", _rdbgHasDocumentsTypeClassP2Gen);
            }
        }
        #endregion Initialize Methods

        #endregion Onload
    }
}
