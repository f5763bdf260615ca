/*
 * Builds part of the view element tree for the recognized-certificate bulk-action page on demand:
 * a back link in the top row, and a middle row that holds a form table with a page title row and a
 * search widget row. Each Initialize method creates its element only while the backing field is
 * still null, sets its Id, CSS class and ParentElement, then calls the initializers for its
 * children and adds those child fields to its own collection. The null checks let a parent call a
 * child initializer without rebuilding an element that already exists. A ParentElement field such
 * as _tblMainTable is read but not assigned in these methods, so it must already be set when the
 * child is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated
	{
			#region view initialization methods
			/// <summary>
			/// Builds the Cancel link in the top row's folders bar; once the field is set, later
			/// calls return without changes.
			/// </summary>
			public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
			{
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
				{
					// One wrapper instance supplies the help text, title and visible text, so all
					// three show the same "Cancel" value.
					var localValue = new StringValueWrapper("Cancel");
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction." + "nullCancel")
					{
						Controller = this,
						Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
						CssClass = "LinkBack",
						ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
						HelpText = localValue,
						Title = localValue,
						Text = localValue,
						OpenInNewWindow = new DelegateValueWrapper<bool>((() => false))
					};
	
					// Only a format-style text gets the data-sentencevalues attribute; a plain
					// text leaves the attribute unset.
					if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
					{
						var localSentencesValues = new List<object>();
						var localStringFormatValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
						// Each format value becomes an entry with an empty SentenceCode, and a
						// value without HasValue becomes an empty string, so [“A”, no value]
						// serializes as [{SentenceCode:"",Value:"A"},{SentenceCode:"",Value:""}].
						foreach (var localStringFormatValueLoopItem in localStringFormatValue.Values)
						{
							localSentencesValues.Add(new {SentenceCode=string.Empty, Value=localStringFormatValueLoopItem.HasValue ? localStringFormatValueLoopItem.Value : string.Empty});
						}
						_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localSentencesValues);
					}
					// On click, the user returns to Model.PreviousContextUrl, which the lambda
					// reads when the trigger runs rather than now; the fallback redirects to the
					// Index action of RecognizedCertificateManagement in this controller's area.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){
						Controller = this,
						Referer = () => Model.PreviousContextUrl,
						FallBackAction = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							AreaName = AREA_NAME,
							ControllerName = "RecognizedCertificateManagement",
							ActionName = "Index"
						}
					});
					// Passes the key of the fallback target action along with the link, after the
					// click trigger is attached.
					GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				}
			}


			/// <summary>
			/// Builds the middle row of the main table and its single cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleElement()
			{
				if (_tblMainTableTrRowMiddle == null)
				{
					_tblMainTableTrRowMiddle = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle",
						ParentElement = _tblMainTable
					};
					// The cell collection has to exist before the child initializer runs and
					// before the Add call, which adds whatever the cell field holds at that
					// moment.
					_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1Element();
					_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
				}
			}

			/// <summary>
			/// Builds the single cell of the middle row, which holds the form table.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1",
						ParentElement = _tblMainTableTrRowMiddle
					};
					// The child collection is created first, then the form is initialized so that
					// its field is non-null when it is added.
					_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormElement();
					_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
				}
			}

			/// <summary>
			/// Builds the form table and adds seven rows in a fixed order: page title, search
			/// widget, separator, title, friendly search text, grid, separator.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
						CssClass = "Form",
						ParentElement = _tblMainTableTrRowMiddleTdCell1
					};
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Each initializer runs right before its Add call, so the field added is the
					// one the initializer just set; reversing a pair would add null.
					InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
					InitializeMainTableRowMiddleCell1FormWidgetRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
					InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
					InitializeMainTableRowMiddleCell1FormTitleRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
					InitializeMainTableRowMiddleCell1FormGridRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
					InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
				}
			}

			/// <summary>
			/// Builds the page title row, which has one cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
				}
			}

			/// <summary>
			/// Builds the page title cell, which contains the title span.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				}
			}

			/// <summary>
			/// Builds the PageTitle span, which takes its help text, tooltip and text from the
			/// perspective placeholder named "Title".
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
						CssClass = "PageTitle",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
						HelpText = InitializePerspectivePlaceholderHelpText("Title"),
						Title = InitializePerspectivePlaceholderToolTip("Title")
					};
					// Text is set after construction because the placeholder call receives the
					// span itself, which does not exist until the initializer above has run.
					_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
					InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				}
			}

			/// <summary>
			/// Builds the row that hosts the search widget.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
					InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
				}
			}

			/// <summary>
			/// Builds the widget row's cell with the SingleTD class, which holds the search widget.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
						CssClass = "SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
				}
			}

			/// <summary>
			/// Builds the search widget, creates each of its fields, and wires them into the simple
			/// search, the advanced top section and the bottom section.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
				{
					// The empty wrapper serves as both help text and title until the title is
					// replaced below; the help text stays empty.
					var localHelpText = new StringValueWrapper("");
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Certificatekb.RecognizedCertificateManagementBulkAction." + "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
						IsVisible = new DelegateValueWrapper<bool?>((() => !Model.CustomSearchMode.Value.Value)),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
						HelpText = localHelpText,
						Title = localHelpText
					};
					// All field, button and link initializers must run before the assignments
					// below, because those assignments read the fields these calls set.
					InitializeAllWords2SearchElement();
					InitializeAllWords2SearchAdvancedElement();
					InitializeReferenceElement();
					InitializeNameElement();
					InitializeCertificateTypeElement();
					InitializeRegisterCompanyElement();
					InitializeRegisterUserElement();
					InitializeAuthenticateUserElement();
					InitializeSignDocumentsElement();
					InitializeSignDocumentsWithRepresentationElement();
					InitializeDataEncryptionElement();
					InitializeLastChangeDateFromElement();
					InitializeLastChangeDateToElement();
					InitializeStateElement();
					InitializeGoButtonElement();
					InitializeSearchButtonElement();
					InitializeCollapseFieldsElement();
					InitializeAdvancedSearchElement();
					// The title sentence code uses the RecognizedCertificateManagement prefix,
					// while the two section codes use the same BulkAction prefix as the key passed
					// to the constructor.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
					// This replaces the empty title wrapper assigned in the initializer; HelpText
					// still refers to the empty one.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Recognized Certificates");
					// Simple search pairs the all-words text box with the Go button, while the
					// advanced search set below uses the separate search button.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
					// Twelve bottom-section fields are added; the order of the Add calls is the
					// order they are stored in the widget's collection.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtReference);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCertificateType);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRegisterCompany);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRegisterUser);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selAuthenticateUser);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selSignDocuments);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selSignDocumentsWithRepresentation);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selDataEncryption);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbLastChangeDateFrom);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbLastChangeDateTo);
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
					// The top section holds only the advanced all-words field, which is separate
					// from the simple search box.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
				}
			}
			#endregion
	}
}
