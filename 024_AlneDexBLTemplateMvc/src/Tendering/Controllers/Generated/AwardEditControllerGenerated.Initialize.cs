/*
 * Builds, on demand, the part of the award edit view tree that shows a warning while an award is
 * still being created and polls the server about that creation. Each Initialize method checks its
 * backing field, creates the element with its Id and ParentElement, calls the Initialize methods
 * of its children and adds them to its collections, and then registers the element by name through
 * AddViewElementInstance. A parent field is always assigned before its children are built, because
 * each child reads that field for its ParentElement. The chain runs from a row cell through an
 * auto-refresh element, whose initial content is one warning panel and whose success content is a
 * second panel, down to an image and a message span.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using static Translations;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Common.Converters;
    using Fenlalio.CommonLibrary.DocumentsManager.Attributes;
    using Fenlalio.Translator.Services.Contracts;
    using ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.Security.Entities;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Initialize

        /// <summary>
        /// Root of this chain: it builds the cell and, through its child call, the whole
        /// auto-refresh subtree below it.
        /// </summary>
        public virtual void InitializeRowWarnigRowWarnigCell1Element()
        {
            // The null guard makes the method idempotent, so a second call neither rebuilds the
            // cell nor registers it again under the same name.
            if (_trRowWarnigTdRowWarnigCell1 == null)
            {
                // The cell takes _trRowWarnig as its parent, so that row field should be set
                // before this runs; otherwise ParentElement is stored as null.
                this._trRowWarnigTdRowWarnigCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowWarnig_tdRowWarnigCell1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentAward.Value.UnderCreationProcess.Value == true)),
                    ParentElement = this._trRowWarnig,
                };
                // The cell must already be assigned to its field here, because the auto-refresh
                // element built next copies that field into its ParentElement.
                _trRowWarnigTdRowWarnigCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAwardCreationAutoRefreshElement();
                _trRowWarnigTdRowWarnigCell1.ChildElements.Add(this._arfAwardCreationAutoRefresh);
                AddViewElementInstance("RowWarnigRowWarnigCell1", this._trRowWarnigTdRowWarnigCell1);
            }
        }

        /// <summary>
        /// Builds the polling element that binds to Model.AwardCreationFinished and swaps between
        /// its initial and success content.
        /// </summary>
        public virtual void InitializeAwardCreationAutoRefreshElement()
        {
            if (_arfAwardCreationAutoRefresh == null)
            {
                // ValueNode is a delegate, so it reads whatever node Model.AwardCreationFinished
                // holds when it is invoked, not the node present at construction.
                this._arfAwardCreationAutoRefresh = new MVCViewAutoRefresh(null)
                {
                    Controller = this,
                    Id = "arfAwardCreationAutoRefresh",
                    ValueNode = () => this.Model.AwardCreationFinished,
                    ParentElement = this._trRowWarnigTdRowWarnigCell1,
                    OnAutoRefresh = false,
                };
                // The instruction points polling at the CheckAwardCreationState action of this
                // controller and area, using the model key, with an Interval of 5000. It is
                // created after the element field is set, because it needs the element and its Id:
                // the JS method name becomes
                // "CheckAwardCreationStateMethod_arfAwardCreationAutoRefresh".
                _arfAwardCreationAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction()
                {
                    Controller = this,
                    ActionName = new StringValueWrapper("CheckAwardCreationState"),
                    AreaName = new StringValueWrapper(AreaName),
                    ControllerName = new StringValueWrapper(ControllerName),
                    ModelKey = this.Model.ModelKey,
                    Interval = 5000,
                    AutoRefreshElement = this._arfAwardCreationAutoRefresh,
                    JSMethodName = new StringValueWrapper("CheckAwardCreationStateMethod_" + this._arfAwardCreationAutoRefresh.Id),
                };

                // InitialElements receives the first warning panel and SuccessElements the second,
                // and each panel takes this auto-refresh element as its ParentElement, so both are
                // built only after the field is assigned.
                _arfAwardCreationAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanelElement();
                _arfAwardCreationAutoRefresh.InitialElements.Add(this._divWarnigPanel);
                _arfAwardCreationAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel2Element();
                _arfAwardCreationAutoRefresh.SuccessElements.Add(this._divWarnigPanel2);
                // A node identifier named after the auto-refresh Id is attached only when the node
                // exists and is enabled. A null or disabled node is left without one, and the
                // element is still registered.
                if (Model.AwardCreationFinished != null && Model.AwardCreationFinished.IsEnabled)
                {
                    var _this_Model_AwardCreationFinished_NodeId = new MVCViewElementNodeIdentifier(Model.AwardCreationFinished);
                    _this_Model_AwardCreationFinished_NodeId.Name = "arfAwardCreationAutoRefresh";
                    Model.AwardCreationFinished.NodeId = _this_Model_AwardCreationFinished_NodeId;
                }
                AddViewElementInstance("AwardCreationAutoRefresh", this._arfAwardCreationAutoRefresh);
            }
        }

        /// <summary>
        /// Builds the first warning panel, used as the auto-refresh element's initial content.
        /// Unlike the second panel, it has no visibility condition of its own.
        /// </summary>
        public virtual void InitializeWarnigPanelElement()
        {
            if (_divWarnigPanel == null)
            {
                this._divWarnigPanel = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divWarnigPanel",
                    CssClass = "RequestCanceledPanel",
                    ParentElement = this._arfAwardCreationAutoRefresh,
                };
                // The panel holds exactly one child, the warning table, which takes this panel as
                // its parent.
                _divWarnigPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanelWarnigTableElement();
                _divWarnigPanel.ChildElements.Add(this._divWarnigPanelTblWarnigTable);
                AddViewElementInstance("WarnigPanel", this._divWarnigPanel);
            }
        }

        /// <summary>
        /// Builds the one-row table inside the first warning panel.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableElement()
        {
            if (_divWarnigPanelTblWarnigTable == null)
            {
                this._divWarnigPanelTblWarnigTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable",
                    ParentElement = this._divWarnigPanel,
                };
                _divWarnigPanelTblWarnigTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanelWarnigTableWarnigRow1Element();
                _divWarnigPanelTblWarnigTable.ChildElements.Add(this._divWarnigPanelTblWarnigTableTrWarnigRow1);
                AddViewElementInstance("WarnigPanelWarnigTable", this._divWarnigPanelTblWarnigTable);
            }
        }

        /// <summary>
        /// Builds the table's only row, whose two cells hold the warning image and the warning
        /// text.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1Element()
        {
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1 == null)
            {
                this._divWarnigPanelTblWarnigTableTrWarnigRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1",
                    ParentElement = this._divWarnigPanelTblWarnigTable,
                };
                // Rows keep cells in a Cells collection rather than ChildElements. Cell 1 is added
                // before cell 2, which fixes the image-then-text order in the row.
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells = new MVCViewTableCellCollection();
                InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
                InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1", this._divWarnigPanelTblWarnigTableTrWarnigRow1);
            }
        }

        /// <summary>
        /// Builds the first cell of the row, holding only the warning image.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element()
        {
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 == null)
            {
                this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell1",
                    ParentElement = this._divWarnigPanelTblWarnigTableTrWarnigRow1,
                };
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWaningP2GenElement();
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(this._imgWaningP2Gen);
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1", this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
            }
        }

        /// <summary>
        /// Builds the warning image and registers it as "WaningP2Gen".
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if (_imgWaningP2Gen == null)
            {
                // One wrapper is shared by HelpText and Title, while Alt gets its own wrapper with
                // the same English text.
                var _imgWaningP2GenAltValue1 = new StringValueWrapper("Award under creation process");
                // The string passed to the constructor is a translation key, and the English text
                // is the value given in the wrappers.
                this._imgWaningP2Gen = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgWaningP2GenAlt")
                {
                    Controller = this,
                    Id = "imgWaningP2Gen",
                    Alt = new StringValueWrapper("Award under creation process"),
                    ParentElement = this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1,
                    HelpText = _imgWaningP2GenAltValue1,
                    Title = _imgWaningP2GenAltValue1,
                    Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png")),
                };
                AddViewElementInstance("WaningP2Gen", this._imgWaningP2Gen);
            }
        }

        /// <summary>
        /// Builds the second cell, styled with the RequestCanceledMessage class, holding the
        /// warning text span.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element()
        {
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 == null)
            {
                this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell2",
                    CssClass = "RequestCanceledMessage",
                    ParentElement = this._divWarnigPanelTblWarnigTableTrWarnigRow1,
                };
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigMessage1Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements.Add(this._spnWarnigMessage1);
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2", this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
            }
        }

        /// <summary>
        /// Builds the warning message span, keyed for translation like the image, with one English
        /// wrapper shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeWarnigMessage1Element()
        {
            if (_spnWarnigMessage1 == null)
            {
                var _spnWarnigMessage1TextValue1 = new StringValueWrapper("This award is under creation process. Please wait a few minutes until it is finished.");
                this._spnWarnigMessage1 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnWarnigMessage1")
                {
                    Controller = this,
                    Id = "spnWarnigMessage1",
                    ParentElement = this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2,
                    HelpText = _spnWarnigMessage1TextValue1,
                    Title = _spnWarnigMessage1TextValue1,
                    Text = _spnWarnigMessage1TextValue1,
                };
                // The sentence-values attribute is written only when Text is a format wrapper; for
                // a plain wrapper the span is registered without it.
                if (_spnWarnigMessage1.Text is StringFormatValueWrapper)
                {
                    List<object> _spnWarnigMessage1SentenceValues = new List<object>();
                    StringFormatValueWrapper _spnWarnigMessage1TextValue2 = _spnWarnigMessage1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _spnWarnigMessage1SentenceValue in _spnWarnigMessage1TextValue2.Values)
                    {
                        // Each format argument becomes a pair with an empty key and its value, or
                        // an empty string when the wrapper has no value. For example, two
                        // arguments, one set to "A" and one unset, give [("", "A"), ("", "")].
                        _spnWarnigMessage1SentenceValues.Add(new KeyValuePair<string, string>(String.Empty, (_spnWarnigMessage1SentenceValue.HasValue ? _spnWarnigMessage1SentenceValue.Value : string.Empty)));
                    }
                    // The list is serialized for safe use inside an HTML attribute and stored as
                    // data-sentencevalues on the span.
                    _spnWarnigMessage1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnWarnigMessage1SentenceValues);
                }
                AddViewElementInstance("WarnigMessage1", this._spnWarnigMessage1);
            }
        }

        /// <summary>
        /// Builds the second warning panel, used as the auto-refresh element's success content.
        /// </summary>
        public virtual void InitializeWarnigPanel2Element()
        {
            if (_divWarnigPanel2 == null)
            {
                this._divWarnigPanel2 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divWarnigPanel2",
                    CssClass = "RequestCanceledPanel",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentAward.Value.UnderCreationProcess.Value == true && this.Model.AwardCreationTimeWindowExpired.Value == true)),
                    ParentElement = this._arfAwardCreationAutoRefresh,
                };
                // The panel's table child is built after the panel field is set, so the table can
                // take this panel as its ParentElement.
                _divWarnigPanel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel2WarnigTable2Element();
                _divWarnigPanel2.ChildElements.Add(this._divWarnigPanel2TblWarnigTable2);
                AddViewElementInstance("WarnigPanel2", this._divWarnigPanel2);
            }
        }
        #endregion
    }
}
