/*
 * Builds, on first use, part of the view element tree for the holiday management bulk action page:
 * the result grid's "Change paging style" link with its Ajax click trigger, a form separator row,
 * and the bottom row holding the toolbar of buttons. Each initializer builds its element only
 * while the backing field is still null, so calling it again leaves the existing instance in
 * place. Parent initializers call their child initializers first and then add the child fields to
 * their own collections. Several elements read sibling or parent fields, such as the result grid
 * or the top toolbar, at build time, so those must be initialized beforehand.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// The Controller for the View HolidayManagementBulkAction
	/// </summary>
	public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel>
	{
		/// <summary>
		/// Initializes the elements for the view
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// Lazy guard: the link and its click trigger are built only once per controller
			// instance; later calls skip the body, so a second trigger is never added.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
			{
				// Element AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle declaration and properties
				var @str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
				// ParentElement reads the grid field now, so the link's parent stays null if the
				// grid has not been initialized yet. The single @str wrapper is shared by
				// HelpText, Title and Text, so all three show the same text. IsVisible and
				// OpenInNewWindow are delegates that always return true and false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = @str,
					Title = @str,
					Text = @str,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
					CssClass = "MultiSentenceTranslatable",
				};
				// Only when Text is a format wrapper does the link get a data-sentencevalues
				// attribute. For the plain StringValueWrapper assigned above, this branch adds
				// nothing.
				if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var l = new System.Collections.Generic.List<object>();
					var f = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					// Each format value becomes one entry, kept in the same order as f.Values.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in f.Values)
					{
						// The key is always empty. A value without HasValue becomes an empty
						// string rather than null, so two values where only the first is set yield
						// entries whose values are the first value's text and "".
						l.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
					}
					// The list of key/value objects goes to the attribute through the library's
					// HTML-attribute JSON serializer.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);
				}
				// Element AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle Triggers
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection locOnClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				// Clicking posts to the ChangePagingStyle action of the
				// HolidayManagementBulkAction controller in the Tendering area, using Ajax with
				// the form blocked. The arguments are listed in the order they are declared below.
				locOnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = @"AlneDex.Mvc.Community.Tendering",
					ControllerName = @"HolidayManagementBulkAction",
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									// Arguments built from StringValueWrapper take the Model
									// value's ToString() at the moment this method runs. Because
									// the method builds once, later changes to CurrentPerspective,
									// PageNumber, StartIndex, EndIndex, CurrentPagingStyle,
									// SearchCriteria.Value.OrderParam or SearchExecuted are not
									// reflected. Form element arguments use lambdas, so their
									// fields are read only when the lambda is called.
									// displayAdvancedParams is passed as a literal jQuery
									// visibility check, with AvoidEncode and AvoidCommas set.
									Name = @"perspective",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"initAction",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"allWords2Search",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => this._txtAllWords2SearchAdvanced,
									},
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"pageNumber",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"startIndex",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"endIndex",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"currentPagingStyle",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"displayAdvancedParams",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
									{
										AvoidCommas = true,
									},
									AvoidEncode = true,
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"orderParam",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"searchExecuted",
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()),
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"publicHolidayId",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => this._txtPublicHolidayId,
									},
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"name",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => this._txtName,
									},
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"countryCode",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => this._selCountryCode,
									},
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"publisDateTo",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => this._dtmbPublisDateTo,
									},
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									Name = @"modificationDateFrom",
									Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										Element = () => this._dtmbModificationDateFrom,
									},
								},
					}),
				});
				// Runs after the trigger is attached. It passes the single action key
				// "HolidayManagementBulkAction.ChangePagingStyle" together with the link to the
				// base class's service action configuration.
				base.GetServiceActionConfiguration(new string[] {
							@"HolidayManagementBulkAction.ChangePagingStyle",
				}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Initializes the elements for the view
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Lazy guard: the separator row and its cell are created and linked only on the first
			// call.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
			{
				// Element AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2 declaration and properties
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
				};
				// The cell must be initialized before the Add below; otherwise its field would
				// still be null when it is added to Cells.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				// The row holds exactly one cell, added after the row's own Cells collection has
				// been created in the initializer above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the elements for the view
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// Lazy guard for the separator cell. ParentElement reads the row field, so a direct
			// call before the row initializer leaves the parent null. This cell has no
			// ChildElements collection; the FormSeparator CSS class is its only content.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
			{
				// Element AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1 declaration and properties
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};
			}
		}
		
		/// <summary>
		/// Initializes the elements for the view
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Lazy guard for the bottom row of the main table. Its parent is the main table field
			// as it stands when this runs.
			if ((this._tblMainTableTrRowBottom == null))
			{
				// Element AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowBottom declaration and properties
				this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
				};
				// The cell is built first so that its field is non-null when it is added to the
				// row's Cells.
				this.InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the elements for the view
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// Lazy guard for the bottom cell. ChildElements is created empty here and receives
			// only the toolbar.
			if ((this._tblMainTableTrRowBottomTdCell1 == null))
			{
				// Element AlneDex.Mvc.Community.Tendering.Controllers.HolidayManagementBulkActionController.tblMainTable_trRowBottom_tdCell1 declaration and properties
				this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// The toolbar initializer must run before the Add, which reads the toolbar field.
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
		
		/// <summary>
		/// Initializes the elements for the view
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			// Lazy guard: the toolbar and its three buttons are created and attached only once.
			if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null))
			{
				// DefaultSelected and Selected are read from the top toolbar field. That field
				// must already be initialized, or reading its members throws
				// NullReferenceException. The bottom toolbar takes the same selection state.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
					DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "Community",
					AreaName = "AlneDex.Mvc.Community.Tendering",
					ControllerName = "HolidayManagementBulkAction",
					FolderContextName = "Generic",
					TranslatedTextFunction = ((string folderName, string folderLabel) => {
						// Folder names are ignored; each folder label is returned as is, wrapped
						// without translation.
						return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
					}),
				};
				// LeftElements is assigned a fresh collection before the back link is built and
				// added, so it holds only that link.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// RightElements gets the delete button first and then the close button, so the
				// delete button comes first in the collection.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook runs last, after both side collections are filled, so an override sees
				// the complete toolbar and can change it.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
	}
}
#pragma warning restore 1591
