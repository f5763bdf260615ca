/*
 * Builds view elements for the procedure inbox edit page and wires them to the controller and
 * model. Two row-level buttons are created fresh on each call and are never cached; both post by
 * AJAX to the same QualifyOrDisqualifyAllLotAssessmentState action and differ only in their "type"
 * argument and styling. The hidden fields, summary div and summary table are lazily created into
 * controller fields, guarded by null checks, and registered with AddViewElementInstance. Order
 * matters: the div initializer sets its field before calling the table initializer, which calls
 * the row initializers, so each child can read its already assigned parent field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Assets;
    using Fenlalio.CommonLibrary.MvcLib.Assets.RenderingLayoutElements;
    using Fenlalio.CommonLibrary.MvcLib.Assets.RenderingLayoutElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Filtering;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Metadata.Models;
    using Fenlalio.CommonLibrary.MvcLib.Metadata.Services;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Observers;
    using Fenlalio.CommonLibrary.MvcLib.StatusCollections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Tendering.Contract.APIs;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        /// <summary>
        /// Method used to initialize the ProcedureInboxEdit.btnLotActionQualifyAll@@ element
        ///  with all necessary configurations
        /// </summary>
        /// <returns>The ButtonElement corresponding to ProcedureInboxEdit.btnLotActionQualifyAll@@</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeLotActionQualifyAllElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
             // Internal members
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnLotActionQualifyAll = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnLotActionQualifyAll@@")
            {
                Controller = this,
                Id = string.Format("btnLotActionQualifyAll_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "ElementRightAlignWithImage FenlalioButton AcceptButton",
                ParentElement = parent,
                Action = null,
                HelpText = BaseModelResourceFiles.BLTemplate_Mvc.ProcedureInboxEdit.btnLotActionQualifyAll_HelpText,
                Title = BaseModelResourceFiles.BLTemplate_Mvc.ProcedureInboxEdit.btnLotActionQualifyAll_Title,
                ToolTip = null,
                ToolTipResourceSet = null,
                ToolTipResourceKey = null,
                ToolTipResourceCulture = null,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.ConditionalValueWrapper<bool>()
                            {
                                Condition = () => item.Value.CanQualifyAllLot == true || item.Value.CanDisQualifyAllLot == true,
                                ConditionValues = new[]
                                            {
                                                new ConditionValue<bool>()
                                                {
                                                    // The delegate captures item and reads item.Value
                                                    // only when the wrapper is evaluated, not when the
                                                    // button is built. The "== true" comparisons mean a
                                                    // flag that is false, or null if the flag is
                                                    // nullable, does not count. The button is visible
                                                    // when either the qualify-all or the disqualify-all
                                                    // flag is true.
                                                    ReturnValue = new DelegateValueWrapper<bool>(() => item.Value.CanQualifyAllLot == true || item.Value.CanDisQualifyAllLot == true)
                                                },
                                            },
                            },
                Image = null,
                ImageResourceSet = null,
                ImageResourceKey = null,
                Text = BaseModelResourceFiles.BLTemplate_Mvc.ProcedureInboxEdit.btnLotActionQualifyAll_Text,
                TextCalculationExpression = null,
                Value = null,
                Watermark = null,
            };

            // This branch runs only if the resource text assigned above is a
            // StringFormatValueWrapper. Otherwise no data-sentencevalues attribute is added to the
            // button.
            if(btnLotActionQualifyAll.Text is StringFormatValueWrapper)
            {
                 // Collects one anonymous entry per format value, in the same order as the
                 // wrapper's Values.
                 var stringValues = new List<object>();
                 // Here the "as" cast cannot give null, because the "is" test above already
                 // succeeded.
                 var tmpStringFormatValues = btnLotActionQualifyAll.Text as StringFormatValueWrapper;
                 // If Values holds no items, the attribute is still written, with an empty list.
                 foreach(var stringFormatValue in tmpStringFormatValues.Values)
                 {
                     // Every entry gets an empty label. A value whose HasValue is false is written
                     // as an empty string, so the entries stay in line with the format
                     // placeholders.
                     stringValues.Add(new {DictionaryLabel = string.Empty, DictionaryValue = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty});
                 }

                 // The list is serialized through the library's HTML-attribute JSON helper. Script
                 // code can then read the sentence values from the rendered button.
                 btnLotActionQualifyAll.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
            }
            // Actions
            btnLotActionQualifyAll.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureInboxEdit",
                ActionName = "QualifyOrDisqualifyAllLotAssessmentState",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "replyAnalysisIdentifier", Value = envelopesItem.Value.ReplyAnalysisIdentifier,  }, 
                    new MVCViewArgument() { Name = "envelopeIndex", Value = envelopesItem.Value.EnvelopeIndex,  }, 
                    new MVCViewArgument() { Name = "phaseIndex", Value = item.Value.PhaseIndex,  }, 
                    new MVCViewArgument() { Name = "phaseId", Value = item.Value.Id,  }, 
                    new MVCViewArgument() { Name = "type", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("QUALIFY"),  }, 
                    new MVCViewArgument() { Name = "envelopeId", Value = envelopesItem.Value.Id,  }),
            });
            // This runs after the OnClick trigger has been added. It passes the base-class hook
            // the same controller-and-action key that the trigger targets, together with the
            // button.
            GetServiceActionConfiguration(new List<string> 
            {
                "ProcedureInboxEdit.QualifyOrDisqualifyAllLotAssessmentState",
            }, btnLotActionQualifyAll);

            // The button is returned to the caller and is not stored in a field or registered
            // here. Each call builds a new instance. Its Id joins the phase row and the envelope
            // row: for rowIdxOpeningPhases 2 and rowIdxEnvelopes 0 it is
            // "btnLotActionQualifyAll_2_0".
            return btnLotActionQualifyAll;
        }


        /// <summary>
        /// Method used to initialize the ProcedureInboxEdit.btnLotActionDisqualifyAll@@ element
        ///  with all necessary configurations
        /// </summary>
        /// <returns>The ButtonElement corresponding to ProcedureInboxEdit.btnLotActionDisqualifyAll@@</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeLotActionDisqualifyAllElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
             // Internal members
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnLotActionDisqualifyAll = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnLotActionDisqualifyAll@@")
            {
                Controller = this,
                Id = string.Format("btnLotActionDisqualifyAll_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "ElementRightAlignWithImage FenlalioButton RejectButton",
                ParentElement = parent,
                Action = null,
                HelpText = BaseModelResourceFiles.BLTemplate_Mvc.ProcedureInboxEdit.btnLotActionDisqualifyAll_HelpText,
                Title = BaseModelResourceFiles.BLTemplate_Mvc.ProcedureInboxEdit.btnLotActionDisqualifyAll_Title,
                ToolTip = null,
                ToolTipResourceSet = null,
                ToolTipResourceKey = null,
                ToolTipResourceCulture = null,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.ConditionalValueWrapper<bool>()
                            {
                                Condition = () => item.Value.CanQualifyAllLot == true || item.Value.CanDisQualifyAllLot == true,
                                ConditionValues = new[]
                                            {
                                                new ConditionValue<bool>()
                                                {
                                                    // This uses the same visibility expression as the
                                                    // qualify-all button. The two buttons therefore
                                                    // appear or hide together for a given phase row, and
                                                    // item.Value is read only when the wrapper is
                                                    // evaluated.
                                                    ReturnValue = new DelegateValueWrapper<bool>(() => item.Value.CanQualifyAllLot == true || item.Value.CanDisQualifyAllLot == true)
                                                },
                                            },
                            },
                Image = null,
                ImageResourceSet = null,
                ImageResourceKey = null,
                Text = BaseModelResourceFiles.BLTemplate_Mvc.ProcedureInboxEdit.btnLotActionDisqualifyAll_Text,
                TextCalculationExpression = null,
                Value = null,
                Watermark = null,
            };

            // The sentence-values attribute is written only if the resource text is a
            // StringFormatValueWrapper. For any other text the button keeps no such attribute.
            if(btnLotActionDisqualifyAll.Text is StringFormatValueWrapper)
            {
                 // Holds one label/value pair per format value, in the order the wrapper lists
                 // them.
                 var stringValues = new List<object>();
                 // The preceding "is" check guarantees this cast yields a non-null wrapper.
                 var tmpStringFormatValues = btnLotActionDisqualifyAll.Text as StringFormatValueWrapper;
                 // With no format values, an empty JSON list is still serialized below.
                 foreach(var stringFormatValue in tmpStringFormatValues.Values)
                 {
                     // Entries without a value become empty strings, so their positions are kept.
                     stringValues.Add(new {DictionaryLabel = string.Empty, DictionaryValue = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty});
                 }

                 // The attribute name matches the one on the qualify-all button, so both buttons
                 // expose their sentence values the same way.
                 btnLotActionDisqualifyAll.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
            }
            // Actions
            btnLotActionDisqualifyAll.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureInboxEdit",
                ActionName = "QualifyOrDisqualifyAllLotAssessmentState",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "replyAnalysisIdentifier", Value = envelopesItem.Value.ReplyAnalysisIdentifier,  }, 
                    new MVCViewArgument() { Name = "envelopeIndex", Value = envelopesItem.Value.EnvelopeIndex,  }, 
                    new MVCViewArgument() { Name = "phaseIndex", Value = item.Value.PhaseIndex,  }, 
                    new MVCViewArgument() { Name = "phaseId", Value = item.Value.Id,  }, 
                    new MVCViewArgument() { Name = "type", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DISQUALIFY"),  }, 
                    new MVCViewArgument() { Name = "envelopeId", Value = envelopesItem.Value.Id,  }),
            });
            // This passes the shared action key and the disqualify button to the base-class hook,
            // after the click trigger is in place. The key is the same as for the qualify-all
            // button, because both call one action and are told apart only by the "type" argument.
            GetServiceActionConfiguration(new List<string> 
            {
                "ProcedureInboxEdit.QualifyOrDisqualifyAllLotAssessmentState",
            }, btnLotActionDisqualifyAll);

            // A new button is built and returned on each call. For phase row 1 and envelope row 3
            // its Id is "btnLotActionDisqualifyAll_1_3".
            return btnLotActionDisqualifyAll;
        }


        /// <summary>
        /// Method used to initialize the ProcedureInboxEdit.frmMainForm.hdnShowOpenEnvelopeHiddenField element
        ///  with the necessary view configurations
        /// </summary>
        public virtual void InitializeMainFormShowOpenEnvelopeHiddenFieldElement()
        {
            // The null check makes this initializer run once per controller instance. Later calls
            // leave the existing hidden field, its value and its registration untouched.
            if(_frmMainFormHdnShowOpenEnvelopeHiddenField == null)
            {
                // Nodes
                MVCViewElementNodeIdentifier frmMainForm_hdnShowOpenEnvelopeHiddenField_valueNodeId;

                // Initialize Element
                _frmMainFormHdnShowOpenEnvelopeHiddenField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "frmMainForm_hdnShowOpenEnvelopeHiddenField",
                    Name = "frmMainForm_hdnShowOpenEnvelopeHiddenField",
                    ValueNode =() => Model.ShowOpenEnvelope,
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _frmMainForm,
                };

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden)_frmMainFormHdnShowOpenEnvelopeHiddenField).Value = Model.ShowOpenEnvelope;
				
                // Set Value node names
                if(!object.ReferenceEquals(Model.ShowOpenEnvelope, null) && Model.ShowOpenEnvelope.IsEnabled)
                {
                    // A node identifier is created only when the model node exists and is enabled.
                    // Otherwise the node's NodeId is left as it was, although the hidden field
                    // still holds the node as its Value.
                    frmMainForm_hdnShowOpenEnvelopeHiddenField_valueNodeId = new MVCViewElementNodeIdentifier(Model.ShowOpenEnvelope);
                    // The identifier gets the same name as the hidden field's Id and Name, which
                    // ties the model node to this input.
                    frmMainForm_hdnShowOpenEnvelopeHiddenField_valueNodeId.Name = "frmMainForm_hdnShowOpenEnvelopeHiddenField";
                    // Storing the identifier on the model node lets the node point back to this
                    // hidden field.
                    Model.ShowOpenEnvelope.NodeId = frmMainForm_hdnShowOpenEnvelopeHiddenField_valueNodeId;
                }

                // Registration comes last, after the value and the node identifier are set. The
                // element is stored under this key, and ParentElement has already taken whatever
                // _frmMainForm held at creation.
                AddViewElementInstance("MainFormShowOpenEnvelopeHiddenField", this._frmMainFormHdnShowOpenEnvelopeHiddenField);
            }
        }


        /// <summary>
        /// Method used to initialize the ProcedureInboxEdit.frmMainForm.hdnShowEnvelopeCountdownHiddenField element
        ///  with the necessary view configurations
        /// </summary>
        public virtual void InitializeMainFormShowEnvelopeCountdownHiddenFieldElement()
        {
            // The null check means only the first call builds and registers this hidden field.
            // Repeated calls leave it unchanged.
            if(_frmMainFormHdnShowEnvelopeCountdownHiddenField == null)
            {
                // Nodes
                MVCViewElementNodeIdentifier frmMainForm_hdnShowEnvelopeCountdownHiddenField_valueNodeId;

                // Initialize Element
                _frmMainFormHdnShowEnvelopeCountdownHiddenField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "frmMainForm_hdnShowEnvelopeCountdownHiddenField",
                    Name = "frmMainForm_hdnShowEnvelopeCountdownHiddenField",
                    ValueNode =() => Model.ShowEnvelopeCountdown,
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _frmMainForm,
                };

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden)_frmMainFormHdnShowEnvelopeCountdownHiddenField).Value = Model.ShowEnvelopeCountdown;
				
                // Set Value node names
                if(!object.ReferenceEquals(Model.ShowEnvelopeCountdown, null) && Model.ShowEnvelopeCountdown.IsEnabled)
                {
                    // The identifier is attached only when ShowEnvelopeCountdown is present and
                    // enabled. A disabled or missing node keeps its current NodeId.
                    frmMainForm_hdnShowEnvelopeCountdownHiddenField_valueNodeId = new MVCViewElementNodeIdentifier(Model.ShowEnvelopeCountdown);
                    // The name matches the field's Id and Name.
                    frmMainForm_hdnShowEnvelopeCountdownHiddenField_valueNodeId.Name = "frmMainForm_hdnShowEnvelopeCountdownHiddenField";
                    // This links the model node to the hidden field element.
                    Model.ShowEnvelopeCountdown.NodeId = frmMainForm_hdnShowEnvelopeCountdownHiddenField_valueNodeId;
                }

                // The field is registered only after its value and node identifier are set.
                AddViewElementInstance("MainFormShowEnvelopeCountdownHiddenField", this._frmMainFormHdnShowEnvelopeCountdownHiddenField);
            }
        }


        /// <summary>
        /// Method used to initialize the ProcedureInboxEdit.divProcedureInboxSummary element
        ///  with the necessary view configurations
        /// </summary>
        public virtual void InitializeProcedureInboxSummaryElement()
        {
            // This initializer is idempotent. It builds the summary div and its table once, and
            // later calls return without changes.
            if(_divProcedureInboxSummary == null)
            {
                // Initialize Element
                _divProcedureInboxSummary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divProcedureInboxSummary",
                    CssClass = "SummaryDiv",
                };

				// A fresh child collection is set before any child is added. The div is also
				// assigned to its field above before this point, which the table initializer
				// relies on for its ParentElement.
				_divProcedureInboxSummary.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This must run before the Add below, since the table field is null until its
				// initializer has run. If the table already exists, the call does nothing and the
				// existing instance is reused.
				InitializeProcedureInboxSummaryTableElement();
                // The table is the div's only child.
                _divProcedureInboxSummary.ChildElements.Add(_tblProcedureInboxSummaryTable);
                // The div is exposed to the view through ViewData under its own Id, in addition to
                // being registered below.
                ViewData["divProcedureInboxSummary"] = _divProcedureInboxSummary;

                // The div is registered after its child table has been built and attached.
                AddViewElementInstance("ProcedureInboxSummary", this._divProcedureInboxSummary);
            }
        }


        /// <summary>
        /// Method used to initialize the ProcedureInboxEdit.tblProcedureInboxSummaryTable element
        ///  with the necessary view configurations
        /// </summary>
        public virtual void InitializeProcedureInboxSummaryTableElement()
        {
            // The guard means the table and its rows are built only once. Its ParentElement reads
            // _divProcedureInboxSummary at creation, so it is set only if the div initializer has
            // already assigned that field.
            if(_tblProcedureInboxSummaryTable == null)
            {
                // Initialize Element
                _tblProcedureInboxSummaryTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblProcedureInboxSummaryTable",
                    CssClass = "SummaryBox",
                    ParentElement = _divProcedureInboxSummary,
                };

				// The collection is created before the rows are added. The rows are added in the
				// order of the calls below, and that order decides their order in the table.
				_tblProcedureInboxSummaryTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each row initializer runs before its field is added, so the field holds the row
				// instance rather than null.
				InitializeProcedureInboxSummaryTableRow1Element();
                // The first row is added first.
                _tblProcedureInboxSummaryTable.ChildElements.Add(_tblProcedureInboxSummaryTableTrRow1);
				// The second row follows.
				InitializeProcedureInboxSummaryTableRow2Element();
                // The row 2 instance is appended after row 1.
                _tblProcedureInboxSummaryTable.ChildElements.Add(_tblProcedureInboxSummaryTableTrRow2);
				// The next row added is the one whose field is named Row4.
				InitializeProcedureInboxSummaryTableRow4Element();
                // The Row4 element becomes the third child of the table.
                _tblProcedureInboxSummaryTable.ChildElements.Add(_tblProcedureInboxSummaryTableTrRow4);
				// The last row added is Row5.
				InitializeProcedureInboxSummaryTableRow5Element();
                // After this the table holds four children, in the order Row1, Row2, Row4, Row5.
                _tblProcedureInboxSummaryTable.ChildElements.Add(_tblProcedureInboxSummaryTableTrRow5);

                // The table is registered under its key only after all of its rows are attached.
                AddViewElementInstance("ProcedureInboxSummaryTable", this._tblProcedureInboxSummaryTable);
            }
        }
    }
}
