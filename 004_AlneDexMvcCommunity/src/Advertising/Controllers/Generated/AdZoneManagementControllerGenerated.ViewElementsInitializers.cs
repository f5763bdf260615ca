/*
 * Lazily builds the controller's view element tree for part of the ad zone management page: a
 * close-popup button and a back link in the top row's folder toolbar, and a middle row whose form
 * table holds a search widget and several other rows. Each initializer creates its element only
 * while its backing field is null, gives it a fixed Id and a ParentElement, then calls child
 * initializers and adds their fields to its own collection. Calling a parent initializer therefore
 * builds its whole subtree once per controller instance. Visibility and redirect targets are
 * lambdas, so the Model is read when they run, not when the element is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementModel>
	{

		#region View Elements initializers

		/// <summary>
		/// This method is used to initialize ClosePopUpElement element on the view
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{		
				// The null guard makes repeat calls no-ops, so the click trigger below is attached
				// only once. ParentElement is read from the toolbar field at construction time, so
				// that toolbar must already be initialized or the button gets a null parent.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
                        {
                                // IsVisible shows the button when the view is a popup or when
                                // IsSupportController is true; for example, a non-popup view on a
                                // support controller still shows it. Both Value accesses require
                                // DisplayViewAsPopup to hold a value when the lambda runs, since
                                // Value on an empty nullable throws InvalidOperationException.
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Advertising.AdZoneManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                                {
									Controller = this,
     
	                                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",

                                  IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                                  ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
												HelpText = new StringValueWrapper("Close"), Title = new StringValueWrapper("Close"),
												Text = new StringValueWrapper("Close"),};
                                // Only a format-style text carries per-sentence values; for any
                                // other wrapper type no data-sentencevalues attribute is written.
                                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                                {
                                    var values = new List<dynamic>();
                                    var txt = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                                    // Each value becomes an entry with an empty Name; a value
                                    // without HasValue becomes an empty string, so values "A" and
                                    // an empty one serialize as two entries with Value "A" and "".
                                    foreach(var sentenceKey in txt.Values)
                                        values.Add(new { Name = string.Empty, Value = (sentenceKey.HasValue)?(sentenceKey.Value): (string.Empty) });
                                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                                }
                                // Clicking runs the client-side method CloseModalSupportView; no
                                // server action is attached here.
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
                        }
		}


		/// <summary>
		/// This method is used to initialize BackElement element on the view
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{		
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
                        {
                                // The link's constructor key differs from its Id, unlike the
                                // button above; the text is a builder wrapper holding the single
                                // part "Back", and OpenInNewWindow always yields false.
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdZoneManagement.nullBrowser")
                                {
									Controller = this,
     
	                                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",

									CssClass = "LinkBack",
                                  ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
												HelpText = new StringValueWrapper("Back"), Title = new StringValueWrapper("Back"),
												Text = new StringBuilderValueWrapper{Values= new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })},
												OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),};
                                // Same sentence-value serialization as for the close button,
                                // applied only if the link text turns out to be a format wrapper.
                                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                                {
                                    var values = new List<dynamic>();
                                    var txt = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                                    foreach(var sentenceKey in txt.Values)
                                        values.Add(new { Name = string.Empty, Value = (sentenceKey.HasValue)?(sentenceKey.Value): (string.Empty) });
                                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                                }
                                // Because Referer is a lambda, Model.PreviousContextUrl is read
                                // when the trigger runs, so a URL set on the model after
                                // initialization is still used.
                                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller=this, Referer = () => Model.PreviousContextUrl});
                        }
		}


		/// <summary>
		/// This method is used to initialize Middle element on the view
		/// </summary>

		public virtual void InitializeMainTableRowMiddleElement()
		{

			// Builds the middle row of the main table; _tblMainTable must already exist, because
			// its current value becomes the row's parent.
			if (_tblMainTableTrRowMiddle == null)
			{
			 	_tblMainTableTrRowMiddle = new MVCViewTableRow()
				{
					Controller = this,

     
	 					Id = "tblMainTable_trRowMiddle",ParentElement = _tblMainTable
     
     
				};
			    // The row field is assigned before the cell initializer runs, so the cell's
			    // ParentElement picks up this row rather than null; reversing these steps would
			    // orphan the cell.
			    _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection(); 
		        InitializeMainTableRowMiddleCell1Element();
		    	_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}	
		}

		/// <summary>
		/// This method is used to initialize Cell1 element on the view
		/// </summary>

		public virtual void InitializeMainTableRowMiddleCell1Element()
		{

			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
			 	_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,

     
	 					Id = "tblMainTable_trRowMiddle_tdCell1",ParentElement = _tblMainTableTrRowMiddle
     
     
				};
			    // Same pattern: create the collection, initialize the child (which reads this cell
			    // as its parent), then add it.
			    _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
		        InitializeMainTableRowMiddleCell1FormElement();
			    _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}	
		}


		/// <summary>
		/// This method is used to initialize Form element on the view
		/// </summary>

		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{

			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
			 	// The form table gets the Form CSS class and becomes the container for the six
			 	// rows added below.
			 	_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable()
				{
					Controller = this,

     
	 					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
     
					CssClass = "Form",ParentElement = _tblMainTableTrRowMiddleTdCell1
     
     
				};
			    // Rows are added in call order: widget row, first separator, title row,
			    // search-friendly text, grid row, second separator. If a row field was already
			    // initialized by an earlier call, its existing instance is added instead of a new
			    // one.
			    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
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
		/// This method is used to initialize WidgetRow element on the view
		/// </summary>

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{

			// Single-cell row whose only purpose is to host the search widget cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
			 	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
				{
					Controller = this,

     
	 					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
     
     
				};
			    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection(); 
		        InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
		    	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}	
		}

		/// <summary>
		/// This method is used to initialize Cell1 element on the view
		/// </summary>

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
			 	// The cell uses the SingleTD CSS class and holds exactly one child, the search
			 	// widget.
			 	_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,

     
	 					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",

					CssClass = "SingleTD",ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
     
     
				};
			    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
		        // The widget initializer reads this cell field as its parent, so the cell must be
		        // assigned before this call, as it is above.
		        InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}	
		}


		/// <summary>
		/// This method is used to initialize SearchWidget element on the view
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{		
				// Building the widget also triggers initialization of all twelve search fields,
				// buttons and links it references.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
                        {
                                // The widget is hidden while CustomSearchMode is true; as with the
                                // popup flag, CustomSearchMode must hold a value when IsVisible is
                                // evaluated. Its title starts empty and is replaced further down.
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                                {
									Controller = this,
     
	                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",

                                  IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value),
                                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
												HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""),
												};
								// These initializers must run before the assignments below, since
								// each assignment copies a field such as _txtAllWords2Search into
								// the widget, and a field not yet initialized would be stored as
								// null.
								InitializeAllWords2SearchElement();
								InitializeAllWords2SearchAdvancedElement();
								InitializeNameElement();
								InitializeMinimumWidthElement();
								InitializeMaximumWidthElement();
								InitializeMinimumHeightElement();
								InitializeMaximumHeightElement();
								InitializeAllowedTypesElement();
								InitializeGoButtonElement();
								InitializeSearchButtonElement();
								InitializeCollapseFieldsElement();
								InitializeAdvancedSearchElement();
								// Three sentence codes tie the widget's title, bottom-section
								// title and top-section text to their keys; the bottom-section
								// code matches the key passed to the constructor.
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                                // Replaces the empty Title set in the object initializer above.
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Zones");
                                                                // Simple search pairs the all-words text box with
                                                                // the Go button; advanced search is toggled by the
                                                                // advanced link, can be collapsed by the collapse
                                                                // link and is submitted with the separate search
                                                                // button.
                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                                // The bottom section lists six criteria in add order: name,
                                // minimum and maximum width, minimum and maximum height, and
                                // allowed types.
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMinimumWidth);
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMaximumWidth);
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMinimumHeight);
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMaximumHeight);
								_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtAllowedTypes);
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                                // The top section uses the advanced all-words field, which is a
                                // separate element from the simple search field assigned above.
                                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
                        }
		}
		#endregion
		}
}
