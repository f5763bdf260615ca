/*
 * Builds, on demand, part of the view-element tree for the reports step of the award edit screen:
 * a "Preliminary Report" fieldset holding an action div with a create button, and a table whose
 * first row holds a label cell. Each Initialize method creates its element only while its field is
 * null, then builds each child and adds it, and finally registers the element under a key with
 * AddViewElementInstance. Parents must be built before their children, because each child copies
 * its parent field into ParentElement when it is constructed. Visibility is decided by delegates
 * that read the Model each time they are evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Parent of the fieldset; it must already be assigned when
        /// InitializePreliminaryReportSectionElement runs, or the fieldset is created with a null
        /// ParentElement and, because of the null guard, is never rebuilt.
        /// </summary>
        protected MVCViewStep _stpReports;
        protected MVCViewDiv _divCreateNewPreliminaryReportAction;
        protected MVCViewButton _btnCreatePreliminaryReport;
        /// <summary>
        /// Row0 of the preliminary report table; it is shown only while the award is in its initial
        /// base state and holds two cells.
        /// </summary>
        protected MVCViewTableRow _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0;
        protected MVCViewTableCell _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0;
        protected MVCViewLabel _lblCreateTemplate;
        protected MVCViewTableCell _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1;
        /// <summary>
        /// Row1, the attach row, Row4 and Row6 are added to the table in that order.
        /// </summary>
        protected MVCViewTableRow _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1;
        protected MVCViewTableRow _trAttachRow;
        protected MVCViewTableRow _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4;
        protected MVCViewTableRow _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow6;



        /// <summary>
        /// Root of this subtree; calling it again after the fieldset exists does nothing, so
        /// children are never added twice.
        /// </summary>
        public virtual void InitializePreliminaryReportSectionElement()
        {
            if (_fdsPreliminaryReportSection == null)
            {
                // One wrapper instance supplies the help text, title and legend, so all three show
                // the same text.
                var sentenceExpressions_0 = new StringValueWrapper("Preliminary Report");
                this._fdsPreliminaryReportSection = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsPreliminaryReportSection") { Controller = this, Id = "fdsPreliminaryReportSection", ParentElement = this._stpReports, HelpText = sentenceExpressions_0, Title = sentenceExpressions_0, Legend = sentenceExpressions_0, SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsPreliminaryReportSection.ScreenElementHelpText" };
                // The collection is created before any child is built so the Add calls that follow
                // have a target.
                _fdsPreliminaryReportSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is already assigned here, so the div picks it up as its
                // ParentElement.
                this.InitializeCreateNewPreliminaryReportActionElement();
                _fdsPreliminaryReportSection.ChildElements.Add(_divCreateNewPreliminaryReportAction);
                this.InitializePreliminaryReportSectionPreliminaryReportTableElement();
                _fdsPreliminaryReportSection.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTable);
                this.InitializePreliminaryReportSectionBreakLine1Element();
                _fdsPreliminaryReportSection.ChildElements.Add(_fdsPreliminaryReportSectionBrkBreakLine1);
                // The children are added in the order action div, report table, break line,
                // reports table, and that order is kept in the collection.
                this.InitializePreliminaryReportsTableElement();
                _fdsPreliminaryReportSection.ChildElements.Add(_tblPreliminaryReportsTable);
                // Registration happens only after every child is attached, so the registered
                // element is complete.
                this.AddViewElementInstance("PreliminaryReportSection", _fdsPreliminaryReportSection);
            }
        }

        public virtual void InitializeCreateNewPreliminaryReportActionElement()
        {
            if (_divCreateNewPreliminaryReportAction == null)
            {
                // Because IsVisible is a delegate, the div's visibility follows the Model when it
                // is evaluated, not when the div is created.
                this._divCreateNewPreliminaryReportAction = new MVCViewDiv(null) { Controller = this, Id = "divCreateNewPreliminaryReportAction", CssClass = "Wdith100", IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // If the flag's Value is a nullable bool, a null value compares unequal to
                    // true, so the div stays hidden when the flag is unset.
                    return (Model.IsCreateNewPreliminaryReportActionEnabled).Value == true;
                }), ParentElement = this._fdsPreliminaryReportSection };
                _divCreateNewPreliminaryReportAction.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button is built after the div field is assigned so its ParentElement points
                // at this div.
                this.InitializeCreatePreliminaryReportElement();
                _divCreateNewPreliminaryReportAction.ChildElements.Add(_btnCreatePreliminaryReport);
                this.AddViewElementInstance("CreateNewPreliminaryReportAction", _divCreateNewPreliminaryReportAction);
            }
        }

        public virtual void InitializeCreatePreliminaryReportElement()
        {
            if (_btnCreatePreliminaryReport == null)
            {
                var sentenceExpressions_0 = new StringValueWrapper("New PreliminaryReport");
                this._btnCreatePreliminaryReport = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCreatePreliminaryReport") { Controller = this, Id = "btnCreatePreliminaryReport", CssClass = "btn btn-secondary btn-sm pull-right", ParentElement = this._divCreateNewPreliminaryReportAction, HelpText = sentenceExpressions_0, Title = sentenceExpressions_0, Text = sentenceExpressions_0 };
                // This branch runs only when Text holds a StringFormatValueWrapper. Each format
                // value becomes an entry with an empty stringName, and a missing value becomes an
                // empty string. For two values, "5" and one with no value, the attribute holds
                // [{stringName:"",value:"5"},{stringName:"",value:""}].
                if (_btnCreatePreliminaryReport.Text is StringFormatValueWrapper)
                {
                    var sentenceValues_0 = new List<object>();
                    var stringFormat_0 = _btnCreatePreliminaryReport.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormat_0.Values)
                    {
                        sentenceValues_0.Add(new
                        {
                            stringName = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty,
                        });
                    }

                    // The list goes through the HTML-attribute serializer so the JSON can be
                    // placed inside the element's data-sentencevalues attribute.
                    _btnCreatePreliminaryReport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_0);
                }

                // A click posts to the CreateNewPreliminaryReport action of this area and
                // controller over Ajax. The form is submitted rather than bypassed, and the form
                // is blocked while the request runs.
                _btnCreatePreliminaryReport.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateNewPreliminaryReport",
                    UseAjax = true,
                    BlockForm = true
                });
                // The base class receives the button together with the service action key, after
                // the click trigger has been attached.
                base.GetServiceActionConfiguration(new[] { "AwardEdit.CreateNewPreliminaryReport" }, _btnCreatePreliminaryReport);
                this.AddViewElementInstance("CreatePreliminaryReport", _btnCreatePreliminaryReport);
            }
        }

        public virtual void InitializePreliminaryReportSectionPreliminaryReportTableElement()
        {
            if (_fdsPreliminaryReportSectionTblPreliminaryReportTable == null)
            {
                // This table and the create-action div test the same flag in opposite ways. When
                // the flag is true, the div shows and the table is hidden. When it is false, the
                // div is hidden and the table shows unless the award is in the
                // InEditionAfterCancel state.
                this._fdsPreliminaryReportSectionTblPreliminaryReportTable = new MVCViewTable(null) { Controller = this, Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable", CssClass = "Form", IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The && short-circuits, so the award's state is read only when the create
                    // action is not enabled.
                    return (Model.IsCreateNewPreliminaryReportActionEnabled).Value == false && ((Model.CurrentAward).Value.State).Value != "InEditionAfterCancel";
                }), ParentElement = this._fdsPreliminaryReportSection };
                // Rows are appended in display-collection order, and Row5 is added last, after the
                // objections due date and announcement rows, so the row numbers in the names do
                // not follow their position.
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow0Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0);
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow1Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1);
                this.InitializeAttachRowElement();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_trAttachRow);
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow4Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4);
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow6Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow6);
                this.InitializePreliminarReportObjectionsDueDateRowElement();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_trPreliminarReportObjectionsDueDateRow);
                this.InitializePreliminarReportAnnouncementMessageRowElement();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_trPreliminarReportAnnouncementMessageRow);
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow5Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5);
                this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTable", _fdsPreliminaryReportSectionTblPreliminaryReportTable);
            }
        }

        public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow0Element()
        {
            if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0 == null)
            {
                // This row's visibility depends on the award's BaseState, not on the State string
                // that the table tests.
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow0", IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return (((Model.CurrentAward).Value).BaseState).Value == AwardStateDataContract.Initial;
                }), ParentElement = this._fdsPreliminaryReportSectionTblPreliminaryReportTable };
                // Rows keep their children in a Cells collection rather than ChildElements, and
                // cells are added in index order, Cell0 and then Cell1.
                _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow0Cell0Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0.Cells.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0);
                this.InitializePreliminaryReportSectionPreliminaryReportTableRow0Cell1Element();
                _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0.Cells.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1);
                this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow0", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0);
            }
        }

        public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow0Cell0Element()
        {
            if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0 == null)
            {
                // The label cell is styled as a label and aligned to the top of the row.
                this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow0_tdCell0", CssClass = "Label VerticalAlignTop", ParentElement = this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0 };
                _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after the cell field is set so that it receives this cell as
                // its parent.
                this.InitializeCreateTemplateElement();
                _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0.ChildElements.Add(_lblCreateTemplate);
                this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow0Cell0", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0);
            }
        }

        public virtual void InitializeCreateTemplateElement()
        {
            if (_lblCreateTemplate == null)
            {
                // The label text ends with a colon because it captions the content of the next
                // cell in Row0.
                var sentenceExpressions_0 = new StringValueWrapper("Create Preliminary Report:");
                this._lblCreateTemplate = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblCreateTemplate") { Controller = this, Id = "lblCreateTemplate", ParentElement = this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell0, HelpText = sentenceExpressions_0, Title = sentenceExpressions_0, Text = sentenceExpressions_0 };
                // Same serialization as the button: format values go into data-sentencevalues, and
                // a missing value becomes an empty string.
                if (_lblCreateTemplate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues_0 = new List<object>();
                    var stringFormat_0 = _lblCreateTemplate.Text as StringFormatValueWrapper;
                    foreach (var val in stringFormat_0.Values)
                    {
                        sentenceValues_0.Add(new
                        {
                            stringName = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty,
                        });
                    }

                    _lblCreateTemplate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_0);
                }

                // The label has no trigger, so registering it is the last step.
                this.AddViewElementInstance("CreateTemplate", _lblCreateTemplate);
            }
        }
    }
}
