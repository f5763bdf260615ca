/*
 * Builds part of the view element tree for the reply assessment edit screen. The parts are a
 * non-compliances label, a text area in its own table row and cell, and a button strip inside the
 * reply information table that holds Cancel and then Confirm. Each Initialize method creates its
 * element only when the backing field is still null, wires the element to its parent field, builds
 * its children, and registers it by key with AddViewElementInstance. Parents assign their own
 * field before they call the child initializers, so each child's ParentElement points at a built
 * parent. Calling a child initializer on its own first leaves that child with whatever the parent
 * field holds at the time, which may be null. The label and the text area share one visibility
 * rule: the current reply analysis state must equal "Disqualified".
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using System.Web;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Input;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Client;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData;
using Fenlalio.CommonLibrary.BI.MvcLib;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Archive.Client.Models;
using AlneDex.Community.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAssessmentEditModel>
    {
        #region Methods

        #region Render view elements

        /// <summary>
        /// This method declares the element '_spnNonCompliancesLabel'.
        /// </summary>
        public virtual void InitializeNonCompliancesLabelElement()
        {
            // The null check makes the method idempotent. A second call neither rebuilds the span
            // nor registers it again.
            if (this._spnNonCompliancesLabel == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // label string.
                StringValueWrapper
                helpTextWrapper0 = new StringValueWrapper("Non compliances of this bid:");

                // IsVisible is a delegate that reads the model each time it is evaluated, so a
                // later state change is picked up without rebuilding. object.Equals returns false
                // rather than throwing when the state value is null.
                this._spnNonCompliancesLabel = new MVCViewSpan("BusinessLine.Tendering.ReplyAssessmentEdit.spnNonCompliancesLabel")
                {
                    Controller = this,
                    Id = "spnNonCompliancesLabel",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentReplyAnalysis.Value.State.Value, @"Disqualified")),
                    ParentElement = this._trNonCompliancesLabelRowTdCell1,
                    HelpText = helpTextWrapper0,
                    Title = helpTextWrapper0,
                    Text = helpTextWrapper0};

                // This branch runs only when the text is a format wrapper. Each format argument is
                // then exposed to the client through a data attribute.
                if (this._spnNonCompliancesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (StringFormatValueWrapper)this._spnNonCompliancesLabel.Text;

                    foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
                    {
                        // Each argument becomes an entry with an empty Key and its text. An
                        // argument with no value contributes empty text, so the list keeps one
                        // entry per argument in order. For example, arguments "A" and a missing
                        // value give two entries with Text "A" and "".
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Text = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The entries are serialized with the HTML-attribute helper because the JSON
                    // is stored directly in an element attribute value.
                    this._spnNonCompliancesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The registration key "NonCompliancesLabel" differs from the element Id
                // "spnNonCompliancesLabel". Lookups must use the key.
                this.AddViewElementInstance("NonCompliancesLabel", this._spnNonCompliancesLabel);
            }
        }
        
        /// <summary>
        /// This method declares the element '_trNonCompliancesAreaRow'.
        /// </summary>
        public virtual void InitializeNonCompliancesAreaRowElement()
        {
            if (this._trNonCompliancesAreaRow == null)
            {
                // Layout rows and cells are built with a null key, unlike the span, text area and
                // button, which receive a "BusinessLine.Tendering.ReplyAssessmentEdit..." string.
                this._trNonCompliancesAreaRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trNonCompliancesAreaRow",
                    ParentElement = this._tblNonCompliancesTable
                };
                
                // The cell collection must exist before the Add below, because the constructor
                // does not set it here.
                this._trNonCompliancesAreaRow.Cells = new MVCViewTableCellCollection();
                
                // The row field is already assigned at this point, so the new cell's ParentElement
                // refers to this row.
                this.InitializeNonCompliancesAreaRowCell1Element();
                this._trNonCompliancesAreaRow.Cells.Add(this._trNonCompliancesAreaRowTdCell1);

                this.AddViewElementInstance("NonCompliancesAreaRow", this._trNonCompliancesAreaRow);
            }
        }

        /// <summary>
        /// This method declares the element '_trNonCompliancesAreaRowTdCell1'.
        /// </summary>
        public virtual void InitializeNonCompliancesAreaRowCell1Element()
        {
            if (this._trNonCompliancesAreaRowTdCell1 == null)
            {
                this._trNonCompliancesAreaRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trNonCompliancesAreaRow_tdCell1",
                    ParentElement = this._trNonCompliancesAreaRow
                };
                
                // The child collection is created first so the text area can be added right after
                // its initializer runs.
                this._trNonCompliancesAreaRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell field is assigned before this call, which lets the text area take this
                // cell as its ParentElement.
                this.InitializeNonCompliancesElement();
                this._trNonCompliancesAreaRowTdCell1.ChildElements.Add(this._txaNonCompliances);

                this.AddViewElementInstance("NonCompliancesAreaRowCell1", this._trNonCompliancesAreaRowTdCell1);
            }
        }

        /// <summary>
        /// This method declares the element '_txaNonCompliances'.
        /// </summary>
        public virtual void InitializeNonCompliancesElement()
        {
            if (this._txaNonCompliances == null)
            {
                // The help text and title are both bound to one empty-string wrapper, and no Text
                // is set on the text area.
                StringValueWrapper
                helpTextWrapper0 = new StringValueWrapper("");

                // ValueNode is a lambda that rereads the assessment's NonCompliances node on
                // demand. Value captures the node instance present at construction. MaxLength
                // limits input to 2000 characters, and Cols is set to 4.
                this._txaNonCompliances = new MVCViewTextArea("BusinessLine.Tendering.ReplyAssessmentEdit.txaNonCompliances")
                {
                    Controller = this,
                    Id = "txaNonCompliances",
                    Name = "txaNonCompliances",
                    ValueNode = () => this.Model.CurrentReplyAssessment.Value.NonCompliances,
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentReplyAnalysis.Value.State.Value, @"Disqualified")),
                    ParentElement = this._trNonCompliancesAreaRowTdCell1,
                    HelpText = helpTextWrapper0,
                    Title = helpTextWrapper0,
                    Value = this.Model.CurrentReplyAssessment.Value.NonCompliances,
                    MaxLength = 2000,
                    Cols = new ShortValueWrapper((short)4)};

                // The checks short-circuit in order: assessment present, node not null, node
                // enabled. The later dereferences therefore never see a missing assessment or a
                // null node. A disabled node gets no NodeId.
                if ((this.Model.CurrentReplyAssessment.HasValue && (this.Model.CurrentReplyAssessment.Value.NonCompliances != null)) && this.Model.CurrentReplyAssessment.Value.NonCompliances.IsEnabled)
                {
                     MVCViewElementNodeIdentifier 
                        idWrapper0 = new MVCViewElementNodeIdentifier(this.Model.CurrentReplyAssessment.Value.NonCompliances);

                    // The identifier name matches the element's Id and Name "txaNonCompliances".
                    // This ties the model node to the posted field.
                    idWrapper0.Name = "txaNonCompliances";
                    // The identifier is stored on the model node itself, so the link persists with
                    // the model rather than with the view element.
                    this.Model.CurrentReplyAssessment.Value.NonCompliances.NodeId = idWrapper0;
                }

                this.AddViewElementInstance("NonCompliances", this._txaNonCompliances);
            }
        }
        
        /// <summary>
        /// This method declares the element '_tblReplyInformationTableTrRow2'.
        /// </summary>
        public virtual void InitializeReplyInformationTableRow2Element()
        {
            if (this._tblReplyInformationTableTrRow2 == null)
            {
                // The row is parented to the reply information table field. It holds only the
                // second cell, which contains the buttons.
                this._tblReplyInformationTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblReplyInformationTable_trRow2",
                    ParentElement = this._tblReplyInformationTable
                };
                
                this._tblReplyInformationTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                this.InitializeReplyInformationTableRow2Cell2Element();
                this._tblReplyInformationTableTrRow2.Cells.Add(this._tblReplyInformationTableTrRow2TdCell2);

                this.AddViewElementInstance("ReplyInformationTableRow2", this._tblReplyInformationTableTrRow2);
            }
        }

        /// <summary>
        /// This method declares the element '_tblReplyInformationTableTrRow2TdCell2'.
        /// </summary>
        public virtual void InitializeReplyInformationTableRow2Cell2Element()
        {
            if (this._tblReplyInformationTableTrRow2TdCell2 == null)
            {
                // Only a cell named tdCell2 is built for this row, and it becomes the row's sole
                // cell.
                this._tblReplyInformationTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblReplyInformationTable_trRow2_tdCell2",
                    ParentElement = this._tblReplyInformationTableTrRow2
                };
                
                this._tblReplyInformationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeReplyInformationTableRow2Cell2ButtonsElement();
                this._tblReplyInformationTableTrRow2TdCell2.ChildElements.Add(this._tblReplyInformationTableTrRow2TdCell2DivButtons);

                this.AddViewElementInstance("ReplyInformationTableRow2Cell2", this._tblReplyInformationTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// This method declares the element '_tblReplyInformationTableTrRow2TdCell2DivButtons'.
        /// </summary>
        public virtual void InitializeReplyInformationTableRow2Cell2ButtonsElement()
        {
            if (this._tblReplyInformationTableTrRow2TdCell2DivButtons == null)
            {
                // The FenlalioButtonLine CSS class is applied to the div that groups the action
                // buttons.
                this._tblReplyInformationTableTrRow2TdCell2DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblReplyInformationTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._tblReplyInformationTableTrRow2TdCell2
                };
                
                this._tblReplyInformationTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The order of these Add calls sets the order of the buttons: Cancel is the first
                // child and ConfirmReply the second.
                this.InitializeCancelElement();
                this._tblReplyInformationTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnCancel);
                
                // The div field is set before this call, just as it is before the Cancel
                // initializer, so ConfirmReply can take the div as its parent.
                this.InitializeConfirmReplyElement();
                this._tblReplyInformationTableTrRow2TdCell2DivButtons.ChildElements.Add(this._btnConfirmReply);

                this.AddViewElementInstance("ReplyInformationTableRow2Cell2Buttons", this._tblReplyInformationTableTrRow2TdCell2DivButtons);
            }
        }

        /// <summary>
        /// This method declares the element '_btnCancel'.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (this._btnCancel == null)
            {
                StringValueWrapper
                helpTextWrapper0 = new StringValueWrapper("Cancel");

                // The button is parented to the button div. If this method runs before the div
                // exists, the ParentElement is null.
                this._btnCancel = new MVCViewButton("BusinessLine.Tendering.ReplyAssessmentEdit.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    ParentElement = this._tblReplyInformationTableTrRow2TdCell2DivButtons,
                    HelpText = helpTextWrapper0,
                    Title = helpTextWrapper0,
                    Text = helpTextWrapper0};

                // The same sentence-value serialization as the label applies if the button text is
                // a format wrapper.
                if (this._btnCancel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (StringFormatValueWrapper)this._btnCancel.Text;

                    foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Text = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    this._btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking issues an AJAX GET to the Cancel action of the ReplyAssessmentEdit
                // controller in AREA_NAME, with BlockForm enabled while the call runs.
                this._btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReplyAssessmentEdit",
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                
                // The button is handed to GetServiceActionConfiguration under the action key
                // "ReplyAssessmentEdit.Cancel" after its click trigger is attached and before it
                // is registered.
                this.GetServiceActionConfiguration(new string[] { @"ReplyAssessmentEdit.Cancel"}, _btnCancel);
                // Registering last means the button is added to the instance list only once it is
                // fully configured.
                this.AddViewElementInstance("Cancel", this._btnCancel);
            }
        }
        #endregion
        #endregion 
    }
}
