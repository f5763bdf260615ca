/*
 * Lazily builds part of the view element tree for the procedure reply bulk action page. It covers
 * the Back link in the top perspective folder bar, and the middle row down through the form's page
 * title row and filterable widget row. Each Initialize method returns at once if its backing field
 * is already set. Otherwise it creates the element, binds it to this controller, gives it an Id
 * and a parent, then calls the child initializers and adds each child. Parent initializers must
 * run before child initializers: a child copies its parent field when it is built and is never
 * rebuilt later.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ProcedureReplyManagementBulkActionControllerGenerated
	/// </summary>
	public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
	{
		/// <summary>
		/// Back element in the top perspective folder summary.
		/// </summary>
		/// <remarks>This method is created only once, when Back element is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// This null check makes the method build the link once per controller instance; later
			// calls leave the first configuration untouched.
			if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text below, so all three
				// report the same "Cancel" string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _defaultWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.nullCancel");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
				// The Id joins the element names from the main table down to this link with
				// underscores, the same scheme every element in this file uses.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
				// This copies whatever the perspective folder field holds right now. If that
				// element has not been initialized yet, the link keeps a null parent, because this
				// block never runs again.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = _defaultWrapper;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = _defaultWrapper;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = _defaultWrapper;
				// The setting is a delegate that is evaluated when read rather than a fixed value,
				// and it always returns false.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
				{
					return false;
				});
				// This branch runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into a pair and writes the list as JSON into the
				// data-sentencevalues attribute.
				if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _stringValueWrapper in _sentenceWrapper.Values)
					{
						// The first item of each pair is always empty. A value whose HasValue is
						// false becomes an empty string, so the list has one entry per format
						// value. For example, the values "A" and an unset value give ("", "A") and
						// ("", "").
						_sentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, (_stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty)));
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceValues);
				}
				// On click, the trigger redirects to Model.PreviousContextUrl. The URL is read
				// through a lambda when the trigger uses it, not captured here. The Index action
				// of ProcedureReplyManagement in AREA_NAME is configured as the fallback redirect.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = (() => this.Model.PreviousContextUrl),
					FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "ProcedureReplyManagement",
						ActionName = "Index",
					},
				});
				// The link is passed to the service action configuration together with
				// "ProcedureReplyManagement.Index", the same action the fallback redirect targets.
				this.GetServiceActionConfiguration(new string[] {
				"ProcedureReplyManagement.Index"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}

		/// <summary>
		/// Middle row.
		/// </summary>
		/// <remarks>This method is created only once, when Middle row is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// The middle row is built only once, like the other elements in this file.
			if ((_tblMainTableTrRowMiddle == null))
			{
				this._tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._tblMainTableTrRowMiddle.Controller = this;
				this._tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
				// The parent is copied from the main table field as it stands at this call.
				this._tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
				// The Cells collection must exist before the child initializer runs, because the
				// cell is added to it immediately afterwards.
				_tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell's ParentElement
				// points at this new row and not at null.
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		/// Cell 1.
		/// </summary>
		/// <remarks>This method is created only once, when Cell 1 is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			// Repeated calls are no-ops once the cell exists.
			if ((_tblMainTableTrRowMiddleTdCell1 == null))
			{
				this._tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tblMainTableTrRowMiddleTdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
				// The collection is created before the child initializer so the form table can be
				// added right after it is built.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		/// <summary>
		/// Form containing descriptions and suggestions.
		/// </summary>
		/// <remarks>This method is created only once, when Form containing descriptions and suggestions is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// The form is built once. Its rows are added in a fixed order: page title, widget,
			// first separator, title, search friendly text, grid, second separator.
			if ((_tblMainTableTrRowMiddleTdCell1TblForm == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
				this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
				this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
				// ChildElements holds the rows in the order they are added, so moving a pair of
				// lines below changes the row order.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each initializer sets its field before the following Add reads it. Adding before
				// initializing would add whatever the field held at that moment, possibly null.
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
		/// Page Title Row.
		/// </summary>
		/// <remarks>This method is created only once, when Page Title Row is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
		{
			// The page title row is created once and holds a single cell.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The cell collection is created before the cell initializer so the new cell can
				// be added straight away.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
			}
		}

		/// <summary>
		/// Cell 1.
		/// </summary>
		/// <remarks>This method is created only once, when Cell 1 is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
		{
			// The cell is created once and parented to the page title row field as it is at this
			// call.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
				// The child collection holds only the page title span, added right after its
				// initializer builds it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

		/// <summary>
		/// Page title.
		/// </summary>
		/// <remarks>This method is created only once, when Page title is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
		{
			// The span is built once and gets the "PageTitle" CSS class.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.CssClass = "PageTitle";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
				// HelpText, Title and Text all come from the perspective placeholder helpers under
				// the key "Title". The value helper also receives the span itself.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
				_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
			}
		}

		/// <summary>
		/// Filterable widget Row.
		/// </summary>
		/// <remarks>This method is created only once, when Filterable widget Row is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			// The widget row is created once and parented to the form table field.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The collection is created before the cell initializer, following the same order
				// used for every row in this file.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		/// <summary>
		/// Cell 1.
		/// </summary>
		/// <remarks>This method is created only once, when Cell 1 is requested for the first time.</remarks>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			// The cell is created once and takes the "SingleTD" CSS class.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
				// The parent is the widget row field, which the row initializer assigns before
				// calling this method.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The search widget is the only child of this cell. Its initializer must set its
				// field before the Add below reads it.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
	}
}

#pragma warning restore 1591
