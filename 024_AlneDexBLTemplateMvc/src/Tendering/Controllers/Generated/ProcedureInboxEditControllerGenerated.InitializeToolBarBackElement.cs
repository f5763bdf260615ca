/*
 * Builds, on demand, part of the view-element tree for the procedure inbox edit page: a Cancel
 * link in the toolbar, and a warning table whose row shows only while the current inbox is under
 * decryption. Each Initialize method builds its element only when its backing field is still null,
 * sets controller, id, CSS class and parent, then calls the initializers of its children and adds
 * them. Each element is then registered by name through AddViewElementInstance. Calling
 * InitializeToolbarDIvWarningTableElement builds the whole chain: table, row, cell, panel div,
 * auto-refresh, inner table, row, cell, image. The auto-refresh element then polls the
 * CheckDecryptionState action with the selected phase id and model key.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Common.Lib;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers.Main;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Mvc.Models.Generated;
using AlneDex.Mvc.Community.ViewModels;
using AlneDex.CommonBusiness.DataModel;
using AlneDex.Mvc.Marketplace.Mvc.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Profile.Services.Generated;
using AlneDex.Mvc.Community.ViewModels.Profile;
using AlneDex.Mvc.Community.ViewModels.Profile.Clarification;
using AlneDex.Mvc.Community.ViewModels.Profile.BoardMembers;
using AlneDex.CommonBusiness.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Profile.MetaModels;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.CommonBusiness.Initialization;
using AlneDex.CommonBusiness.UserDocumentsMetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers;

/*====================================================================================================
 Do not use namespaces in this file! If you need an external class, please add it to the ControllerBase.
 //==================================================================================================*/

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        /// <summary>
        /// Builds the Cancel link once and gives it an OnClick trigger that sends the browser back
        /// to Model.PreviousContextUrl. A second call does nothing because the field is already
        /// set.
        /// </summary>
        public virtual void InitializeToolBarBackElement()
        {
            if ((this._tbToolBarLnkBack == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "Cancel" label.
                StringValueWrapper _labelWrapper = new StringValueWrapper("Cancel");
                this._tbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.ProcedureInboxEdit.nullCancel");
                this._tbToolBarLnkBack.Controller = this;
                this._tbToolBarLnkBack.Id = "tbToolBar_lnkBack";
                this._tbToolBarLnkBack.CssClass = "LinkBack";
                // Takes whatever _tbToolBar holds at this moment, so the toolbar has to be built
                // first; otherwise the link's parent is null.
                this._tbToolBarLnkBack.ParentElement = this._tbToolBar;
                this._tbToolBarLnkBack.HelpText = _labelWrapper;
                this._tbToolBarLnkBack.Title = _labelWrapper;
                this._tbToolBarLnkBack.Text = _labelWrapper;
                // A delegate rather than a constant, so the flag is read when the element is
                // rendered; here it always yields false.
                this._tbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // Runs only when Text is a StringFormatValueWrapper. It turns each format value
                // into an object with an empty Speach and a Name, using the empty string for a
                // value with none. For example, values "A" and one without a value give two
                // objects named "A" and "".
                if ((this._tbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> _sentenseValues = new List<object>();
                    StringFormatValueWrapper _stringFormat = this._tbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _value in _stringFormat.Values)
                    {
                        _sentenseValues.Add(new { Speach = "", Name = (_value.HasValue ? _value.Value : String.Empty) });
                    }
                    this._tbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenseValues);
                }
                // Despite its name, this variable is the link's OnClick trigger collection, not an
                // enumerator; adding to it attaches the click behaviour.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _current_LnkBack_Triggers_OnClick_Enumerator = this._tbToolBarLnkBack.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger obj = new MVCViewElementRedirectToRefererTrigger();
                obj.Controller = this;
                // Wrapped in a lambda so the previous URL is read when the trigger runs, not when
                // the link is built.
                obj.Referer = () => this.Model.PreviousContextUrl;
                _current_LnkBack_Triggers_OnClick_Enumerator.Add(obj);
                this.AddViewElementInstance("ToolBarBack", this._tbToolBarLnkBack);
            }
        }
        
        /// <summary>
        /// Builds the warning table container and its single row; the row is initialized before it
        /// is added, so the collection never receives a null row from this path.
        /// </summary>
        public virtual void InitializeToolbarDIvWarningTableElement()
        {
            if ((this._divToolbarDIvTblWarningTable == null))
            {
                // The field is assigned before InitializeRowWarnigElement runs because the row
                // reads it as its ParentElement; reversing the order would leave the row's parent
                // null.
                this._divToolbarDIvTblWarningTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._divToolbarDIvTblWarningTable.Controller = this;
                this._divToolbarDIvTblWarningTable.Id = "divToolbarDiv_tblWarningTable";
                this._divToolbarDIvTblWarningTable.CssClass = "FormContainer";
                this._divToolbarDIvTblWarningTable.ParentElement = this._divToolbarDIv;
                // A fresh child collection is created only on first build, so repeated calls never
                // add the row twice.
                this._divToolbarDIvTblWarningTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRowWarnigElement();
                this._divToolbarDIvTblWarningTable.ChildElements.Add(this._trRowWarnig);
                this.AddViewElementInstance("ToolbarDIvWarningTable", this._divToolbarDIvTblWarningTable);
            }
        }
        
        /// <summary>
        /// Builds the warning row whose visibility follows the decryption state of the current
        /// inbox.
        /// </summary>
        public virtual void InitializeRowWarnigElement()
        {
            if ((this._trRowWarnig == null))
            {
                this._trRowWarnig = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._trRowWarnig.Controller = this;
                this._trRowWarnig.Id = "trRowWarnig";
                // Evaluated lazily: the row is visible only when UnderDecryptionProcess.Value
                // equals true; false or null hides it. CurrentInbox.Value must be non-null when
                // this is evaluated, or the lambda throws a NullReferenceException.
                this._trRowWarnig.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentInbox.Value.UnderDecryptionProcess.Value, true));
                this._trRowWarnig.ParentElement = this._divToolbarDIvTblWarningTable;
                // Rows take a cell collection rather than a child element collection, so the cell
                // is added through Cells.
                this._trRowWarnig.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRowWarnigRowWarnigCell1Element();
                this._trRowWarnig.Cells.Add(this._trRowWarnigTdRowWarnigCell1);
                this.AddViewElementInstance("RowWarnig", this._trRowWarnig);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the warning row and places the warning panel inside it.
        /// </summary>
        public virtual void InitializeRowWarnigRowWarnigCell1Element()
        {
            if ((this._trRowWarnigTdRowWarnigCell1 == null))
            {
                this._trRowWarnigTdRowWarnigCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trRowWarnigTdRowWarnigCell1.Controller = this;
                this._trRowWarnigTdRowWarnigCell1.Id = "trRowWarnig_tdRowWarnigCell1";
                this._trRowWarnigTdRowWarnigCell1.ParentElement = this._trRowWarnig;
                this._trRowWarnigTdRowWarnigCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRowWarnigRowWarnigCell1WarnigPanelElement();
                this._trRowWarnigTdRowWarnigCell1.ChildElements.Add(this._trRowWarnigTdRowWarnigCell1DivWarnigPanel);
                this.AddViewElementInstance("RowWarnigRowWarnigCell1", this._trRowWarnigTdRowWarnigCell1);
            }
        }
        
        /// <summary>
        /// Builds the panel div, styled with the "RequestCanceledPanel" class, that hosts the
        /// auto-refresh element.
        /// </summary>
        public virtual void InitializeRowWarnigRowWarnigCell1WarnigPanelElement()
        {
            if ((this._trRowWarnigTdRowWarnigCell1DivWarnigPanel == null))
            {
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel.Controller = this;
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel.Id = "trRowWarnig_tdRowWarnigCell1_divWarnigPanel";
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel.CssClass = "RequestCanceledPanel";
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel.ParentElement = this._trRowWarnigTdRowWarnigCell1;
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAwardCreationAutoRefreshElement();
                this._trRowWarnigTdRowWarnigCell1DivWarnigPanel.ChildElements.Add(this._arfAwardCreationAutoRefresh);
                this.AddViewElementInstance("RowWarnigRowWarnigCell1WarnigPanel", this._trRowWarnigTdRowWarnigCell1DivWarnigPanel);
            }
        }
        
        /// <summary>
        /// Builds the auto-refresh element that repeatedly calls CheckDecryptionState on this
        /// controller's area and controller name. It shows the warning table at first and the
        /// SuccessElements content once the refresh succeeds.
        /// </summary>
        public virtual void InitializeAwardCreationAutoRefreshElement()
        {
            if ((this._arfAwardCreationAutoRefresh == null))
            {
                this._arfAwardCreationAutoRefresh = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh();
                this._arfAwardCreationAutoRefresh.Controller = this;
                this._arfAwardCreationAutoRefresh.Id = "arfAwardCreationAutoRefresh";
                // ValueNode is a lambda, so DecryptionFinished is looked up on the model whenever
                // the element needs it.
                this._arfAwardCreationAutoRefresh.ValueNode = () => this.Model.DecryptionFinished;
                this._arfAwardCreationAutoRefresh.ParentElement = this._trRowWarnigTdRowWarnigCell1DivWarnigPanel;
                this._arfAwardCreationAutoRefresh.OnAutoRefresh = false;
                // Unlike ValueNode, the phaseId argument copies Model.SelectedPhaseId now; a later
                // change of the selected phase is not seen by this already built instruction.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection _instructionArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "phaseId", 
                                        Value = this.Model.SelectedPhaseId}});
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions.MVCViewAutoRefreshInstruction();
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.Controller = this;
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.Arguments = _instructionArguments;
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.ActionName = new StringValueWrapper("CheckDecryptionState");
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.AreaName = new StringValueWrapper(AreaName);
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.ControllerName = new StringValueWrapper(ControllerName);
                // The model key ties each poll to this model instance on the server side.
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.ModelKey = this.Model.ModelKey;
                // The interval is a fixed 5000 set here and not read from the model.
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.Interval = 5000;
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.AutoRefreshElement = this._arfAwardCreationAutoRefresh;
                // The script function name is built from the element id, giving
                // "CheckDecryptionState_arfAwardCreationAutoRefresh", so it stays unique as long
                // as the id is.
                this._arfAwardCreationAutoRefresh.AutoRefreshInstruction.JSMethodName = new StringValueWrapper("CheckDecryptionState_" + this._arfAwardCreationAutoRefresh.Id);
                // InitialElements holds the warning table built below; its ParentElement is this
                // auto-refresh element, which is already assigned at this point.
                this._arfAwardCreationAutoRefresh.InitialElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeWarnigTableElement();
                this._arfAwardCreationAutoRefresh.InitialElements.Add(this._tblWarnigTable);
                // SuccessElements receives _spnSpace from InitializeSpaceElement.
                this._arfAwardCreationAutoRefresh.SuccessElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSpaceElement();
                this._arfAwardCreationAutoRefresh.SuccessElements.Add(this._spnSpace);
                // Only a non-null, enabled DecryptionFinished node gets an identifier; when it is
                // null or disabled, its NodeId is left unchanged.
                if (((!Object.ReferenceEquals(this.Model.DecryptionFinished, null) 
                            && this.Model.DecryptionFinished.IsEnabled)))
                {
                    // Names the node after the auto-refresh element so the node and this element
                    // share the name "arfAwardCreationAutoRefresh".
                    MVCViewElementNodeIdentifier _identifier = new MVCViewElementNodeIdentifier(this.Model.DecryptionFinished);
                    _identifier.Name = "arfAwardCreationAutoRefresh";
                    this.Model.DecryptionFinished.NodeId = _identifier;
                }
                this.AddViewElementInstance("AwardCreationAutoRefresh", this._arfAwardCreationAutoRefresh);
            }
        }
        
        /// <summary>
        /// Builds the inner warning table shown inside the auto-refresh element before decryption
        /// has finished.
        /// </summary>
        public virtual void InitializeWarnigTableElement()
        {
            if ((this._tblWarnigTable == null))
            {
                this._tblWarnigTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._tblWarnigTable.Controller = this;
                this._tblWarnigTable.Id = "tblWarnigTable";
                this._tblWarnigTable.ParentElement = this._arfAwardCreationAutoRefresh;
                this._tblWarnigTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeWarnigTableWarnigRow1Element();
                this._tblWarnigTable.ChildElements.Add(this._tblWarnigTableTrWarnigRow1);
                this.AddViewElementInstance("WarnigTable", this._tblWarnigTable);
            }
        }
        
        /// <summary>
        /// Builds the single row of the inner table with two cells. Cell1 is added before Cell2,
        /// and that order of Add calls is the order of the cells in the row.
        /// </summary>
        public virtual void InitializeWarnigTableWarnigRow1Element()
        {
            if ((this._tblWarnigTableTrWarnigRow1 == null))
            {
                this._tblWarnigTableTrWarnigRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblWarnigTableTrWarnigRow1.Controller = this;
                this._tblWarnigTableTrWarnigRow1.Id = "tblWarnigTable_trWarnigRow1";
                this._tblWarnigTableTrWarnigRow1.ParentElement = this._tblWarnigTable;
                this._tblWarnigTableTrWarnigRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeWarnigTableWarnigRow1WarnigRow1Cell1Element();
                this._tblWarnigTableTrWarnigRow1.Cells.Add(this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
                // InitializeWarnigTableWarnigRow1WarnigRow1Cell2Element fills
                // _tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 before it is added, just as Cell1
                // is filled above.
                this.InitializeWarnigTableWarnigRow1WarnigRow1Cell2Element();
                this._tblWarnigTableTrWarnigRow1.Cells.Add(this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
                this.AddViewElementInstance("WarnigTableWarnigRow1", this._tblWarnigTableTrWarnigRow1);
            }
        }
        
        /// <summary>
        /// Builds the first cell and puts the warning image in it.
        /// </summary>
        public virtual void InitializeWarnigTableWarnigRow1WarnigRow1Cell1Element()
        {
            if ((this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 == null))
            {
                this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.Controller = this;
                this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.Id = "tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell1";
                this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ParentElement = this._tblWarnigTableTrWarnigRow1;
                this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeWaningP2GenElement();
                this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(this._imgWaningP2Gen);
                this.AddViewElementInstance("WarnigTableWarnigRow1WarnigRow1Cell1", this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
            }
        }
        
        /// <summary>
        /// Builds the warning image with the text "Envelopes under decryption" as its alt text,
        /// title and help text.
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if ((this._imgWaningP2Gen == null))
            {
                // HelpText and Title share this wrapper, while Alt gets its own wrapper holding
                // the same text.
                StringValueWrapper _labelWrapper = new StringValueWrapper("Envelopes under decryption");
                this._imgWaningP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.ProcedureInboxEdit.imgWaningP2GenAlt");
                this._imgWaningP2Gen.Controller = this;
                this._imgWaningP2Gen.Id = "imgWaningP2Gen";
                this._imgWaningP2Gen.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelopes under decryption");
                this._imgWaningP2Gen.ParentElement = this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1;
                this._imgWaningP2Gen.HelpText = _labelWrapper;
                this._imgWaningP2Gen.Title = _labelWrapper;
                // The image URL is resolved once, at build time, through GenerateContentUrl from
                // the relative path "images/warning_small.png".
                this._imgWaningP2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("images/warning_small.png"));
                this.AddViewElementInstance("WaningP2Gen", this._imgWaningP2Gen);
            }
        }
    }
}
