/*
 * Builds part of the procedure reply edit view as a tree of view elements: a label cell and a
 * field cell for the suspension-request row, and a "Lots" step holding a fieldset, a table, a row,
 * a cell and a flat tree. Each Initialize method creates its element only while its backing field
 * is null. It sets Controller to this and ParentElement to the parent's field, runs the
 * initializer of each child and adds the child, then registers the element by key through
 * AddViewElementInstance. Repeat calls therefore change nothing, and each element is registered
 * once. A parent is assigned to its field before its children are built, so the children can read
 * it as their ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // DLL: Mvc.Controllers - Controller for edition of Procedure Replies - General.

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Marketplace.Mvc;
    using AlneDex.Community.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.DataSheetManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.Client;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc;
    
    using Fenlalio.ReferenceData.Client;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.ReferenceData.Mvc;
    
    using AlneDex.Archive;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Contracts.Common;
    using AlneDex.Security;
    using AlneDex.Translator.Mvc.Client;
    using AlneDex.ProcurementProcedureProfile;
    
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        #region Methods

        /// <summary>
        /// Creates the label cell of the suspension row; ParentElement is read from the row field
        /// at this moment, so the row has to exist already or the cell is created with a null
        /// parent.
        /// </summary>
        public virtual void InitializeRequestSuspensionP2GenRequestSuspensionRow1Cell1Element()
        {
            if (_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1 == null)
            {
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSuspensionP2Gen_tblRequestSuspension_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                    }
                };
                // The cell field is assigned just above, so the label built here receives this
                // cell, not null, as its ParentElement.
                InitializeReasonGenElement();
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1.ChildElements.Add(_lblReasonGen);
                // Registered under a key without the "fds" prefix and the "Tbl", "Tr" and "Td"
                // parts of the element Id.
                AddViewElementInstance("RequestSuspensionP2GenRequestSuspensionRow1Cell1", _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Creates the "Reason:" label; the constructor argument is the label's sentence code, and
        /// the element Id is the short "lblReasonGen".
        /// </summary>
        public virtual void InitializeReasonGenElement()
        {
            if (_lblReasonGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reason:");
                _lblReasonGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblReasonGen")
                {
                    Controller = this,
                    Id = "lblReasonGen",
                    ParentElement = _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // Runs only when Text is a StringFormatValueWrapper. Each value becomes a {Label,
                // Value} pair, with an empty string when the value has none, and the list goes to
                // the data-sentencevalues attribute as JSON. For example, values "A" and an unset
                // value give [{Label:"",Value:"A"},{Label:"",Value:""}].
                if (_lblReasonGen.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var castedValue = _lblReasonGen.Text as StringFormatValueWrapper;
                    foreach (var rawSentenceValue in castedValue.Values)
                    {
                        listValues.Add(new { Label = string.Empty, Value = rawSentenceValue.HasValue ? rawSentenceValue.Value : string.Empty });
                    }
                    _lblReasonGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                AddViewElementInstance("ReasonGen", _lblReasonGen);
            }
        }

        /// <summary>
        /// Builds the second cell of the same row with the "Field" CSS class, where the first cell
        /// uses "Label"; it holds the span that shows the suspension reason.
        /// </summary>
        public virtual void InitializeRequestSuspensionP2GenRequestSuspensionRow1Cell2Element()
        {
            if (_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2 == null)
            {
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSuspensionP2Gen_tblRequestSuspension_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                    }
                };
                // As with the label cell, the span is created after this cell's field is set, so
                // the span takes this cell as its parent.
                InitializeRequestSuspensionP2GenRequestSuspensionRow1Cell2SuspensionReasonElement();
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2.ChildElements.Add(_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason);
                AddViewElementInstance("RequestSuspensionP2GenRequestSuspensionRow1Cell2", _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Binds the span to Model.SuspensionReason in two ways: ValueNode keeps a lambda that
        /// reads the model when it is called, while Text is set once here from the node's current
        /// state.
        /// </summary>
        public virtual void InitializeRequestSuspensionP2GenRequestSuspensionRow1Cell2SuspensionReasonElement()
        {
            if (_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason == null)
            {
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsRequestSuspensionP2Gen_tblRequestSuspension_trRow1_tdCell2_spnSuspensionReason",
                    ValueNode = () => Model.SuspensionReason,
                    ParentElement = _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2
                };
                // Text becomes the node when it has a value and null otherwise. The cast and the
                // HasValue read happen before the null test further down, so
                // Model.SuspensionReason must be non-null when this runs.
                _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason.Text = ((ValueNodeBase<string, INode>)Model.SuspensionReason).HasValue ? Model.SuspensionReason : null;
                // Same sentence-value conversion as for the reason label, applied to whatever Text
                // now holds; a null Text fails the type test and skips the block.
                if (_fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var castedValue = _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason.Text as StringFormatValueWrapper;
                    foreach (var rawSentenceValue in castedValue.Values)
                    {
                        listValues.Add(new { Label = string.Empty, Value = rawSentenceValue.HasValue ? rawSentenceValue.Value : string.Empty });
                    }
                    _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // Only a node that exists and is enabled gets a NodeId, named with the span's Id,
                // which ties the model node to this element; a disabled node keeps the NodeId it
                // already has.
                if (!object.ReferenceEquals(Model.SuspensionReason, null) && ((NodeBase<INode>)Model.SuspensionReason).IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SuspensionReason);
                    nodeIdentifier.Name = "fdsRequestSuspensionP2Gen_tblRequestSuspension_trRow1_tdCell2_spnSuspensionReason";
                    ((NodeBase<INode>)Model.SuspensionReason).NodeId = nodeIdentifier;
                }

                AddViewElementInstance("RequestSuspensionP2GenRequestSuspensionRow1Cell2SuspensionReason", _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason);
            }
        }

        /// <summary>
        /// Builds the "Lots" step, places it under the step-place element of the main form and
        /// hands it to the step manager; _stpmStepManager must already be set or AddStep throws.
        /// </summary>
        public virtual void InitializeLotsElement()
        {
            if (_stpLots == null)
            {
                // The step's help text and title are an empty string.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _stpLots = new MVCViewStep("BusinessLine.Tendering.ProcedureReplyEdit.stpLots")
                {
                    Controller = this,
                    Id = "stpLots",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    HelpText = helpText,
                    Title = helpText,
                    IsLocked = false,
                    Printable = true
                };
                // A click posts by AJAX to StepManagerGoToStep with "stpLots" as the command
                // argument; the form is submitted with the request (BypassFormSubmit is false) but
                // not blocked.
                _stpLots.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpLots") });
                // IsLocked is set to false in the initializer above, so the content fieldset is
                // built and attached here; a locked step would get no content and its real step's
                // nodes would not be cleared.
                if (!_stpLots.IsLocked)
                {
                    InitializeLotsListP2GenElement();
                    _stpLots.ChildElements.Add(_fdsLotsListP2Gen);
                }
                // The caption is a separate label with its own Id, "LotsLabel", and the fixed text
                // "Lots". It uses the step's sentence code.
                _stpLots.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.stpLots")
                {
                    Id = "LotsLabel",
                    Controller = this,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lots")
                };
                // The step is added to the step manager before RealStep is used below.
                _stpmStepManager.AddStep(_stpLots);
                if (!_stpLots.IsLocked)
                {
                    // Clears the nodes of the step's RealStep under the same unlocked condition
                    // that built the content.
                    _stpLots.RealStep.ClearNodes();
                }
                // The condition below reads DisableByResource and InvisibleByResource only after
                // this configuration call for the "ProcedureReplyEdit.StepManagerGoToStep.Lots"
                // key.
                GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.StepManagerGoToStep.Lots" }, _stpLots);
                // GetValueOrDefault treats an unset flag as false, so only an explicit true on
                // either flag triggers the step-over.
                if ((_stpLots.DisableByResource.GetValueOrDefault() || _stpLots.InvisibleByResource.GetValueOrDefault()))
                {
                    // Marks the model's "stpLots" step as stepped over, so a disabled or hidden
                    // step is flagged in the model rather than only in the view.
                    Model.StepManager.GetStepById("stpLots").StepOver = true;
                }

                AddViewElementInstance("Lots", _stpLots);
            }
        }

        /// <summary>
        /// Builds the fieldset that holds the lots table. Its SentenceCode is the same string as
        /// its constructor argument.
        /// </summary>
        public virtual void InitializeLotsListP2GenElement()
        {
            if (_fdsLotsListP2Gen == null)
            {
                var legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lots");
                _fdsLotsListP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureReplyEdit.fdsLotsListP2Gen")
                {
                    Controller = this,
                    Id = "fdsLotsListP2Gen",
                    ParentElement = _stpLots,
                    SentenceCode = "BusinessLine.Tendering.ProcedureReplyEdit.fdsLotsListP2Gen",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                    }
                };
                // The "Lots" legend is set after construction, not inside the initializer.
                _fdsLotsListP2Gen.Legend = legend;
                InitializeLotsListP2GenLotsContentTableElement();
                _fdsLotsListP2Gen.ChildElements.Add(_fdsLotsListP2GenTblLotsContentTable);
                AddViewElementInstance("LotsListP2Gen", _fdsLotsListP2Gen);
            }
        }

        /// <summary>
        /// Builds the table that holds the lots tree; its visibility depends on the model, as
        /// described below.
        /// </summary>
        public virtual void InitializeLotsListP2GenLotsContentTableElement()
        {
            if (_fdsLotsListP2GenTblLotsContentTable == null)
            {
                // IsVisible wraps a delegate, so the model is checked each time visibility is
                // read. The table shows only when LotsEnabled has a value whose inner value equals
                // true; an unset LotsEnabled hides it.
                _fdsLotsListP2GenTblLotsContentTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsLotsListP2Gen_tblLotsContentTable",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.LotsEnabled.HasValue && Object.Equals(Model.LotsEnabled.Value.Value, true))),
                    ParentElement = _fdsLotsListP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                    }
                };
                InitializeLotsListP2GenLotsContentTableRow1Element();
                _fdsLotsListP2GenTblLotsContentTable.ChildElements.Add(_fdsLotsListP2GenTblLotsContentTableTrRow1);
                AddViewElementInstance("LotsListP2GenLotsContentTable", _fdsLotsListP2GenTblLotsContentTable);
            }
        }

        /// <summary>
        /// Builds the table's single row, which holds exactly one cell.
        /// </summary>
        public virtual void InitializeLotsListP2GenLotsContentTableRow1Element()
        {
            if (_fdsLotsListP2GenTblLotsContentTableTrRow1 == null)
            {
                _fdsLotsListP2GenTblLotsContentTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsLotsListP2Gen_tblLotsContentTable_trRow1",
                    ParentElement = _fdsLotsListP2GenTblLotsContentTable,
                    Cells = new MVCViewTableCellCollection
                    {
                    }
                };
                InitializeLotsListP2GenLotsContentTableRow1Cell1Element();
                _fdsLotsListP2GenTblLotsContentTableTrRow1.Cells.Add(_fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1);
                AddViewElementInstance("LotsListP2GenLotsContentTableRow1", _fdsLotsListP2GenTblLotsContentTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the cell that hosts the flat tree; it sets no CSS class, unlike the suspension
        /// cells.
        /// </summary>
        public virtual void InitializeLotsListP2GenLotsContentTableRow1Cell1Element()
        {
            if (_fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1 == null)
            {
                _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsLotsListP2Gen_tblLotsContentTable_trRow1_tdCell1",
                    ParentElement = _fdsLotsListP2GenTblLotsContentTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>
                    {
                    }
                };
                InitializeLotsListTreeElement();
                _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1.ChildElements.Add(_fltLotsListTree);
                AddViewElementInstance("LotsListP2GenLotsContentTableRow1Cell1", _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Creates the flat tree with only its Id, Controller and parent; nothing else is
        /// configured here.
        /// </summary>
        public virtual void InitializeLotsListTreeElement()
        {
            if (_fltLotsListTree == null)
            {
                _fltLotsListTree = new MVCViewFlatTree()
                {
                    Controller = this,
                    Id = "fltLotsListTree",
                    ParentElement = _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1
                };
                // The hook runs before registration, so it receives the tree with its parent set,
                // before the tree is registered under "LotsListTree".
                OnAfterLotsListTreeElementHasInitialized(_fltLotsListTree);
                AddViewElementInstance("LotsListTree", _fltLotsListTree);
            }
        }

        #endregion
    }
}
