/*
 * Lazily builds the view elements for the password policy bulk action search area: a search
 * button, two links that switch between simple and advanced search, and a separator table row
 * holding one cell. Each Initialize method builds its element only while its backing field is
 * null. It then attaches click triggers, stores the element in ViewData where the code does so,
 * and passes it to GetServiceActionConfiguration with an action key. The search button sends an
 * AJAX GET to AdvancedSearchAjax that carries model values plus the current values of form fields
 * held in other fields of the class. The separator row initializer calls the cell initializer
 * itself, so the cell can point back at the row.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Base Class PasswordPolicyManagementBulkActionControllerGenerated

	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModel>
	{


		/// <summary>
		/// Safe to call more than once: the null guard means later calls neither rebuild the button
		/// nor add a second click trigger.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				// One wrapper instance serves as help text, title and visible text, so the tooltip
				// and label always match.
				var @helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Go");
				_btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.btnSearchButton") 
				{ 
					Controller = this, 
					@Id = @"btnSearchButton", 
					@CssClass = @"btn btn-main btn-sm", 
					@HelpText = @helpText, 
					@Title = @helpText, 
					@Text = @helpText, 
				} ;

				// This branch runs only when the text is a format wrapper; it copies that
				// wrapper's values into a data-sentencevalues attribute for client-side use.
				if (_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var tempList = new System.Collections.Generic.List<object>();
					var tempVar = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in tempVar.Values)
					{
						// Each entry gets an empty text and the value, or an empty string when the
						// value is absent; for example values ("a", none) become
						// [{text:"",value:"a"},{text:"",value:""}].
						tempList.Add(new { text = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
				}
				
				// The model values (perspective, paging, order, searchExecuted and the rest) are
				// turned into strings here, so the request carries the model as it was when the
				// button was built. Form values such as policyName, portal and state come from
				// lambdas that read their fields only when the trigger evaluates them, so those
				// elements need not exist yet. displayAdvancedParams is sent as a literal jQuery
				// expression, so the browser reports whether the advanced row is visible.
				// BlockForm is set to true for this call.
				_btnSearchButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME, 
					ControllerName = "PasswordPolicyManagementBulkAction", 
					@ActionName = @"AdvancedSearchAjax", 
					@UseAjax = true, 
					@BlockForm = true, 
					@Method = HttpVerbs.Get, 
					@Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] 
					{ 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"perspective", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.CurrentPerspective).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"initAction", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.InitAction).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"allWords2Search", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, @AddEncodeUri = true} },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"pageNumber", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.PageNumber).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"startIndex", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.StartIndex).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"endIndex", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.EndIndex).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"currentPagingStyle", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.CurrentPagingStyle).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"displayAdvancedParams", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true }, AvoidEncode=true},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"orderParam", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.SearchCriteria.Value.OrderParam).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"searchExecuted", @Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((base.Model.SearchExecuted).ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"policyName", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtPolicyName, @AddEncodeUri = true} },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"portal", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _selPortal, @AddEncodeUri = true} },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"marketplace", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _selMarketplace, @AddEncodeUri = true} },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"company", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _hdnCompanyHidden, @AddEncodeUri = true} },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"companyText", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtCompanyText, @AddEncodeUri = true} },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Name = @"state", @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _selState, @AddEncodeUri = true} },
					})
				});

				// Registered under the same key as its Id so the view can look the button up by
				// name.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// The key names the controller and action that the trigger calls.
				GetServiceActionConfiguration(new string[]{"PasswordPolicyManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
			}
		}

		/// <summary>
		/// Builds the link that leaves advanced search; the null guard prevents duplicate toggle
		/// triggers on repeated calls.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (_lnkCollapseFields == null)
			{
				// As with the button, one wrapper serves as help text, title and text.
				var @helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"(Back to simple search)");
				_lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.lnkCollapseFields") 
				{ 
					Controller = this, 
					@Id = @"lnkCollapseFields", 
					@HelpText = @helpText, 
					@Title = @helpText, 
					@Text = @helpText, 
					@OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false), 
				} ;

				// Same data-sentencevalues copy as for the search button, taken only when the text
				// is a format wrapper.
				if (_lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var tempList = new System.Collections.Generic.List<object>();
					var tempVar = _lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in tempVar.Values)
					{
						// Absent values become empty strings, so the list length always equals the
						// number of format values.
						tempList.Add(new { text = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
				}
				
				// Two separate toggles, one for the quick-search row and one for the advanced row.
				// Starting with one row shown and one hidden, a click swaps them.
				_lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
				{
					@MethodName = @"toggleVisibility", 
					@Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] 
					{ 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trQuickSearchParams") },
					})
				});
				// Must stay paired with the previous trigger; dropping it would leave both rows
				// shown or both hidden after a click.
				_lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
				{
					@MethodName = @"toggleVisibility", 
					@Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] 
					{ 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") },
					})
				});

				// Uses the same configuration key as the advanced search link, since both links
				// perform the same toggle.
				GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkCollapseFields);
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

		/// <summary>
		/// Builds the link that opens advanced search; it carries the same two toggles as the
		/// collapse link and differs only in text and CSS class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch == null)
			{
				// This wrapper is used for help text, title and text alike.
				var @helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"(Advanced search)");
				_lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.lnkAdvancedSearch") 
				{ 
					Controller = this, 
					@Id = @"lnkAdvancedSearch", 
					@CssClass = @"AdvancedSearchText", 
					@HelpText = @helpText, 
					@Title = @helpText, 
					@Text = @helpText, 
					@OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false), 
				} ;

				// Copies format values into data-sentencevalues only when the link text is a
				// format wrapper.
				if (_lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var tempList = new System.Collections.Generic.List<object>();
					var tempVar = _lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in tempVar.Values)
					{
						// A missing value is stored as an empty string and text is always empty.
						tempList.Add(new { text = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}

					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
				}
				
				// Toggles the quick-search row; together with the next trigger this turns the
				// simple view into the advanced one.
				_lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
				{
					@MethodName = @"toggleVisibility", 
					@Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] 
					{ 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trQuickSearchParams") },
					})
				});
				// Toggles the advanced row, mirroring the collapse link, so either link flips both
				// rows back.
				_lnkAdvancedSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
				{
					@MethodName = @"toggleVisibility", 
					@Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] 
					{ 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { @Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") },
					})
				});

				// Shares the configuration key with the collapse link.
				GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);
				// Stored in ViewData after configuration.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

		/// <summary>
		/// Builds the separator row inside the form table; the form table field should already be
		/// set, because its value is captured as ParentElement when the row is created.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The guard also keeps the cell from being added to the row twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// The row is assigned to its field before the cell is built, which the cell needs
				// for its parent reference.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) 
				{ 
					Controller = this, 
					@Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
					@ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, 
					@Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
				} ;

				// Builds the cell only if it does not exist yet; the cell reads the row field for
				// its ParentElement, so this call must come after the row assignment.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// Adds the one cell to the row's newly created cell collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of the separator row when its field is null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// ParentElement is read from the row field at this moment; if this method runs
				// before the row initializer, the parent is null and stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
				{ 
					Controller = this, 
					@Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
					@CssClass = @"FormSeparator", 
					@ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				} ;

			}
		}

	}
	#endregion // End of Base Class
}
