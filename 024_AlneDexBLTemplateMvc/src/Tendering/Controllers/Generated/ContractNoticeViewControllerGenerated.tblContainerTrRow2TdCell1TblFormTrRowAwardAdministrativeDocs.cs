/*
 * Builds, on demand, the contract notice section that lists the administrative documents to be
 * delivered on award, and builds a per-row yes or no span for paper submission. The Initialize
 * methods form a chain downward from the form-table row. Each method creates its element only
 * while its field is still null, sets Controller, Id and ParentElement, then calls the next
 * initializer and adds that child to its own collection. One call to the top row initializer
 * builds, in order, the row, its cell, the field set, the detail table, two detail rows with their
 * cells, the explanatory label and the award documents grid. Later calls find the fields already
 * set and leave the existing tree unchanged.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Security;
using System.Security.Principal;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Components;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Security.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.Core.Utils;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Serialization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.Translator.Services.Contracts.Core;
using Exception = System.Exception;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Design_Time_Element_Declarations

    /// <summary> Define all the Controllers and the supported Actions </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Elements
        #region Controller Elements

        /// <summary>
        /// Form-table row that holds the award documents section; it stays null until its
        /// initializer runs, and that null test is what decides whether the tree gets built.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs;

        /// <summary>
        /// The only cell of that row; its ChildElements holds just the required documents field
        /// set.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1;

        /// <summary> The field set for the requiredDocuments element </summary>
        protected MVCViewFieldSet _fdsRequiredDocuments1P2Gen;

        /// <summary>
        /// Table inside the field set; its ChildElements keeps the two detail rows in the order
        /// they are added, label row first and grid row second.
        /// </summary>
        protected MVCViewTable _fdsRequiredDocuments1P2GenTblDetail;

        /// <summary>
        /// First detail row, which carries the explanatory label.
        /// </summary>
        protected MVCViewTableRow _fdsRequiredDocuments1P2GenTblDetailTrRow1;

        /// <summary>
        /// Cell of the first detail row, styled with the Field CSS class.
        /// </summary>
        protected MVCViewTableCell _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1;

        /// <summary> Please see the Configurations web site UI documentation. It is mainly a 'span' element that displays a simple text </summary>
        protected MVCViewLabel _lblThisIsTheListOfOfficialAdminis1Gen;

        /// <summary>
        /// Second detail row, which carries the award documents grid.
        /// </summary>
        protected MVCViewTableRow _fdsRequiredDocuments1P2GenTblDetailTrRow2;

        /// <summary>
        /// Cell of the second detail row; unlike the first-row cell, it gets no CSS class here.
        /// </summary>
        protected MVCViewTableCell _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1;

        /// <summary>
        /// Grid placed in the second detail row's cell, added there after
        /// InitializeAwardDocsP2GenElement returns.
        /// </summary>
        protected MVCViewGrid _grdAwardDocsP2Gen;
        #endregion
        #endregion

        #region Public_Methods

        /// <summary>
        /// Builds a new span for one document row on each call and stores nothing in a field, so
        /// every grid row gets its own instance. Only submissionAlsoInPaperColumn, docsItem and the
        /// three row indices are read to build it.
        /// </summary>
        public virtual MVCViewSpan InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement(MVCViewElement submissionAlsoInPaperColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            var spnSubmissionAlsoInPaper = new MVCViewSpan(null);
            spnSubmissionAlsoInPaper.Controller  = this;
            // The Id joins the envelope, envelope item and document indices so that spans stay
            // distinct across the nested grids; for example, rowIdxEnvelopeItems 0,
            // rowIdxEnvelopeItem 2 and rowIdxDocs 1 give
            // tdSubmissionAlsoInPaperP2Gen_0_2_spnSubmissionAlsoInPaper_1.
            spnSubmissionAlsoInPaper.Id = $"tdSubmissionAlsoInPaperP2Gen_{rowIdxEnvelopeItems}_{rowIdxEnvelopeItem}_spnSubmissionAlsoInPaper_{rowIdxDocs}";
            // The parent link points to the column element passed in, and the span is not added to
            // any collection here, so the caller must place the returned span itself.
            spnSubmissionAlsoInPaper.ParentElement = submissionAlsoInPaperColumn;
            // Apply CalculatedValue with value: ContractEnvelopeItemDocModel
            // for Entities DataTemplate ContractEnvelopeItemDocModel
            // where docsItem as ContractEnvelopeItemDocModelValueNode
            spnSubmissionAlsoInPaper.Text = docsItem.HasValue && docsItem.Value.SubmissionAlsoInPaper.HasValue
                ? docsItem.Value.SubmissionAlsoInPaper.Value.Value
                    ? new TranslatorValueWrapper
                    {
                        ScreenCode = "Global.Actions.Yes",
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper("Yes")
                    }
                    : new TranslatorValueWrapper
                    {
                        ScreenCode = "Global.Actions.No",
                        ScopeCode = SentenceTypeDataContract.Screen,
                        DefaultValue = new StringValueWrapper("No")
                    }
                : null;
            // At this point Text is null when docsItem has no value or its SubmissionAlsoInPaper
            // is empty. Otherwise it holds a translator wrapper for Global.Actions.Yes or
            // Global.Actions.No, with English defaults. A null Text never passes this type test,
            // so the attribute is skipped in that case.
            if (spnSubmissionAlsoInPaper.Text is StringFormatValueWrapper)
            {
                // Each format argument becomes an object with an empty Type and its value, or with
                // an empty string when the argument has no value, so the list has one entry per
                // argument in the original order.
                var allValues = new List<object>();
                var actualValueWrapper = spnSubmissionAlsoInPaper.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in actualValueWrapper.Values)
                {
                    allValues.Add(new
                    {
                        Type = string.Empty,
                        Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                // The list is serialized into the data-sentencevalues HTML attribute, which
                // carries the format arguments along with the rendered span.
                spnSubmissionAlsoInPaper.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(allValues);
            }

            return spnSubmissionAlsoInPaper;
        }

        /// <summary>
        /// Top of the chain; calling this once builds the whole section below it.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowAwardAdministrativeDocsElement()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs == null)
            {
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs = new MVCViewTableRow(null);
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs.Controller  = this;
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAwardAdministrativeDocs";
                // Visibility is a delegate, so it is evaluated each time the wrapper is read
                // rather than once here. The row shows only while the current notice's
                // DocsToDeliverOnAward has a value. The direct cast requires CurrentNotice to hold
                // a ContractNoticeModel.
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs.IsVisible = new DelegateValueWrapper<bool?>(()=>((ContractNoticeModel)Model.CurrentNotice.Value).DocsToDeliverOnAward.HasValue);
                // The parent is read from _tblContainerTrRow2TdCell1TblForm at this moment, so
                // that form table has to exist before this runs for the link to be non-null.
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs.Cells = new MVCViewTableCellCollection();

                // The cell must be created before the Add on the next line, which reads the field
                // this call sets; reversing the two steps would put a null into Cells.
                InitializeContainerRow2Cell1FormRowAwardAdministrativeDocsCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1);
            }
        }

        /// <summary>
        /// The cell's ParentElement is read from the row field. If this runs before the row
        /// initializer, the link stays null, and later calls do not repair it because the cell
        /// field is no longer null.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowAwardAdministrativeDocsCell1Element()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1 == null)
            {
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1 = new MVCViewTableCell(null);
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1.Controller  = this;
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAwardAdministrativeDocs_tdCell1";
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocs;
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The same build-then-add order applies here: the field set must exist before it
                // is added as the cell's only child.
                InitializeRequiredDocuments1P2GenElement();
                _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1.ChildElements.Add(_fdsRequiredDocuments1P2Gen);
            }
        }

        /// <summary> The field set for the requiredDocuments element </summary>
        public virtual void InitializeRequiredDocuments1P2GenElement()
        {
            // The null test makes the field set a one-time build; a second call neither changes
            // its legend nor adds a second detail table.
            if (_fdsRequiredDocuments1P2Gen == null)
            {
                // English text used as the field set's legend.
                var fdsRequiredDocuments1P2GenText = new StringValueWrapper("Required Documentation to be delivered on award");
                
                // The same sentence code string goes to the constructor and to SentenceCode below,
                // so the two stay aligned.
                _fdsRequiredDocuments1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsRequiredDocuments1P2Gen");
                _fdsRequiredDocuments1P2Gen.Controller  = this;
                _fdsRequiredDocuments1P2Gen.Id = "fdsRequiredDocuments1P2Gen";
                _fdsRequiredDocuments1P2Gen.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAwardAdministrativeDocsTdCell1;
                _fdsRequiredDocuments1P2Gen.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsRequiredDocuments1P2Gen";
                _fdsRequiredDocuments1P2Gen.Legend = fdsRequiredDocuments1P2GenText;
                _fdsRequiredDocuments1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRequiredDocuments1P2GenDetailElement();
                // The detail table is the field set's only child.
                _fdsRequiredDocuments1P2Gen.ChildElements.Add(_fdsRequiredDocuments1P2GenTblDetail);

            }
        }

        /// <summary>
        /// Builds the table that lays out the label and the grid inside the field set; it is
        /// parented to the field set field, which the caller has just set.
        /// </summary>
        public virtual void InitializeRequiredDocuments1P2GenDetailElement()
        {
            if (_fdsRequiredDocuments1P2GenTblDetail == null)
            {
                _fdsRequiredDocuments1P2GenTblDetail = new MVCViewTable(null);
                _fdsRequiredDocuments1P2GenTblDetail.Controller  = this;
                _fdsRequiredDocuments1P2GenTblDetail.Id = "fdsRequiredDocuments1P2Gen_tblDetail";
                // The Form class on this table pairs with the Field class on the first-row cell.
                _fdsRequiredDocuments1P2GenTblDetail.CssClass = "Form";
                _fdsRequiredDocuments1P2GenTblDetail.ParentElement = _fdsRequiredDocuments1P2Gen;
                _fdsRequiredDocuments1P2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                
                // Row one is built and added before row two, which puts the label row above the
                // grid row in ChildElements.
                InitializeRequiredDocuments1P2GenDetailRow1Element();
                _fdsRequiredDocuments1P2GenTblDetail.ChildElements.Add(_fdsRequiredDocuments1P2GenTblDetailTrRow1);
            
                InitializeRequiredDocuments1P2GenDetailRow2Element();
                _fdsRequiredDocuments1P2GenTblDetail.ChildElements.Add(_fdsRequiredDocuments1P2GenTblDetailTrRow2);
            }
        }

        /// <summary>
        /// Builds the label row; like the other rows here, it uses Cells rather than ChildElements
        /// for its content.
        /// </summary>
        public virtual void InitializeRequiredDocuments1P2GenDetailRow1Element()
        {
            if (_fdsRequiredDocuments1P2GenTblDetailTrRow1 == null)
            {
                _fdsRequiredDocuments1P2GenTblDetailTrRow1 = new MVCViewTableRow(null);
                _fdsRequiredDocuments1P2GenTblDetailTrRow1.Controller  = this;
                _fdsRequiredDocuments1P2GenTblDetailTrRow1.Id = "fdsRequiredDocuments1P2Gen_tblDetail_trRow1";
                _fdsRequiredDocuments1P2GenTblDetailTrRow1.ParentElement = _fdsRequiredDocuments1P2GenTblDetail;
                _fdsRequiredDocuments1P2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
            
                    
                // The cell has to exist before it is added to Cells, so this call comes first.
                InitializeRequiredDocuments1P2GenDetailRow1Cell1Element();
                _fdsRequiredDocuments1P2GenTblDetailTrRow1.Cells.Add(_fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1);            }
        }

        /// <summary>
        /// Builds the label's cell; it is the only cell in this section that gets a CSS class.
        /// </summary>
        public virtual void InitializeRequiredDocuments1P2GenDetailRow1Cell1Element()
        {
            if (_fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1 == null)
            {
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1 = new MVCViewTableCell(null);
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1.Controller  = this;
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1.Id = "fdsRequiredDocuments1P2Gen_tblDetail_trRow1_tdCell1";
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1.CssClass = "Field";
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1.ParentElement = _fdsRequiredDocuments1P2GenTblDetailTrRow1;
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                
                // The label is created and then added as the cell's only child.
                InitializeThisIsTheListOfOfficialAdminis1GenElement();
                _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1.ChildElements.Add(_lblThisIsTheListOfOfficialAdminis1Gen);}
        }

        /// <summary> Please see the Configurations web site UI documentation. It is mainly a 'span' element that displays a simple text </summary>
        public virtual void InitializeThisIsTheListOfOfficialAdminis1GenElement()
        {
            // Like every initializer here, this builds the label only once; later calls return
            // without touching it.
            if (_lblThisIsTheListOfOfficialAdminis1Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var lblThisIsTheListOfOfficialAdminis1GenText = new StringValueWrapper("This is the list of official administrative documents that you have to submit as attestation documents.");
            
                // The constructor gets the label's sentence code, following the same pattern as
                // the field set.
                _lblThisIsTheListOfOfficialAdminis1Gen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblThisIsTheListOfOfficialAdminis1Gen");
                _lblThisIsTheListOfOfficialAdminis1Gen.Controller  = this;
                _lblThisIsTheListOfOfficialAdminis1Gen.Id = "lblThisIsTheListOfOfficialAdminis1Gen";
                _lblThisIsTheListOfOfficialAdminis1Gen.ParentElement = _fdsRequiredDocuments1P2GenTblDetailTrRow1TdCell1;
                _lblThisIsTheListOfOfficialAdminis1Gen.HelpText = lblThisIsTheListOfOfficialAdminis1GenText;
                _lblThisIsTheListOfOfficialAdminis1Gen.Title = lblThisIsTheListOfOfficialAdminis1GenText;
                _lblThisIsTheListOfOfficialAdminis1Gen.Text = lblThisIsTheListOfOfficialAdminis1GenText;
                // This uses the same format-argument serialization as the span builder above, and
                // it runs only if the shared wrapper is a StringFormatValueWrapper.
                if (_lblThisIsTheListOfOfficialAdminis1Gen.Text is StringFormatValueWrapper)
            {
                var allValues = new List<object>();
                var actualValueWrapper = _lblThisIsTheListOfOfficialAdminis1Gen.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in actualValueWrapper.Values)
                {
                    allValues.Add(new
                    {
                        Type = string.Empty,
                        Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }
                _lblThisIsTheListOfOfficialAdminis1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(allValues);
            }
            }
        }

        /// <summary>
        /// Builds the grid row, parented to the detail table field, which must already be set by
        /// the table initializer.
        /// </summary>
        public virtual void InitializeRequiredDocuments1P2GenDetailRow2Element()
        {
            if (_fdsRequiredDocuments1P2GenTblDetailTrRow2 == null)
            {
                _fdsRequiredDocuments1P2GenTblDetailTrRow2 = new MVCViewTableRow(null);
                _fdsRequiredDocuments1P2GenTblDetailTrRow2.Controller  = this;
                _fdsRequiredDocuments1P2GenTblDetailTrRow2.Id = "fdsRequiredDocuments1P2Gen_tblDetail_trRow2";
                _fdsRequiredDocuments1P2GenTblDetailTrRow2.ParentElement = _fdsRequiredDocuments1P2GenTblDetail;
                _fdsRequiredDocuments1P2GenTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
            
                    
                // The grid cell is built first so that the Add on the next line receives a real
                // element.
                InitializeRequiredDocuments1P2GenDetailRow2Cell1Element();
                _fdsRequiredDocuments1P2GenTblDetailTrRow2.Cells.Add(_fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1);            }
        }

        /// <summary>
        /// Builds the grid's cell, which has no CSS class, so it does not take the Field styling
        /// used by the label cell.
        /// </summary>
        public virtual void InitializeRequiredDocuments1P2GenDetailRow2Cell1Element()
        {
            if (_fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1 == null)
            {
                _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1 = new MVCViewTableCell(null);
                _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1.Controller  = this;
                _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1.Id = "fdsRequiredDocuments1P2Gen_tblDetail_trRow2_tdCell1";
                _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1.ParentElement = _fdsRequiredDocuments1P2GenTblDetailTrRow2;
                _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                
                // The grid is built by InitializeAwardDocsP2GenElement and then added as the
                // cell's only child, which completes the chain.
                InitializeAwardDocsP2GenElement();
                _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1.ChildElements.Add(_grdAwardDocsP2Gen);}
        }
        #endregion
    }
    #endregion
}
