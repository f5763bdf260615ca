/*
 * Builds, on first request, part of the contract notice view's element tree: the label, value and
 * validation cells of the procedural instrument type row, and the framework agreement national
 * announcement row, which wraps a fieldset and an inner form table. Each Initialize method creates
 * its element only while its backing field is null. It sets the controller, id, CSS class and
 * parent, stores the element in the field, then calls the initializers of its children and adds
 * them, so calling a parent initializer builds the whole subtree beneath it. The value span and
 * the row visibility read the model's current notice.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides operations for validation, processing and input events for controller "ContractNoticeViewController". View "ContractNoticeView".
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Row of procedural instrument type value. View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableRow _trProceduralInstrumentTypeRow = null;

        /// <summary>
        /// Holds value of the element id="tdProceduralInstrumentTypeLabelCell" under id="trProceduralInstrumentTypeRow" of type "MVCViewTableCell". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableCell _tdProceduralInstrumentTypeLabelCell = null;

        /// <summary>
        /// Holds value of the element id="lblProceduralInstrumentOfType" under id="tdProceduralInstrumentTypeLabelCell" under id="trProceduralInstrumentTypeRow" of type "MVCViewLabel". View "ContractNoticeView".
        /// </summary>
        protected MVCViewLabel _lblProceduralInstrumentOfType = null;
        /// <summary>
        /// Holds value of the element id="tdProceduralInstrumentTypeLabelCellElem" under id="trProceduralInstrumentTypeRow" of type "MVCViewTableCell". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableCell _tdProceduralInstrumentTypeLabelCellElem = null;

        /// <summary>
        /// Holds value of the element id="tdProceduralInstrumentTypeLabelCellElem_spnSpecialProceduralInstrumentTypeValue" under id="tdProceduralInstrumentTypeLabelCellElem" under id="trProceduralInstrumentTypeRow" of type "MVCViewSpan". View "ContractNoticeView".
        /// </summary>
        protected MVCViewSpan _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue = null;

        /// <summary>
        /// Holds value of the element id="trProceduralInstrumentTypeRow_tdCell3" under id="trProceduralInstrumentTypeRow" of type "MVCViewTableCell". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableCell _trProceduralInstrumentTypeRowTdCell3 = null;

        /// <summary>
        /// Holds value of the element id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm" of type "MVCViewTableRow". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo = null;

        /// <summary>
        /// Holds value of the element id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo_tdCell1" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm" under id="tblContainer_trRow2_tdCell1" under id="tblContainer_trRow2" of type "MVCViewTableCell". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1 = null;

        /// <summary>
        /// Holds value of the element id="fdsFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo_tdCell1" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm" under id="tblContainer_trRow2_tdCell1" under id="tblContainer_trRow2" of type "MVCViewFieldSet". View "ContractNoticeView".
        /// </summary>
        protected MVCViewFieldSet _fdsFrameworkAgreementNationalAnnouncementInfo = null;

        /// <summary>
        /// Holds value of the element id="fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable" under id="fdsFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo_tdCell1" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm" under id="tblContainer_trRow2_tdCell1" under id="tblContainer_trRow2" of type "MVCViewTable". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTable _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable = null;

        /// <summary>
        /// Holds value of the element id="fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable_trNationalOfficialinfoPublishingDateRow" under id="fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable" under id="fdsFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo_tdCell1" under id="tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo" under id="tblContainer_trRow2_tdCell1_tblForm" under id="tblContainer_trRow2_tdCell1" under id="tblContainer_trRow2" of type "MVCViewTableRow". View "ContractNoticeView".
        /// </summary>
        protected MVCViewTableRow _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow = null;

        /// <summary>
        /// Builds the label cell of the procedural instrument type row, with CSS class "Label" and
        /// the label as its one child. Once the field is set, later calls do nothing, so this
        /// method adds the label to the cell at most once.
        /// </summary>
        public virtual void InitializeProceduralInstrumentTypeLabelCellElement()
        {
            // The null check on the field makes the method idempotent: a second call leaves the
            // existing cell and its child collection untouched.
            if (_tdProceduralInstrumentTypeLabelCell == null)
            {
                // The local declared next has the same name as the field and hides it for the rest
                // of the block, so `co` is the only way to reach the field here.
                ContractNoticeViewControllerGenerated co = this;

                MVCViewTableCell _tdProceduralInstrumentTypeLabelCell = new MVCViewTableCell((string) null);
                _tdProceduralInstrumentTypeLabelCell.Controller = this;
                // The parent link set next copies whatever the row field holds at this moment, so
                // the row should be assigned before this runs; assigning the row field later does
                // not change this link.
                _tdProceduralInstrumentTypeLabelCell.Id = "tdProceduralInstrumentTypeLabelCell";
                ((MVCViewElement) _tdProceduralInstrumentTypeLabelCell).CssClass = "Label";
                ((MVCViewElement) _tdProceduralInstrumentTypeLabelCell).ParentElement = _trProceduralInstrumentTypeRow;

                // This must happen before the call below, because the label initializer reads its
                // parent from this field. Done afterwards, the label would point at the field's
                // previous value, which is null on a first build.
                co._tdProceduralInstrumentTypeLabelCell = _tdProceduralInstrumentTypeLabelCell;

                // The collection is created before the child is built, so the Add below always has
                // a target.
                _tdProceduralInstrumentTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the label was already built by an earlier direct call, its guard skips
                // creation and the existing label, with its earlier parent link, is the one added.
                InitializeProceduralInstrumentOfTypeElement();
                _tdProceduralInstrumentTypeLabelCell.ChildElements.Add((MVCViewElement) _lblProceduralInstrumentOfType);

            }
        }

        /// <summary>
        /// Builds the label under the label cell, keyed by its sentence code and given an English
        /// default caption.
        /// </summary>
        public virtual void InitializeProceduralInstrumentOfTypeElement()
        {
            if (_lblProceduralInstrumentOfType == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var helpTextValue = new StringValueWrapper("Is a Procedural Instrument of type?");
                ContractNoticeViewControllerGenerated co = this;
                // The constructor argument is the label's sentence code; the Id set below is the
                // short element id used in the view.
                MVCViewLabel _lblProceduralInstrumentOfType =
                    new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProceduralInstrumentOfType");
                _lblProceduralInstrumentOfType.Controller = this;
                _lblProceduralInstrumentOfType.Id = "lblProceduralInstrumentOfType";
                ((MVCViewElement) _lblProceduralInstrumentOfType).ParentElement = _tdProceduralInstrumentTypeLabelCell;
                ((MVCViewElement) _lblProceduralInstrumentOfType).HelpText = helpTextValue;
                ((MVCViewElement) _lblProceduralInstrumentOfType).Title = helpTextValue;
                _lblProceduralInstrumentOfType.Text = helpTextValue;

                // The parent link set above comes from the label cell field, which the label cell
                // initializer stores before calling this method.
                co._lblProceduralInstrumentOfType = _lblProceduralInstrumentOfType;

                // Only a format wrapper carries argument values; for any other Text type no
                // data-sentencevalues attribute is written.
                if (_lblProceduralInstrumentOfType.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper swrapper = (_lblProceduralInstrumentOfType.Text as StringFormatValueWrapper);

                    // Each argument becomes an object with an empty key and its value, or an empty
                    // string when it has none. For example, arguments "A" and one without a value
                    // give [{key "", value "A"}, {key "", value ""}], which is serialized into the
                    // attribute.
                    foreach (IValueWrapper<string> argumentValue in swrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = argumentValue.HasValue ? argumentValue.Value : string.Empty });
                    }
                    ((MVCViewElement) _lblProceduralInstrumentOfType).Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the value cell of the row, with CSS class "Field", holding the span that shows
        /// the special procedural instrument type. It uses the same guard and the same
        /// store-then-build order as the label cell.
        /// </summary>
        public virtual void InitializeProceduralInstrumentTypeLabelCellElemElement()
        {
            if (_tdProceduralInstrumentTypeLabelCellElem == null)
            {
                ContractNoticeViewControllerGenerated co = this;

                MVCViewTableCell _tdProceduralInstrumentTypeLabelCellElem = new MVCViewTableCell((string) null);
                _tdProceduralInstrumentTypeLabelCellElem.Controller = this;
                _tdProceduralInstrumentTypeLabelCellElem.Id = "tdProceduralInstrumentTypeLabelCellElem";
                ((MVCViewElement) _tdProceduralInstrumentTypeLabelCellElem).CssClass = "Field";
                ((MVCViewElement) _tdProceduralInstrumentTypeLabelCellElem).ParentElement = _trProceduralInstrumentTypeRow;

                // The field is stored before the span is built because the span takes its parent
                // from this field.
                co._tdProceduralInstrumentTypeLabelCellElem = _tdProceduralInstrumentTypeLabelCellElem;

                _tdProceduralInstrumentTypeLabelCellElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span field is added rather than a local, so a span built earlier by a direct
                // call is reused and keeps the parent link it got then.
                InitializeProceduralInstrumentTypeLabelCellElemSpecialProceduralInstrumentTypeValueElement();
                _tdProceduralInstrumentTypeLabelCellElem.ChildElements.Add((MVCViewElement)
                        _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue);

            }
        }

        /// <summary>
        /// Builds the span that shows the current notice's special procedural instrument type and
        /// links that model value to the span through a node id.
        /// </summary>
        public virtual void InitializeProceduralInstrumentTypeLabelCellElemSpecialProceduralInstrumentTypeValueElement()
        {
            if (_tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue == null)
            {
                // Adds the screen code that prefixes the span's code string to IncludedScreenCodes
                // before the span is created.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.SpecialProceduralInstrumentType");

                ContractNoticeViewControllerGenerated co = this;

                // The span's code is the prefix plus the type value's string form. With no current
                // notice the argument is null, which string.Format renders as empty, giving
                // "Community.Tendering.SpecialProceduralInstrumentType." with a trailing dot.
                MVCViewSpan _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue = 
                    new MVCViewSpan(string.Format("Community.Tendering.SpecialProceduralInstrumentType.{0}", this.Model.CurrentNotice.HasValue ? (object) this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType : null));
                _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue.Controller = this;
                // The ValueNode delegate set next reads CurrentNotice.Value each time it is
                // invoked, with no HasValue check, so it expects a current notice whenever it is
                // evaluated.
                _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue.Id = "tdProceduralInstrumentTypeLabelCellElem_spnSpecialProceduralInstrumentTypeValue";
                ((MVCViewElement) _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue).ValueNode = () => { return this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType; };
                ((MVCViewElement) _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue).ParentElement = _tdProceduralInstrumentTypeLabelCellElem;

                // The field is stored before the node id step below, though that step does not
                // read it.
                co._tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue = _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue;
                // Text is the type wrapper itself, cast to IValueWrapper<string>, only when a
                // notice exists and the wrapper has a value; otherwise it is null, which also
                // skips the sentence values block below.
                _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue.Text = (IValueWrapper<string>)(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType.HasValue ? this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType : null);

                // Same sentence values handling as the label: argument values are written to
                // data-sentencevalues only for a format wrapper.
                if (_tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper swrapper = (_tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue.Text as StringFormatValueWrapper);
                    
                    // Arguments without a value are serialized as an empty string, keeping one
                    // entry per argument in the original order.
                    foreach (IValueWrapper<string> argumentValue in swrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = argumentValue.HasValue ? argumentValue.Value : string.Empty });
                    }
                    ((MVCViewElement) _tdProceduralInstrumentTypeLabelCellElemSpnSpecialProceduralInstrumentTypeValue).Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The conditions are ordered so that IsEnabled is read only after the notice is
                // known to exist and the wrapper reference is known to be non-null. If any
                // condition fails, no node id is assigned.
                if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType, null) && this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType.IsEnabled)
                {
                    // The node id wraps the model's type wrapper and is named after the span id,
                    // so the model value and the span element share the identifier
                    // "tdProceduralInstrumentTypeLabelCellElem_spnSpecialProceduralInstrumentTypeValue".
                    MVCViewElementNodeIdentifier nodeId = 
                        new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType);
                    nodeId.Name = "tdProceduralInstrumentTypeLabelCellElem_spnSpecialProceduralInstrumentTypeValue";
                    // Assigning the id to the model wrapper replaces any node id it already had,
                    // and each new build of the span assigns it again.
                    this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the third cell of the row, with CSS class "Validation"; it gets no child
        /// collection in this method.
        /// </summary>
        public virtual void InitializeProceduralInstrumentTypeRowCell3Element()
        {
            if (_trProceduralInstrumentTypeRowTdCell3 == null)
            {
                ContractNoticeViewControllerGenerated co = this;

                MVCViewTableCell _trProceduralInstrumentTypeRowTdCell3 = new MVCViewTableCell((string) null);
                _trProceduralInstrumentTypeRowTdCell3.Controller = this;
                // The id joins the row id and "tdCell3"; the parent link set below copies the row
                // field at call time, as in the other two cells.
                _trProceduralInstrumentTypeRowTdCell3.Id = "trProceduralInstrumentTypeRow_tdCell3";
                ((MVCViewElement) _trProceduralInstrumentTypeRowTdCell3).CssClass = "Validation";
                ((MVCViewElement) _trProceduralInstrumentTypeRowTdCell3).ParentElement = _trProceduralInstrumentTypeRow;

                co._trProceduralInstrumentTypeRowTdCell3 = _trProceduralInstrumentTypeRowTdCell3;

            }
        }

        /// <summary>
        /// Builds the framework agreement national announcement row under the form table, with one
        /// cell that holds the fieldset.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowFrameworkAgreementNationalAnnouncementInfoElement()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo == null)
            {
                ContractNoticeViewControllerGenerated co = this;

                MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo = new MVCViewTableRow((string) null);
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo.Controller = this;
                // Visibility, set next, is a delegate evaluated each time it is read. It is true
                // only when the notice has both a special procedural instrument type value and a
                // national official publishing date; a set type with an empty date hides the row.
                // It reads CurrentNotice.Value without a HasValue check, and the parent link
                // copies the form table field as it stands now.
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo";
                ((MVCViewElement) _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo).IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentNotice.Value.SpecialProceduralInstrumentType.HasValue && this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.HasValue; });
                ((MVCViewElement) _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo).ParentElement = _tblContainerTrRow2TdCell1TblForm;

                // The field is stored before the cell is built because the cell reads its parent
                // from this field.
                co._tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo = _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo;

                // Rows hold their cells in a typed Cells collection instead of ChildElements, so
                // the cell is added there.
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo.Cells = new MVCViewTableCellCollection();

                // If the cell was already built by a direct call, its guard skips creation and the
                // existing cell is added.
                InitializeContainerRow2Cell1FormRowFrameworkAgreementNationalAnnouncementInfoCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the announcement row, which wraps the fieldset.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowFrameworkAgreementNationalAnnouncementInfoCell1Element()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1 == null)
            {
                ContractNoticeViewControllerGenerated co = this;

                MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1 = new MVCViewTableCell((string) null);
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1.Controller = this;
                // The parent link set next reads the row field that the row initializer stored
                // before calling this method.
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowFrameworkAgreementNationalAnnouncementInfo_tdCell1";
                ((MVCViewElement) _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1).ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfo;

                // The field is stored before the fieldset is built because the fieldset reads its
                // parent from it.
                co._tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1 = _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1;

                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The fieldset is the cell's only child.
                InitializeFrameworkAgreementNationalAnnouncementInfoElement();
                _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1.ChildElements.Add((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfo);

            }
        }

        /// <summary>
        /// Builds the fieldset titled with the framework agreement national announcement text and
        /// holding the announcement table.
        /// </summary>
        public virtual void InitializeFrameworkAgreementNationalAnnouncementInfoElement()
        {
            if (_fdsFrameworkAgreementNationalAnnouncementInfo == null)
            {
                // One wrapper is shared by HelpText, Title and Legend, so the legend and the
                // tooltip show the same string.
                var helpTextValue = new StringValueWrapper("Framework Agreement National Announcement");
                ContractNoticeViewControllerGenerated co = this;
                MVCViewFieldSet _fdsFrameworkAgreementNationalAnnouncementInfo =
                    new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsFrameworkAgreementNationalAnnouncementInfo");
                _fdsFrameworkAgreementNationalAnnouncementInfo.Controller = this;
                _fdsFrameworkAgreementNationalAnnouncementInfo.Id = "fdsFrameworkAgreementNationalAnnouncementInfo";
                ((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfo).ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowFrameworkAgreementNationalAnnouncementInfoTdCell1;
                ((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfo).HelpText = helpTextValue;
                ((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfo).Title = helpTextValue;
                _fdsFrameworkAgreementNationalAnnouncementInfo.Legend = helpTextValue;
                // The sentence code is the fieldset's own code with ".ScreenElementHelpText"
                // appended.
                _fdsFrameworkAgreementNationalAnnouncementInfo.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsFrameworkAgreementNationalAnnouncementInfo.ScreenElementHelpText";

                // The field is stored before the inner table is built because the table reads its
                // parent from it.
                co._fdsFrameworkAgreementNationalAnnouncementInfo = _fdsFrameworkAgreementNationalAnnouncementInfo;

                _fdsFrameworkAgreementNationalAnnouncementInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table is the fieldset's only child.
                InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableElement();
                _fdsFrameworkAgreementNationalAnnouncementInfo.ChildElements.Add((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable);

            }
        }

        /// <summary>
        /// Builds the inner table of the fieldset, with CSS class "Form", and adds two rows to it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableElement()
        {
            if (_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable == null)
            {
                ContractNoticeViewControllerGenerated co = this;

                // The table takes no code string, unlike the label and fieldset.
                MVCViewTable _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable = new MVCViewTable((string) null);
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable.Controller = this;
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable.Id = "fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable";
                ((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable).CssClass = "Form";
                ((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable).ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfo;

                // The field is stored before the rows are built, so each row can link to this
                // table through the field.
                co._fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable;

                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The rows are added in call order, so the publishing date row comes before the
                // notice number row in the child collection.
                InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowElement();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable.ChildElements.Add((MVCViewElement) _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow);

                // The notice number row is added through its field after its initializer has run;
                // if that row already existed, the existing instance is added.
                InitializeNationalOfficialinfoNoticeNumberRowElement();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable.ChildElements.Add((MVCViewElement) _trNationalOfficialinfoNoticeNumberRow);

            }
        }

    }
}
