/*
 * Lazily builds the header row of the documents questionnaire table in the reply envelope summary
 * view: cells for question, reference, document name, detail and signature, each holding a label
 * span, plus a script for the header checkbox cell. Each Initialize method checks its backing
 * field for null, creates the element once, stores it in that field and links it to a parent
 * element held in another field of the class. Each cell method assigns its own field before
 * calling the matching span method, because the span reads that field as its ParentElement; the
 * cell then adds the span to a fresh child collection. Repeated calls leave already built elements
 * untouched, so every later caller on the same controller instance gets the same objects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using AlneDex.BLTemplate.Mvc.Core;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {

		/// <summary>
		/// Builds the script element inside the header checkbox cell, which defines a client-side
		/// function for checking or clearing all questionnaire row checkboxes at once. It runs once
		/// per controller instance; later calls see the non-null field and return without change.
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderCheckboxToggleQuestionnaireChecksElement()
		{
			// Null is the only "not yet built" marker, so the script is never rebuilt and anything
			// changed on it after the first call stays.
			if(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckboxScrToggleQuestionnaireChecks == null)
			{
				// ParentElement is read from the checkbox cell field at this moment, so that cell
				// has to be created before this method runs for the script to be linked under it.
				// The id repeats the path of ancestors (summary, table, row, cell, script) joined
				// by underscores. The embedded function takes a status and sets the checked
				// attribute to it on each element with class documentQuestionnaireCB, so passing
				// true marks them all and false clears them.
				var elem = new MVCViewScript                                                                                             {
                                                                                                                                             Controller = this,
                                                                                                                                             Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderCheckbox_scrToggleQuestionnaireChecks",
                                                                                                                                             ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox,
                                                                                                                                             Text = new StringValueWrapper(@"function toggleCheckedDocumentsQuestionnaire(status){$('.documentQuestionnaireCB').each(function(){$(this).attr('checked',status);})}"),
																				} as MVCViewScript;
				// The field is set before attributes are added so the next step works on the
				// stored instance, the same object later callers receive.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckboxScrToggleQuestionnaireChecks = elem;
				// Adds a type attribute of text/javascript, with key and value wrapped in string
				// wrappers like the other texts of these elements.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckboxScrToggleQuestionnaireChecks.AddAttributes[new StringValueWrapper(@"type")] = new StringValueWrapper(@"text/javascript");
			}
		}
		/// <summary>
		/// Creates the Question header cell in the questionnaire header row and fills it with its
		/// label span; the cell and the span are each built at most once.
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderQuestionElement()
		{
			if(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion == null)
			{
				// The parent is the header row field as it stands now, so the row should exist
				// before this call for the cell to be attached under it.
				var elem = new MVCViewTableCell                                                                                             {
                                                                                                                             Controller = this,
                                                                                                                             Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderQuestion",
                                                                                                                             ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
               																				} as MVCViewTableCell;
				// Assigning the field before building the span matters: the span method copies
				// this field into its ParentElement, so with the order reversed the span would get
				// a null parent.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion = elem;
				// A new, empty child collection is created here, so right after this block the
				// span added below is the cell's only child.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the span was already built by an earlier direct call, this does nothing and
				// the existing span, with whatever parent it got then, is added instead.
				InitializeSpnQuestionHeaderElement();
				// The span is added after its initializer has run, so the field holds the finished
				// span rather than null.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion.ChildElements.Add(_spnSpnQuestionHeader);
			}
		}
		/// <summary>
		/// Creates the span holding the Question label. The string passed to the constructor is a
		/// dotted key naming the business line, screen and span, separate from the short Id set
		/// below.
		/// </summary>
		public virtual void InitializeSpnQuestionHeaderElement()
		{
			// Guarded like the cell, so calling this again after the span exists neither replaces
			// it nor rebuilds its attributes.
			if(_spnSpnQuestionHeader == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same literal label.
				var valText = new StringValueWrapper(@"Question");
				// The Id here is short, unlike the cell ids that spell out their full ancestor
				// path.
				var elem = new MVCViewSpan(@"BusinessLine.Tendering.ReplyEnvelope.spnSpnQuestionHeader")                                                                                             {
                                                                                                                                                                                  Controller = this,
                                                                                                                                                                                  Id = @"spnSpnQuestionHeader",
                                                                                                                                                                                  ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion,
                                                                                                                                                                                  HelpText = valText,
                                                                                                                                                                                  Title = valText,
                                                                                                                                                                                  Text = valText,
               																				} as MVCViewSpan;
				// The span is stored before the attribute step so that step reads Text back from
				// the stored element.
				_spnSpnQuestionHeader = elem;
                // The data-sentencevalues attribute is only set when the text is a format wrapper;
                // otherwise the span keeps just its plain label.
                if (_spnSpnQuestionHeader.Text is StringFormatValueWrapper)
                {
                    // Entries are collected as anonymous objects so the serializer emits them as
                    // objects with name and value fields.
                    var valueList = new List<object>();
                    var values = _spnSpnQuestionHeader.Text as StringFormatValueWrapper;
                    // Each value is mapped in order; a value without HasValue becomes an empty
                    // string, so a wrapper holding "3" and an unset value yields {name:"",
                    // value:"3"} then {name:"", value:""}.
                    foreach (var value in values.Values)
                    {
                        // The name is always the empty string here; only the value part carries
                        // data from the wrapper.
                        valueList.Add(new
						{
						    name = string.Empty,
						    value = value.HasValue ? value.Value : string.Empty
						});
                    }
                    // The list is serialized by the JSON helper in a form meant for an HTML
                    // attribute and stored under data-sentencevalues on the span; with no Values
                    // the list passed is empty.
                    _spnSpnQuestionHeader.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
				}
		}
		/// <summary>
		/// Creates the Reference header cell in the same header row, following the same steps and
		/// order as the Question cell.
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderReferenceElement()
		{
			// Null check makes the method safe to call more than once; a second call neither
			// creates a new cell nor adds a second span.
			if(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference == null)
			{
				var elem = new MVCViewTableCell                                                                                             {
                                                                                                                             Controller = this,
                                                                                                                             Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderReference",
                                                                                                                             ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
               																				} as MVCViewTableCell;
				// Stored before the span method runs, because that method takes this field as the
				// span's parent.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference = elem;
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the Reference span if missing; an existing span is reused as is.
				InitializeSpnReferenceHeaderElement();
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference.ChildElements.Add(_spnSpnReferenceHeader);
			}
		}
		/// <summary>
		/// Creates the span holding the Reference label, keyed by its own dotted resource-style
		/// name.
		/// </summary>
		public virtual void InitializeSpnReferenceHeaderElement()
		{
			if(_spnSpnReferenceHeader == null)
			{
				// Shared by help text, title and visible text, as with the other header spans.
				var valText = new StringValueWrapper(@"Reference");
				var elem = new MVCViewSpan(@"BusinessLine.Tendering.ReplyEnvelope.spnSpnReferenceHeader")                                                                                             {
                                                                                                                                                                                  Controller = this,
                                                                                                                                                                                  Id = @"spnSpnReferenceHeader",
                                                                                                                                                                                  ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference,
                                                                                                                                                                                  HelpText = valText,
                                                                                                                                                                                  Title = valText,
                                                                                                                                                                                  Text = valText,
               																				} as MVCViewSpan;
				// Stored first so the later attribute step and the parent cell both see the same
				// instance.
				_spnSpnReferenceHeader = elem;
                // The sentence values attribute is only built for a format wrapper text; each
                // value maps to an empty name and its value or an empty string.
                if (_spnSpnReferenceHeader.Text is StringFormatValueWrapper)
                {
                    var valueList = new List<object>();
                    var values = _spnSpnReferenceHeader.Text as StringFormatValueWrapper;
                    foreach (var value in values.Values)
                    {
                        valueList.Add(new
						{
						    name = string.Empty,
						    value = value.HasValue ? value.Value : string.Empty
						});
                    }
                    // Stored as a data attribute on the span, under the same attribute name the
                    // other header spans use.
                    _spnSpnReferenceHeader.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
				}
		}
		/// <summary>
		/// Creates the Document Name header cell in the header row, using the same build order as
		/// the other header cells.
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderDocumentNameElement()
		{
			if(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName == null)
			{
				var elem = new MVCViewTableCell                                                                                             {
                                                                                                                             Controller = this,
                                                                                                                             Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderDocumentName",
                                                                                                                             ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
               																				} as MVCViewTableCell;
				// Assigned before the span method so the span gets this cell, not null, as its
				// parent.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName = elem;
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the Document Name span if missing; when it already exists it is reused
				// with its earlier parent and attributes.
				InitializeSpnDocumentNameHeaderElement();
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName.ChildElements.Add(_spnSpnDocumentNameHeader);
			}
		}
		/// <summary>
		/// Creates the span holding the Document Name label; the space in the label is kept as is
		/// in all three texts.
		/// </summary>
		public virtual void InitializeSpnDocumentNameHeaderElement()
		{
			if(_spnSpnDocumentNameHeader == null)
			{
				// The same wrapper is shared by HelpText, Title and Text.
				var valText = new StringValueWrapper(@"Document Name");
				var elem = new MVCViewSpan(@"BusinessLine.Tendering.ReplyEnvelope.spnSpnDocumentNameHeader")                                                                                             {
                                                                                                                                                                                  Controller = this,
                                                                                                                                                                                  Id = @"spnSpnDocumentNameHeader",
                                                                                                                                                                                  ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName,
                                                                                                                                                                                  HelpText = valText,
                                                                                                                                                                                  Title = valText,
                                                                                                                                                                                  Text = valText,
               																				} as MVCViewSpan;
				_spnSpnDocumentNameHeader = elem;
                // Only a format wrapper text produces sentence values; for two values "a" and
                // unset the attribute gets entries with values "a" and "".
                if (_spnSpnDocumentNameHeader.Text is StringFormatValueWrapper)
                {
                    var valueList = new List<object>();
                    var values = _spnSpnDocumentNameHeader.Text as StringFormatValueWrapper;
                    foreach (var value in values.Values)
                    {
                        valueList.Add(new
						{
						    name = string.Empty,
						    value = value.HasValue ? value.Value : string.Empty
						});
                    }
                    // The serialized list is written into the data-sentencevalues attribute of
                    // this span.
                    _spnSpnDocumentNameHeader.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
				}
		}
		/// <summary>
		/// Creates the Detail header cell in the header row, built once and filled with its label
		/// span.
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderDetailElement()
		{
			if(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail == null)
			{
				var elem = new MVCViewTableCell                                                                                             {
                                                                                                                             Controller = this,
                                                                                                                             Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderDetail",
                                                                                                                             ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
               																				} as MVCViewTableCell;
				// Stored before the span call, since the span method reads this field as its
				// ParentElement.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail = elem;
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the Detail span if missing, then it is added to the new child collection
				// below.
				InitializeSpnDetailHeaderElement();
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail.ChildElements.Add(_spnSpnDetailHeader);
			}
		}
		/// <summary>
		/// Creates the span holding the Detail label, with the same wrapper used for help text,
		/// title and text.
		/// </summary>
		public virtual void InitializeSpnDetailHeaderElement()
		{
			if(_spnSpnDetailHeader == null)
			{
				// A single wrapper instance, so all three span texts show the same label.
				var valText = new StringValueWrapper(@"Detail");
				var elem = new MVCViewSpan(@"BusinessLine.Tendering.ReplyEnvelope.spnSpnDetailHeader")                                                                                             {
                                                                                                                                                                                  Controller = this,
                                                                                                                                                                                  Id = @"spnSpnDetailHeader",
                                                                                                                                                                                  ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail,
                                                                                                                                                                                  HelpText = valText,
                                                                                                                                                                                  Title = valText,
                                                                                                                                                                                  Text = valText,
               																				} as MVCViewSpan;
				_spnSpnDetailHeader = elem;
                // Sentence values are only built when the text is a format wrapper; unset values
                // become empty strings.
                if (_spnSpnDetailHeader.Text is StringFormatValueWrapper)
                {
                    var valueList = new List<object>();
                    var values = _spnSpnDetailHeader.Text as StringFormatValueWrapper;
                    foreach (var value in values.Values)
                    {
                        valueList.Add(new
						{
						    name = string.Empty,
						    value = value.HasValue ? value.Value : string.Empty
						});
                    }
                    // The JSON list is attached as the data-sentencevalues attribute of the Detail
                    // span.
                    _spnSpnDetailHeader.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
				}
		}
		/// <summary>
		/// Creates the Signature header cell, the last header cell shown here, following the same
		/// pattern as the others.
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderSignatureElement()
		{
			if(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature == null)
			{
				var elem = new MVCViewTableCell                                                                                             {
                                                                                                                             Controller = this,
                                                                                                                             Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderSignature",
                                                                                                                             ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
               																				} as MVCViewTableCell;
				// The field is assigned before the span method runs so the span receives this cell
				// as its parent.
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature = elem;
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the Signature span if missing; a span built earlier is reused without
				// change.
				InitializeSpnSignatureHeaderElement();
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature.ChildElements.Add(_spnSpnSignatureHeader);
			}
		}
		/// <summary>
		/// Creates the span holding the Signature Information label, keyed by its dotted name and
		/// given the short Id below.
		/// </summary>
		public virtual void InitializeSpnSignatureHeaderElement()
		{
			if(_spnSpnSignatureHeader == null)
			{
				// The label is a fixed literal shared by HelpText, Title and Text.
				var valText = new StringValueWrapper(@"Signature Information");
				var elem = new MVCViewSpan(@"BusinessLine.Tendering.ReplyEnvelope.spnSpnSignatureHeader")                                                                                             {
                                                                                                                                                                                  Controller = this,
                                                                                                                                                                                  Id = @"spnSpnSignatureHeader",
                                                                                                                                                                                  ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature,
                                                                                                                                                                                  HelpText = valText,
                                                                                                                                                                                  Title = valText,
                                                                                                                                                                                  Text = valText,
               																				} as MVCViewSpan;
				_spnSpnSignatureHeader = elem;
                // The attribute step runs only for a format wrapper text, mapping each value to an
                // entry with an empty name.
                if (_spnSpnSignatureHeader.Text is StringFormatValueWrapper)
                {
                    var valueList = new List<object>();
                    var values = _spnSpnSignatureHeader.Text as StringFormatValueWrapper;
                    foreach (var value in values.Values)
                    {
                        valueList.Add(new
						{
						    name = string.Empty,
						    value = value.HasValue ? value.Value : string.Empty
						});
                    }
                    // The serialized entries are stored under data-sentencevalues on the Signature
                    // span, ending its one-time setup.
                    _spnSpnSignatureHeader.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                }
				}
		}	}
}
