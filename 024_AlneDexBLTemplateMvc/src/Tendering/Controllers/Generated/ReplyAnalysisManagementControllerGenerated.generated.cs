/*
 * Builds the view elements of the reply analysis management page the first time each is needed, so
 * that the page's views can render them. Each initializer creates its element only while the
 * backing field is still null, fills it in and registers it; later calls do nothing. The search
 * button sends an AJAX GET that carries the page's paging, perspective and sort state and the
 * current search form values. The two links run client script that toggles the quick and advanced
 * search rows. The separator row builds its cell through the cell's own initializer, so the order
 * of these calls sets the parent links.
 */
#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// The controller responsible for interacting with all the views relative to reply analysis management.
	/// </summary>
	public abstract partial class ReplyAnalysisManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
    {
		

		#region View Elements

		/// <summary>
		/// Search button that starts the AJAX advanced search; null until
		/// InitializeSearchButtonElement runs.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		/// <summary>
		/// Link labelled as a return to simple search; it runs the same two toggles as the advanced
		/// search link.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		/// <summary>
		/// Link that toggles the quick and advanced search rows; null until
		/// InitializeAdvancedSearchElement runs.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		/// <summary>
		/// Single cell of the form separator row, with the CSS class FormSeparator; created by its
		/// own initializer or by the row initializer.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

		#endregion

		#region Abstract Properties



		#endregion
		
        #region Element Initializers

        /// <summary>
        /// The Model must be set before this runs, because its properties are read while the
        /// trigger is built. Those model values are turned to strings now and fixed in the trigger.
        /// Because of the null guard, later changes to the model do not reach the button until the
        /// field is reset.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
			if (_btnSearchButton == null)
			{
				// One wrapper instance is shared by the help text, title and visible text, so all
				// three show the same caption.
				var currentValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
				
				this._btnSearchButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ReplyAnalysisManagement.btnSearchButton");
				this._btnSearchButton.Controller = this;
				this._btnSearchButton.Id = "btnSearchButton";
				this._btnSearchButton.CssClass = "btn btn-main btn-sm";
				this._btnSearchButton.HelpText = currentValue;
				this._btnSearchButton.Title = currentValue;
				this._btnSearchButton.Text = currentValue;

				// When the text is a format wrapper, each of its values is written as an entry
				// with an empty containerId, using an empty string for a value that is absent, and
				// the list goes into the data-sentencevalues HTML attribute as JSON.
				if (this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var missingValues = new List<object>();
					var nTemporaryStringFormatValue = this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var nTemporaryValue in nTemporaryStringFormatValue.Values)
					{
						missingValues.Add(new { containerId = string.Empty, Value = nTemporaryValue.HasValue ? nTemporaryValue.Value : string.Empty });
					}

					this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(missingValues);
				}
				// The click calls AdvancedSearchAjax in the Tendering area by GET over AJAX and
				// blocks the form meanwhile. The arguments mix fixed strings taken from the model
				// with values read from form fields when the trigger is evaluated.
				this._btnSearchButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger 
				{
					AreaName = "Tendering",
					ControllerName = "ReplyAnalysisManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
					{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{ 
							// Perspective, init action, paging indexes, paging style, sort order
							// and the search-executed flag are sent back so the server can rebuild
							// the same page state.
							Name = "perspective",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentPerspective).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "initAction",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.InitAction).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{ 
								// The field is read through a lambda, so the text box does not
								// need to exist yet when the button is built; it is read only when
								// the trigger is evaluated. AddEncodeUri is set so the typed text
								// is URI-encoded.
								Element = () => _txtAllWords2SearchAdvanced,
								AddEncodeUri = true
							}
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "pageNumber",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.PageNumber).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "startIndex",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.StartIndex).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "endIndex",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.EndIndex).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "currentPagingStyle",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentPagingStyle).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							// Sent as a literal jQuery expression instead of a fixed string: it
							// tests on the client whether the row #trAdvancedSearchParams is
							// visible. AvoidCommas is set on the value and AvoidEncode on the
							// argument.
							Name = "displayAdvancedParams",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true
							},
							AvoidEncode = true
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							// SearchCriteria.Value is dereferenced here, so it must be non-null
							// when the button is first built.
							Name = "orderParam",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "searchExecuted",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.SearchExecuted).ToString())
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "reference",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{ 
								// Reference, buyer dossier identifier and the two creation dates
								// are read from their form elements through lambdas, each
								// URI-encoded, in the same way as the keywords box.
								Element = () => _txtReference,
								AddEncodeUri = true
							}
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "buyerDossierUniqueIdentifier",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{ 
								Element = () => _txtBuyerDossierUniqueIdentifier,
								AddEncodeUri = true
							}
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "createDateFrom",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{ 
								Element = () => _dtmbCreateDateFrom,
								AddEncodeUri = true
							}
						},
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "createDateTo",
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{ 
								Element = () => _dtmbCreateDateTo,
								AddEncodeUri = true
							}
						}
					})
				});

				// Stored in ViewData under the element id so the view can find it. Here this
				// happens before the service action call, while the two links store theirs after
				// it.
				this.ViewData["btnSearchButton"] = _btnSearchButton;
				
				// Gives the base class the service action name of the AJAX call together with the
				// button.
				base.GetServiceActionConfiguration(new List<string> 
				{ 
					"ReplyAnalysisManagement.AdvancedSearchAjax"
				}, _btnSearchButton);
			}
        }

        /// <summary>
        /// Builds the link that goes back to simple search. Apart from its caption, its id and its
        /// lack of a CSS class, it is set up like the advanced search link.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
			if (_lnkCollapseFields == null)
			{
				var currentValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Back to simple search)");
				
				this._lnkCollapseFields = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.lnkCollapseFields");
				this._lnkCollapseFields.Controller = this;
				this._lnkCollapseFields.Id = "lnkCollapseFields";
				this._lnkCollapseFields.HelpText = currentValue;
				this._lnkCollapseFields.Title = currentValue;
				this._lnkCollapseFields.Text = currentValue;
				// Wrapped in a delegate that always returns false, so the link never opens a new
				// window.
				this._lnkCollapseFields.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);

				if (this._lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var missingValues = new List<object>();
					var nTemporaryStringFormatValue = this._lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var nTemporaryValue in nTemporaryStringFormatValue.Values)
					{
						missingValues.Add(new { containerId = string.Empty, Value = nTemporaryValue.HasValue ? nTemporaryValue.Value : string.Empty });
					}

					this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(missingValues);
				}
				// Two toggleVisibility calls are added, one with the selector of the quick search
				// row and one with that of the advanced search row. Both links register the same
				// pair, so either link has the same effect on the client.
				this._lnkCollapseFields.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger 
				{
					MethodName = "toggleVisibility",
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
					{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					})
				});

				this._lnkCollapseFields.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger 
				{
					MethodName = "toggleVisibility",
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
					{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					})
				});

				// Passes the name toggleadvancedsearch to the base class with this link. The
				// advanced search link passes the same name.
				base.GetServiceActionConfiguration(new List<string>
				{
					"toggleadvancedsearch"
				}, this._lnkCollapseFields);

				this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
        }

        /// <summary>
        /// Builds the link that opens the advanced search, styled with the AdvancedSearchText
        /// class. Its click runs the same two toggles as the collapse link.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
			if (_lnkAdvancedSearch == null)
			{
				var currentValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");
				
				this._lnkAdvancedSearch = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.lnkAdvancedSearch");
				this._lnkAdvancedSearch.Controller = this;
				this._lnkAdvancedSearch.Id = "lnkAdvancedSearch";
				this._lnkAdvancedSearch.CssClass = "AdvancedSearchText";
				this._lnkAdvancedSearch.HelpText = currentValue;
				this._lnkAdvancedSearch.Title = currentValue;
				this._lnkAdvancedSearch.Text = currentValue;
				this._lnkAdvancedSearch.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);

				if (this._lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var missingValues = new List<object>();
					var nTemporaryStringFormatValue = this._lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var nTemporaryValue in nTemporaryStringFormatValue.Values)
					{
						missingValues.Add(new { containerId = string.Empty, Value = nTemporaryValue.HasValue ? nTemporaryValue.Value : string.Empty });
					}

					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(missingValues);
				}
				this._lnkAdvancedSearch.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger 
				{
					MethodName = "toggleVisibility",
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
					{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					})
				});

				this._lnkAdvancedSearch.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger 
				{
					MethodName = "toggleVisibility",
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
					{
						new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					})
				});

				base.GetServiceActionConfiguration(new List<string>
				{
					"toggleadvancedsearch"
				}, this._lnkAdvancedSearch);

				this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
        }

        /// <summary>
        /// Builds the form separator row and its one cell. The parent form table field is read now,
        /// not through a lambda, so the form table should be initialized first or the row's parent
        /// stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();


				// The cell initializer sets the cell's parent to the row field, which is already
				// assigned at this point. If the cell initializer had been called on its own
				// before this method, the cell already exists with a null parent, and this call
				// leaves that parent unchanged.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
        }

        /// <summary>
        /// Creates the separator cell. Its parent is the row field as it stands now, so calling
        /// this before the row initializer leaves the cell with no parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
				// The id repeats the nesting path from the main table down to this cell, joined by
				// underscores: the row id followed by _tdCell1.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
			}
        }

        #endregion
	}
}
#pragma warning restore 1591
