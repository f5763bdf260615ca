/*
 * Lazily builds part of the view-element tree for a bulk-action management page: a grid link that
 * posts a paging-style change over AJAX, a form separator row, and the bottom row that holds a
 * toolbar of buttons. Each Initialize method returns at once if its field is already set.
 * Otherwise it creates the element, points ParentElement at a parent field, calls its child
 * initializers and adds the resulting fields to its own collections. The fields are shared across
 * the partial class, so a parent field must be assigned before its children are built, or their
 * ParentElement ends up null.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    
    
    
    /// <summary>
    /// The controller that renders the AdministrativeDossierTemplateManagement_BulkAction view
    /// </summary>
	public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>
	{
		/// <summary>
		/// Callback function that initializes the  ViewElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null guard makes repeated calls harmless, but the first call wins: every Model
			// value baked into the trigger below is captured at that moment and is not refreshed
			// later.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleE = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");				
				
				// ParentElement reads the grid field as it is now, so the result-list grid must be
				// initialized before this link.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")					
				{
					Controller = (this),
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",					
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = titleE,
					Title = titleE,
					Text = titleE,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
				};
				
				
				
				
				// A format wrapper's values become sentence parameters. Each entry has an empty
				// label and the value's text, or an empty string when HasValue is false. For
				// values "A" and one unset value, the list holds two entries with values "A" and
				// "".
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					//The sentence parameters
					var sentenceParametersE = new System.Collections.Generic.List<object>();					
					
					//Get the word format
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textSFVWE = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValueE in textSFVWE.Values)
					{
						sentenceParametersE.Add(new
							{
							    ParameterTranslationLabel = string.Empty,
								ParameterTranslationValue = (currentValueE.HasValue ? currentValueE.Value : string.Empty)
							}
						);						
					}
					
					// The list is serialized into the data-sentencevalues attribute so the client
					// side can read the parameters alongside the link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParametersE);
				}
				
				// Clicking posts to ChangePagingStyle with AJAX and blocks the form. Model-based
				// arguments are turned into strings now; for example, a PageNumber of 3 becomes
				// "3". Form-element arguments use lambdas, so _txtName, _txtDescription,
				// _txtCountry, _selState and _txtAllWords2SearchAdvanced are read only when the
				// lambda runs and may be assigned after this point. displayAdvancedParams is a
				// literal jQuery expression marked AvoidEncode and AvoidCommas, so it goes out as
				// script text and is evaluated in the browser, not sent as a quoted string.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{			
						AreaName = AREA_NAME,
						ControllerName = "AdministrativeDossierTemplateManagementBulkAction",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,						
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(					
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "perspective",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.CurrentPerspective),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "initAction",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.InitAction),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "allWords2Search",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
								{
									Element = () => _txtAllWords2SearchAdvanced
								}							
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "pageNumber",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.PageNumber),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "startIndex",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.StartIndex),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "endIndex",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.EndIndex),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "currentPagingStyle",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.CurrentPagingStyle),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "displayAdvancedParams",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
								{
									AvoidCommas = true
								},
								AvoidEncode = true
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "orderParam",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.SearchCriteria.Value.OrderParam),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "searchExecuted",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" + Model.SearchExecuted),								
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "name",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
								{
									Element = () => _txtName
								}							
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "description",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
								{
									Element = () => _txtDescription
								}							
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "country",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
								{
									Element = () => _txtCountry
								}							
							},
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "state",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
								{
									Element = () => _selState
								}							
							}							
						)
					} 
				);
				
				
				// This runs only after the click trigger is attached. The action key is given in
				// Controller.Action form, together with the link it applies to.
				GetServiceActionConfiguration(
					new string[]{
						"AdministrativeDossierTemplateManagementBulkAction.ChangePagingStyle"}, 
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);				
			}
        }
		
		/// <summary>
		/// Callback function that initializes the  ViewElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Builds a separator row inside the form table that holds a single styled cell, using
			// the same create-once pattern.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)				
				{
					Controller = (this),
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};				
				
				// The cell collection must exist before the Add below, and the row field must
				// already be assigned because the cell's initializer reads it as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();				
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
				
			}
        }
		
		/// <summary>
		/// Callback function that initializes the  ViewElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// The cell has no children; its only role is the FormSeparator CSS class.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)				
				{
					Controller = (this),
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};				
				
			}
        }
		
		/// <summary>
		/// Callback function that initializes the  ViewElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// The bottom row of the main table holds one cell, which in turn holds the button
			// toolbar. It needs _tblMainTable to be set first so that ParentElement is not null.
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)				
				{
					Controller = (this),
					Id = "tblMainTable_trRowBottom",					
					ParentElement = _tblMainTable
				};				
				
				// Same order as the separator row: first the collection, then the child
				// initializer, then the Add, so the cell sees its parent row.
				_tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeMainTableRowBottomCell1Element();				
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
				
			}
        }
		
		/// <summary>
		/// Callback function that initializes the  ViewElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)				
				{
					Controller = (this),
					Id = "tblMainTable_trRowBottom_tdCell1",					
					ParentElement = _tblMainTableTrRowBottom
				};				
				
				// ChildElements is created before the toolbar initializer runs, and the toolbar
				// reads this cell as its parent.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();				
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);				
			}
        }
		
		/// <summary>
		/// Callback function that initializes the  ViewElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// The toolbar copies DefaultSelected and Selected from the top perspective-folders
				// toolbar while it is being constructed. The top toolbar field must therefore be
				// initialized before this one, or the property reads throw a
				// NullReferenceException.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")				
				{
					Controller = (this),
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",					
					CssClass = "ToolBarPlaceHolder",					
					ParentElement = _tblMainTableTrRowBottomTdCell1,					
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "Community",					
					TranslatedTextFunction = (string folderName, string folderLabel) => 
					{
						// The folder label is wrapped and returned unchanged; folderName is not
						// used.
						Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> folderLabelE = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
						return folderLabelE;
					}					
				};
				
				// The back link is the only left element. The right side receives activate,
				// deactivate and close, in that insertion order. Each collection is created just
				// before its first Add.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();				
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);				
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();				
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);				
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);				
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);				
				// OnPageToolBarInitialize is called last, after all four buttons are in place, so
				// whatever it does sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
        }
	}
}
