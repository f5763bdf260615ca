/*
 * Builds, on first request, a tree of view elements for a form table that shows telematic register
 * information: the table holds rows, each row holds a label cell and a field cell, and each cell
 * holds one label or span. Every Initialize method creates its element only while its backing
 * field is null, points ParentElement at the parent's field, calls its children's initializers and
 * adds the results, and then registers itself by name through AddViewElementInstance. Calling the
 * table initializer therefore builds each row and cell beneath it top-down, while registration
 * runs children first. Span texts are read from Model.TelematicRegisterInfo once at build time,
 * whereas the second row's visibility is a delegate that reads the model whenever it is evaluated.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base class for <see cref = "ProcedureReplyEditController"/>.
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region TelematicRegisterInfoTable

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeTelematicRegisterInfoTableElement()
        {
            // The null test means later calls return without rebuilding or re-registering.
            // ParentElement is copied from _fdsTelematicRegisterInfo as it is at this moment, so
            // that field must be set before the first call, or the table keeps a null parent for
            // good.
            if (_tblTelematicRegisterInfoTable == null)
            {
                _tblTelematicRegisterInfoTable = new MVCViewTable()
                {
                    Controller = this, 
                    Id = "tblTelematicRegisterInfoTable", 
                    CssClass = "Form", 
                    ParentElement = _fdsTelematicRegisterInfo, 
                };
                // The collection has to exist before the Add calls below; rows are added in 1, 2,
                // 3 order, which is their order in the table.
                _tblTelematicRegisterInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _tblTelematicRegisterInfoTable is already assigned at this point, so each row
                // initializer's ParentElement = _tblTelematicRegisterInfoTable picks up this table
                // rather than null.
                InitializeRTRow1Element();
                _tblTelematicRegisterInfoTable.ChildElements.Add(_trRTRow1);
                InitializeRTRow2Element();
                _tblTelematicRegisterInfoTable.ChildElements.Add(_trRTRow2);
                InitializeRTRow3Element();
                _tblTelematicRegisterInfoTable.ChildElements.Add(_trRTRow3);
                
            // Registration comes after the rows are added, so every row and cell below is already
            // registered under its own name when the table is registered.
            AddViewElementInstance("TelematicRegisterInfoTable", _tblTelematicRegisterInfoTable);
                
            }
        }

        #endregion

        #region RTRow1

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTRow1Element()
        {
            // If this runs before InitializeTelematicRegisterInfoTableElement,
            // _tblTelematicRegisterInfoTable is still null, and the row keeps a null parent
            // because the table's later call finds _trRTRow1 set and skips construction. The same
            // parent-before-child order applies to every initializer in this file.
            if (_trRTRow1 == null)
            {
                _trRTRow1 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "trRTRow1", 
                    ParentElement = _tblTelematicRegisterInfoTable, 
                };
                // Rows hold their children in Cells, a MVCViewTableCellCollection, not in
                // ChildElements as tables and cells do. The label cell is added before the field
                // cell, so it comes first in the row.
                _trRTRow1.Cells = new MVCViewTableCellCollection();
                InitializeRTCell11Element();
                _trRTRow1.Cells.Add(_tdRTCell11);
                InitializeRTCell12Element();
                _trRTRow1.Cells.Add(_tdRTCell12);
                
            AddViewElementInstance("RTRow1", _trRTRow1);
                
            }
        }

        #endregion

        #region RTCell11

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTCell11Element()
        {
            // This cell is built during InitializeRTRow1Element after _trRTRow1 is assigned, which
            // is what gives it a non-null ParentElement.
            if (_tdRTCell11 == null)
            {
                _tdRTCell11 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRTCell11", 
                    CssClass = "Label", 
                    ParentElement = _trRTRow1, 
                };
                // The cell's only child is the integration state label, built with _tdRTCell11
                // already set so the label's parent resolves.
                _tdRTCell11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRTIntegrationStateLabelElement();
                _tdRTCell11.ChildElements.Add(_lblRTIntegrationStateLabel);
                
            // Registered after its label, mirroring the children-first order used throughout.
            AddViewElementInstance("RTCell11", _tdRTCell11);
                
            }
        }

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTIntegrationStateLabelElement()
        {
            // Runs once per controller instance; a repeat call leaves the existing label and its
            // attributes untouched.
            if (_lblRTIntegrationStateLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // carry the same fixed string.
                var text_LblRTIntegrationStateLabelGenerated = new StringValueWrapper("Integration State");
                _lblRTIntegrationStateLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRTIntegrationStateLabel")
                {
                    Controller = this, 
                    Id = "lblRTIntegrationStateLabel", 
                    ParentElement = _tdRTCell11, 
                    HelpText = text_LblRTIntegrationStateLabelGenerated,
				    Title = text_LblRTIntegrationStateLabelGenerated, 
                    Text = text_LblRTIntegrationStateLabelGenerated, 
                };
                // Only when Text is a StringFormatValueWrapper are its format values turned into a
                // JSON array on the data-sentencevalues attribute; for any other Text the
                // attribute is not set here.
                if (_lblRTIntegrationStateLabel.Text is StringFormatValueWrapper)
                {
                    // Below code is used to add SentenceValues attribute to the element
                    List<Object> _sentenceValues_LblRTIntegrationStateLabel = new List<Object>();
                    var _sentenceFormatter4112b29e_LblRTIntegrationStateLabel = _lblRTIntegrationStateLabel.Text as StringFormatValueWrapper;
                    foreach (var _sentenceValue4112b29e_LblRTIntegrationStateLabel in _sentenceFormatter4112b29e_LblRTIntegrationStateLabel.Values)
                    {
                        // Each value becomes an object with an empty Name, and a value whose
                        // HasValue is false becomes an empty string. For example, values "A" and
                        // one without a value produce [{Name:"",Value:"A"},{Name:"",Value:""}].
                        _sentenceValues_LblRTIntegrationStateLabel.Add(new { Name = string.Empty, Value = _sentenceValue4112b29e_LblRTIntegrationStateLabel.HasValue ? _sentenceValue4112b29e_LblRTIntegrationStateLabel.Value : string.Empty });
                    }
                    _lblRTIntegrationStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues_LblRTIntegrationStateLabel);
                }
                
            // Registered under "RTIntegrationStateLabel" only after its attributes are complete.
            AddViewElementInstance("RTIntegrationStateLabel", _lblRTIntegrationStateLabel);
                
            }
        }

        #endregion

        #region RTCell12

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTCell12Element()
        {
            // Built from InitializeRTRow1Element after the label cell, so it takes the second
            // position in row 1.
            if (_tdRTCell12 == null)
            {
                _tdRTCell12 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRTCell12", 
                    CssClass = "Field", 
                    ParentElement = _trRTRow1, 
                };
                // Its only child is the integration state span; CssClass "Field" distinguishes it
                // from the "Label" cell beside it.
                _tdRTCell12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRTIntegrationStateSpanElement();
                _tdRTCell12.ChildElements.Add(_spnRTIntegrationStateSpan);
                
            AddViewElementInstance("RTCell12", _tdRTCell12);
                
            }
        }

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTIntegrationStateSpanElement()
        {
            if (_spnRTIntegrationStateSpan == null)
            {
                // The same code string goes into IncludedScreenCodes and into MVCViewSpan's
                // constructor; because this block runs only while the field is null, it is added
                // from here once per controller instance.
                IncludedScreenCodes.AddIfNew("Community.Common.IntegrationStateEnum");
                _spnRTIntegrationStateSpan = new MVCViewSpan("Community.Common.IntegrationStateEnum")
                {
                    Controller = this, 
                    Id = "spnRTIntegrationStateSpan", 
                    ParentElement = _tdRTCell12, 
                };
                // The conditional is evaluated once, here. It yields IntegrationState when
                // TelematicRegisterInfo has a value and that value's IntegrationState has a value,
                // otherwise null. The && short-circuits, so TelematicRegisterInfo.Value is read
                // only after its HasValue check passes.
                _spnRTIntegrationStateSpan.Text = Model.TelematicRegisterInfo.HasValue && ((AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationIdentifierModelGenerated)Model.TelematicRegisterInfo.Value).IntegrationState.HasValue ? ((AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationIdentifierModelGenerated)Model.TelematicRegisterInfo.Value).IntegrationState : null;
                // Same conversion as for the labels; a null Text fails the is test, so no
                // attribute is added when the model carries no state.
                if (_spnRTIntegrationStateSpan.Text is StringFormatValueWrapper)
                {
                    // Below code is used to add SentenceValues attribute to the element
                    List<Object> _sentenceValues_SpnRTIntegrationStateSpan = new List<Object>();
                    var _sentenceFormatterC9e21da2_SpnRTIntegrationStateSpan = _spnRTIntegrationStateSpan.Text as StringFormatValueWrapper;
                    foreach (var _sentenceValueC9e21da2_SpnRTIntegrationStateSpan in _sentenceFormatterC9e21da2_SpnRTIntegrationStateSpan.Values)
                    {
                        _sentenceValues_SpnRTIntegrationStateSpan.Add(new { Name = string.Empty, Value = _sentenceValueC9e21da2_SpnRTIntegrationStateSpan.HasValue ? _sentenceValueC9e21da2_SpnRTIntegrationStateSpan.Value : string.Empty });
                    }
                    _spnRTIntegrationStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues_SpnRTIntegrationStateSpan);
                }
                
            // Registration follows the Text assignment, so the registered span already carries its
            // model value.
            AddViewElementInstance("RTIntegrationStateSpan", _spnRTIntegrationStateSpan);
                
            }
        }

        #endregion

        #region RTRow2

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTRow2Element()
        {
            // Row 2 holds the identifier label and span and follows the same parent-first build
            // order as row 1.
            if (_trRTRow2 == null)
            {
                // IsVisible wraps a lambda in DelegateValueWrapper, so Model is read each time
                // visibility is evaluated, not at build time. The row counts as visible only while
                // ExternalUniqueIdentifier has a value.
                _trRTRow2 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "trRTRow2", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.TelematicRegisterInfo.Value.ExternalUniqueIdentifier.HasValue; }), 
                    ParentElement = _tblTelematicRegisterInfoTable, 
                };
                // Cells are added label first, then field, matching row 1.
                _trRTRow2.Cells = new MVCViewTableCellCollection();
                InitializeRTCell21Element();
                _trRTRow2.Cells.Add(_tdRTCell21);
                InitializeRTCell22Element();
                _trRTRow2.Cells.Add(_tdRTCell22);
                
            AddViewElementInstance("RTRow2", _trRTRow2);
                
            }
        }

        #endregion

        #region RTCell21

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTCell21Element()
        {
            // Built from InitializeRTRow2Element once _trRTRow2 is assigned, which supplies its
            // ParentElement.
            if (_tdRTCell21 == null)
            {
                _tdRTCell21 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRTCell21", 
                    CssClass = "Label", 
                    ParentElement = _trRTRow2, 
                };
                _tdRTCell21.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRTIdentifierLabelElement();
                _tdRTCell21.ChildElements.Add(_lblRTIdentifierLabel);
                
            AddViewElementInstance("RTCell21", _tdRTCell21);
                
            }
        }

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTIdentifierLabelElement()
        {
            if (_lblRTIdentifierLabel == null)
            {
                // Fixed text like the integration state label, again shared by HelpText, Title and
                // Text through one wrapper.
                var text_LblRTIdentifierLabelGenerated = new StringValueWrapper("Registo Telemático Registry Id");
                _lblRTIdentifierLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRTIdentifierLabel")
                {
                    Controller = this, 
                    Id = "lblRTIdentifierLabel", 
                    ParentElement = _tdRTCell21, 
                    HelpText = text_LblRTIdentifierLabelGenerated,
				    Title = text_LblRTIdentifierLabelGenerated, 
                    Text = text_LblRTIdentifierLabelGenerated, 
                };
                // For a plain StringValueWrapper Text this branch is skipped only if that type is
                // not a StringFormatValueWrapper; otherwise the values are serialized as in the
                // first label.
                if (_lblRTIdentifierLabel.Text is StringFormatValueWrapper)
                {
                    // Below code is used to add SentenceValues attribute to the element
                    List<Object> _sentenceValues_LblRTIdentifierLabel = new List<Object>();
                    var _sentenceFormatter89840d5d_LblRTIdentifierLabel = _lblRTIdentifierLabel.Text as StringFormatValueWrapper;
                    foreach (var _sentenceValue89840d5d_LblRTIdentifierLabel in _sentenceFormatter89840d5d_LblRTIdentifierLabel.Values)
                    {
                        _sentenceValues_LblRTIdentifierLabel.Add(new { Name = string.Empty, Value = _sentenceValue89840d5d_LblRTIdentifierLabel.HasValue ? _sentenceValue89840d5d_LblRTIdentifierLabel.Value : string.Empty });
                    }
                    _lblRTIdentifierLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues_LblRTIdentifierLabel);
                }
                
            AddViewElementInstance("RTIdentifierLabel", _lblRTIdentifierLabel);
                
            }
        }

        #endregion

        #region RTCell22

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTCell22Element()
        {
            // Second cell of row 2, holding the identifier value next to its label.
            if (_tdRTCell22 == null)
            {
                _tdRTCell22 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRTCell22", 
                    CssClass = "Field", 
                    ParentElement = _trRTRow2, 
                };
                _tdRTCell22.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRTIdentifierSpanElement();
                _tdRTCell22.ChildElements.Add(_spnRTIdentifierSpan);
                
            AddViewElementInstance("RTCell22", _tdRTCell22);
                
            }
        }

        /// <summary>
        /// Initializes the current View Element instance.
        /// </summary>
        public virtual void InitializeRTIdentifierSpanElement()
        {
            // Runs once; the span's Text is fixed from the model at this point.
            if (_spnRTIdentifierSpan == null)
            {
                // Unlike the integration state span, this span takes no screen code, and nothing
                // is added to IncludedScreenCodes.
                _spnRTIdentifierSpan = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = "spnRTIdentifierSpan", 
                    ParentElement = _tdRTCell22, 
                };
                // Tests the same ExternalUniqueIdentifier that row 2's IsVisible uses, but only
                // once, at build time. The result is that identifier or null, and
                // TelematicRegisterInfo.HasValue is checked first so .Value is not read when it is
                // absent.
                _spnRTIdentifierSpan.Text = Model.TelematicRegisterInfo.HasValue && ((AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationIdentifierModelGenerated)Model.TelematicRegisterInfo.Value).ExternalUniqueIdentifier.HasValue ? ((AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationIdentifierModelGenerated)Model.TelematicRegisterInfo.Value).ExternalUniqueIdentifier : null;
                // A null Text, when no identifier is present, fails the is test and leaves the
                // attribute unset.
                if (_spnRTIdentifierSpan.Text is StringFormatValueWrapper)
                {
                    // Below code is used to add SentenceValues attribute to the element
                    List<Object> _sentenceValues_SpnRTIdentifierSpan = new List<Object>();
                    var _sentenceFormatter7cf632a8_SpnRTIdentifierSpan = _spnRTIdentifierSpan.Text as StringFormatValueWrapper;
                    foreach (var _sentenceValue7cf632a8_SpnRTIdentifierSpan in _sentenceFormatter7cf632a8_SpnRTIdentifierSpan.Values)
                    {
                        // Values without HasValue are written as empty strings, so the JSON array
                        // keeps one entry per format value.
                        _sentenceValues_SpnRTIdentifierSpan.Add(new { Name = string.Empty, Value = _sentenceValue7cf632a8_SpnRTIdentifierSpan.HasValue ? _sentenceValue7cf632a8_SpnRTIdentifierSpan.Value : string.Empty });
                    }
                    _spnRTIdentifierSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues_SpnRTIdentifierSpan);
                }
                
            // Last registration in this group; afterwards InitializeRTRow2Element adds _tdRTCell22
            // to the row and registers the row itself.
            AddViewElementInstance("RTIdentifierSpan", _spnRTIdentifierSpan);
                
            }
        }

        #endregion
    }
}
