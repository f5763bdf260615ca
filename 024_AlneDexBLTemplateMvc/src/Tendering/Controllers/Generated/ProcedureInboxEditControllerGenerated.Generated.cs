namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Partial;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Base controller class for procedures contained in the development
    /// </summary>
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel> {
        
        /// <summary>
        /// Initializes and returns the view element of type MVCViewTableCell (id tdCell1 with name InitializeRow4Cell1Element).
        /// </summary>
        /// <param name="parent">Parent element of the current node to be initialized.</param>
        /// <param name="envelopesItem">Value node of type InboxEnvelopeModelValueNode.</param>
        /// <param name="rowIdxEnvelopes">Row index of the envelope.</param>
        /// <param name="item">Value node of type OpeningPhaseModelValueNode.</param>
        /// <param name="rowIdxOpeningPhases">Row index of the opening phase.</param>
        /// <returns>Initialized element of type MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeRow4Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            return new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = String.Format("trRow4_{0}_{1}_tdCell1", rowIdxOpeningPhases, rowIdxEnvelopes), 
                    ParentElement = parent};
        }
        
        /// <summary>
        /// Initializes and returns the view element of type MVCViewTableCell (id tdCellEnvelopeValue with name InitializeCellEnvelopeValueElement).
        /// </summary>
        /// <param name="parent">Parent element of the current node to be initialized.</param>
        /// <param name="envelopesItem">Value node of type InboxEnvelopeModelValueNode.</param>
        /// <param name="rowIdxEnvelopes">Row index of the envelope.</param>
        /// <param name="item">Value node of type OpeningPhaseModelValueNode.</param>
        /// <param name="rowIdxOpeningPhases">Row index of the opening phase.</param>
        /// <returns>Initialized element of type MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeCellEnvelopeValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = String.Format("tdCellEnvelopeValue_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                    CssClass = "MiddleCell", 
                    ParentElement = parent};
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            MVCViewSpan spnEnvelopeValueLabel = InitializeEnvelopeValueLabelElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.ChildElements.Add(spnEnvelopeValueLabel);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxEnvelopeValueValue = InitializeEnvelopeValueValueElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.ChildElements.Add(cbxEnvelopeValueValue);
            return result;
        }
        
        /// <summary>
        /// Initializes and returns the view element of type MVCViewSpan (id spnEnvelopeValueLabel with name InitializeEnvelopeValueLabelElement).
        /// </summary>
        /// <param name="parent">Parent element of the current node to be initialized.</param>
        /// <param name="envelopesItem">Value node of type InboxEnvelopeModelValueNode.</param>
        /// <param name="rowIdxEnvelopes">Row index of the envelope.</param>
        /// <param name="item">Value node of type OpeningPhaseModelValueNode.</param>
        /// <param name="rowIdxOpeningPhases">Row index of the opening phase.</param>
        /// <returns>Initialized element of type MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeEnvelopeValueLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            StringValueWrapper defaultLabelSentenceValueWrapper = new StringValueWrapper("Value: ");
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnEnvelopeValueLabel@@") {
                    Controller = this, 
                    Id = String.Format("spnEnvelopeValueLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                    CssClass = "GrayFont Bold", 
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate () {
                            return envelopesItem.Value.ReplyAnalysisTotalValue.HasValue;
                        }), 
                    ParentElement = parent, 
                    HelpText = defaultLabelSentenceValueWrapper, 
                    Title = defaultLabelSentenceValueWrapper, 
                    Text = defaultLabelSentenceValueWrapper};
            if ((result.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValuesList = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper stringFormatWrapper = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValueItem in stringFormatWrapper.Values) {
                    sentenceValuesList.Add(new {
                                Pattern = String.Empty, 
                                Value = (sentenceValueItem.HasValue ? sentenceValueItem.Value : String.Empty)});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            return result;
        }
        
        /// <summary>
        /// Initializes and returns the view element of type MvcViewCurrencyBox (id cbxEnvelopeValueValue with name InitializeEnvelopeValueValueElement).
        /// </summary>
        /// <param name="parent">Parent element of the current node to be initialized.</param>
        /// <param name="envelopesItem">Value node of type InboxEnvelopeModelValueNode.</param>
        /// <param name="rowIdxEnvelopes">Row index of the envelope.</param>
        /// <param name="item">Value node of type OpeningPhaseModelValueNode.</param>
        /// <param name="rowIdxOpeningPhases">Row index of the opening phase.</param>
        /// <returns>Initialized element of type MvcViewCurrencyBox</returns>
        public virtual MvcViewCurrencyBox InitializeEnvelopeValueValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            StringValueWrapper defaultLabelSentenceValueWrapper = new StringValueWrapper("");
            MvcViewCurrencyBox result = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureInboxEdit.cbxEnvelopeValueValue@@") {
                    Controller = this, 
                    Id = String.Format("cbxEnvelopeValueValue_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                    Name = String.Format("cbxEnvelopeValueValue_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                    ValueNode = new Func<INode>(() => envelopesItem.Value.ReplyAnalysisTotalValue), 
                    CssClass = "GrayFont Bold", 
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate () {
                            return envelopesItem.Value.ReplyAnalysisTotalValue.HasValue;
                        }), 
                    IsEnabled = false, 
                    ParentElement = parent, 
                    HelpText = defaultLabelSentenceValueWrapper, 
                    Title = defaultLabelSentenceValueWrapper};
            result.Value = envelopesItem.Value.ReplyAnalysisTotalValue;
            if (((envelopesItem.Value.ReplyAnalysisTotalValue != null) 
                        && (envelopesItem.Value.ReplyAnalysisTotalValue.MinValue != null) 
                        && envelopesItem.Value.ReplyAnalysisTotalValue.MinValue.HasValue)) {
                result.MinValue = envelopesItem.Value.ReplyAnalysisTotalValue.MinValue;
            }
            if (((envelopesItem.Value.ReplyAnalysisTotalValue != null) 
                        && (envelopesItem.Value.ReplyAnalysisTotalValue.MaxValue != null) 
                        && envelopesItem.Value.ReplyAnalysisTotalValue.MaxValue.HasValue)) {
                result.MaxValue = envelopesItem.Value.ReplyAnalysisTotalValue.MaxValue;
            }
            result.DecimalDigits = Model.TotalDecimalDigits;
            result.CurrencyCode = Model.CurrencyCode;
            if ((envelopesItem.HasValue 
                        && (envelopesItem.Value.ReplyAnalysisTotalValue != null) 
                        && envelopesItem.Value.ReplyAnalysisTotalValue.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier node = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(envelopesItem.Value.ReplyAnalysisTotalValue);
                node.Name = String.Format("cbxEnvelopeValueValue_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
                envelopesItem.Value.ReplyAnalysisTotalValue.NodeId = node;
            }
            return result;
        }
        
        /// <summary>
        /// Initializes and returns the view element of type MVCViewTableCell (id tdCellButtonsAcceptRefuse with name InitializeCellButtonsAcceptRefuseElement).
        /// </summary>
        /// <param name="parent">Parent element of the current node to be initialized.</param>
        /// <param name="envelopesItem">Value node of type InboxEnvelopeModelValueNode.</param>
        /// <param name="rowIdxEnvelopes">Row index of the envelope.</param>
        /// <param name="item">Value node of type OpeningPhaseModelValueNode.</param>
        /// <param name="rowIdxOpeningPhases">Row index of the opening phase.</param>
        /// <returns>Initialized element of type MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeCellButtonsAcceptRefuseElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases) {
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = String.Format("tdCellButtonsAcceptRefuse_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                    CssClass = "LastCell", 
                    ParentElement = parent, 
                    ColumnSpan = new IntValueWrapper(2)};
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            MVCViewDiv divAcceptRefuse = InitializeDivAcceptRefuseElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.ChildElements.Add(divAcceptRefuse);
            MVCViewDiv divQualifyDisqualify = InitializeDivQualifyDisqualifyElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.ChildElements.Add(divQualifyDisqualify);
            MVCViewDiv divAcceptAfterOpening = InitializeDivAcceptAfterOpeningElement(result, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            result.ChildElements.Add(divAcceptAfterOpening);
            result.ColumnSpan = new IntValueWrapper(2);
            return result;
        }
    }
}
