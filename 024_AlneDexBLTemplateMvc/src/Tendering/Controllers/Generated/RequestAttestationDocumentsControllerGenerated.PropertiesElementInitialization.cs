/*
 * Builds part of the view element tree for the request attestation documents page. One method
 * creates a per-row Yes/No radio group for paper submission. Its click runs an AJAX action, and it
 * links the row's value node to the group by name. The other methods lazily build an "other
 * documents" block: a div holding a table, rows, cells, a label and a line break. Each method
 * creates its element only when its field is null, points it at the already-built parent field,
 * builds its children in order and registers it under a fixed key.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web.Script.Serialization;
using System.Dynamic;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Metrics;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.ReferenceData.Mvc.Client.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Archive.Client;
using AlneDex.Archive.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.DataSheetManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Data and methods related to RequestAttestationDocuments
    /// </summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        #region Properties & Element initialization

            /// <summary>
            /// Submission Also In Paper (as radio button group)
            /// </summary>
            public virtual MVCViewRadioButtonGroup InitializeSubmissionAlsoInPaperRGP2GenElement(MVCViewElement submissionAlsoInPaperColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
            {
                #region Variables
                // A single wrapper instance is shared as both HelpText and Title, so the two
                // always carry the same text.
                StringValueWrapper globalHelpAndTitle = new StringValueWrapper("");
                #endregion

                // Id and Name both end in the row index; for row 3 both are
                // "rdbgSubmissionAlsoInPaperRGP2Gen_3". Groups in different rows therefore get
                // distinct HTML names and do not act as one radio set. ValueNode and IsVisible are
                // lambdas, read each time they are evaluated. The group shows only when
                // DocumentTemplateSelected has a value whose inner Value is true.
                MVCViewRadioButtonGroup rdbgSubmissionAlsoInPaperRGP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.RequestAttestationDocuments.rdbgSubmissionAlsoInPaperRGP2Gen@FalseText")
                {
                    Controller = this,
                    Id = string.Format("rdbgSubmissionAlsoInPaperRGP2Gen_{0}", rowIdxAdministrativeDocumentTemplate),
                    Name = string.Format("rdbgSubmissionAlsoInPaperRGP2Gen_{0}", rowIdxAdministrativeDocumentTemplate),
                    ValueNode = () => item.Value.SubmissionAlsoInPaper,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(() => (item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value.Value)),
                    ParentElement = submissionAlsoInPaperColumn,
                    HelpText = globalHelpAndTitle,
                    Title = globalHelpAndTitle,
                    DisplayVertical = true,
                };

                #region triggers
                // A click calls OnSubmissionAlsoInPaperChange on this controller by AJAX GET while
                // blocking the form.
                rdbgSubmissionAlsoInPaperRGP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "RequestAttestationDocuments",
                    ActionName = "OnSubmissionAlsoInPaperChange",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                new MVCViewArgument()
                                {
                                    // Unlike the lambdas above, this value is read once, here,
                                    // when the trigger is built. A later change to
                                    // RequestAttestationId on the row is not picked up by this
                                    // trigger.
                                    Name = "requestAttestationId",
                                    Value = item.Value.RequestAttestationId,
                                },
                            }),
                });
                #endregion triggers
                // The Yes/No items are produced from the same SubmissionAlsoInPaper node the group
                // is bound to. The two resource keys supply the true and false captions, and
                // "Yes"/"No" are passed as their wrappers.
                rdbgSubmissionAlsoInPaperRGP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(rdbgSubmissionAlsoInPaperRGP2Gen, item.Value.SubmissionAlsoInPaper, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.RequestAttestationDocuments.rdbgSubmissionAlsoInPaperRGP2Gen@TrueText", "BusinessLine.Tendering.RequestAttestationDocuments.rdbgSubmissionAlsoInPaperRGP2Gen@FalseText");
                // The node identifier is attached only for a present, non-null and enabled node. A
                // disabled or missing node is left without a NodeId.
                if (item.HasValue && item.Value.SubmissionAlsoInPaper != null && item.Value.SubmissionAlsoInPaper.IsEnabled)
                {
                    // The identifier's Name is the same row-indexed string as the group's Name, so
                    // the node and the element carry one identifier.
                    var submissionAlsoInPaperNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SubmissionAlsoInPaper);
                    submissionAlsoInPaperNodeIdentifier.Name = string.Format("rdbgSubmissionAlsoInPaperRGP2Gen_{0}", rowIdxAdministrativeDocumentTemplate);
                    item.Value.SubmissionAlsoInPaper.NodeId = submissionAlsoInPaperNodeIdentifier;
                }

                // Passes the action key named by the click trigger together with the group, so the
                // action configuration lookup concerns this element.
                GetServiceActionConfiguration(new[] { "RequestAttestationDocuments.OnSubmissionAlsoInPaperChange" }, rdbgSubmissionAlsoInPaperRGP2Gen);


                // The group is returned to the caller rather than stored in a field, because one
                // group is built per row.
                return rdbgSubmissionAlsoInPaperRGP2Gen;
            }
            /// <summary>
            /// Builds the outer "other documents" div once; later calls return without doing
            /// anything. Its parent is _fdsAdminDocsP2Gen, which must already be set for the link
            /// to be non-null.
            /// </summary>
            public virtual void InitializeOtherDocsP2GenElement()
            {

                // The null check makes repeated calls idempotent and keeps one instance per
                // controller.
                if (this._divOtherDocsP2Gen == null)
                {
                    // The field is assigned before the child initializer runs. The table reads
                    // this field as its ParentElement, so swapping these steps would give the
                    // table a null parent.
                    this._divOtherDocsP2Gen = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = "divOtherDocsP2Gen",
                        ParentElement = this._fdsAdminDocsP2Gen,
                    };




                    // The collection is created before the child is added, since Add is called on
                    // it below.
                    this._divOtherDocsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                    // The initializer fills _divOtherDocsP2GenTblOtherDocsTable; the next line
                    // adds that field. The call must come first or null would be added.
                    this.InitializeOtherDocsP2GenOtherDocsTableElement();
                    this._divOtherDocsP2Gen.ChildElements.Add(this._divOtherDocsP2GenTblOtherDocsTable);
                    // Registration happens last, after the whole subtree below the div is built.
                    this.AddViewElementInstance("OtherDocsP2Gen", this._divOtherDocsP2Gen);
                }
            }
                /// <summary>
                /// Builds the table once, as a child of the div, styled with the "Form" class. It
                /// holds two rows, added in order row 1 then row 2.
                /// </summary>
                public virtual void InitializeOtherDocsP2GenOtherDocsTableElement()
                {

                    if (this._divOtherDocsP2GenTblOtherDocsTable == null)
                    {
                        // The Id prefixes the parent's Id ("divOtherDocsP2Gen_tblOtherDocsTable"),
                        // and the deeper elements extend it the same way.
                        this._divOtherDocsP2GenTblOtherDocsTable = new MVCViewTable(null)
                        {
                            Controller = this,
                            Id = "divOtherDocsP2Gen_tblOtherDocsTable",
                            CssClass = "Form",
                            ParentElement = this._divOtherDocsP2Gen,
                        };




                        this._divOtherDocsP2GenTblOtherDocsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                        // Each row initializer fills its field before that field is added, so the
                        // rows appear in the order built.
                        this.InitializeOtherDocsP2GenOtherDocsTableRow1Element();
                        this._divOtherDocsP2GenTblOtherDocsTable.ChildElements.Add(this._divOtherDocsP2GenTblOtherDocsTableTrRow1);
                        this.InitializeOtherDocsP2GenOtherDocsTableRow2Element();
                        this._divOtherDocsP2GenTblOtherDocsTable.ChildElements.Add(this._divOtherDocsP2GenTblOtherDocsTableTrRow2);
                        // The table is registered only after both rows are attached.
                        this.AddViewElementInstance("OtherDocsP2GenOtherDocsTable", this._divOtherDocsP2GenTblOtherDocsTable);
                    }
                }
                    /// <summary>
                    /// Builds row 1 once with the "MarginBottom20" class. Cell 1 is added before
                    /// cell 2.
                    /// </summary>
                    public virtual void InitializeOtherDocsP2GenOtherDocsTableRow1Element()
                    {

                        if (this._divOtherDocsP2GenTblOtherDocsTableTrRow1 == null)
                        {
                            // The row field is set before its cells are created, because each cell
                            // takes this field as ParentElement.
                            this._divOtherDocsP2GenTblOtherDocsTableTrRow1 = new MVCViewTableRow(null)
                            {
                                Controller = this,
                                Id = "divOtherDocsP2Gen_tblOtherDocsTable_trRow1",
                                CssClass = "MarginBottom20",
                                ParentElement = this._divOtherDocsP2GenTblOtherDocsTable,
                            };

                            // Rows hold a Cells collection rather than ChildElements, so cells are
                            // added here.
                            this._divOtherDocsP2GenTblOtherDocsTableTrRow1.Cells = new MVCViewTableCellCollection();

                            // Cell initializers populate their fields first; adding before calling
                            // would insert null.
                            this.InitializeOtherDocsP2GenOtherDocsTableRow1Cell1Element();
                            this._divOtherDocsP2GenTblOtherDocsTableTrRow1.Cells.Add(this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1);
                            this.InitializeOtherDocsP2GenOtherDocsTableRow1Cell2Element();
                            this._divOtherDocsP2GenTblOtherDocsTableTrRow1.Cells.Add(this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2);
                            this.AddViewElementInstance("OtherDocsP2GenOtherDocsTableRow1", this._divOtherDocsP2GenTblOtherDocsTableTrRow1);
                        }
                    }
                        /// <summary>
                        /// Builds row 1's first cell once, with "pull-left Bold" classes. Its
                        /// children are the question label followed by a line break.
                        /// </summary>
                        public virtual void InitializeOtherDocsP2GenOtherDocsTableRow1Cell1Element()
                        {

                            if (this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1 == null)
                            {
                                // The cell field must be assigned here before the label and break
                                // are built, since both use it as their parent.
                                this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                                {
                                    Controller = this,
                                    Id = "divOtherDocsP2Gen_tblOtherDocsTable_trRow1_tdCell1",
                                    CssClass = "pull-left Bold",
                                    ParentElement = this._divOtherDocsP2GenTblOtherDocsTableTrRow1,
                                };

                                this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                                // Order matters: the label is added first, so it renders before
                                // the break.
                                this.InitializeRequireOtherTypesOfDocsGenElement();
                                this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1.ChildElements.Add(this._lblRequireOtherTypesOfDocsGen);
                                this.InitializeOtherDocsP2GenOtherDocsTableRow1Cell1Breakline1Element();
                                this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1.ChildElements.Add(this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1BrkBreakline1);
                                this.AddViewElementInstance("OtherDocsP2GenOtherDocsTableRow1Cell1", this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1);
                            }
                        }
                            /// <summary>
                            /// Builds the question label once. Its parent is the first cell of row
                            /// 1.
                            /// </summary>
                            public virtual void InitializeRequireOtherTypesOfDocsGenElement()
                            {

                                if (this._lblRequireOtherTypesOfDocsGen == null)
                                {
                                    // One wrapper serves as help text, title and label text, so
                                    // all three show the same question.
                                    var RequireOtherTypesOfDocsGenHelpText = new StringValueWrapper("Do you want to add Other Documents (not listed)?");
                                    this._lblRequireOtherTypesOfDocsGen = new MVCViewLabel("BusinessLine.Tendering.RequestAttestationDocuments.lblRequireOtherTypesOfDocsGen")
                                    {
                                        Controller = this,
                                        Id = "lblRequireOtherTypesOfDocsGen",
                                        ParentElement = this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1,
                                        HelpText = RequireOtherTypesOfDocsGenHelpText,
                                        Title = RequireOtherTypesOfDocsGenHelpText,
                                        Text = RequireOtherTypesOfDocsGenHelpText,
                                    };

                                    // When the label text is a format wrapper, each of its values
                                    // is written to a JSON attribute on the element. A plain
                                    // string wrapper skips this block.
                                    if (this._lblRequireOtherTypesOfDocsGen.Text is StringFormatValueWrapper)
                                    {
                                        var jq = new List<object>();
                                        var format = this._lblRequireOtherTypesOfDocsGen.Text as StringFormatValueWrapper;

                                        // One entry is emitted per format value, in the same order
                                        // as Values.
                                        foreach (var p in format.Values)
                                        {
                                            // Field is always empty, and a missing value becomes
                                            // an empty string. For values "a" and a missing one,
                                            // the list is
                                            // [{field:"",value:"a"},{field:"",value:""}].
                                            jq.Add(new { field = string.Empty, value = p.HasValue ? p.Value : string.Empty });
                                        }

                                        // The list is serialized through JsonHelper's
                                        // HTML-attribute helper and stored under
                                        // data-sentencevalues.
                                        this._lblRequireOtherTypesOfDocsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jq);
                                    }

                                    // Registration happens after the optional attribute is set, so
                                    // the registered label already carries it.
                                    this.AddViewElementInstance("RequireOtherTypesOfDocsGen", this._lblRequireOtherTypesOfDocsGen);

                                }
                            }
                            /// <summary>
                            /// Builds the line break once, after the label in the same cell.
                            /// </summary>
                            public virtual void InitializeOtherDocsP2GenOtherDocsTableRow1Cell1Breakline1Element()
                            {

                                if (this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1BrkBreakline1 == null)
                                {
                                    // The Id extends the cell's Id with "_brkBreakline1",
                                    // following the same prefix scheme as its ancestors.
                                    this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1BrkBreakline1 = new MVCViewBreakline(null)
                                    {
                                        Controller = this,
                                        Id = "divOtherDocsP2Gen_tblOtherDocsTable_trRow1_tdCell1_brkBreakline1",
                                        ParentElement = this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1,
                                    };
                                    // Registered under its own key like every other element built
                                    // in this block.
                                    this.AddViewElementInstance("OtherDocsP2GenOtherDocsTableRow1Cell1Breakline1", this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1BrkBreakline1);
                                }
                            }
        #endregion
    }
}
