/*
 * Builds part of the reply envelope view tree on demand: the questionnaire documents table, its
 * title row with a bold caption cell, and its header row of eight cells, the first holding a
 * select-all checkbox. Each initializer runs only while its backing field is null. It creates the
 * element with Controller, Id and ParentElement, gives it an empty child or cell collection, then
 * calls each child's initializer and adds that child's field. A child reads its parent's field for
 * ParentElement when it is created, so the parent must be assigned before the child's initializer
 * runs; calling the parent initializer guarantees this.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;

    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        #region Initialization

        /// <summary>
        /// Creates the questionnaire documents table under the summary envelope details element and
        /// fills it with three rows. IsVisible is a delegate, so it reads the model each time
        /// visibility is evaluated, not once here. It casts CurrentEnvelope's value to
        /// ReplyEnvelopeModelGenerated. The table shows only when QuestionnaireDocuments is
        /// non-null and HasValue is true, so a present but empty node still hides it.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireElement()
        {
            // A second call finds the field set and returns, leaving the table and its rows as
            // they are; rows are added only inside this block, so they are never added twice.
            if (this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire == null)
            {
                // store
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire = new MVCViewTable(
                    null)
                {
                    Controller = this, 
                    Id = "sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire", 
                    CssClass = "WidgetTable", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeModelGenerated)(this.Model.CurrentEnvelope).Value).QuestionnaireDocuments != null 
                        && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeModelGenerated)(this.Model.CurrentEnvelope).Value).QuestionnaireDocuments.HasValue), 
                    ParentElement = this._sumSummaryEnvelopeDetails
                };
                // The collection must exist before the child initializers below, because each Add
                // writes into it.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire.ChildElements = new MVCViewElementCollection
                    <MVCViewElement>();

                // child
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireTitleElement();
                // Rows enter the collection in the order they are added here: title first, then
                // header, then the document rows.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire.ChildElements.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire.ChildElements.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire.ChildElements.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements);
            }
        }

        /// <summary>
        /// Creates the title row of the questionnaire table; a row holds Cells rather than
        /// ChildElements, so its single caption cell goes into a cell collection.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireTitleElement()
        {
            if (this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle == null)
            {
                // store
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle = new MVCViewTableRow(
                    null)
                {
                    Controller = this, 
                    Id = "sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireTitle", 
                    ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire
                };
                // Created empty before the caption cell's initializer runs, so the Add that
                // follows has a collection to write into.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle.Cells = new 
                    MVCViewTableCellCollection();

                // child
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireTitleCellQuestionnaireTitleElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle);
            }
        }

        /// <summary>
        /// Creates the caption cell of the title row, styled Bold and spanning 7 columns through an
        /// IntValueWrapper, and places the header title span inside it.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireTitleCellQuestionnaireTitleElement()
        {
            if (this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle == null)
            {
                // store
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle = new MVCViewTableCell(
                    null)
                {
                    Controller = this, 
                    Id = "sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireTitle_tdCellQuestionnaireTitle", 
                    CssClass = "Bold", 
                    ColumnSpan = new IntValueWrapper(7), 
                    ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle
                };
                // The span added below needs this collection, and the span reads this cell's field
                // as its ParentElement, so the cell must already be stored.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle.ChildElements 
                    = new MVCViewElementCollection<MVCViewElement>();

                // child
                this.InitializeSpnHeaderTitleElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle.ChildElements.Add(
                    this._spnSpnHeaderTitle);
                // ColumnSpan is assigned a new wrapper with the same value of 7 after the child is
                // added, so the cell ends with a span of 7 either way.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle.ColumnSpan =
                    new IntValueWrapper(7);
            }
        }

        /// <summary>
        /// Creates the caption span whose Text, Title and HelpText all share one wrapper holding
        /// "Questionnaire Attachments". The constructor receives a dotted key naming the span
        /// within the ReplyEnvelope screen.
        /// </summary>
        public virtual void InitializeSpnHeaderTitleElement()
        {
            if (this._spnSpnHeaderTitle == null)
            {
                // variable
                StringValueWrapper sentenceValue42 = new StringValueWrapper("Questionnaire Attachments");

                // store
                this._spnSpnHeaderTitle = new MVCViewSpan(
                    "BusinessLine.Tendering.ReplyEnvelope.spnSpnHeaderTitle")
                {
                    Controller = this, 
                    Id = "spnSpnHeaderTitle", 
                    ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle, 
                    HelpText = sentenceValue42, 
                    Title = sentenceValue42, 
                    Text = sentenceValue42
                };

                // trigger for format
                if (this._spnSpnHeaderTitle.Text is StringFormatValueWrapper)
                {
                    // Runs only when the span's Text is a StringFormatValueWrapper. Each format
                    // value becomes a pair with an empty key, and a value without HasValue becomes
                    // an empty string. For example, values "A" and an empty wrapper give ("", "A")
                    // and ("", ""). The list is serialized to JSON in the data-sentencevalues
                    // attribute.
                    List<object> dataSentence42 = null;

                    // data
                    dataSentence42 = new List<object>(); // all
                    // The as cast cannot yield null here, because the enclosing is check already
                    // confirmed the type.
                    StringFormatValueWrapper valueWrappper42 = (this._spnSpnHeaderTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in valueWrappper42.Values)
                    {
                        // Using string.Empty for a value that has none keeps one list entry per
                        // format value, so the serialized list has the same length and order as
                        // Values.
                        dataSentence42.Add(new KeyValuePair<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty));
                    }

                    // render
                    this._spnSpnHeaderTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentence42);
                }
            }
        }

        /// <summary>
        /// Creates the header row, styled WidgetTableHeader, and fills it with eight cells:
        /// checkbox, question, reference, document name, detail, signature, buttons and icons.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderElement()
        {
            if (this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader == null)
            {
                // store
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader = new MVCViewTableRow(
                    null)
                {
                    Controller = this, 
                    Id = "sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader", 
                    CssClass = "WidgetTableHeader", 
                    ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire
                };
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells = new 
                    MVCViewTableCellCollection();

                // child
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderCheckboxElement();
                // Each cell's initializer runs just before its Add, so the field being added has
                // already been created by the time it reaches the collection.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderQuestionElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderReferenceElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderDocumentNameElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName);
                // Cells keep the order of these Adds, so moving a pair here moves that column
                // within the header row.
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderDetailElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderSignatureElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature);
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderButtonsElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderButtons);
                // The icons cell is added last and closes the row.
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderIconsElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader.Cells.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderIcons);
            }
        }

        /// <summary>
        /// Creates the header checkbox cell, styled Width4. Its visibility delegate reads the model
        /// on each evaluation and shows the cell only when CalledByInstanceName's value is null.
        /// The delegate dereferences CalledByInstanceName itself, so that node must be non-null
        /// whenever visibility is checked.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderCheckboxElement()
        {
            if (this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox == null)
            {
                // store
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox = new MVCViewTableCell(
                    null)
                {
                    Controller = this, 
                    Id = "sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderCheckbox", 
                    CssClass = "Width4", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CalledByInstanceName.Value == null), 
                    ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader
                };
                // Both children below read this cell's field as their parent, and they are added
                // into this collection in order: the checkbox, then the toggle element.
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox.ChildElements 
                    = new MVCViewElementCollection<MVCViewElement>();

                // child
                this.InitializeDocumentCheckBoxHQuestionnaireElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox.ChildElements.Add(
                    this._chkDocumentCheckBoxHQuestionnaire);
                // The toggle element's initializer sits outside this file. Its field is added
                // right after the checkbox, so it follows the checkbox within the cell.
                this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderCheckboxToggleQuestionnaireChecksElement();
                this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox.ChildElements.Add(
                    this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckboxScrToggleQuestionnaireChecks);
            }
        }

        /// <summary>
        /// Creates the select-all checkbox for questionnaire documents. Its ValueNode is a lambda,
        /// so it reads Model.AllSelectedQuestionnaire when evaluated rather than capturing the node
        /// now. Title and HelpText share one wrapper holding an empty string. A click triggers an
        /// ajax GET to the ReplyEnvelope controller's AllSelectedQuestionnaireChanged action in
        /// AREA_NAME, with the form blocked. The service action configuration is then looked up for
        /// the "ReplyEnvelope.AllSelectedQuestionnaireChanged" key and applied to this checkbox.
        /// </summary>
        public virtual void InitializeDocumentCheckBoxHQuestionnaireElement()
        {
            if (this._chkDocumentCheckBoxHQuestionnaire == null)
            {
                // variable
                StringValueWrapper hintValue = new StringValueWrapper("");

                // store
                this._chkDocumentCheckBoxHQuestionnaire = new MVCViewCheckBox(
                    "BusinessLine.Tendering.ReplyEnvelope.chkDocumentCheckBoxHQuestionnaire")
                {
                    Controller = this, 
                    Id = "chkDocumentCheckBoxHQuestionnaire", 
                    Name = "chkDocumentCheckBoxHQuestionnaire", 
                    ValueNode = () => this.Model.AllSelectedQuestionnaire, 
                    ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox, 
                    HelpText = hintValue, 
                    Title = hintValue
                };

                // trigger
                #region

                // trigger on
                this._chkDocumentCheckBoxHQuestionnaire.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = "ReplyEnvelope", 
                        ActionName = "AllSelectedQuestionnaireChanged", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get
                    });

                // identify node
                if (((this.Model.AllSelectedQuestionnaire != null) 
                            && (this.Model.AllSelectedQuestionnaire.IsEnabled == true)))
                {
                    // A node identifier is attached only when AllSelectedQuestionnaire exists and
                    // IsEnabled is exactly true; a null node or a disabled one leaves NodeId
                    // unchanged.
                    MVCViewElementNodeIdentifier myAllSelectedQuestionnaire = new MVCViewElementNodeIdentifier(this.Model.AllSelectedQuestionnaire);
                    // The identifier's Name repeats the checkbox's Id and Name, so the node and
                    // the input element carry the same key.
                    myAllSelectedQuestionnaire.Name = "chkDocumentCheckBoxHQuestionnaire";
                    // The identifier is stored on the model node, not on the view element, so it
                    // stays with the data once the checkbox is built.
                    this.Model.AllSelectedQuestionnaire.NodeId = myAllSelectedQuestionnaire;
                }

                // action configuration
                this.GetServiceActionConfiguration(new string[]
                {
                        "ReplyEnvelope.AllSelectedQuestionnaireChanged", 
                }, this._chkDocumentCheckBoxHQuestionnaire);
                #endregion
            }
        }
        #endregion
    }
}
